/*
 * Copies settings from RoomR model objects (COutputGR, CProcBlock, CSpeakerOutput, CStackSettings)
 * into matching AlmeLia structures, using overloads of CopyRoomRToEPA that the compiler picks by
 * source type. The three channel overloads first build a numeric ID from the first and last nodes
 * of the source's LocationID, using E2RCommon helpers and the Kernel member. They then copy level,
 * filter, equalizer, limiter, delay and compressor values field by field. The stack overload fills
 * clock, location, SMTP and admin fields, and sets to zero or empty the fields it has no source
 * for. Every result is written into the eobj argument passed by ref, and no overload returns a
 * value.
 */
using System;
using System.Collections.Concurrent;
using RenneMex;

namespace ValbeLia
{
    internal partial class RoomRConverter 
    {

        #region privates
        /// <summary>
        /// Maps one output line. The source must have a LocationID with at least one node, at least
        /// four Filter entries and at least ten EQBand entries, because the body reads those
        /// indexes directly with no checks. Fields are copied with no range checks or unit changes,
        /// so the target receives the source values as they are.
        /// </summary>
        private void CopyRoomRToEPA(COutputGR robj,ref AlmeLia.CTIMP013OutputLine eobj)
        {
            // The first LocationID node supplies the object ID that, together with Kernel,
            // resolves the fwdid used in the numbering call below. The same two-step lookup
            // appears at the start of each channel overload.
            uint fwdid = E2RCommon.GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, Kernel);
            // The last node is read at index Count-1, so Count must be at least one. Its ObjectID
            // is shifted up by one before numbering, so an ObjectID of 0 is passed as 1 and an
            // ObjectID of 3 as 4. The decimal constant here is 7M, while the processing and
            // speaker overloads pass 9M and 8M. The result is explicitly cast to uint to fit
            // eobj.ID.
            eobj.ID = (uint)E2RCommon.GetSystemNumbering(fwdid, 7M, robj.LocationID.IDNode[robj.LocationID.Count-1].ObjectID + 1);
            // The level group also carries polarity and the mic/line switch, which the processing
            // and speaker overloads do not copy.
            eobj.TIMP013OutputLineLEVEL.LEVEL_GAIN = robj.Gain;
            eobj.TIMP013OutputLineLEVEL.LEVEL_MUTE = robj.Mute;
            eobj.TIMP013OutputLineLEVEL.LEVEL_POLARITY = robj.Polarity;
            eobj.TIMP013OutputLineLEVEL.LEVEL_MICLINE = robj.MicLineSwitch;
            // Source filters are zero-based while target groups are one-based, so Filter[0] fills
            // FILTER_1, and so on up to Filter[3] into FILTER_4. Within each group the gain or
            // bandwidth field sometimes has a longer prefixed name, so copy each member name
            // exactly rather than following the pattern.
            eobj.TIMP013OutputLineFILTER_1.FILTER_1_TYPE = robj.Filter[0].FilterType;
            eobj.TIMP013OutputLineFILTER_1.FILTER_1_FCY = robj.Filter[0].Frequency;
            eobj.TIMP013OutputLineFILTER_1.TIMP013OutputLineFILTER_1_FILTER_1_GAIN = robj.Filter[0].FilterGain;
            eobj.TIMP013OutputLineFILTER_1.FILTER_1_BW = robj.Filter[0].Bandwidth;
            eobj.TIMP013OutputLineFILTER_1.FILTER_1_ENABLE = robj.Filter[0].Enable;
            // Each FILTER_n_ALL field gets the fixed string "0" rather than a value from the
            // source, and the same constant is used in all three channel overloads.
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
            // The equalizer's EqAction becomes the enable flag. EQBand[0] through EQBand[9] fill
            // GRAPHICEQ_GAIN_1 through GRAPHICEQ_GAIN_10, with the same one-position shift as the
            // filters.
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
            // The limiter and delay each copy only an enable flag and one value (threshold or
            // DelayTiming).
            eobj.TIMP013OutputLineLIMITER.LIMITER_ENABLE = robj.Limiter.Enable;
            eobj.TIMP013OutputLineLIMITER.LIMITER_THRESHOLD = robj.Limiter.Threshold;
            eobj.TIMP013OutputLineDELAY.DELAY_ENABLE = robj.Delay.Enable;
            eobj.TIMP013OutputLineDELAY.DELAY_VALUE = robj.Delay.DelayTiming;
            eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_ENABLE = robj.Compressor.Enable;
            eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_GROUP = robj.Compressor.CompressorGroup;
            eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN = robj.Compressor.Gain;
            eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD = robj.Compressor.Threshold;
            // Attack and CompressorRatio go through an explicit decimal conversion while the other
            // compressor fields are assigned directly, so these two source members do not convert
            // to the target type implicitly.
            eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_ATTACK = (decimal)robj.Compressor.Attack;
            eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_RATIO =(decimal) robj.Compressor.CompressorRatio;
            eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_RELEASE = robj.Compressor.Release;
            eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE = robj.Compressor.DelayEnable;
            eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_DELAY = robj.Compressor.DelayTime;
        }
        /// <summary>
        /// Maps one processing block. This overload has fifteen filters and no graphic equalizer or
        /// limiter. Its delay and compressor come from DelayObject and CompressorObject rather than
        /// from Delay and Compressor. The source must hold at least fifteen Filter entries, and its
        /// LocationID must have at least one node.
        /// </summary>
        private void CopyRoomRToEPA(CProcBlock robj,ref AlmeLia.CTIMP013Processing eobj)
        {
            uint fwdid = E2RCommon.GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID,Kernel);
            // Same ID derivation as the output-line overload, except that 9M is the constant
            // passed to GetSystemNumbering.
            eobj.ID = (uint)E2RCommon.GetSystemNumbering(fwdid, 9M, robj.LocationID.IDNode[robj.LocationID.Count - 1].ObjectID + 1);
            eobj.TIMP013ProcessingLEVEL.LEVEL_GAIN = robj.Gain;
            eobj.TIMP013ProcessingLEVEL.LEVEL_MUTE = robj.Mute;
            // The target always gets a ramp rate of 1 here, whatever the source contains, so
            // changing that default means editing this assignment.
            eobj.TIMP013ProcessingLEVEL.LEVEL_RAMP_RATE = 1;  // This does not exist in RoomR
	        // Unlike the output-line mapping, a processing block also carries the maximum and
	        // minimum gain limits next to the current gain.
	        eobj.TIMP013ProcessingLEVEL.TIMP013ProcessingLEVEL_LEVEL_MAX_GAIN = robj.GainMax;
	        eobj.TIMP013ProcessingLEVEL.TIMP013ProcessingLEVEL_LEVEL_MIN_GAIN = robj.GainMin;
            eobj.TIMP013ProcessingDELAY.DELAY_ENABLE = robj.DelayObject.Enable;
            eobj.TIMP013ProcessingDELAY.TIMP013ProcessingDELAY_DELAY_VALUE = robj.DelayObject.DelayTiming;
            eobj.TIMP013ProcessingCOMPRESSOR.COMPRESSOR_ENABLE = robj.CompressorObject.Enable;
            eobj.TIMP013ProcessingCOMPRESSOR.COMPRESSOR_GROUP = robj.CompressorObject.CompressorGroup;
            eobj.TIMP013ProcessingCOMPRESSOR.COMPRESSOR_POST_GAIN = robj.CompressorObject.Gain;
            eobj.TIMP013ProcessingCOMPRESSOR.COMPRESSOR_THRESHOLD = robj.CompressorObject.Threshold;
            eobj.TIMP013ProcessingCOMPRESSOR.COMPRESSOR_ATTACK = (decimal)robj.CompressorObject.Attack;
            // CompressorRatio is assigned with no cast here, unlike the output-line and speaker
            // overloads, which convert it explicitly to decimal.
            eobj.TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO = robj.CompressorObject.CompressorRatio;
            eobj.TIMP013ProcessingCOMPRESSOR.COMPRESSOR_RELEASE = robj.CompressorObject.Release;
            eobj.TIMP013ProcessingCOMPRESSOR.COMPRESSOR_DELAY_ENABLE = robj.CompressorObject.DelayEnable;
            eobj.TIMP013ProcessingCOMPRESSOR.COMPRESSOR_DELAY = robj.CompressorObject.DelayTime;
            // Filter[0] through Filter[14] fill FILTER_1 through FILTER_15 in order, each with
            // type, frequency, gain, bandwidth and enable taken from the source and FILTER_n_ALL
            // fixed to "0". Here every gain and bandwidth field uses the short member name.
            eobj.TIMP013ProcessingFILTER_1.FILTER_1_TYPE = robj.Filter[0].FilterType;
	        eobj.TIMP013ProcessingFILTER_1.FILTER_1_FCY = robj.Filter[0].Frequency;
	        eobj.TIMP013ProcessingFILTER_1.FILTER_1_GAIN = robj.Filter[0].FilterGain;
	        eobj.TIMP013ProcessingFILTER_1.FILTER_1_BW = robj.Filter[0].Bandwidth;
	        eobj.TIMP013ProcessingFILTER_1.FILTER_1_ENABLE = robj.Filter[0].Enable;
	        eobj.TIMP013ProcessingFILTER_1.FILTER_1_ALL = "0";
	        eobj.TIMP013ProcessingFILTER_2.FILTER_2_TYPE = robj.Filter[1].FilterType;
	        eobj.TIMP013ProcessingFILTER_2.FILTER_2_FCY = robj.Filter[1].Frequency;
	        eobj.TIMP013ProcessingFILTER_2.FILTER_2_GAIN = robj.Filter[1].FilterGain;
	        eobj.TIMP013ProcessingFILTER_2.FILTER_2_BW = robj.Filter[1].Bandwidth;
	        eobj.TIMP013ProcessingFILTER_2.FILTER_2_ENABLE = robj.Filter[1].Enable;
	        eobj.TIMP013ProcessingFILTER_2.FILTER_2_ALL = "0";
	        eobj.TIMP013ProcessingFILTER_3.FILTER_3_TYPE = robj.Filter[2].FilterType;
	        eobj.TIMP013ProcessingFILTER_3.FILTER_3_FCY = robj.Filter[2].Frequency;
	        eobj.TIMP013ProcessingFILTER_3.FILTER_3_GAIN = robj.Filter[2].FilterGain;
	        eobj.TIMP013ProcessingFILTER_3.FILTER_3_BW = robj.Filter[2].Bandwidth;
	        eobj.TIMP013ProcessingFILTER_3.FILTER_3_ENABLE = robj.Filter[2].Enable;
	        eobj.TIMP013ProcessingFILTER_3.FILTER_3_ALL = "0";
	        eobj.TIMP013ProcessingFILTER_4.FILTER_4_TYPE = robj.Filter[3].FilterType;
	        eobj.TIMP013ProcessingFILTER_4.FILTER_4_FCY = robj.Filter[3].Frequency;
	        eobj.TIMP013ProcessingFILTER_4.FILTER_4_GAIN = robj.Filter[3].FilterGain;
	        eobj.TIMP013ProcessingFILTER_4.FILTER_4_BW = robj.Filter[3].Bandwidth;
	        eobj.TIMP013ProcessingFILTER_4.FILTER_4_ENABLE = robj.Filter[3].Enable;
	        eobj.TIMP013ProcessingFILTER_4.FILTER_4_ALL = "0";
	        // Filters five to fifteen exist only in the processing mapping. A source with fewer
	        // than fifteen entries fails at the first missing index, after the earlier fields have
	        // already been written into eobj.
	        eobj.TIMP013ProcessingFILTER_5.FILTER_5_TYPE = robj.Filter[4].FilterType;
	        eobj.TIMP013ProcessingFILTER_5.FILTER_5_FCY = robj.Filter[4].Frequency;
	        eobj.TIMP013ProcessingFILTER_5.FILTER_5_GAIN = robj.Filter[4].FilterGain;
	        eobj.TIMP013ProcessingFILTER_5.FILTER_5_BW = robj.Filter[4].Bandwidth;
	        eobj.TIMP013ProcessingFILTER_5.FILTER_5_ENABLE = robj.Filter[4].Enable;
	        eobj.TIMP013ProcessingFILTER_5.FILTER_5_ALL = "0";
	        eobj.TIMP013ProcessingFILTER_6.FILTER_6_TYPE = robj.Filter[5].FilterType;
	        eobj.TIMP013ProcessingFILTER_6.FILTER_6_FCY = robj.Filter[5].Frequency;
	        eobj.TIMP013ProcessingFILTER_6.FILTER_6_GAIN = robj.Filter[5].FilterGain;
	        eobj.TIMP013ProcessingFILTER_6.FILTER_6_BW = robj.Filter[5].Bandwidth;
	        eobj.TIMP013ProcessingFILTER_6.FILTER_6_ENABLE = robj.Filter[5].Enable;
	        eobj.TIMP013ProcessingFILTER_6.FILTER_6_ALL = "0";
	        eobj.TIMP013ProcessingFILTER_7.FILTER_7_TYPE = robj.Filter[6].FilterType;
	        eobj.TIMP013ProcessingFILTER_7.FILTER_7_FCY = robj.Filter[6].Frequency;
	        eobj.TIMP013ProcessingFILTER_7.FILTER_7_GAIN = robj.Filter[6].FilterGain;
	        eobj.TIMP013ProcessingFILTER_7.FILTER_7_BW = robj.Filter[6].Bandwidth;
	        eobj.TIMP013ProcessingFILTER_7.FILTER_7_ENABLE = robj.Filter[6].Enable;
	        eobj.TIMP013ProcessingFILTER_7.FILTER_7_ALL = "0";
	        eobj.TIMP013ProcessingFILTER_8.FILTER_8_TYPE = robj.Filter[7].FilterType;
	        eobj.TIMP013ProcessingFILTER_8.FILTER_8_FCY = robj.Filter[7].Frequency;
	        eobj.TIMP013ProcessingFILTER_8.FILTER_8_GAIN = robj.Filter[7].FilterGain;
	        eobj.TIMP013ProcessingFILTER_8.FILTER_8_BW = robj.Filter[7].Bandwidth;
	        eobj.TIMP013ProcessingFILTER_8.FILTER_8_ENABLE = robj.Filter[7].Enable;
	        eobj.TIMP013ProcessingFILTER_8.FILTER_8_ALL = "0";
	        eobj.TIMP013ProcessingFILTER_9.FILTER_9_TYPE = robj.Filter[8].FilterType;
	        eobj.TIMP013ProcessingFILTER_9.FILTER_9_FCY = robj.Filter[8].Frequency;
	        eobj.TIMP013ProcessingFILTER_9.FILTER_9_GAIN = robj.Filter[8].FilterGain;
	        eobj.TIMP013ProcessingFILTER_9.FILTER_9_BW = robj.Filter[8].Bandwidth;
	        eobj.TIMP013ProcessingFILTER_9.FILTER_9_ENABLE = robj.Filter[8].Enable;
	        eobj.TIMP013ProcessingFILTER_9.FILTER_9_ALL = "0";
	        eobj.TIMP013ProcessingFILTER_10.FILTER_10_TYPE = robj.Filter[9].FilterType;
	        eobj.TIMP013ProcessingFILTER_10.FILTER_10_FCY = robj.Filter[9].Frequency;
	        eobj.TIMP013ProcessingFILTER_10.FILTER_10_GAIN = robj.Filter[9].FilterGain;
	        eobj.TIMP013ProcessingFILTER_10.FILTER_10_BW = robj.Filter[9].Bandwidth;
	        eobj.TIMP013ProcessingFILTER_10.FILTER_10_ENABLE = robj.Filter[9].Enable;
	        eobj.TIMP013ProcessingFILTER_10.FILTER_10_ALL = "0";
	        eobj.TIMP013ProcessingFILTER_11.FILTER_11_TYPE = robj.Filter[10].FilterType;
	        eobj.TIMP013ProcessingFILTER_11.FILTER_11_FCY = robj.Filter[10].Frequency;
	        eobj.TIMP013ProcessingFILTER_11.FILTER_11_GAIN = robj.Filter[10].FilterGain;
	        eobj.TIMP013ProcessingFILTER_11.FILTER_11_BW = robj.Filter[10].Bandwidth;
	        eobj.TIMP013ProcessingFILTER_11.FILTER_11_ENABLE = robj.Filter[10].Enable;
	        eobj.TIMP013ProcessingFILTER_11.FILTER_11_ALL = "0";
	        eobj.TIMP013ProcessingFILTER_12.FILTER_12_TYPE = robj.Filter[11].FilterType;
	        eobj.TIMP013ProcessingFILTER_12.FILTER_12_FCY = robj.Filter[11].Frequency;
	        eobj.TIMP013ProcessingFILTER_12.FILTER_12_GAIN = robj.Filter[11].FilterGain;
	        eobj.TIMP013ProcessingFILTER_12.FILTER_12_BW = robj.Filter[11].Bandwidth;
	        eobj.TIMP013ProcessingFILTER_12.FILTER_12_ENABLE = robj.Filter[11].Enable;
	        eobj.TIMP013ProcessingFILTER_12.FILTER_12_ALL = "0";
	        eobj.TIMP013ProcessingFILTER_13.FILTER_13_TYPE = robj.Filter[12].FilterType;
	        eobj.TIMP013ProcessingFILTER_13.FILTER_13_FCY = robj.Filter[12].Frequency;
	        eobj.TIMP013ProcessingFILTER_13.FILTER_13_GAIN = robj.Filter[12].FilterGain;
	        eobj.TIMP013ProcessingFILTER_13.FILTER_13_BW = robj.Filter[12].Bandwidth;
	        eobj.TIMP013ProcessingFILTER_13.FILTER_13_ENABLE = robj.Filter[12].Enable;
	        eobj.TIMP013ProcessingFILTER_13.FILTER_13_ALL = "0";
	        eobj.TIMP013ProcessingFILTER_14.FILTER_14_TYPE = robj.Filter[13].FilterType;
	        eobj.TIMP013ProcessingFILTER_14.FILTER_14_FCY = robj.Filter[13].Frequency;
	        eobj.TIMP013ProcessingFILTER_14.FILTER_14_GAIN = robj.Filter[13].FilterGain;
	        eobj.TIMP013ProcessingFILTER_14.FILTER_14_BW = robj.Filter[13].Bandwidth;
	        eobj.TIMP013ProcessingFILTER_14.FILTER_14_ENABLE = robj.Filter[13].Enable;
	        eobj.TIMP013ProcessingFILTER_14.FILTER_14_ALL = "0";
	        eobj.TIMP013ProcessingFILTER_15.FILTER_15_TYPE = robj.Filter[14].FilterType;
	        eobj.TIMP013ProcessingFILTER_15.FILTER_15_FCY = robj.Filter[14].Frequency;
	        eobj.TIMP013ProcessingFILTER_15.FILTER_15_GAIN = robj.Filter[14].FilterGain;
	        eobj.TIMP013ProcessingFILTER_15.FILTER_15_BW = robj.Filter[14].Bandwidth;
	        eobj.TIMP013ProcessingFILTER_15.FILTER_15_ENABLE = robj.Filter[14].Enable;
	        eobj.TIMP013ProcessingFILTER_15.FILTER_15_ALL = "0";
        }
        /// <summary>
        /// Maps one speaker output. It has the same filter, equalizer, limiter, delay and
        /// compressor layout as the output-line overload, but no polarity or mic/line switch, and
        /// it adds maximum and minimum gain. The same index preconditions apply: at least one
        /// LocationID node, four filters and ten equalizer bands.
        /// </summary>
        private void CopyRoomRToEPA(CSpeakerOutput robj,ref AlmeLia.CTIMP017Speaker eobj)
        {
            uint fwdid = E2RCommon.GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, Kernel);
            // Speaker IDs use 8M as the numbering constant, with the same one-based shift of the
            // last node's ObjectID as the other channel overloads.
            eobj.ID = (uint)E2RCommon.GetSystemNumbering(fwdid, 8M, robj.LocationID.IDNode[robj.LocationID.Count - 1].ObjectID + 1);
            // Each speaker level field has a long prefixed member name, unlike the output-line
            // level fields.
            eobj.TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_GAIN = robj.Gain;
	        eobj.TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_MUTE = robj.Mute;
	        eobj.TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_MAX_GAIN = robj.GainMax;
	        eobj.TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_MIN_GAIN = robj.GainMin;
            // Filter[0] to Filter[3] map to FILTER_1 to FILTER_4, with the gain field prefixed in
            // groups one and two and the bandwidth field prefixed in groups three and four.
            eobj.TIMP017SpeakerFILTER_1.FILTER_1_TYPE = robj.Filter[0].FilterType;
	        eobj.TIMP017SpeakerFILTER_1.FILTER_1_FCY = robj.Filter[0].Frequency;
	        eobj.TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_GAIN = robj.Filter[0].FilterGain;
	        eobj.TIMP017SpeakerFILTER_1.FILTER_1_BW = robj.Filter[0].Bandwidth;
	        eobj.TIMP017SpeakerFILTER_1.FILTER_1_ENABLE = robj.Filter[0].Enable;
	        eobj.TIMP017SpeakerFILTER_1.FILTER_1_ALL = "0";
	        eobj.TIMP017SpeakerFILTER_2.FILTER_2_TYPE = robj.Filter[1].FilterType;
	        eobj.TIMP017SpeakerFILTER_2.FILTER_2_FCY = robj.Filter[1].Frequency;
	        eobj.TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_GAIN = robj.Filter[1].FilterGain;
	        eobj.TIMP017SpeakerFILTER_2.FILTER_2_BW = robj.Filter[1].Bandwidth;
	        eobj.TIMP017SpeakerFILTER_2.FILTER_2_ENABLE = robj.Filter[1].Enable;
	        eobj.TIMP017SpeakerFILTER_2.FILTER_2_ALL = "0";
	        eobj.TIMP017SpeakerFILTER_3.FILTER_3_TYPE = robj.Filter[2].FilterType;
	        eobj.TIMP017SpeakerFILTER_3.FILTER_3_FCY = robj.Filter[2].Frequency;
	        eobj.TIMP017SpeakerFILTER_3.FILTER_3_GAIN = robj.Filter[2].FilterGain;
	        eobj.TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_BW = robj.Filter[2].Bandwidth;
	        eobj.TIMP017SpeakerFILTER_3.FILTER_3_ENABLE = robj.Filter[2].Enable;
	        eobj.TIMP017SpeakerFILTER_3.FILTER_3_ALL = "0";
	        eobj.TIMP017SpeakerFILTER_4.FILTER_4_TYPE = robj.Filter[3].FilterType;
	        eobj.TIMP017SpeakerFILTER_4.FILTER_4_FCY = robj.Filter[3].Frequency;
	        eobj.TIMP017SpeakerFILTER_4.FILTER_4_GAIN = robj.Filter[3].FilterGain;
	        eobj.TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_BW = robj.Filter[3].Bandwidth;
	        eobj.TIMP017SpeakerFILTER_4.FILTER_4_ENABLE = robj.Filter[3].Enable;
	        eobj.TIMP017SpeakerFILTER_4.FILTER_4_ALL = "0";
	        // The speaker equalizer mapping mirrors the output-line one: EqAction becomes the
	        // enable flag and the ten bands map to GAIN_1 to GAIN_10.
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
	        eobj.TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_10 = robj.GraphicEqualizer.EQBand[9].EqFilter;
	        eobj.TIMP017SpeakerLIMITER.LIMITER_ENABLE = robj.Limiter.Enable;
	        eobj.TIMP017SpeakerLIMITER.LIMITER_THRESHOLD = robj.Limiter.Threshold;
	        eobj.TIMP017SpeakerDELAY.DELAY_ENABLE = robj.Delay.Enable;
	        eobj.TIMP017SpeakerDELAY.DELAY_VALUE = robj.Delay.DelayTiming;
	        eobj.TIMP017SpeakerCOMPRESSOR.COMPRESSOR_ENABLE = robj.Compressor.Enable;
	        eobj.TIMP017SpeakerCOMPRESSOR.COMPRESSOR_GROUP = robj.Compressor.CompressorGroup;
	        eobj.TIMP017SpeakerCOMPRESSOR.COMPRESSOR_POST_GAIN = robj.Compressor.Gain;
	        eobj.TIMP017SpeakerCOMPRESSOR.COMPRESSOR_THRESHOLD = robj.Compressor.Threshold;
	        // As in the output-line overload, attack and ratio are explicitly converted to decimal
	        // and the other compressor members are assigned directly.
	        eobj.TIMP017SpeakerCOMPRESSOR.COMPRESSOR_ATTACK = (decimal)robj.Compressor.Attack;
	        eobj.TIMP017SpeakerCOMPRESSOR.COMPRESSOR_RATIO = (decimal)robj.Compressor.CompressorRatio;
	        eobj.TIMP017SpeakerCOMPRESSOR.COMPRESSOR_RELEASE = robj.Compressor.Release;
	        eobj.TIMP017SpeakerCOMPRESSOR.COMPRESSOR_DELAY_ENABLE = robj.Compressor.DelayEnable;
	        eobj.TIMP017SpeakerCOMPRESSOR.COMPRESSOR_DELAY =robj.Compressor.DelayTime;
        }
        /// <summary>
        /// Fills stack-wide device settings. Only the clock zone, daylight saving, NTP, stack name,
        /// SMTP and admin fields come from robj. Every other field written here is set to zero or
        /// an empty string, so any value eobj held before is overwritten.
        /// </summary>
        private void CopyRoomRToEPA(CStackSettings robj, ref AlmeLia.CStackDev eobj, string virtualId)
        {
            // The safety-mute, master, resync and notification fields are reset on every call
            // rather than taken from the source.
            eobj.StackDevSYSTEM.SYSTEM_SFTYMUTE = 0;
            eobj.StackDevSYSTEM.SYSTEM_MASTER = string.Empty;
            eobj.StackDevSYSTEM.SYSTEM_RESYNC = 0;
            eobj.StackDevNOTIFICATION.NOTIFICATION_RESYNC = 0;
            eobj.StackDevRSVD3.StackDevRSVD3_RSVD3_RESERVED = string.Empty;
            eobj.StackDevRSVD4.RSVD4_RESERVED = string.Empty;
            // Date, time and the combined clock field are left empty. The time zone goes through
            // GetTimeZone, which converts robj.TimeZone into the form the clock group expects.
            eobj.StackDevCLOCK.CLOCK_DATE = string.Empty;
            eobj.StackDevCLOCK.CLOCK_TIME = string.Empty;
            eobj.StackDevCLOCK.CLOCK_ALL = string.Empty;
            eobj.StackDevCLOCK.CLOCK_TIME_ZONE = GetTimeZone(robj.TimeZone);
            // Convert.ToByte turns the daylight-saving setting into a byte, giving 1 for true and
            // 0 for false when the source value is a bool. The NTP enable flag below is converted
            // the same way.
            eobj.StackDevCLOCK.CLOCK_DAYLIGHT_SAVING = Convert.ToByte(robj.UseDaylightSavings);
            // Both NTP server entries are copied as given, with no validation or reordering.
            eobj.StackDevCLOCK.CLOCK_NTP_IP1 = robj.NTP_Server1;
            eobj.StackDevCLOCK.CLOCK_NTP_IP2 = robj.NTP_Server2;
            eobj.StackDevCLOCK.CLOCK_NTP_ENABLE = Convert.ToByte(robj.UseNetworkTime);
            // All location fields except the site name are cleared, so only StackName survives in
            // the location group.
            eobj.StackDevLOCATION.LOCATION_COUNTRY = string.Empty;
            eobj.StackDevLOCATION.LOCATION_STATE = string.Empty;
            eobj.StackDevLOCATION.LOCATION_CITY = string.Empty;
            eobj.StackDevLOCATION.LOCATION_COMPANY = string.Empty;
            eobj.StackDevLOCATION.LOCATION_BUILDING = string.Empty;
            eobj.StackDevLOCATION.LOCATION_ROOM = string.Empty;
            eobj.StackDevLOCATION.LOCATION_REGION = string.Empty;
            eobj.StackDevLOCATION.LOCATION_SITE_NAME = robj.StackName;
            // The stack name is also used as the discovery ID, so the two fields always hold the
            // same text after this call.
            eobj.StackDevDISCOVERY.DISCOVERY_ID = robj.StackName;
            // robj.SMTP is dereferenced for three fields, so it must be non-null. UseSMTP is
            // converted to a byte flag in the same way as the clock flags.
            eobj.StackDevSMTP.SMTP_EMAIL_GROUP = robj.SMTP.EmailGroup;
            eobj.StackDevSMTP.SMTP_EMAIL_ROUTING = robj.SMTP.EmailRoute;
            eobj.StackDevSMTP.SMTP_ENABLE = Convert.ToByte(robj.SMTP.UseSMTP);            
            // The admin username and password are copied straight from the stack settings with no
            // changes.
            eobj.StackDevADMIN.ADMIN_USERNAME = robj.UserName;
            eobj.StackDevADMIN.ADMIN_PASSWORD = robj.Password;
        }
        #endregion
    }
}
