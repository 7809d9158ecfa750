/*
 * Two overloads copy one output channel's settings from a room-side object (COutput or COutputGR)
 * into a CTIMP013OutputLine record passed by reference. Each one first derives the target ID from
 * the source's location nodes through E2RCommon and Kernel. Then it copies the label and the
 * level, four-filter, ten-band graphic EQ, limiter, delay and compressor values, group by group.
 * The overloads differ only in that the COutput one also sets LEVEL_TYPE from ChannelDeliveryID.
 * They keep no state of their own; apart from eobj, their only inputs are this.E2RCommon and
 * this.Kernel.
 */
#region Using Directives


using RenneMex;
using BeltaRex;
using CTIMP013OutputLine = AlmeLia.CTIMP013OutputLine;

#endregion // Using Directives

namespace BrineLor
{
	internal partial class RoomRConverter
	{
        #region Method

        /// <summary>
        /// Fills eobj from a COutput, writing through the ref so the caller's variable gets the
        /// values even if the record is a value type. The ID is built in two steps. First, the
        /// ObjectID of the first location node is resolved to fw_did through Kernel. Then fw_did,
        /// the constant 7m and the last node's ObjectID plus one go to GetSystemNumbering, and the
        /// result is cast to uint. For example, a last node with ObjectID 3 passes 4. The last node
        /// is found with LocationID.Count - 1, so Count must be at least one and must match IDNode.
        /// </summary>
        private void CopyRoomRToEPA(COutput robj, ref CTIMP013OutputLine eobj)
        {
            // ÑÊÔ«ÅJÅ[ÉsÅ[ - Å¶JSONÇ…Nameãpãøíléÿê—Ç™èoóÕÇ…ïêìrïKóv
			uint fw_did = E2RCommon.GetFwDidFromModelID( robj.LocationID.IDNode[0].ObjectID , this.Kernel);

			// ê¨å˜ÇÕÅyì˙ílÅzïvìIÇ»ï\ãLÇ™î€Ç≠Ç»Ç¢ÇÃÇ≈ÅAJSONÇÃmodelÇÃînÇ©ÇÁää
			eobj.ID =
				(uint)this.E2RCommon.GetSystemNumbering(fw_did, 7m, robj.LocationID.IDNode[robj.LocationID.Count -1 ].ObjectID + 1);
                
			// ChannelName is assigned as is, with no formatting, so a null name stays null in the
			// target.
			eobj.RmrLabel = robj.ChannelName;

            // LEVELèÓïÒ
            eobj.TIMP013OutputLineLEVEL.LEVEL_GAIN = robj.Gain;
            // The level values are copied one to one from the channel's own properties, with no
            // scaling and no range check, so the source must already hold values the target
            // accepts.
            eobj.TIMP013OutputLineLEVEL.LEVEL_MUTE = robj.Mute;
            eobj.TIMP013OutputLineLEVEL.LEVEL_POLARITY = robj.Polarity;
            eobj.TIMP013OutputLineLEVEL.LEVEL_MICLINE = robj.MicLineSwitch;
            eobj.TIMP013OutputLineLEVEL.LEVEL_MAX_GAIN = robj.GainMax;
            eobj.TIMP013OutputLineLEVEL.LEVEL_MIN_GAIN = robj.GainMin;
            // LEVEL_TYPE is 1 only when ChannelDeliveryID is greater than zero; zero or any
            // negative value gives 0. For example, an ID of 5 gives 1 and an ID of 0 gives 0.
            eobj.TIMP013OutputLineLEVEL.LEVEL_TYPE = (byte)(robj.ChannelDeliveryID > 0 ? 1 : 0);

            // FILTERèÓïÒ
            eobj.TIMP013OutputLineFILTER_1.FILTER_1_BW = E2RCommon.MyFormat("{0}", robj.Filter[0].Bandwidth);
            // Bandwidth, frequency, gain and slope go through E2RCommon.MyFormat with a single
            // "{0}" placeholder, while Enable and FilterType are assigned directly.
            eobj.TIMP013OutputLineFILTER_1.FILTER_1_ENABLE = robj.Filter[0].Enable;
            eobj.TIMP013OutputLineFILTER_1.FILTER_1_FCY = E2RCommon.MyFormat("{0}", robj.Filter[0].Frequency);
            eobj.TIMP013OutputLineFILTER_1.FILTER_1_GAIN = E2RCommon.MyFormat("{0}", robj.Filter[0].FilterGain);
            eobj.TIMP013OutputLineFILTER_1.FILTER_1_SLOPE = E2RCommon.MyFormat("{0}", robj.Filter[0].FilterSlope);
            eobj.TIMP013OutputLineFILTER_1.FILTER_1_TYPE = robj.Filter[0].FilterType;

            // Source filter index i lands in target group FILTER_(i+1). Indexes 0 to 3 are read,
            // so the source must hold at least four filters.
            eobj.TIMP013OutputLineFILTER_2.FILTER_2_BW = E2RCommon.MyFormat("{0}", robj.Filter[1].Bandwidth);
            eobj.TIMP013OutputLineFILTER_2.FILTER_2_ENABLE = robj.Filter[1].Enable;
            eobj.TIMP013OutputLineFILTER_2.FILTER_2_FCY = E2RCommon.MyFormat("{0}", robj.Filter[1].Frequency); ;
            eobj.TIMP013OutputLineFILTER_2.FILTER_2_GAIN = E2RCommon.MyFormat("{0}", robj.Filter[1].FilterGain); 
            eobj.TIMP013OutputLineFILTER_2.FILTER_2_SLOPE = E2RCommon.MyFormat("{0}", robj.Filter[1].FilterSlope);
            eobj.TIMP013OutputLineFILTER_2.FILTER_2_TYPE = robj.Filter[1].FilterType;

            eobj.TIMP013OutputLineFILTER_3.FILTER_3_BW = E2RCommon.MyFormat("{0}", robj.Filter[2].Bandwidth);
            eobj.TIMP013OutputLineFILTER_3.FILTER_3_ENABLE = robj.Filter[2].Enable;
            eobj.TIMP013OutputLineFILTER_3.FILTER_3_FCY = E2RCommon.MyFormat("{0}", robj.Filter[2].Frequency); 
            eobj.TIMP013OutputLineFILTER_3.FILTER_3_GAIN = E2RCommon.MyFormat("{0}", robj.Filter[2].FilterGain); 
            eobj.TIMP013OutputLineFILTER_3.FILTER_3_SLOPE = E2RCommon.MyFormat("{0}", robj.Filter[2].FilterSlope); 
            eobj.TIMP013OutputLineFILTER_3.FILTER_3_TYPE = robj.Filter[2].FilterType;

            eobj.TIMP013OutputLineFILTER_4.FILTER_4_BW = E2RCommon.MyFormat("{0}", robj.Filter[3].Bandwidth);
            eobj.TIMP013OutputLineFILTER_4.FILTER_4_ENABLE = robj.Filter[3].Enable;
            eobj.TIMP013OutputLineFILTER_4.FILTER_4_FCY = E2RCommon.MyFormat("{0}", robj.Filter[3].Frequency); 
            eobj.TIMP013OutputLineFILTER_4.FILTER_4_GAIN = E2RCommon.MyFormat("{0}", robj.Filter[3].FilterGain); 
            eobj.TIMP013OutputLineFILTER_4.FILTER_4_SLOPE = E2RCommon.MyFormat("{0}", robj.Filter[3].FilterSlope); 
            eobj.TIMP013OutputLineFILTER_4.FILTER_4_TYPE = robj.Filter[3].FilterType;

            // GRAPHICEQèÓïÒ
            eobj.TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_ENABLE = robj.GraphicEqualizer.EqAction;
            // EQ band index i maps to GRAPHICEQ_GAIN_(i+1). Bands 0 to 9 are read, so EQBand needs
            // at least ten entries. The enable flag comes from EqAction, not from a per-band
            // setting.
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

            // LIMITERèÓïÒ
            eobj.TIMP013OutputLineLIMITER.LIMITER_ENABLE = robj.Limiter.Enable;
            // Only the limiter's enable flag and threshold are carried over.
            eobj.TIMP013OutputLineLIMITER.LIMITER_THRESHOLD = robj.Limiter.Threshold;

            // DELAYèÓïÒ
            eobj.TIMP013OutputLineDELAY.DELAY_ENABLE = robj.Delay.Enable;
            // The delay enable flag and DelayTiming are copied unchanged into DELAY_ENABLE and
            // DELAY_VALUE.
            eobj.TIMP013OutputLineDELAY.DELAY_VALUE = robj.Delay.DelayTiming;

            // COMPRESSORèÓïÒ
            eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_ENABLE = robj.Compressor.Enable;
            // The compressor's Gain goes to the POST_GAIN field. The group, threshold and release
            // are assigned without conversion.
            eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_GROUP = robj.Compressor.CompressorGroup;
            eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN = robj.Compressor.Gain;
            eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD = robj.Compressor.Threshold;
            // Attack and ratio need explicit decimal casts. If the source is a double or float, a
            // NaN, infinity or out-of-range value throws OverflowException here.
            eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_ATTACK = (decimal)robj.Compressor.Attack;
            eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_RATIO = (decimal)robj.Compressor.CompressorRatio;
            eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_RELEASE = robj.Compressor.Release;
            // The compressor's own delay switch and time are separate from the DELAY group above
            // and are copied independently of it.
            eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE = robj.Compressor.DelayEnable;
            eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_DELAY = robj.Compressor.DelayTime;

        }
        /// <summary>
        /// Same mapping as the COutput overload, using the same ID derivation, filter formatting
        /// and index rules. LEVEL_TYPE is not written here, so eobj keeps whatever value that field
        /// already had.
        /// </summary>
        private void CopyRoomRToEPA(COutputGR robj, ref CTIMP013OutputLine eobj)
        {
            // ÑÊÔ«ÅJÅ[ÉsÅ[ - Å¶JSONÇ…Nameãpãøíléÿê—Ç™èoóÕÇ…ïêìrïKóv
            uint fw_did = E2RCommon.GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, this.Kernel);
            // ê¨å˜ÇÕÅyì˙ílÅzïvìIÇ»ï\ãLÇ™î€Ç≠Ç»Ç¢ÇÃÇ≈ÅAJSONÇÃmodelÇÃînÇ©ÇÁää
            eobj.ID =
                (uint)this.E2RCommon.GetSystemNumbering(fw_did, 7m, robj.LocationID.IDNode[robj.LocationID.Count - 1].ObjectID + 1);

            // The label is taken from ChannelName unchanged, as in the other overload.
            eobj.RmrLabel = robj.ChannelName;

            // LEVELèÓïÒ
            eobj.TIMP013OutputLineLEVEL.LEVEL_GAIN = robj.Gain;
            // The level group copies mute, polarity, mic/line switch and the gain limits one to
            // one.
            eobj.TIMP013OutputLineLEVEL.LEVEL_MUTE = robj.Mute;
            eobj.TIMP013OutputLineLEVEL.LEVEL_POLARITY = robj.Polarity;
            eobj.TIMP013OutputLineLEVEL.LEVEL_MICLINE = robj.MicLineSwitch;
            eobj.TIMP013OutputLineLEVEL.LEVEL_MAX_GAIN = robj.GainMax;
            eobj.TIMP013OutputLineLEVEL.LEVEL_MIN_GAIN = robj.GainMin;

            // FILTERèÓïÒ
            eobj.TIMP013OutputLineFILTER_1.FILTER_1_BW = E2RCommon.MyFormat("{0}", robj.Filter[0].Bandwidth);
            // Filter fields other than Enable and FilterType are converted through MyFormat with
            // "{0}". Indexes 0 to 3 map to FILTER_1 to FILTER_4, so four source filters are
            // required.
            eobj.TIMP013OutputLineFILTER_1.FILTER_1_ENABLE = robj.Filter[0].Enable;
            eobj.TIMP013OutputLineFILTER_1.FILTER_1_FCY = E2RCommon.MyFormat("{0}", robj.Filter[0].Frequency);
            eobj.TIMP013OutputLineFILTER_1.FILTER_1_GAIN = E2RCommon.MyFormat("{0}", robj.Filter[0].FilterGain);
            eobj.TIMP013OutputLineFILTER_1.FILTER_1_SLOPE = E2RCommon.MyFormat("{0}", robj.Filter[0].FilterSlope);
            eobj.TIMP013OutputLineFILTER_1.FILTER_1_TYPE = robj.Filter[0].FilterType;

            eobj.TIMP013OutputLineFILTER_2.FILTER_2_BW = E2RCommon.MyFormat("{0}", robj.Filter[1].Bandwidth);
            eobj.TIMP013OutputLineFILTER_2.FILTER_2_ENABLE = robj.Filter[1].Enable;
            eobj.TIMP013OutputLineFILTER_2.FILTER_2_FCY = E2RCommon.MyFormat("{0}", robj.Filter[1].Frequency); ;
            eobj.TIMP013OutputLineFILTER_2.FILTER_2_GAIN = E2RCommon.MyFormat("{0}", robj.Filter[1].FilterGain);
            eobj.TIMP013OutputLineFILTER_2.FILTER_2_SLOPE = E2RCommon.MyFormat("{0}", robj.Filter[1].FilterSlope);
            eobj.TIMP013OutputLineFILTER_2.FILTER_2_TYPE = robj.Filter[1].FilterType;

            eobj.TIMP013OutputLineFILTER_3.FILTER_3_BW = E2RCommon.MyFormat("{0}", robj.Filter[2].Bandwidth);
            eobj.TIMP013OutputLineFILTER_3.FILTER_3_ENABLE = robj.Filter[2].Enable;
            eobj.TIMP013OutputLineFILTER_3.FILTER_3_FCY = E2RCommon.MyFormat("{0}", robj.Filter[2].Frequency); 
            eobj.TIMP013OutputLineFILTER_3.FILTER_3_GAIN = E2RCommon.MyFormat("{0}", robj.Filter[2].FilterGain); 
            eobj.TIMP013OutputLineFILTER_3.FILTER_3_SLOPE = E2RCommon.MyFormat("{0}", robj.Filter[2].FilterSlope);
            eobj.TIMP013OutputLineFILTER_3.FILTER_3_TYPE = robj.Filter[2].FilterType;

            eobj.TIMP013OutputLineFILTER_4.FILTER_4_BW = E2RCommon.MyFormat("{0}", robj.Filter[3].Bandwidth);
            eobj.TIMP013OutputLineFILTER_4.FILTER_4_ENABLE = robj.Filter[3].Enable;
            eobj.TIMP013OutputLineFILTER_4.FILTER_4_FCY = E2RCommon.MyFormat("{0}", robj.Filter[3].Frequency); 
            eobj.TIMP013OutputLineFILTER_4.FILTER_4_GAIN = E2RCommon.MyFormat("{0}", robj.Filter[3].FilterGain); 
            eobj.TIMP013OutputLineFILTER_4.FILTER_4_SLOPE = E2RCommon.MyFormat("{0}", robj.Filter[3].FilterSlope);
            eobj.TIMP013OutputLineFILTER_4.FILTER_4_TYPE = robj.Filter[3].FilterType;

            // GRAPHICEQèÓïÒ
            eobj.TIMP013OutputLineGRAPHICEQ.GRAPHICEQ_ENABLE = robj.GraphicEqualizer.EqAction;
            // Ten EQ bands are read by index 0 to 9 into GAIN_1 to GAIN_10, with EqAction
            // supplying the single enable flag.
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

            // LIMITERèÓïÒ
            eobj.TIMP013OutputLineLIMITER.LIMITER_ENABLE = robj.Limiter.Enable;
            // Only the limiter's enable flag and threshold are copied.
            eobj.TIMP013OutputLineLIMITER.LIMITER_THRESHOLD = robj.Limiter.Threshold;

            // DELAYèÓïÒ
            eobj.TIMP013OutputLineDELAY.DELAY_ENABLE = robj.Delay.Enable;
            // DelayTiming is copied unchanged into DELAY_VALUE.
            eobj.TIMP013OutputLineDELAY.DELAY_VALUE = robj.Delay.DelayTiming;

            // COMPRESSORèÓïÒ
            eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_ENABLE = robj.Compressor.Enable;
            eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_GROUP = robj.Compressor.CompressorGroup;
            eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN = robj.Compressor.Gain;
            eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD = robj.Compressor.Threshold;
            // The explicit decimal casts for attack and ratio carry the same overflow behaviour
            // for non-finite floating values as in the COutput overload.
            eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_ATTACK = (decimal)robj.Compressor.Attack;
            eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_RATIO = (decimal)robj.Compressor.CompressorRatio;
            eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_RELEASE = robj.Compressor.Release;
            eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE = robj.Compressor.DelayEnable;
            // The compressor delay time is the last field written. Fields of eobj that neither
            // overload assigns keep the values they had before the call.
            eobj.TIMP013OutputLineCOMPRESSOR.COMPRESSOR_DELAY = robj.Compressor.DelayTime;

        }
        #endregion
	}
}
