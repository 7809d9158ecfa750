/*
 * Resolves addressing values from a device (endpoint type `ept`, endpoint number `epn`, block
 * number `bn`, parameter number `pn` and a pair of data types) to a `CLocationID` in the kernel's
 * room configuration. It also maps a device DID, routable type and channel number to a logical
 * channel. `GetRoomrLocationIdFromEPA` walks every physical room and subroom and switches on the
 * primary data type to pick a collection in the subroom's first audio configuration. It then
 * switches on the secondary data type to pick a sub-object of the matched element. Filter indexes
 * come from a chain of helpers that turn a block number into a zero-based filter index, chosen by
 * endpoint type. The DID/model helpers are linear scans of `kernel.TimpDevicePropObjs` that return
 * 0 when nothing matches.
 */
using System;
using System.Linq;
using System.Diagnostics;
using System.IO.Ports;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.ServiceProcess;
using System.Security.Cryptography;
using System.Collections.Concurrent;
using RenneMex;
using Slf;


namespace BrineLor
{
    public partial class EPPT2RoomRCommon
    {
        /// <summary>
        /// Returns the location of the object addressed by these values, or null when no room or
        /// subroom holds a match. `obj.Item1` selects which collection is searched and `obj.Item2`
        /// selects which part of the matched element is returned. `ept` and `bn` matter only for
        /// filter lookups, `pn` only for gate, equalizer and zone lookups, and `dev` supplies the
        /// node that element IDs are checked against.
        /// </summary>
        internal CLocationID GetRoomrLocationIdFromEPA(CKernel kernel, ushort ept, ushort epn, decimal bn, ushort pn, CTimpDeviceProps dev, Tuple<Constants.EDataType, Constants.EDataType> obj)
        {
            // Stays null unless a case assigns it; a matched element can still leave it null when
            // the selected sub-case assigns nothing, such as an equalizer `pn` outside 1 to 11.
            CLocationID rLocId = null;
            // Set by a case once it has found its element, so both loops stop there; cases that
            // never set it make the search visit every subroom of every room.
            bool match = false;

            // Rooms are visited in the kernel's order, so when several rooms hold a matching
            // element the first room wins.
            foreach (CPhysicalRoom rm in kernel.PhysicalRooms)
            {
                // `obj` is the same for every subroom, so each iteration runs the same case of the
                // switch against a different subroom's configuration.
                foreach (CSubroom sr in rm.Subrooms)
                {
                    // The primary data type chooses which per-subroom collection is searched;
                    // types that have no case fall through to the not-implemented report at the
                    // end of the switch.
                    switch (obj.Item1)
                    {
                        /************************** Common ***************************/
                        case Constants.EDataType.ACP_DATA_TYPE_VARIOUS:// "Various(Anything goes)" 0                      0x00                    /* For use with rte -1 command (anything goes) */
                        case Constants.EDataType.ACP_DATA_TYPE_REPORTS:// "Audio Reports" 44                       0x2C                    /* Like a database data type returned from ACP with report results */
                        case Constants.EDataType.ACP_DATA_TYPE_CONTROL_COMMAND:// "Control-Command" 46                    0x2E                    /* A Control, not a query */
                            // These types resolve to no location: `match` stays false, every
                            // subroom is visited without effect and the method returns null.
                            break;
                        /************************** Audio ***************************/
                        case Constants.EDataType.BeamFormingMicrophone:// "BeamFormingMicrophone" 121                   0x79                    /* Beam Forming Microphone Element */
                            #region ACP_DATA_TYPE_BEAM_FORMING
                            // Only `AudioConfigurations[0]` is searched, cast to `CConfig`; this
                            // primary type searches the `StandardMicrophone` collection, not
                            // `BeamFormingMicrophones`, which the BFV case uses.
                            foreach (CStandardMicrophone sbfm in ((CConfig)sr.AudioConfigurations[0]).StandardMicrophone)
                            {
                                // `epn` is one-based while element IDs are zero-based, so epn 3
                                // matches the element whose `ID` is 2, provided its first ID
                                // node's `ObjectID` equals that of the device. An epn of 0 takes
                                // the first element in the collection and skips the ID and node
                                // checks.
                                if (epn == 0 || ((long)sbfm.ID == epn - 1 && dev.LocationID.IDNode[0].ObjectID == sbfm.LocationID.IDNode[0].ObjectID))
                                {
                                    // The secondary data type picks which part of the matched
                                    // microphone is returned; types without a case return the
                                    // microphone's own location.
                                    switch(obj.Item2)
                                    {
                                        case Constants.EDataType.Fader:// "Fader" 13                               0x0D                    /* An adjustable level, therefore many ACP messages can be directed to this object. */
                                            rLocId = sbfm.AGC.LocationID;
                                            break;
                                        case Constants.EDataType.ProcBlock:// "Proc Block FIR/Filter" 20                    0x14                    /* A FIR filter used in audio processing */
                                            // The index comes from `ept` and `bn`, not from this
                                            // case, so `ept` must name a type whose filter
                                            // numbering fits this collection; an unrecognized
                                            // `ept` or `bn` gives index 0.
                                            int filterIndex = GetFilterIndexFromBlockNumber(ept, bn);
                                            rLocId = sbfm.Filter[filterIndex].LocationID;
                                            break;
                                        case Constants.EDataType.Gate:// "Gate" 42                                 0x2A                    /* Mixer channel input gate */
                                            // A `pn` of 5 returns the microphone's own location
                                            // instead of its gate's location; any other `pn`
                                            // returns the gate.
                                            if (pn == 5)
                                            {
                                                rLocId = sbfm.LocationID;
                                            }
                                            else
                                            {
                                                rLocId = sbfm.Gate.LocationID;
                                            }
                                            break;
                                        case Constants.EDataType.SignalGenerator:// "Signal generator" 27                       0x1B                    /* A source of audio signals for testing */
                                            rLocId = sbfm.SignalGenerator.LocationID;
                                            break;
                                        default:
                                            rLocId = sbfm.LocationID;
                                            break;
                                    }
                                    // Set only after the inner switch runs, so the search stops at
                                    // this element even when the chosen sub-case left `rLocId`
                                    // null.
                                    match = true;
                                    // Leaves only the foreach; the switch break below and the
                                    // `match` checks after the switch then end the subroom and
                                    // room loops.
                                    break;
                                }
                            }
                            break;
                            #endregion //ACP_DATA_TYPE_BEAM_FORMING
                        case Constants.EDataType.GatingGroup:// "Gating Group" 81                  0x51                    /* Need to put this here to early trigger a change. */
                            #region ACP_DATA_TYPE_GATING_GROUP
                            // Gating groups have no sub-object lookup: the matched group's own
                            // location is returned, using the same epn-to-ID rule as the other
                            // collections.
                            foreach (CGatingGroupProps ggp in ((CConfig)sr.AudioConfigurations[0]).GatingGroupPropsObjs)
                            {
                                if (epn == 0 || ((long)ggp.ID == epn - 1 && dev.LocationID.IDNode[0].ObjectID == ggp.LocationID.IDNode[0].ObjectID))
                                {
                                    rLocId = ggp.LocationID;
                                    match = true;
                                    break;
                                }
                            }
                            break;
                            #endregion //ACP_DATA_TYPE_GATING_GROUP
                        case Constants.EDataType.DanteOutput:// "Dante Output" 95                           0x5F                    /* NEW - Dante Output */
                            #region ACP_DATA_TYPE_DANTE_OUTPUT
                            // The matched Dante output's own location is returned whatever
                            // `obj.Item2` is.
                            foreach (CDanteOutput dpo in ((CConfig)sr.AudioConfigurations[0]).DanteOutput)
                            {
                                if (epn == 0 || ((long)dpo.ID == epn - 1 && dev.LocationID.IDNode[0].ObjectID == dpo.LocationID.IDNode[0].ObjectID))
                                {
                                    rLocId = dpo.LocationID;
                                    match = true;
                                    break;
                                }
                            }
                            break;
                            #endregion //ACP_DATA_TYPE_DANTE_OUTPUT
                        case Constants.EDataType.OutputRefCustomProps:// "ExtendedOutputRefCustomProps" 122    0x7A                    /* NEW - For configurable labeling of digital outputs on GARDENIA devices */
                            #region ACP_DATA_TYPE_OUTPUTREF_CUSTOMPROPS
                            // The same epn-to-ID and device-node rule is applied to the
                            // output-reference custom properties array.
                            foreach (COutputRefCustomProps cpObj in ((CConfig)sr.AudioConfigurations[0]).OutputRefCustomPropsArray)
                            {
                                if (epn == 0 || ((long)cpObj.ID == epn - 1 && dev.LocationID.IDNode[0].ObjectID == cpObj.LocationID.IDNode[0].ObjectID))
                                {
                                    rLocId = cpObj.LocationID;
                                    match = true;
                                    break;
                                }
                            }
                            break;
                        #endregion //ACP_DATA_TYPE_OUTPUTREF_CUSTOMPROPS
                        case Constants.EDataType.VoipBase:// "Voip Base" 110                      0x6E                    /* NEW - IP Telephony Base  */
                            #region ACP_DATA_TYPE_VOIP_BASE
                            // Taken from the device props rather than from the room, so the first
                            // subroom visited sets `match`; when the kernel has no rooms or
                            // subrooms this line never runs and the method returns null.
                            rLocId = dev.VoipBase.LocationID;
                            match = true;
                            break;
                        #endregion //ACP_DATA_TYPE_VOIP_BASE
                        case Constants.EDataType.ACP_DATA_TYPE_EVENT_PROPS:// "Events" 78                         0x4E                    /* Event */
                            #region ACP_DATA_TYPE_EVENT_PROPS
                            // Fire and Unfire Event Props objects are associated with presets
                            foreach (CEventAction ep in ((CConfig)sr.AudioConfigurations[0]).EventActions)
                            {
                                // There is no break and `match` is never set, so every event
                                // action of type 1 or 2 in every subroom of every room is visited
                                // and the last one found is returned; `epn`, `pn` and `dev` are
                                // not used here.
                                if (ep.EventType == 1 || ep.EventType == 2)
                                {
                                    rLocId = ep.LocationID;
                                }
                            }
                            break;
                        #endregion //ACP_DATA_TYPE_EVENT_PROPS
                        case Constants.EDataType.ACP_DATA_TYPE_USB_CASC: // "USB Cascade Receive Group" 113 0x71
                        case Constants.EDataType.ACP_DATA_TYPE_DANTE_CASP: // "Dante Cascade Speaker Group" 125 0x7D
                            // Cascade group types resolve to no location here; as with the common
                            // types, the whole room tree is walked and null is returned.
                            break;

                        /************************** Microphone ***************************/
                        case Constants.EDataType.Microphone:// "Microphone"                    /* An audio input */
                            #region ACP_DATA_TYPE_MICROPHONE
                            // Microphones follow the same matching rule; their sub-object switch
                            // also handles noise cancellation, which the standard-microphone case
                            // above does not.
                            foreach (CMicrophone m in ((CConfig)sr.AudioConfigurations[0]).Microphones)
                            {
                                if (epn == 0 || ((long)m.ID == epn - 1 && dev.LocationID.IDNode[0].ObjectID == m.LocationID.IDNode[0].ObjectID))
                                {
                                    switch(obj.Item2)
                                    {
                                        case Constants.EDataType.Gate:// "Gate" 42                                 0x2A                    /* Mixer channel input gate */
                                            // As for the other gate cases, `pn` 5 selects the
                                            // microphone itself rather than its gate object.
                                            if (pn == 5)
                                            {
                                                rLocId = m.LocationID;
                                            }
                                            else
                                            {
                                                rLocId = m.Gate.LocationID;
                                            }
                                            break;
                                        case Constants.EDataType.ProcBlock:// "Proc Block FIR/Filter" 20                    0x14                    /* A FIR filter used in audio processing */
                                            int filterIndex = GetFilterIndexFromBlockNumber(ept, bn);
                                            rLocId = m.Filter[filterIndex].LocationID;
                                            break;
                                        case Constants.EDataType.Fader:// "Fader" 13                               0x0D                    /* An adjustable level, therefore many ACP messages can be directed to this object. */
                                            // A fader request on a microphone resolves to its AGC
                                            // object.
                                            rLocId = m.AGC.LocationID;
                                            break;
                                        case Constants.EDataType.NoiseCancellation:// "Noise Cancellation" 43                   0x2B                    /* Sound reinforcement audio */
                                            // Only the microphone channel's noise cancellation
                                            // object is returned here; the state data type is
                                            // handled only under telco receive.
                                            rLocId = m.NoiseCancellation.LocationID;
                                            break;
                                        case Constants.EDataType.SignalGenerator:// "Signal generator" 27                       0x1B                    /* A source of audio signals for testing */
                                            rLocId = m.SignalGenerator.LocationID;
                                            break;
                                        default:
                                            rLocId = m.LocationID;
                                            break;
                                    }
                                    match = true;
                                    break;
                                }
                            }
                            break;
                        #endregion //ACP_DATA_TYPE_MICROPHONE

                        /************************** Output ***************************/
                        case Constants.EDataType.Output:// "Mixer Channel"                    /* An output path, or mix. *//* ACP_DATA_TYPE_OUTPUT replaces ACP_DATA_TYPE_MIXER*/
                            #region ACP_DATA_TYPE_OUTPUT
                            // Outputs and speaker outputs share the same sub-object set: delay,
                            // filter, compressor, graphic equalizer and limiter.
                            foreach (COutput op in ((CConfig)sr.AudioConfigurations[0]).Outputs)
                            {
                                if (epn == 0 || ((long)op.ID == epn - 1 && dev.LocationID.IDNode[0].ObjectID == op.LocationID.IDNode[0].ObjectID))
                                {
                                    switch(obj.Item2)
                                    {
                                        case Constants.EDataType.Delay:// "Delay" 32                               0x20                    /* Used to change delays set in the Delay objects */
                                            rLocId = op.Delay.LocationID;
                                            break;
                                        case Constants.EDataType.ProcBlock:// "Proc Block FIR/Filter" 20                    0x14                    /* A FIR filter used in audio processing */
                                            int filterIndex = GetFilterIndexFromBlockNumber(ept, bn);
                                            rLocId = op.Filter[filterIndex].LocationID;
                                            break;
                                        case Constants.EDataType.Compressor:// "Compressor" 21                          0x15                    /* Gain curve calculator  */
                                            rLocId = op.Compressor.LocationID;
                                            break;
                                        case Constants.EDataType.GraphicEqualizer:// "Graphic Equalizer" 33                      0x21                    /* Builds FIR filters that can be applied to channels */
                                                // `pn` 1 addresses the equalizer as a whole and `pn`
                                                // 2 to 11 address bands 0 to 9 (band index = pn -
                                                // 2), so pn 4 returns `EQBand[2]`.
                                                switch(pn)
                                                {
                                                    case 1: rLocId = op.GraphicEqualizer.LocationID; break;
                                                    case 2: rLocId = op.GraphicEqualizer.EQBand[0].LocationID; break;
                                                    case 3: rLocId = op.GraphicEqualizer.EQBand[1].LocationID; break;
                                                    case 4: rLocId = op.GraphicEqualizer.EQBand[2].LocationID; break;
                                                    case 5: rLocId = op.GraphicEqualizer.EQBand[3].LocationID; break;
                                                    case 6: rLocId = op.GraphicEqualizer.EQBand[4].LocationID; break;
                                                    case 7: rLocId = op.GraphicEqualizer.EQBand[5].LocationID; break;
                                                    case 8: rLocId = op.GraphicEqualizer.EQBand[6].LocationID; break;
                                                    case 9: rLocId = op.GraphicEqualizer.EQBand[7].LocationID; break;
                                                    case 10: rLocId = op.GraphicEqualizer.EQBand[8].LocationID; break;
                                                    case 11: rLocId = op.GraphicEqualizer.EQBand[9].LocationID; break;
                                                }
                                            // A `pn` outside 1 to 11 assigns nothing, yet `match`
                                            // is still set below, so the search stops and the
                                            // method returns null.
                                            break;
                                        case Constants.EDataType.Limiter:// "Limiter" 35                               0x23                    /* Gain curve calculator  */
                                            rLocId = op.Limiter.LocationID;
                                            break;
                                        default:
                                            rLocId = op.LocationID;
                                            break;
                                    }
                                    match = true;
                                    break;
                                }
                            }

                            break;
                        #endregion //ACP_DATA_TYPE_OUTPUT

                        /************************** SpeakerOutput ***************************/
                        case Constants.EDataType.SpeakerOutput://  "Speaker Output"                    /* For attached speakers */
                            #region ACP_DATA_TYPE_SPEAKER_OUTPUT
                            // Same lookup as the output case, run against the subroom's speaker
                            // outputs.
                            foreach (CSpeakerOutput so in ((CConfig)sr.AudioConfigurations[0]).SpeakerOutput)
                            {
                                if (epn == 0 || ((long)so.ID == epn - 1 && dev.LocationID.IDNode[0].ObjectID == so.LocationID.IDNode[0].ObjectID))
                                {
                                    switch(obj.Item2)
                                    {
                                        case Constants.EDataType.Delay:// "Delay" 32                               0x20                    /* Used to change delays set in the Delay objects */
                                            rLocId = so.Delay.LocationID;
                                            break;
                                        case Constants.EDataType.ProcBlock:// "Proc Block FIR/Filter" 20                    0x14                    /* A FIR filter used in audio processing */
                                            int filterIndex = GetFilterIndexFromBlockNumber(ept, bn);
                                            rLocId = so.Filter[filterIndex].LocationID;
                                            break;
                                        case Constants.EDataType.Compressor:// "Compressor" 21                          0x15                    /* Gain curve calculator  */
                                            rLocId = so.Compressor.LocationID;
                                            break;
                                        case Constants.EDataType.GraphicEqualizer:// "Graphic Equalizer" 33                      0x21                    /* Builds FIR filters that can be applied to channels */
                                            // Same `pn` mapping as for outputs: pn 1 is the whole
                                            // equalizer and pn 2 to 11 are bands 0 to 9; any other
                                            // pn ends the search with null.
                                            switch(pn)
                                                {
                                                    case 1: rLocId = so.GraphicEqualizer.LocationID; break;
                                                    case 2: rLocId = so.GraphicEqualizer.EQBand[0].LocationID; break;
                                                    case 3: rLocId = so.GraphicEqualizer.EQBand[1].LocationID; break;
                                                    case 4: rLocId = so.GraphicEqualizer.EQBand[2].LocationID; break;
                                                    case 5: rLocId = so.GraphicEqualizer.EQBand[3].LocationID; break;
                                                    case 6: rLocId = so.GraphicEqualizer.EQBand[4].LocationID; break;
                                                    case 7: rLocId = so.GraphicEqualizer.EQBand[5].LocationID; break;
                                                    case 8: rLocId = so.GraphicEqualizer.EQBand[6].LocationID; break;
                                                    case 9: rLocId = so.GraphicEqualizer.EQBand[7].LocationID; break;
                                                    case 10: rLocId = so.GraphicEqualizer.EQBand[8].LocationID; break;
                                                    case 11: rLocId = so.GraphicEqualizer.EQBand[9].LocationID; break;
                                                }
                                            break;
                                        case Constants.EDataType.Limiter:// "Limiter" 35                               0x23                    /* Gain curve calculator  */
                                            rLocId = so.Limiter.LocationID;
                                            break;
                                        default:
                                            rLocId = so.LocationID;
                                            break;
                                    }
                                    match = true;
                                    break;
                                }
                            }

                            break;
                        #endregion //ACP_DATA_TYPE_SPEAKER_OUTPUT

                        /************************** Telco Receive ***************************/
                        case Constants.EDataType.TelcoReceive://   "Telco Receive"                    /* For Telco Receive channel */
                        // The telco cascade type shares this lookup, so it resolves against the
                        // same `TelcoReceives` collection.
                        case Constants.EDataType.ACP_DATA_TYPE_TELCO_CASC:
                            #region ACP_DATA_TYPE_TELCO_RECEIVE
                            foreach (CTelcoReceive tr in ((CConfig)sr.AudioConfigurations[0]).TelcoReceives)
                            {
                                if (epn == 0 || ((long)tr.ID == epn - 1 && dev.LocationID.IDNode[0].ObjectID == tr.LocationID.IDNode[0].ObjectID))
                                {
                                    switch (obj.Item2)
                                    {
                                        case Constants.EDataType.NoiseCancellation:// "Noise Cancellation" 43                   0x2B                    /* Sound reinforcement audio */
                                        // Both noise-cancellation data types resolve to the
                                        // receive channel's noise cancellation object; every other
                                        // secondary type returns the channel itself.
                                        case Constants.EDataType.ACP_DATA_TYPE_NOISE_CANCEL_STATE://  ACP_DATA_TYPE_PROCESS_BLOCK_COMMON    129     0x81    Shared between noise cancellation and GARDENIA
                                            rLocId = tr.NoiseCancellation.LocationID;
                                            break;
                                        default:
                                            rLocId = tr.LocationID;
                                            break;
                                    }
                                    match = true;
                                    break;
                                }
                            }
                            break;
                        #endregion //ACP_DATA_TYPE_TELCO_RECEIVE

                        /************************** TelcoTransmit ***************************/
                        case Constants.EDataType.TelcoTransmit://   "Telco Transmit"                    /* For Telco Transmit channel */
                            #region ACP_DATA_TYPE_TELCO_TRANSMIT
                            // No sub-object lookup here: the matched transmit channel's own
                            // location is returned.
                            foreach (CTelcoTransmit tt in ((CConfig)sr.AudioConfigurations[0]).TelcoTransmits)
                            {
                                // As for the other types, epn 0 matches the first element without
                                // checking IDs or the device node.
                                if (epn == 0 || ((long)tt.ID == epn - 1 && dev.LocationID.IDNode[0].ObjectID == tt.LocationID.IDNode[0].ObjectID))
                                {
                                    rLocId = tt.LocationID;
                                    match = true;
                                    break;
                                }
                            }
                            break;
                        #endregion //ACP_DATA_TYPE_TELCO_TRANSMIT

                        /************************** VoipTransmit ***************************/
                        case Constants.EDataType.VoipTransmit:// "VOIP Transmit"                    /* For Voip onChannel */
                            #region ACP_DATA_TYPE_VOIP_TRANSMIT
                            // The VoIP transmit channel's own location is returned for any
                            // `obj.Item2`.
                            foreach (CVoipTransmit vt in ((CConfig)sr.AudioConfigurations[0]).VoipTransmits)
                            {
                                if (epn == 0 || ((long)vt.ID == epn - 1 && dev.LocationID.IDNode[0].ObjectID == vt.LocationID.IDNode[0].ObjectID))
                                {
                                    rLocId = vt.LocationID;
                                    match = true;
                                    break;
                                }
                            }
                            break;
                        #endregion //ACP_DATA_TYPE_VOIP_TRANSMIT

                        /************************** UsbTransmit ***************************/
                        case Constants.EDataType.UsbTransmit:// "USB Transmit"                    /* For Usb Transmit channel */
                            #region ACP_DATA_TYPE_USB_TRANSMIT
                            // The USB transmit channel's own location is returned for any
                            // `obj.Item2`.
                            foreach (CUsbTransmit ut in ((CConfig)sr.AudioConfigurations[0]).UsbTransmits)
                            {
                                if (epn == 0 || ((long)ut.ID == epn - 1 && dev.LocationID.IDNode[0].ObjectID == ut.LocationID.IDNode[0].ObjectID))
                                {
                                    rLocId = ut.LocationID;
                                    match = true;
                                    break;
                                }
                            }
                            break;
                        #endregion //ACP_DATA_TYPE_USB_TRANSMIT

                        /************************** Process *************************/
                        case Constants.EDataType.ACP_DATA_TYPE_PROCESS:// "Process"                    /* A generic audio process */
                            #region ACP_DATA_TYPE_PROCESS
                            // Process blocks expose their compressor and delay through
                            // `CompressorObject` and `DelayObject`, unlike the output types, and
                            // add feedback elimination.
                            foreach (CProcBlock p in ((CConfig)sr.AudioConfigurations[0]).ProcBlocks)
                            {
                                if (epn == 0 || ((long)p.ID == epn - 1 && dev.LocationID.IDNode[0].ObjectID == p.LocationID.IDNode[0].ObjectID))
                                {
                                    switch (obj.Item2)
                                    {
                                        case Constants.EDataType.ProcBlock:// "Proc Block FIR/Filter" 20                    0x14                    /* A FIR filter used in audio processing */
                                            // For a process block, `ept` 9 routes to the process
                                            // table, which maps block numbers 4 to 18 onto filter
                                            // indexes 0 to 14.
                                            int filterIndex = GetFilterIndexFromBlockNumber(ept, bn);
                                            rLocId = p.Filter[filterIndex].LocationID;
                                            break;
                                        case Constants.EDataType.Compressor:// "Compressor" 21                          0x15                    /* Gain curve calculator  */
                                            rLocId = p.CompressorObject.LocationID;
                                            break;
                                        case Constants.EDataType.FeedbackElimination:// "Feedback Elimination" 29          0x1D                    /* Cancellation or Suppression of Feedback */
                                            rLocId = p.FeedbackElimination.LocationID;
                                            break;
                                        case Constants.EDataType.Delay:// "Delay" 32                               0x20                    /* Used to change delays set in the Delay objects */
                                            rLocId = p.DelayObject.LocationID;
                                            break;
                                        default:
                                            rLocId = p.LocationID;
                                            break;
                                    }
                                    match = true;
                                    break;
                                }
                            }

                            break;
                        #endregion //ACP_DATA_TYPE_PROCESS

                        /************************** Fader ***************************/
                        case Constants.EDataType.ACP_DATA_TYPE_FADER_GROUP://   "Fader"                    /* An adjustable level, therefore many ACP messages can be directed to this object. */
                            #region ACP_DATA_TYPE_FADER_GROUP
                            // The fader-group data type searches the subroom's `Faders` collection
                            // and returns the matched fader's own location.
                            foreach (CFader f in ((CConfig)sr.AudioConfigurations[0]).Faders)
                            {
                                if (epn == 0 || ((long)f.ID == epn - 1 && dev.LocationID.IDNode[0].ObjectID == f.LocationID.IDNode[0].ObjectID))
                                {
                                    rLocId = f.LocationID;
                                    match = true;
                                    break;
                                }
                            }
                            break;
                        #endregion //ACP_DATA_TYPE_FADER_GROUP

                        /************************** USB Receive ***************************/
                        case Constants.EDataType.UsbReceive://   "Usb Receive"
                            #region ACP_DATA_TYPE_USB_RECEIVE
                            // The matched USB receive channel's own location is returned for any
                            // `obj.Item2`.
                            foreach (CUsbReceive ur in ((CConfig)sr.AudioConfigurations[0]).UsbReceives)
                            {
                                if (epn == 0 || ((long)ur.ID == epn - 1 && dev.LocationID.IDNode[0].ObjectID == ur.LocationID.IDNode[0].ObjectID))
                                {
                                    rLocId = ur.LocationID;
                                    match = true;
                                    break;
                                }
                            }
                            break;
                        #endregion //ACP_DATA_TYPE_USB_RECEIVE
                        /************************** VoIP Receive ***************************/
                        case Constants.EDataType.VoipReceive://   "Voip Receive"                    /* For Voip offChannel */
                            #region ACP_DATA_TYPE_VOIP_RECEIVE
                            foreach (CVoipReceive vr in ((CConfig)sr.AudioConfigurations[0]).VoipReceives)
                            {
                                if (epn == 0 || ((long)vr.ID == epn - 1 && dev.LocationID.IDNode[0].ObjectID == vr.LocationID.IDNode[0].ObjectID))
                                {
                                    // This switch has only a default branch, so every secondary
                                    // type returns the receive channel's own location.
                                    switch (obj.Item2)
                                    {
                                        default:
                                            rLocId = vr.LocationID;
                                            break;
                                    }
                                    match = true;
                                    break;
                                }
                            }
                            break;
                        #endregion //ACP_DATA_TYPE_VOIP_RECEIVE

                        /************************** Beam Forming ***************************/
                        case Constants.EDataType.ACP_DATA_TYPE_BFV:// "BeamFormingMicrophone"                    /* Beam Forming Microphone Element */
                            #region ACP_DATA_TYPE_BFV
                            // The BFV primary type searches the `BeamFormingMicrophones`
                            // collection, whose elements add beam-forming zones to the usual
                            // filter, gate and noise cancellation lookups.
                            foreach (CBeamFormingMicrophone bfm in ((CConfig)sr.AudioConfigurations[0]).BeamFormingMicrophones)
                            {
                                if (epn == 0 || ((long)bfm.ID == epn - 1 && dev.LocationID.IDNode[0].ObjectID == bfm.LocationID.IDNode[0].ObjectID))
                                {
                                    switch(obj.Item2)
                                    {
                                        case Constants.EDataType.ProcBlock:// "Proc Block FIR/Filter" 20                    0x14                    /* A FIR filter used in audio processing */
                                            int filterIndex = GetFilterIndexFromBlockNumber(ept, bn);
                                            rLocId = bfm.Filter[filterIndex].LocationID;
                                            break;
                                        case Constants.EDataType.Gate:// "Gate" 42                                 0x2A                    /* Mixer channel input gate */
                                            // As in the microphone cases, `pn` 5 on a gate request
                                            // returns the microphone itself.
                                            if (pn == 5)
                                            {
                                                rLocId = bfm.LocationID;
                                            }
                                            else
                                            {
                                                rLocId = bfm.Gate.LocationID;
                                            }
                                            break;
                                        case Constants.EDataType.NoiseCancellation:// "Noise Cancellation" 43                   0x2B                    /* Sound reinforcement audio */
                                            rLocId = bfm.NoiseCancellation.LocationID;
                                            break;
                                        case Constants.EDataType.BFZone:// "Beam Forming Microphone Zone" 128       0x80                    /*New - Beam Forming Microphone Zones 1-7 */
                                            // `pn` 5 to 10 select zones 0 to 5 (zone index = pn -
                                            // 5), so pn 7 returns `BFZone[2]`; any other `pn`
                                            // returns the microphone's own location.
                                            switch (pn)
                                            {
                                                case 5: rLocId = bfm.BFZone[0].LocationID; break;
                                                case 6: rLocId = bfm.BFZone[1].LocationID; break;
                                                case 7: rLocId = bfm.BFZone[2].LocationID; break;
                                                case 8: rLocId = bfm.BFZone[3].LocationID; break;
                                                case 9: rLocId = bfm.BFZone[4].LocationID; break;
                                                case 10: rLocId = bfm.BFZone[5].LocationID; break;
                                                default: rLocId = bfm.LocationID; break;
                                            }
                                            break;
                                        default:
                                            rLocId = bfm.LocationID;
                                            break;
                                    }
                                    match = true;
                                    break;
                                }
                            }
                            break;
                        #endregion //ACP_DATA_TYPE_BFV

                        /************************** Dante Input *************************/
                        case Constants.EDataType.DanteInput://   "Dante Input"                    /* NEW - Dante Input */
                            #region ACP_DATA_TYPE_DANTE_INPUT
                            // The matched Dante input's own location is returned whatever
                            // `obj.Item2` is.
                            foreach (CDanteInput dpi in ((CConfig)sr.AudioConfigurations[0]).DanteInput)
                            {
                                if (epn == 0 || ((long)dpi.ID == epn - 1 && dev.LocationID.IDNode[0].ObjectID == dpi.LocationID.IDNode[0].ObjectID))
                                {
                                    rLocId = dpi.LocationID;
                                    match = true;
                                    break;
                                }
                            }
                            break;
                        #endregion //ACP_DATA_TYPE_DANTE_INPUT

                        /************************** Signal Generator ***************************/
                        case Constants.EDataType.SignalGenerator:// "Signal generator" 27                       0x1B                    /* A source of audio signals for testing */
                            #region ACP_DATA_TYPE_SIGNAL_GEN
                            // A bare signal-generator request is resolved by searching microphones
                            // first, through a recursive call that walks the whole kernel on its
                            // own with the same addressing values.
                            rLocId = GetRoomrLocationIdFromEPA(kernel, ept, epn, bn, pn, dev, new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Microphone, Constants.EDataType.SignalGenerator));
                            if (rLocId == null)
                            {
                                // Falls back to the standard-microphone collection, which the
                                // BeamFormingMicrophone case searches, when no microphone matched.
                                rLocId = GetRoomrLocationIdFromEPA(kernel, ept, epn, bn, pn, dev, new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.BeamFormingMicrophone, Constants.EDataType.SignalGenerator));
                            }
                            // `match` is not set here, so the outer loops keep going and the two
                            // recursive lookups run again for every subroom; the result of the
                            // last run is returned.
                            break;
                        #endregion //ACP_DATA_TYPE_SIGNAL_GEN

                        default:
                            // Any primary data type without a case is reported through this helper
                            // at fatal log level with the type's name in the message.
                            ThrowNotImplementedException("GetRoomrLocationIdFromEPA", MyFormat("EObject {0} not implemented", new object[] { obj.Item1.ToString() }), LogLevel.Fatal);
                            break;
                    }

                    // Ends the subroom loop once a case has claimed an element; the room loop
                    // needs its own check below.
                    if (match)
                    {
                        break;
                    }
                }

                // Without this second check the room loop would go on and later rooms could
                // overwrite the result.
                if (match)
                {
                    break;
                }
            }

            // Null when nothing matched, when the case defines no location, or when a matched
            // element's sub-case assigned nothing.
            return rLocId;
        }


        /// <summary>
        /// Chooses the block-number table by endpoint type: 1, 24, 7, 8, 9 and 13 each have their
        /// own helper. Any other `ept` returns index 0, so the caller indexes the first filter.
        /// </summary>
        private int GetFilterIndexFromBlockNumber(ushort ept, decimal bn)
        {
            int idx = 0;
            // `ept` is already a `ushort`, so the conversion does not change its value before the
            // case labels are compared.
            switch (MyConvert.ToUInt16(ept))
            {
                case 1: //Microphone
                    idx = GetMicrophoneFilterIndex(bn);
                    break;
                case 24: //Spectrum Analyzer Mic
                    idx = GetSRMicrophoneFilterIndex(bn);
                    break;
                case 7: //Output
                    idx = GetOutputFilterIndex(bn);
                    break;
                case 8: //Speaker
                    idx = GetSpeakerFilterIndex(bn);
                    break;
                case 9: //Process
                    idx = GetProcFilterIndex(bn);
                    break;
                case 13: //BFM
                    idx = GetBFFilterIndex(bn);
                    break;
            }
            
            return idx;
        }

        /// <summary>
        /// Block numbers 10 to 13 map to indexes 0 to 3 (index = bn - 10); any other value,
        /// including a fractional `bn` that converts outside that range, gives 0.
        /// </summary>
        private int GetBFFilterIndex(decimal bn)
        {
            int idx = 0;

            // `bn` is a decimal, so it is converted to `ushort` before the switch; every helper
            // below does the same.
            switch (MyConvert.ToUInt16(bn))
            {
                case 10: //Microphone 1
                    idx = 0;
                    break;
                case 11: //Microphone 2
                    idx = 1;
                    break;
                case 12: //Microphone 3
                    idx = 2;
                    break;
                case 13: //Microphone 4
                    idx = 3;
                    break;
            }

            return idx;
        }

        /// <summary>
        /// Block numbers 7 to 10 map to indexes 0 to 3 (index = bn - 7), so bn 9 gives 2; unlisted
        /// values give 0.
        /// </summary>
        private int GetMicrophoneFilterIndex(decimal bn)
        {
            int idx = 0;

            switch (MyConvert.ToUInt16(bn))
            {
                case 7: //Microphone 1
                    idx = 0;
                    break;
                case 8: //Microphone 2
                    idx = 1;
                    break;
                case 9: //Microphone 3
                    idx = 2;
                    break;
                case 10: //Microphone 4
                    idx = 3;
                    break;
            }

            return idx;
        }

        /// <summary>
        /// Same table as the microphone helper (7 to 10 onto 0 to 3), reached through `ept` 24.
        /// </summary>
        private int GetSRMicrophoneFilterIndex(decimal bn)
        {
            int idx = 0;

            switch (MyConvert.ToUInt16(bn))
            {
                case 7: //Microphone 1
                    idx = 0;
                    break;
                case 8: //Microphone 2
                    idx = 1;
                    break;
                case 9: //Microphone 3
                    idx = 2;
                    break;
                case 10: //Microphone 4
                    idx = 3;
                    break;
            }

            return idx;
        }

        /// <summary>
        /// Block numbers 2 to 5 map to indexes 0 to 3 (index = bn - 2), so bn 4 gives 2; unlisted
        /// values give 0.
        /// </summary>
        private int GetOutputFilterIndex(decimal bn)
        {
            int idx = 0;

            switch (MyConvert.ToUInt16(bn))
            {
                case 2: //Output 1
                    idx = 0;
                    break;
                case 3: //Output 2
                    idx = 1;
                    break;
                case 4: //Output 3
                    idx = 2;
                    break;
                case 5: //Output 4
                    idx = 3;
                    break;
            }

            return idx;
        }

        /// <summary>
        /// Block numbers 4 to 18 map to indexes 0 to 14 (index = bn - 4), so bn 12 gives 8;
        /// unlisted values give 0.
        /// </summary>
        private int GetProcFilterIndex(decimal bn)
        {
            int idx = 0;

            switch (MyConvert.ToUInt16(bn))
            {
                case 4: //Process 1
                    idx = 0;
                    break;
                case 5: //Process 2
                    idx = 1;
                    break;
                case 6: //Process 3
                    idx = 2;
                    break;
                case 7: //Process 4
                    idx = 3;
                    break;
                case 8: //Process 5
                    idx = 4;
                    break;
                case 9: //Process 6
                    idx = 5;
                    break;
                case 10: //Process 7
                    idx = 6;
                    break;
                case 11: //Process 8
                    idx = 7;
                    break;
                case 12: //Process 9
                    idx = 8;
                    break;
                case 13: //Process 10
                    idx = 9;
                    break;
                case 14: //Process 11
                    idx = 10;
                    break;
                case 15: //Process 12
                    idx = 11;
                    break;
                case 16: //Process 13
                    idx = 12;
                    break;
                case 17: //Process 14
                    idx = 13;
                    break;
                case 18: //Process 15
                    idx = 14;
                    break;
            }

            return idx;
        }

        /// <summary>
        /// Same table as the output helper: block numbers 2 to 5 map to indexes 0 to 3, and any
        /// other value gives 0.
        /// </summary>
        private int GetSpeakerFilterIndex(decimal bn)
        {
            int idx = 0;

            switch (MyConvert.ToUInt16(bn))
            {
                case 2: //Speaker 1
                    idx = 0;
                    break;
                case 3: //Speaker 2
                    idx = 1;
                    break;
                case 4: //Speaker 3
                    idx = 2;
                    break;
                case 5: //Speaker 4
                    idx = 3;
                    break;
            }

            return idx;
        }

        /// <summary>
        /// Resolves the device's model ID from its DID, then asks each physical room in turn and
        /// finally the system room for the logical channel. Returns `uint.MaxValue` when none of
        /// them sets one.
        /// </summary>
        internal uint GetRoomrLogicalChannelFromEPA(uint did, uint routableType, uint epaChannelNumber, CKernel kernel)
        {
            // `uint.MaxValue` serves as the not-found marker; `GetLogicalChannel` writes through
            // `ref`, and the loop treats any other value as a hit.
            uint rLogicalChannel = uint.MaxValue;
            // An unknown DID yields model ID 0, which is still passed on to the lookups below.
            uint modelId = GetModelIDFromFwDid(did, kernel);

            foreach (CPhysicalRoom p in kernel.PhysicalRooms)
            {
                // The routable type is converted again on each iteration; the same converted value
                // is passed to every room and to the system room.
                GetLogicalChannel(modelId, epaChannelNumber, ConvertRoutableTypeToEObject(routableType), ref rLogicalChannel, p);
                // Stops at the first room that sets the channel, so earlier rooms take precedence
                // over later ones.
                if (rLogicalChannel != uint.MaxValue)
                {
                    break;
                }
            }

            // The system room is consulted only after every physical room has left the marker in
            // place.
            if (rLogicalChannel == uint.MaxValue)
            {
                GetLogicalChannel(modelId, epaChannelNumber, ConvertRoutableTypeToEObject(routableType), ref rLogicalChannel, kernel.SystemRoom);
            }
            return rLogicalChannel;
        }

        /// <summary>
        /// Linear scan for the first device props entry whose `DID` equals `did`; with duplicate
        /// DIDs the earliest entry wins, and 0 is returned when none matches.
        /// </summary>
        internal uint GetModelIDFromFwDid(uint did, CKernel kernel)
        {
            foreach (CTimpDeviceProps p in kernel.TimpDevicePropObjs)
            {
                if (p.DID == did)
                {
                    return p.ID;
                }
            }
            return 0;
        }
        /// <summary>
        /// Reverse of the DID lookup: the first entry whose `ID` equals `modelId` supplies its DID,
        /// and 0 is returned when no entry matches.
        /// </summary>
        internal uint GetFwDidFromModelID(uint modelId, CKernel kernel)
        {
            foreach (CTimpDeviceProps p in kernel.TimpDevicePropObjs)
            {
                if (p.ID == modelId)
                {
                    // `DID` is cast to `uint` to fit this method's return type.
                    return (uint)p.DID;
                }
            }
            return 0;
        }

    }
    
    
   
}
