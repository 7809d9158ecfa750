/*
 * Copies settings from RenneMex source objects into MyEPATimpProtocol target objects, with one
 * CopyRoomRToEPA overload for each pair: output line, processing block, speaker output and stack
 * settings. The three channel overloads share one pattern. They turn the first LocationID node
 * into a device ID through E2RCommon.GetFwDidFromModelID. They pass that ID, a per-overload
 * decimal constant and the last node's ObjectID plus one to E2RCommon.GetSystemNumbering to form
 * the target ID. They then copy label, level, filter, EQ and dynamics values field by field,
 * writing every FILTER_n_ALL as the fixed string "0". The stack overload sets no ID; it blanks
 * most fields and takes only clock, name, SMTP and admin values from the source. Each overload
 * returns nothing, and its results reach the caller only through the ref target.
 */
using System;

using Common;
using TimeZoneOffset = System.Int16;

using MyEPATimpProtocol = AlmeLia;


namespace BraveRex
{
	partial class RoomRConverter
    {
		#region Copy RoomR to EPA

		/// <summary>
		/// Fills a TIMP013 output line from a RenneMex.COutputGR. The source needs a non-empty
		/// LocationID, at least four Filter entries and at least ten GraphicEqualizer bands,
		/// because these are read at fixed indexes. Filters or bands beyond those counts are not
		/// copied.
		/// </summary>
		void CopyRoomRToEPA(
			RenneMex.COutputGR robj,
			ref MyEPATimpProtocol.CTIMP013OutputLine eobj
			)
		{
			uint ModelDeviceID;
			
			// Both IDNode[0] here and IDNode[Count - 1] below are read before any target field is
			// assigned. An empty LocationID therefore fails before eobj is touched. The device ID
			// also depends on this converter's Kernel.
			ModelDeviceID = E2RCommon.GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, Kernel);
			// The ID combines the device ID, this overload's constant 7m and the last node's
			// ObjectID shifted up by one. Processing blocks pass 9m and speakers pass 8m instead.
			// Example: with LocationID.Count 3 the code reads IDNode[2]; if its ObjectID is 0,
			// GetSystemNumbering receives 1 as its third argument.
			eobj.ID = (uint)E2RCommon.GetSystemNumbering(ModelDeviceID
					, 7m
					, (uint)(robj.LocationID.IDNode[robj.LocationID.Count - 1].ObjectID + 1));
			// ChannelName becomes the label unchanged; no trimming or length check happens here.
			eobj.Label = robj.ChannelName;
			// This level section carries Polarity and MicLineSwitch. The speaker overload copies
			// GainMax and GainMin instead, and the processing overload copies neither pair.
			eobj.TIMP013OutputLineLEVEL.LEVEL_GAIN = robj.Gain;
			eobj.TIMP013OutputLineLEVEL.LEVEL_MUTE = robj.Mute;
			eobj.TIMP013OutputLineLEVEL.LEVEL_POLARITY = robj.Polarity;
			eobj.TIMP013OutputLineLEVEL.LEVEL_MICLINE = robj.MicLineSwitch;
			// Filter[0] to Filter[3] map in order onto FILTER_1 to FILTER_4. The target member
			// names are irregular: gain on filters 1 and 2 and bandwidth on filters 3 and 4 use
			// the long prefixed form.
			eobj.TIMP013OutputLineFILTER_1.FILTER_1_TYPE = robj.Filter[0].FilterType;
			eobj.TIMP013OutputLineFILTER_1.FILTER_1_FCY = robj.Filter[0].Frequency;
			eobj.TIMP013OutputLineFILTER_1.TIMP013OutputLineFILTER_1_FILTER_1_GAIN = robj.Filter[0].FilterGain;
			eobj.TIMP013OutputLineFILTER_1.FILTER_1_BW = robj.Filter[0].Bandwidth;
			eobj.TIMP013OutputLineFILTER_1.FILTER_1_ENABLE = robj.Filter[0].Enable;
			// FILTER_1_ALL is written as the fixed string "0" and never taken from the source.
			// Each filter block in each channel overload does the same.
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
			// EqAction becomes the enable flag. EQBand indexes 0 to 9 fill GRAPHICEQ_GAIN_1 to
			// GRAPHICEQ_GAIN_10, so the target number is always the index plus one.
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
			// Limiter, delay and compressor values are copied without conversion or range checks.
			eobj.TIMP013OutputLineLIMITER.LIMITER_ENABLE = robj.Limiter.Enable;
			eobj.TIMP013OutputLineLIMITER.LIMITER_THRESHOLD = robj.Limiter.Threshold;
			eobj.TIMP013OutputLineDELAY.DELAY_ENABLE = robj.Delay.Enable;
			eobj.TIMP013OutputLineDELAY.DELAY_VALUE = robj.Delay.DelayTiming;
			eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_ENABLE = robj.Compressor.Enable;
			eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_GROUP = robj.Compressor.CompressorGroup;
			// The compressor's Gain property lands in COMPRESSOR_POST_GAIN; the other compressor
			// fields keep matching names.
			eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN = robj.Compressor.Gain;
			eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD = robj.Compressor.Threshold;
			eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_ATTACK = robj.Compressor.Attack;
			eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_RATIO = robj.Compressor.CompressorRatio;
			eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_RELEASE = robj.Compressor.Release;
			eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE = robj.Compressor.DelayEnable;
			eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_DELAY = robj.Compressor.DelayTime;
		}

		/// <summary>
		/// Fills a TIMP013 processing block from a RenneMex.CProcBlock. It needs a non-empty
		/// LocationID and at least fifteen Filter entries. Unlike the output line, it copies no
		/// graphic EQ, limiter or polarity. Its delay and compressor values come from DelayObject
		/// and CompressorObject rather than from Delay and Compressor.
		/// </summary>
		void CopyRoomRToEPA(
			RenneMex.CProcBlock robj,
			ref MyEPATimpProtocol.CTIMP013Processing eobj
			)
		{
			uint ModelDeviceID;
			
			// The device ID is derived the same way as in the output-line overload, from the first
			// LocationID node and Kernel.
			ModelDeviceID = E2RCommon.GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, Kernel);
			// The numbering scheme is the same as for the output line, but with 9m as the second
			// argument. An output line and a processing block with the same device and last
			// ObjectID therefore pass different constants to GetSystemNumbering.
			eobj.ID = (uint)E2RCommon.GetSystemNumbering(ModelDeviceID
					, 9m
					, (uint)(robj.LocationID.IDNode[robj.LocationID.Count - 1].ObjectID + 1));
			eobj.Label = robj.ChannelName;
			eobj.TIMP013ProcessingLEVEL.LEVEL_GAIN = robj.Gain;
			eobj.TIMP013ProcessingLEVEL.LEVEL_MUTE = robj.Mute;
			// LEVEL_RAMP_RATE is always written as 1, whatever the source holds.
			eobj.TIMP013ProcessingLEVEL.LEVEL_RAMP_RATE = 1;
			// GainMax and GainMin go into the long prefixed max and min gain members of the
			// processing level section.
			eobj.TIMP013ProcessingLEVEL.TIMP013ProcessingLEVEL_LEVEL_MAX_GAIN = robj.GainMax;
			eobj.TIMP013ProcessingLEVEL.TIMP013ProcessingLEVEL_LEVEL_MIN_GAIN = robj.GainMin;
			// Delay and compressor are copied before the filters here, the reverse of the
			// output-line order. Each value still comes straight from the source property of
			// matching meaning.
			eobj.TIMP013ProcessingDELAY.DELAY_ENABLE = robj.DelayObject.Enable;
			eobj.TIMP013ProcessingDELAY.TIMP013ProcessingDELAY_DELAY_VALUE = robj.DelayObject.DelayTiming;
			eobj.TIMP013ProcessingCOMPRESSOR.COMPRESSOR_ENABLE = robj.CompressorObject.Enable;
			eobj.TIMP013ProcessingCOMPRESSOR.COMPRESSOR_GROUP = robj.CompressorObject.CompressorGroup;
			eobj.TIMP013ProcessingCOMPRESSOR.COMPRESSOR_POST_GAIN = robj.CompressorObject.Gain;
			eobj.TIMP013ProcessingCOMPRESSOR.COMPRESSOR_THRESHOLD = robj.CompressorObject.Threshold;
			eobj.TIMP013ProcessingCOMPRESSOR.COMPRESSOR_ATTACK = robj.CompressorObject.Attack;
			eobj.TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO = robj.CompressorObject.CompressorRatio;
			eobj.TIMP013ProcessingCOMPRESSOR.COMPRESSOR_RELEASE = robj.CompressorObject.Release;
			eobj.TIMP013ProcessingCOMPRESSOR.COMPRESSOR_DELAY_ENABLE = robj.CompressorObject.DelayEnable;
			eobj.TIMP013ProcessingCOMPRESSOR.COMPRESSOR_DELAY = robj.CompressorObject.DelayTime;
			// Filter[0] to Filter[14] map one to one onto FILTER_1 to FILTER_15. Each group of six
			// lines sets type, frequency, gain, bandwidth, enable and a fixed ALL of "0".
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
			// From FILTER_5 onward, these target sections exist only for processing blocks; the
			// output-line and speaker overloads stop at FILTER_4.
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
		/// Fills a TIMP017 speaker from a RenneMex.CSpeakerOutput. The body mirrors the output-line
		/// overload, except that the level section takes GainMax and GainMin instead of Polarity
		/// and MicLineSwitch, and the ID constant is 8m. It needs a non-empty LocationID, at least
		/// four Filter entries and at least ten EQ bands.
		/// </summary>
		void CopyRoomRToEPA(
			RenneMex.CSpeakerOutput robj,
			ref MyEPATimpProtocol.CTIMP017Speaker eobj
			)
		{
			uint ModelDeviceID;

			ModelDeviceID = E2RCommon.GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, Kernel);
			// Example: with LocationID.Count 2 and IDNode[1].ObjectID equal to 3,
			// GetSystemNumbering receives the device ID, 8m and 4.
			eobj.ID = (uint)E2RCommon.GetSystemNumbering(ModelDeviceID
					, 8m
					, (uint)(robj.LocationID.IDNode[robj.LocationID.Count - 1].ObjectID + 1));
			eobj.Label = robj.ChannelName;
			// The speaker level gain and mute use the long prefixed member names, while max and
			// min gain use the short ones.
			eobj.TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_GAIN = robj.Gain;
			eobj.TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_MUTE = robj.Mute;
			eobj.TIMP017SpeakerLEVEL.LEVEL_MAX_GAIN = robj.GainMax;
			eobj.TIMP017SpeakerLEVEL.LEVEL_MIN_GAIN = robj.GainMin;
			// Filters 1 to 4 are copied exactly as in the output line, including the fixed "0" for
			// each ALL field.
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
			// EQBand indexes 0 to 9 map to GRAPHICEQ_GAIN_1 to GRAPHICEQ_GAIN_10, with the same
			// index-plus-one shift as in the output line.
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
			// Limiter, delay and compressor are copied unchanged; the compressor Gain again goes
			// to COMPRESSOR_POST_GAIN.
			eobj.TIMP017SpeakerLIMITER.LIMITER_ENABLE = robj.Limiter.Enable;
			eobj.TIMP017SpeakerLIMITER.LIMITER_THRESHOLD = robj.Limiter.Threshold;
			eobj.TIMP017SpeakerDELAY.DELAY_ENABLE = robj.Delay.Enable;
			eobj.TIMP017SpeakerDELAY.DELAY_VALUE = robj.Delay.DelayTiming;
			eobj.TIMP017SpeakerCOMPRESSOR.COMPRESSOR_ENABLE = robj.Compressor.Enable;
			eobj.TIMP017SpeakerCOMPRESSOR.COMPRESSOR_GROUP = robj.Compressor.CompressorGroup;
			eobj.TIMP017SpeakerCOMPRESSOR.COMPRESSOR_POST_GAIN = robj.Compressor.Gain;
			eobj.TIMP017SpeakerCOMPRESSOR.COMPRESSOR_THRESHOLD = robj.Compressor.Threshold;
			eobj.TIMP017SpeakerCOMPRESSOR.COMPRESSOR_ATTACK = robj.Compressor.Attack;
			eobj.TIMP017SpeakerCOMPRESSOR.COMPRESSOR_RATIO = robj.Compressor.CompressorRatio;
			eobj.TIMP017SpeakerCOMPRESSOR.COMPRESSOR_RELEASE = robj.Compressor.Release;
			eobj.TIMP017SpeakerCOMPRESSOR.COMPRESSOR_DELAY_ENABLE = robj.Compressor.DelayEnable;
			eobj.TIMP017SpeakerCOMPRESSOR.COMPRESSOR_DELAY = robj.Compressor.DelayTime;
		}

		/// <summary>
		/// Fills a CStackDev from a RenneMex.CStackSettings. Unlike the channel overloads, it reads
		/// no LocationID and assigns no ID. Most fields are reset to an empty string or zero, so
		/// any earlier values in those fields of the target are overwritten on every call.
		/// </summary>
		void CopyRoomRToEPA(
			RenneMex.CStackSettings robj,
			ref MyEPATimpProtocol.CStackDev eobj,
			string virtualId)
		{
            // System, notification and reserved fields are cleared unconditionally, numeric ones
            // to 0 and text ones to String.Empty.
            eobj.StackDevSYSTEM.SYSTEM_SFTYMUTE = 0;
            eobj.StackDevSYSTEM.SYSTEM_MASTER = String.Empty;
            eobj.StackDevSYSTEM.SYSTEM_HW_RESYNC = String.Empty;
            eobj.StackDevSYSTEM.SYSTEM_SW_RESYNC = String.Empty;
            eobj.StackDevNOTIFICATION.NOTIFICATION_HW_RESYNC = 0;
            eobj.StackDevNOTIFICATION.NOTIFICATION_SW_RESYNC = 0;
            eobj.StackDevRSVD3.StackDevRSVD3_RSVD3_RESERVED = String.Empty;
            eobj.StackDevRSVD4.RSVD4_RESERVED = String.Empty;

            // Clock date, time and ALL are blanked. Only the time zone, the daylight-saving flag,
            // the NTP servers and the NTP enable flag come from the source.
            eobj.StackDevCLOCK.CLOCK_DATE = String.Empty;
            eobj.StackDevCLOCK.CLOCK_TIME = String.Empty;
            eobj.StackDevCLOCK.CLOCK_ALL = String.Empty;
            // The source TimeZone goes through GetTimeZone rather than being copied directly, so
            // the target holds that method's result.
            eobj.StackDevCLOCK.CLOCK_TIME_ZONE = GetTimeZone(robj.TimeZone);
            // The boolean-style settings are stored as bytes through MyConvert.ToByte. The NTP
            // enable flag below and the SMTP enable flag are handled the same way.
            eobj.StackDevCLOCK.CLOCK_DAYLIGHT_SAVING = MyConvert.ToByte(robj.UseDaylightSavings);
            // Both NTP server entries are copied as given, with no format check in this method.
            eobj.StackDevCLOCK.CLOCK_NTP_IP1 = robj.NTP_Server1;
            eobj.StackDevCLOCK.CLOCK_NTP_IP2 = robj.NTP_Server2;
            eobj.StackDevCLOCK.CLOCK_NTP_ENABLE = MyConvert.ToByte(robj.UseNetworkTime);

            // Every location field except the site name is cleared to String.Empty.
            eobj.StackDevLOCATION.LOCATION_COUNTRY = String.Empty;
            eobj.StackDevLOCATION.LOCATION_STATE = String.Empty;
            eobj.StackDevLOCATION.LOCATION_CITY = String.Empty;
            eobj.StackDevLOCATION.LOCATION_COMPANY = String.Empty;
            eobj.StackDevLOCATION.LOCATION_BUILDING = String.Empty;
            eobj.StackDevLOCATION.LOCATION_ROOM = String.Empty;
            eobj.StackDevLOCATION.LOCATION_REGION = String.Empty;
            // StackName is written here as the site name and again below as the discovery ID, so
            // the two always match after this call.
            eobj.StackDevLOCATION.LOCATION_SITE_NAME = robj.StackName;

            eobj.StackDevDISCOVERY.DISCOVERY_ID = robj.StackName;

            // SMTP group and routing are copied unchanged; UseSMTP becomes the byte enable flag.
            eobj.StackDevSMTP.SMTP_EMAIL_GROUP = robj.SMTP.EmailGroup;
            eobj.StackDevSMTP.SMTP_EMAIL_ROUTING = robj.SMTP.EmailRoute;
            eobj.StackDevSMTP.SMTP_ENABLE = MyConvert.ToByte(robj.SMTP.UseSMTP);      

            // The admin user name and password are copied unchanged from the source settings.
            eobj.StackDevADMIN.ADMIN_USERNAME = robj.UserName;
            eobj.StackDevADMIN.ADMIN_PASSWORD = robj.Password;
		}
		#endregion
    }

}
