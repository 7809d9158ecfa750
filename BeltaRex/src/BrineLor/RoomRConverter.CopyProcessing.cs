/*
 * Copies settings from source model objects (processing channels, signal generators, speaker
 * outputs and stack settings) into the matching AlmeLia target structures, with one CopyRoomRToEPA
 * overload per source type. The three channel overloads first build the target ID with
 * E2RCommon.GetSystemNumbering from the FwDid of the first LocationID node, then copy level,
 * filter and dynamics values field by field. The stack overload needs no ID; it writes fixed reset
 * values next to copied ones. Every overload writes through a ref parameter, so the caller's
 * variable receives the result whether the target is a value or reference type, and none of them
 * calls another, so they can run in any order.
 */
using BeltaRex;
using static BrineLor.EPPT2RoomRCommon;
using RenneMex;
using System;
using CTIMP017Speaker = AlmeLia.CTIMP017Speaker;
using CTIMP013SignalGenerator = AlmeLia.CTIMP013SignalGenerator;
using CTIMP013Processing = AlmeLia.CTIMP013Processing;
using CStackDev = AlmeLia.CStackDev;

namespace BrineLor
{
    partial class RoomRConverter
    {
        /// <summary>
        /// Fills a processing-channel target from a CProcBlock in this order: ID, label and level,
        /// delay, compressor, fifteen filters, feedback elimination. IDNode must be non-empty and
        /// Filter must hold at least fifteen entries. If indexing fails partway, the fields already
        /// assigned stay written and the later ones keep their old values.
        /// </summary>
        void CopyRoomRToEPA(CProcBlock robj, ref CTIMP013Processing eobj)
        {
            uint u32Fwdid;
            // Fwdid取得
            u32Fwdid = E2RCommon.GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, Kernel);
            // The ID combines three inputs: the FwDid, the fixed value 9 used only by this
            // overload, and the last node's ObjectID plus one. For example, a last node with
            // ObjectID 4 passes 5 as the third argument. The speaker overload follows the same
            // pattern with 8.
            eobj.ID = (uint)E2RCommon.GetSystemNumbering(
                u32Fwdid,
                9,
                (uint)(robj.LocationID.IDNode[robj.LocationID.Count - 1].ObjectID + 1));
           
            // ChannelName is written here and again as the level block's label below, so both
            // fields always carry the same text.
            eobj.RmrLabel = robj.ChannelName;
            // Level
            eobj.TIMP013ProcessingLEVEL.LEVEL_GAIN = robj.Gain;
            eobj.TIMP013ProcessingLEVEL.LEVEL_MUTE = robj.Mute;
            // The gain limits are copied as given. Nothing here checks that GainMin does not
            // exceed GainMax or that Gain lies between them.
            eobj.TIMP013ProcessingLEVEL.TIMP013ProcessingLEVEL_LEVEL_MAX_GAIN = robj.GainMax;
            eobj.TIMP013ProcessingLEVEL.TIMP013ProcessingLEVEL_LEVEL_MIN_GAIN = robj.GainMin;
            eobj.TIMP013ProcessingLEVEL.TIMP013ProcessingLEVEL_LEVEL_LABEL = robj.ChannelName;

            // Delay
            eobj.TIMP013ProcessingDELAY.DELAY_ENABLE = robj.DelayObject.Enable;
            // Enable and the timing are copied independently, so a timing value is carried over
            // even when the delay is disabled.
            eobj.TIMP013ProcessingDELAY.TIMP013ProcessingDELAY_DELAY_VALUE = robj.DelayObject.DelayTiming;

            // Compressor
            eobj.TIMP013ProcessingCOMPRESSOR.COMPRESSOR_ENABLE = robj.CompressorObject.Enable;
            eobj.TIMP013ProcessingCOMPRESSOR.COMPRESSOR_GROUP = robj.CompressorObject.CompressorGroup;
            eobj.TIMP013ProcessingCOMPRESSOR.COMPRESSOR_POST_GAIN = robj.CompressorObject.Gain;
            eobj.TIMP013ProcessingCOMPRESSOR.COMPRESSOR_THRESHOLD = robj.CompressorObject.Threshold;
            // Attack is converted explicitly to decimal before assignment. The ratio on the next
            // line is assigned directly here, while the speaker overload converts its ratio
            // explicitly.
            eobj.TIMP013ProcessingCOMPRESSOR.COMPRESSOR_ATTACK = (decimal)robj.CompressorObject.Attack;
            eobj.TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO = robj.CompressorObject.CompressorRatio;
            eobj.TIMP013ProcessingCOMPRESSOR.COMPRESSOR_RELEASE = robj.CompressorObject.Release;
            // The compressor's own delay flag and delay time are copied separately from the
            // channel delay block above.
            eobj.TIMP013ProcessingCOMPRESSOR.COMPRESSOR_DELAY_ENABLE = robj.CompressorObject.DelayEnable;
            eobj.TIMP013ProcessingCOMPRESSOR.COMPRESSOR_DELAY = robj.CompressorObject.DelayTime;

            // Filter 
            // Filter 1
            eobj.TIMP013ProcessingFILTER_1.FILTER_1_BW = E2RCommon.MyFormat("{0}",robj.Filter[0].Bandwidth);
            eobj.TIMP013ProcessingFILTER_1.FILTER_1_ENABLE = robj.Filter[0].Enable;
            eobj.TIMP013ProcessingFILTER_1.FILTER_1_FCY = E2RCommon.MyFormat("{0}", robj.Filter[0].Frequency);
            eobj.TIMP013ProcessingFILTER_1.FILTER_1_GAIN = E2RCommon.MyFormat("{0}",robj.Filter[0].FilterGain);
            eobj.TIMP013ProcessingFILTER_1.FILTER_1_SLOPE = E2RCommon.MyFormat("{0}",robj.Filter[0].FilterSlope);
            // FilterType passes through without formatting, unlike the four numeric values above
            // it.
            eobj.TIMP013ProcessingFILTER_1.FILTER_1_TYPE = robj.Filter[0].FilterType;
            // Filter 2
            eobj.TIMP013ProcessingFILTER_2.FILTER_2_BW = E2RCommon.MyFormat("{0}",robj.Filter[1].Bandwidth);
            eobj.TIMP013ProcessingFILTER_2.FILTER_2_ENABLE = robj.Filter[1].Enable;
            eobj.TIMP013ProcessingFILTER_2.FILTER_2_FCY = E2RCommon.MyFormat("{0}",robj.Filter[1].Frequency);
            eobj.TIMP013ProcessingFILTER_2.FILTER_2_GAIN = E2RCommon.MyFormat("{0}",robj.Filter[1].FilterGain);
            eobj.TIMP013ProcessingFILTER_2.FILTER_2_SLOPE = E2RCommon.MyFormat("{0}",robj.Filter[1].FilterSlope);
            eobj.TIMP013ProcessingFILTER_2.FILTER_2_TYPE = robj.Filter[1].FilterType;
            // Filter 3
            eobj.TIMP013ProcessingFILTER_3.FILTER_3_BW = E2RCommon.MyFormat("{0}",robj.Filter[2].Bandwidth);
            eobj.TIMP013ProcessingFILTER_3.FILTER_3_ENABLE = robj.Filter[2].Enable;
            eobj.TIMP013ProcessingFILTER_3.FILTER_3_FCY = E2RCommon.MyFormat("{0}",robj.Filter[2].Frequency);
            eobj.TIMP013ProcessingFILTER_3.FILTER_3_GAIN = E2RCommon.MyFormat("{0}",robj.Filter[2].FilterGain);
            eobj.TIMP013ProcessingFILTER_3.FILTER_3_SLOPE = E2RCommon.MyFormat("{0}",robj.Filter[2].FilterSlope);
            eobj.TIMP013ProcessingFILTER_3.FILTER_3_TYPE = robj.Filter[2].FilterType;
            // Filter 4
            eobj.TIMP013ProcessingFILTER_4.FILTER_4_BW = E2RCommon.MyFormat("{0}",robj.Filter[3].Bandwidth);
            eobj.TIMP013ProcessingFILTER_4.FILTER_4_ENABLE = robj.Filter[3].Enable;
            eobj.TIMP013ProcessingFILTER_4.FILTER_4_FCY = E2RCommon.MyFormat("{0}",robj.Filter[3].Frequency);
            eobj.TIMP013ProcessingFILTER_4.FILTER_4_GAIN = E2RCommon.MyFormat("{0}",robj.Filter[3].FilterGain);
            eobj.TIMP013ProcessingFILTER_4.FILTER_4_SLOPE = E2RCommon.MyFormat("{0}",robj.Filter[3].FilterSlope);
            // Each filter block repeats the same six assignments with the index shifted by one. A
            // change to how one field is converted must be repeated in all fifteen blocks here and
            // in the four speaker blocks.
            eobj.TIMP013ProcessingFILTER_4.FILTER_4_TYPE = robj.Filter[3].FilterType;
            // Filter 5
            eobj.TIMP013ProcessingFILTER_5.FILTER_5_BW = E2RCommon.MyFormat("{0}",robj.Filter[4].Bandwidth);
            eobj.TIMP013ProcessingFILTER_5.FILTER_5_ENABLE = robj.Filter[4].Enable;
            eobj.TIMP013ProcessingFILTER_5.FILTER_5_FCY = E2RCommon.MyFormat("{0}",robj.Filter[4].Frequency);
            eobj.TIMP013ProcessingFILTER_5.FILTER_5_GAIN = E2RCommon.MyFormat("{0}",robj.Filter[4].FilterGain);
            eobj.TIMP013ProcessingFILTER_5.FILTER_5_SLOPE = E2RCommon.MyFormat("{0}",robj.Filter[4].FilterSlope);
            eobj.TIMP013ProcessingFILTER_5.FILTER_5_TYPE = robj.Filter[4].FilterType;
            // Filter 6
            eobj.TIMP013ProcessingFILTER_6.FILTER_6_BW = E2RCommon.MyFormat("{0}",robj.Filter[5].Bandwidth);
            eobj.TIMP013ProcessingFILTER_6.FILTER_6_ENABLE = robj.Filter[5].Enable;
            eobj.TIMP013ProcessingFILTER_6.FILTER_6_FCY = E2RCommon.MyFormat("{0}",robj.Filter[5].Frequency);
            eobj.TIMP013ProcessingFILTER_6.FILTER_6_GAIN = E2RCommon.MyFormat("{0}",robj.Filter[5].FilterGain);
            eobj.TIMP013ProcessingFILTER_6.FILTER_6_SLOPE = E2RCommon.MyFormat("{0}",robj.Filter[5].FilterSlope);
            eobj.TIMP013ProcessingFILTER_6.FILTER_6_TYPE = robj.Filter[5].FilterType;
            // Filter 7
            eobj.TIMP013ProcessingFILTER_7.FILTER_7_BW = E2RCommon.MyFormat("{0}",robj.Filter[6].Bandwidth);
            eobj.TIMP013ProcessingFILTER_7.FILTER_7_ENABLE = robj.Filter[6].Enable;
            eobj.TIMP013ProcessingFILTER_7.FILTER_7_FCY = E2RCommon.MyFormat("{0}",robj.Filter[6].Frequency);
            eobj.TIMP013ProcessingFILTER_7.FILTER_7_GAIN = E2RCommon.MyFormat("{0}",robj.Filter[6].FilterGain);
            eobj.TIMP013ProcessingFILTER_7.FILTER_7_SLOPE = E2RCommon.MyFormat("{0}",robj.Filter[6].FilterSlope);
            eobj.TIMP013ProcessingFILTER_7.FILTER_7_TYPE = robj.Filter[6].FilterType;
            // Filter 8
            eobj.TIMP013ProcessingFILTER_8.FILTER_8_BW = E2RCommon.MyFormat("{0}",robj.Filter[7].Bandwidth);
            eobj.TIMP013ProcessingFILTER_8.FILTER_8_ENABLE = robj.Filter[7].Enable;
            eobj.TIMP013ProcessingFILTER_8.FILTER_8_FCY = E2RCommon.MyFormat("{0}",robj.Filter[7].Frequency);
            eobj.TIMP013ProcessingFILTER_8.FILTER_8_GAIN = E2RCommon.MyFormat("{0}",robj.Filter[7].FilterGain);
            eobj.TIMP013ProcessingFILTER_8.FILTER_8_SLOPE = E2RCommon.MyFormat("{0}",robj.Filter[7].FilterSlope);
            // The pairing stays strict here too: Filter[7] goes only to FILTER_8. A mismatched
            // index would silently copy one band's settings into another band.
            eobj.TIMP013ProcessingFILTER_8.FILTER_8_TYPE = robj.Filter[7].FilterType;
            // Filter 9
            eobj.TIMP013ProcessingFILTER_9.FILTER_9_BW = E2RCommon.MyFormat("{0}",robj.Filter[8].Bandwidth);
            eobj.TIMP013ProcessingFILTER_9.FILTER_9_ENABLE = robj.Filter[8].Enable;
            eobj.TIMP013ProcessingFILTER_9.FILTER_9_FCY = E2RCommon.MyFormat("{0}",robj.Filter[8].Frequency);
            eobj.TIMP013ProcessingFILTER_9.FILTER_9_GAIN = E2RCommon.MyFormat("{0}",robj.Filter[8].FilterGain);
            eobj.TIMP013ProcessingFILTER_9.FILTER_9_SLOPE = E2RCommon.MyFormat("{0}",robj.Filter[8].FilterSlope);
            eobj.TIMP013ProcessingFILTER_9.FILTER_9_TYPE = robj.Filter[8].FilterType;
            // Filter 10
            eobj.TIMP013ProcessingFILTER_10.FILTER_10_BW = E2RCommon.MyFormat("{0}",robj.Filter[9].Bandwidth);
            eobj.TIMP013ProcessingFILTER_10.FILTER_10_ENABLE = robj.Filter[9].Enable;
            eobj.TIMP013ProcessingFILTER_10.FILTER_10_FCY = E2RCommon.MyFormat("{0}",robj.Filter[9].Frequency);
            eobj.TIMP013ProcessingFILTER_10.FILTER_10_GAIN = E2RCommon.MyFormat("{0}",robj.Filter[9].FilterGain);
            eobj.TIMP013ProcessingFILTER_10.FILTER_10_SLOPE = E2RCommon.MyFormat("{0}",robj.Filter[9].FilterSlope);
            eobj.TIMP013ProcessingFILTER_10.FILTER_10_TYPE = robj.Filter[9].FilterType;
            // Filter 11
            eobj.TIMP013ProcessingFILTER_11.FILTER_11_BW = E2RCommon.MyFormat("{0}",robj.Filter[10].Bandwidth);
            eobj.TIMP013ProcessingFILTER_11.FILTER_11_ENABLE = robj.Filter[10].Enable;
            eobj.TIMP013ProcessingFILTER_11.FILTER_11_FCY = E2RCommon.MyFormat("{0}",robj.Filter[10].Frequency);
            eobj.TIMP013ProcessingFILTER_11.FILTER_11_GAIN = E2RCommon.MyFormat("{0}",robj.Filter[10].FilterGain);
            eobj.TIMP013ProcessingFILTER_11.FILTER_11_SLOPE = E2RCommon.MyFormat("{0}",robj.Filter[10].FilterSlope);
            eobj.TIMP013ProcessingFILTER_11.FILTER_11_TYPE = robj.Filter[10].FilterType;
            // Filter 12
            eobj.TIMP013ProcessingFILTER_12.FILTER_12_BW = E2RCommon.MyFormat("{0}",robj.Filter[11].Bandwidth);
            eobj.TIMP013ProcessingFILTER_12.FILTER_12_ENABLE = robj.Filter[11].Enable;
            eobj.TIMP013ProcessingFILTER_12.FILTER_12_FCY = E2RCommon.MyFormat("{0}",robj.Filter[11].Frequency);
            eobj.TIMP013ProcessingFILTER_12.FILTER_12_GAIN = E2RCommon.MyFormat("{0}",robj.Filter[11].FilterGain);
            eobj.TIMP013ProcessingFILTER_12.FILTER_12_SLOPE = E2RCommon.MyFormat("{0}",robj.Filter[11].FilterSlope);
            eobj.TIMP013ProcessingFILTER_12.FILTER_12_TYPE = robj.Filter[11].FilterType;
            // Filter 13
            eobj.TIMP013ProcessingFILTER_13.FILTER_13_BW = E2RCommon.MyFormat("{0}",robj.Filter[12].Bandwidth);
            eobj.TIMP013ProcessingFILTER_13.FILTER_13_ENABLE = robj.Filter[12].Enable;
            eobj.TIMP013ProcessingFILTER_13.FILTER_13_FCY = E2RCommon.MyFormat("{0}",robj.Filter[12].Frequency);
            eobj.TIMP013ProcessingFILTER_13.FILTER_13_GAIN = E2RCommon.MyFormat("{0}",robj.Filter[12].FilterGain);
            eobj.TIMP013ProcessingFILTER_13.FILTER_13_SLOPE = E2RCommon.MyFormat("{0}",robj.Filter[12].FilterSlope);
            eobj.TIMP013ProcessingFILTER_13.FILTER_13_TYPE = robj.Filter[12].FilterType;
            // Filter 14
            eobj.TIMP013ProcessingFILTER_14.FILTER_14_BW = E2RCommon.MyFormat("{0}",robj.Filter[13].Bandwidth);
            eobj.TIMP013ProcessingFILTER_14.FILTER_14_ENABLE = robj.Filter[13].Enable;
            eobj.TIMP013ProcessingFILTER_14.FILTER_14_FCY = E2RCommon.MyFormat("{0}",robj.Filter[13].Frequency);
            eobj.TIMP013ProcessingFILTER_14.FILTER_14_GAIN = E2RCommon.MyFormat("{0}",robj.Filter[13].FilterGain);
            eobj.TIMP013ProcessingFILTER_14.FILTER_14_SLOPE = E2RCommon.MyFormat("{0}",robj.Filter[13].FilterSlope);
            eobj.TIMP013ProcessingFILTER_14.FILTER_14_TYPE = robj.Filter[13].FilterType;
            // Filter 15
            eobj.TIMP013ProcessingFILTER_15.FILTER_15_BW = E2RCommon.MyFormat("{0}",robj.Filter[14].Bandwidth);
            eobj.TIMP013ProcessingFILTER_15.FILTER_15_ENABLE = robj.Filter[14].Enable;
            eobj.TIMP013ProcessingFILTER_15.FILTER_15_FCY = E2RCommon.MyFormat("{0}",robj.Filter[14].Frequency);
            eobj.TIMP013ProcessingFILTER_15.FILTER_15_GAIN = E2RCommon.MyFormat("{0}",robj.Filter[14].FilterGain);
            eobj.TIMP013ProcessingFILTER_15.FILTER_15_SLOPE = E2RCommon.MyFormat("{0}",robj.Filter[14].FilterSlope);
            // Filter[14] is the highest index read in this method, which is why the source needs
            // at least fifteen filter entries.
            eobj.TIMP013ProcessingFILTER_15.FILTER_15_TYPE = robj.Filter[14].FilterType;

            // FBE
            eobj.TIMP013ProcessingFBE.FBE_Q = robj.FeedbackElimination.FeedbackBandwidth;
            eobj.TIMP013ProcessingFBE.FBE_DEPTH_MODE = robj.FeedbackElimination.FeedbackDepth;
            eobj.TIMP013ProcessingFBE.FBE_ENABLE = robj.FeedbackElimination.FeedbackEnable;
            // FixedNodeCount is narrowed to a byte. If it is an integer above 255, the default
            // unchecked cast keeps only the low eight bits, so 300 becomes 44.
            eobj.TIMP013ProcessingFBE.FBE_MAX_REQ_FIXED_NODES = (byte)robj.FeedbackElimination.FixedNodeCount;
            eobj.TIMP013ProcessingFBE.FBE_MODE = robj.FeedbackElimination.FeedbackMode;
            eobj.TIMP013ProcessingFBE.FBE_RING_ELIMINATION = robj.FeedbackElimination.FeedbackRingEnable;
            // FeedbackGain is narrowed to a byte the same way as the fixed node count, with the
            // same wrap above 255.
            eobj.TIMP013ProcessingFBE.FBE_TARGET_GAIN_BF = (byte)robj.FeedbackElimination.FeedbackGain;

        }
        /// <summary>
        /// Fills a signal-generator target. Unlike the other channel overloads, it takes the last
        /// part of the ID from the caller's id argument. When IDNode is empty it writes nothing and
        /// leaves eobj as the caller passed it.
        /// </summary>
        void CopyRoomRToEPA(CSignalGenerator robj, ref CTIMP013SignalGenerator eobj, uint id)
        {
            uint u32Fwdid;
            // Fwdid取得
            if (robj.LocationID.IDNode.Length != 0)
            {
                // Because of the length check above, indexing IDNode[0] here cannot fail.
                u32Fwdid = E2RCommon.GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, Kernel);
                // The fixed value 22 takes the place of the 9 or 8 used by the other overloads.
                // The id argument is passed unchanged, with no plus one.
                eobj.ID = (uint)E2RCommon.GetSystemNumbering(
                    u32Fwdid,
                    22,
                    id);

                eobj.TIMP013SignalGeneratorLEVEL.LEVEL_ENABLE = robj.Enable;
                // Frequency is narrowed with MyConvert.ToUInt16, so the target holds a 16-bit
                // unsigned value. Amplitude and the generator type are assigned as they are.
                eobj.TIMP013SignalGeneratorLEVEL.LEVEL_FCY = MyConvert.ToUInt16(robj.Frequency);
                eobj.TIMP013SignalGeneratorLEVEL.TIMP013SignalGeneratorLEVEL_LEVEL_GAIN = robj.Amplitude;
                eobj.TIMP013SignalGeneratorLEVEL.TIMP013SignalGeneratorLEVEL_LEVEL_TYPE = robj.SignalGeneratorType;
            }
        }
        /// <summary>
        /// Fills a speaker-output target in this order: ID, label, level, four filters, ten graphic
        /// equalizer bands, limiter, delay, compressor. IDNode must be non-empty, Filter must have
        /// at least four entries and EQBand at least ten. A failed index leaves eobj partly
        /// written.
        /// </summary>
        void CopyRoomRToEPA(CSpeakerOutput robj, ref CTIMP017Speaker eobj)
        {
            uint u32Fwdid;
            // Fwdid取得
            u32Fwdid = E2RCommon.GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, Kernel);
            // The ID is built the same way as for processing channels but with 8 as the fixed
            // value. A last node with ObjectID 0 gives 1 as the third argument.
            eobj.ID = (uint)E2RCommon.GetSystemNumbering(
                u32Fwdid,
                8,
                (uint)(robj.LocationID.IDNode[robj.LocationID.Count-1].ObjectID + 1));

            // ChannelName goes only to RmrLabel here; the speaker level block gets no label,
            // unlike the processing overload.
            eobj.RmrLabel = robj.ChannelName;
            // Level
            eobj.TIMP017SpeakerLEVEL.LEVEL_GAIN = robj.Gain;
            eobj.TIMP017SpeakerLEVEL.LEVEL_MUTE = robj.Mute;
            eobj.TIMP017SpeakerLEVEL.LEVEL_MAX_GAIN = robj.GainMax;
            // The gain limits are copied without any range or ordering check.
            eobj.TIMP017SpeakerLEVEL.LEVEL_MIN_GAIN = robj.GainMin;
            // Filter 
            // Filter 1
            eobj.TIMP017SpeakerFILTER_1.FILTER_1_BW = E2RCommon.MyFormat("{0}",robj.Filter[0].Bandwidth);
            eobj.TIMP017SpeakerFILTER_1.FILTER_1_ENABLE = robj.Filter[0].Enable;
            eobj.TIMP017SpeakerFILTER_1.FILTER_1_FCY = E2RCommon.MyFormat("{0}",robj.Filter[0].Frequency);
            eobj.TIMP017SpeakerFILTER_1.FILTER_1_GAIN = E2RCommon.MyFormat("{0}",robj.Filter[0].FilterGain);
            eobj.TIMP017SpeakerFILTER_1.FILTER_1_SLOPE = E2RCommon.MyFormat("{0}",robj.Filter[0].FilterSlope);
            eobj.TIMP017SpeakerFILTER_1.FILTER_1_TYPE = robj.Filter[0].FilterType;
            // Filter 2
            eobj.TIMP017SpeakerFILTER_2.FILTER_2_BW = E2RCommon.MyFormat("{0}",robj.Filter[1].Bandwidth);
            eobj.TIMP017SpeakerFILTER_2.FILTER_2_ENABLE = robj.Filter[1].Enable;
            eobj.TIMP017SpeakerFILTER_2.FILTER_2_FCY = E2RCommon.MyFormat("{0}",robj.Filter[1].Frequency);
            eobj.TIMP017SpeakerFILTER_2.FILTER_2_GAIN = E2RCommon.MyFormat("{0}",robj.Filter[1].FilterGain);
            eobj.TIMP017SpeakerFILTER_2.FILTER_2_SLOPE = E2RCommon.MyFormat("{0}",robj.Filter[1].FilterSlope);
            eobj.TIMP017SpeakerFILTER_2.FILTER_2_TYPE = robj.Filter[1].FilterType;
            // Filter 3
            eobj.TIMP017SpeakerFILTER_3.FILTER_3_BW = E2RCommon.MyFormat("{0}",robj.Filter[2].Bandwidth);
            eobj.TIMP017SpeakerFILTER_3.FILTER_3_ENABLE = robj.Filter[2].Enable;
            eobj.TIMP017SpeakerFILTER_3.FILTER_3_FCY = E2RCommon.MyFormat("{0}",robj.Filter[2].Frequency);
            eobj.TIMP017SpeakerFILTER_3.FILTER_3_GAIN = E2RCommon.MyFormat("{0}",robj.Filter[2].FilterGain);
            eobj.TIMP017SpeakerFILTER_3.FILTER_3_SLOPE = E2RCommon.MyFormat("{0}",robj.Filter[2].FilterSlope);
            eobj.TIMP017SpeakerFILTER_3.FILTER_3_TYPE = robj.Filter[2].FilterType;
            // Filter 4
            eobj.TIMP017SpeakerFILTER_4.FILTER_4_BW = E2RCommon.MyFormat("{0}",robj.Filter[3].Bandwidth);
            eobj.TIMP017SpeakerFILTER_4.FILTER_4_ENABLE = robj.Filter[3].Enable;
            eobj.TIMP017SpeakerFILTER_4.FILTER_4_FCY = E2RCommon.MyFormat("{0}",robj.Filter[3].Frequency);
            eobj.TIMP017SpeakerFILTER_4.FILTER_4_GAIN = E2RCommon.MyFormat("{0}",robj.Filter[3].FilterGain);
            eobj.TIMP017SpeakerFILTER_4.FILTER_4_SLOPE = E2RCommon.MyFormat("{0}",robj.Filter[3].FilterSlope);
            // Filter[3] is the last filter read, so any entries beyond the fourth in the source
            // are ignored.
            eobj.TIMP017SpeakerFILTER_4.FILTER_4_TYPE = robj.Filter[3].FilterType;

            // GraphicEqualizer
            eobj.TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_ENABLE = robj.GraphicEqualizer.EqAction;
            eobj.TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_1 = robj.GraphicEqualizer.EQBand[0].EqFilter;
            eobj.TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_2 = robj.GraphicEqualizer.EQBand[1].EqFilter;
            eobj.TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_3 = robj.GraphicEqualizer.EQBand[2].EqFilter;
            eobj.TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_4 = robj.GraphicEqualizer.EQBand[3].EqFilter;
            eobj.TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_5 = robj.GraphicEqualizer.EQBand[4].EqFilter;
            eobj.TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_6 = robj.GraphicEqualizer.EQBand[5].EqFilter;
            eobj.TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_7 = robj.GraphicEqualizer.EQBand[6].EqFilter;
            eobj.TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_8 = robj.GraphicEqualizer.EQBand[7].EqFilter;
            eobj.TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_9 = robj.GraphicEqualizer.EQBand[8].EqFilter;
            // EQBand[9] is the highest band read, so any bands beyond the tenth in the source are
            // not copied.
            eobj.TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_10 = robj.GraphicEqualizer.EQBand[9].EqFilter;
  
            // Limiter
            eobj.TIMP017SpeakerLIMITER.LIMITER_ENABLE = robj.Limiter.Enable;
            // The limiter has only an enable flag and a threshold, and both are copied as given.
            eobj.TIMP017SpeakerLIMITER.LIMITER_THRESHOLD = robj.Limiter.Threshold;

            // Delay
            eobj.TIMP017SpeakerDELAY.DELAY_ENABLE = robj.Delay.Enable;
            // The delay timing is copied even when the delay is disabled.
            eobj.TIMP017SpeakerDELAY.DELAY_VALUE = robj.Delay.DelayTiming;

            // Compressor
            eobj.TIMP017SpeakerCOMPRESSOR.COMPRESSOR_ENABLE = robj.Compressor.Enable;
            eobj.TIMP017SpeakerCOMPRESSOR.COMPRESSOR_GROUP = robj.Compressor.CompressorGroup;
            eobj.TIMP017SpeakerCOMPRESSOR.COMPRESSOR_POST_GAIN = robj.Compressor.Gain;
            eobj.TIMP017SpeakerCOMPRESSOR.COMPRESSOR_THRESHOLD = robj.Compressor.Threshold;
            eobj.TIMP017SpeakerCOMPRESSOR.COMPRESSOR_ATTACK =  (decimal)robj.Compressor.Attack;
            // The ratio is converted explicitly to decimal, matching the attack conversion on the
            // line above.
            eobj.TIMP017SpeakerCOMPRESSOR.COMPRESSOR_RATIO = (decimal)robj.Compressor.CompressorRatio;
            eobj.TIMP017SpeakerCOMPRESSOR.COMPRESSOR_RELEASE = robj.Compressor.Release;
            eobj.TIMP017SpeakerCOMPRESSOR.COMPRESSOR_DELAY_ENABLE = robj.Compressor.DelayEnable;
            // The compressor's delay flag and time are kept separate from the speaker delay block
            // above.
            eobj.TIMP017SpeakerCOMPRESSOR.COMPRESSOR_DELAY = robj.Compressor.DelayTime;
        }
        /// <summary>
        /// Fills a stack-device target from stack settings. SYSTEM, NOTIFICATION, both reserved
        /// blocks and all LOCATION fields except the site name are set to zero or empty strings
        /// rather than copied, so earlier values in eobj are overwritten. Clock, site name,
        /// discovery ID, SMTP and admin fields come from robj.
        /// </summary>
        void CopyRoomRToEPA(CStackSettings robj, ref CStackDev eobj, string virtualId)
        {
            // SYSTEM : //////////////////////////////////////////////////////
            eobj.StackDevSYSTEM.SYSTEM_SFTYMUTE = 0;
            eobj.StackDevSYSTEM.SYSTEM_MASTER = string.Empty;
            eobj.StackDevSYSTEM.SYSTEM_HW_RESYNC = string.Empty; ;
            eobj.StackDevSYSTEM.SYSTEM_SW_RESYNC = string.Empty;
            // NOTIFICATION :
            eobj.StackDevNOTIFICATION.NOTIFICATION_HW_RESYNC  = 0;
            eobj.StackDevNOTIFICATION.NOTIFICATION_SW_RESYNC  = 0;
            // RSVD3 :
            eobj.StackDevRSVD3.StackDevRSVD3_RSVD3_RESERVED = string.Empty;
            // RSVD4 :
            eobj.StackDevRSVD4.RSVD4_RESERVED = string.Empty;
            // CLOCK : ///////////////////////////////////////////////////////
            eobj.StackDevCLOCK.CLOCK_TIME_ZONE = GetTimeZone(robj.TimeZone);
            eobj.StackDevCLOCK.CLOCK_DAYLIGHT_SAVING = MyConvert.ToByte(robj.UseDaylightSavings);
            // Both NTP server values are copied whether or not network time is enabled.
            eobj.StackDevCLOCK.CLOCK_NTP_IP1 = robj.NTP_Server1;
            eobj.StackDevCLOCK.CLOCK_NTP_IP2 = robj.NTP_Server2;
            eobj.StackDevCLOCK.CLOCK_NTP_ENABLE = MyConvert.ToByte(robj.UseNetworkTime);
            // LOCATION //////////////////////////////////////////////////////
            eobj.StackDevLOCATION.LOCATION_COUNTRY = string.Empty;
            eobj.StackDevLOCATION.LOCATION_STATE   = string.Empty;
            eobj.StackDevLOCATION.LOCATION_CITY    = string.Empty;
            eobj.StackDevLOCATION.LOCATION_COMPANY = string.Empty;
            eobj.StackDevLOCATION.LOCATION_BUILDING= string.Empty;
            eobj.StackDevLOCATION.LOCATION_ROOM    = string.Empty;
            eobj.StackDevLOCATION.LOCATION_REGION  = string.Empty;
            // StackName is the only LOCATION value taken from robj. The same name is also used as
            // the discovery ID below.
            eobj.StackDevLOCATION.LOCATION_SITE_NAME = robj.StackName;
            // DISCOVERY : ////////////////////////////////////////////////////
            eobj.StackDevDISCOVERY.DISCOVERY_ID = robj.StackName;
            // SMTP : /////////////////////////////////////////////////////////
            eobj.StackDevSMTP.SMTP_EMAIL_GROUP = robj.SMTP.EmailGroup;
            eobj.StackDevSMTP.SMTP_EMAIL_ROUTING = robj.SMTP.EmailRoute;
            eobj.StackDevSMTP.SMTP_ENABLE = MyConvert.ToByte(robj.SMTP.UseSMTP);
            // ADMIN : ////////////////////////////////////////////////////////
            eobj.StackDevADMIN.ADMIN_USERNAME = robj.UserName;
            eobj.StackDevADMIN.ADMIN_PASSWORD = robj.Password;
        }
    }
}
