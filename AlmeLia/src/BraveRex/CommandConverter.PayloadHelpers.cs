/*
 * Turns incoming get and set requests into command payload strings, and classifies, parses and
 * maps the values those commands carry. The two payload methods read the data type from the last
 * node of the request's location ID. That type picks one of three command builders; the builder is
 * filled from the request and writes the payload, and the ref byte reports which builder was used.
 * GetPresenceList turns a space-separated presence string into 0/1 byte lists keyed by number, and
 * GetCrosspointType maps crosspoint codes from one enumeration to another. GetCommandType sorts a
 * CEPCmd into an eCommandType by endpoint type, block number and parameter number, and may write
 * endpoint fields back onto the command it is given.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.Tracing;
using System.Globalization;
using System.Linq;
using System.Runtime.Remoting.Lifetime;
using System.Security.Cryptography.X509Certificates;
using AlmeLia;
using RenneMex;
using Common;
using System.Diagnostics;
using static RenneMex.Constants;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Net.Configuration;

namespace BraveRex
{
    internal partial class CommandConverter
    {
        /// <summary>
        /// Kinds returned by GetCommandType. SetValue is its starting value and is kept whenever no
        /// endpoint rule matches.
        /// </summary>
        private enum eCommandType : byte
        {
            SetValue = 0,
            Filter = 1,
            SignalGenerator = 2,
            Reference = 3
        }
        /// <summary>
        /// Gets the getvalue payload from roomr packet.
        /// </summary>
        /// <param name="robj">The robj.</param>
        /// <returns>System.String.</returns>
        private string GetGetValuePayloadFomPacket(CGetValue robj, ref byte commandType)
        {
            // Stays empty unless one of the builder branches writes a payload into it.
            string econtrolString = string.Empty;
            // The last node of LocationID decides the translation, so LocationID must hold at
            // least one node (index Count - 1).
            var eptype = robj.LocationID.IDNode[robj.LocationID.Count - 1].Type;

            // Each case group picks a builder class and a matching command-type byte. Callers must
            // read both the returned string and commandType, because the same string format can
            // come from different builders.
            switch ((EDataType)eptype)
            {
                case EDataType.GetSetDataGainOutWithSafetyGain:
                case EDataType.GetSetDataControlWithSafetyGain:
                case EDataType.GetSetDataOutputWithDigital:
                case EDataType.GetSetDataInput:
                case EDataType.GetSetDataSafetyGain:
                case EDataType.GetSetDataSafetyLevel:
                case EDataType.GetSetDataGainInWithSafetyGain:
                case EDataType.GetSetDataGainOut:
                case EDataType.GetDataGainIn:
                case EDataType.GetDataGainInWithSafetyGain:
                case EDataType.StereoLinkProcessIdent:
                case EDataType.GetSetDataPhantomPower:
                case EDataType.GetSetDataControlWithDigital:
                case EDataType.GetSetDataGPIO:
                case EDataType.GetSetDataHPFrequency:
                case EDataType.GetSetDataHPSlope:
                case EDataType.GetSetDataPEQHC:
                case EDataType.GetSetDataPEQTopologyFlags:
                case EDataType.GetSetDataPEQ_LPFrequency:
                case EDataType.GetSetDataPEQHcSlope:
                case EDataType.GetSetDataPEQResetFlags:
                case EDataType.GetSetDataPEQGain2:
                case EDataType.GetSetDataPEQGain:
                case EDataType.GetSetDataPEQFrequency:
                case EDataType.GetSetDataPEQCoefficients:
                case EDataType.GetSetDataLpGain:
                case EDataType.GetSetDataLPFrequency:
                case EDataType.GetSetDataFunctionMap:
                case EDataType.ValueAlarm:
                case EDataType.AlarmThreshold:
                case EDataType.GetSetDataControlSignalMap:
                case EDataType.GetSetDataSensorMap:
                case EDataType.GetSetDataActuator:
                case EDataType.SensorOdometerSensorMap:
                case EDataType.WarningCountersSensorMap:
                case EDataType.GetDataOutput:
                case EDataType.GetSetDataVoltage:
                case EDataType.PreAmpCurrentTrim:
                case EDataType.PreAmpCurrentTrimAlarmHaltFlag:
                case EDataType.PreAmpVoltageTrim:
                case EDataType.PreAmpVoltageTrimAlarmHaltFlag:
                case EDataType.GPOState:
                case EDataType.GPOMaxCurrent:
                case EDataType.GPOCurrentAlarm:
                case EDataType.GPOCurrentAlarmHaltFlag:
                case EDataType.GPOCurrentAlarmSource:
                case EDataType.GPOThermalCount:
                case EDataType.GPOThermalShutdownTemp:
                case EDataType.GPOThermalAlarmHaltFlag:
                case EDataType.DynamicRangeFlag:
                case EDataType.DynamicRange:
                case EDataType.DynamicRangeThreshold:
                case EDataType.TemperatureAlarmHaltFlag:
                case EDataType.TemperatureAlarmSource:
                case EDataType.VoltageAlarmHaltFlag:
                case EDataType.VoltageAlarmSource:
                case EDataType.VoltageAlarm:
                case EDataType.GetSetDataFilter:
                case EDataType.OpcaTemperature:
                case EDataType.OpcaOnTemperature:
                case EDataType.OpcaTempAlarmStatus:
                case EDataType.OpcaVoltagesAlarm:
                {
                    // Endpoint-style commands are filled from the request with the Kernel, then
                    // asked to write their payload.
                    CEPCmd myEPCmd = new CEPCmd();
                    E2RCommon.CopyRoomRCmdToEPACmd(robj, ref myEPCmd, Kernel);
                    myEPCmd.GetEPACommandPayload(ref econtrolString);
                    // Tells the caller the payload came from the CEPCmd builder.
                    commandType = (byte)eEPA_TIMP_COMMAND_TYPE.COMMAND_EPT;
                }
                    break;
                case EDataType.EqualizerBoxInputGain:
                case EDataType.EqualizerBoxOutputGain:
                case EDataType.equalizerBoxEXIN1:
                case EDataType.equalizerBoxEXIN2:
                case EDataType.equalizerBoxInGainCtrl:
                case EDataType.equalizerBoxParam:
                case EDataType.equalizerBoxMute:
                case EDataType.equalizerBoxbyPassOn:
                case EDataType.equalizerBoxConfig:
                case EDataType.equalizerBoxBandOn:
                case EDataType.EqualizerBoxBandParams:
                case EDataType.equalizerBoxBandParamMaxNbr:
                case EDataType.equalizerBoxBandParamGain:
                case EDataType.EqualizerBoxBandParamFrequency:
                case EDataType.EqualizerBoxBandParamQ:
                case EDataType.equalizerBoxBandCoefData:
                case EDataType.equalizerBoxBandCoefDelta:
                case EDataType.equalizerBoxCoefs:
                case EDataType.equalizerBoxLimiterOn:
                case EDataType.mProcessId:
                {
                    // Box commands need the device name rather than the whole Kernel.
                    AlmeLia.CBOXCmd myEPCmd = new AlmeLia.CBOXCmd();
                    // ObjectID of the first location node is 1-based: ObjectID 1 reads
                    // TimpDevicePropObjs[0], and ObjectID 0 would index -1.
                    E2RCommon.CopyRoomRCmdToEPACmd(robj, ref myEPCmd,
                        Kernel.TimpDevicePropObjs[robj.LocationID.IDNode[0].ObjectID - 1].Name);
                    myEPCmd.GetEPACommandPayload(ref econtrolString);
                    // Tells the caller the payload came from the box builder.
                    commandType = (byte)eEPA_TIMP_COMMAND_TYPE.COMMAND_BOX;
                }
                    break;

                case EDataType.ConnectionMap:
                {
                    // ConnectionMap is the only type routed to the stack builder, and no Kernel or
                    // device name is passed to the copy.
                    var myEPCmd = new AlmeLia.CSTACKCmd();
                    E2RCommon.CopyRoomRCmdToEPACmd(robj, ref myEPCmd);
                    myEPCmd.GetEPACommandPayload(ref econtrolString);
                    commandType = (byte)eEPA_TIMP_COMMAND_TYPE.COMMAND_STACK;
                }
                break;

                // Any type not listed above reaches this branch, and commandType is not written
                // here.
                default:
                {
                    // The message is formatted with a fixed en-US culture, so its text does not
                    // depend on the machine's locale.
                    string errmsg = string.Format(new CultureInfo("en-US"),"EObject type {0} not implemented for translation.", ((EDataType)eptype).ToString());
                    E2RCommon.ThrowNotImplementedException(nameof(GetGetValuePayloadFomPacket), errmsg);
                    break;
                }
            }

            // For the listed types this is whatever the chosen builder wrote into econtrolString.
            return econtrolString;
        }

        /// <summary>
        /// Get the ppresence dictionary from 
        /// </summary>
        /// <param name="presentStr">the presence string from roomr</param>
        /// <param name="reverselist">flag to control order if inserted - only used for 32 bit rooms. Order 
        /// in roomr is first room is highest but.</param>
        /// <returns>A dictionary with all the bn as number and presence in the form of 0 or 1.</returns>
        private Dictionary<UInt16, List<byte>> GetPresenceList(string presentStr, bool reverselist = false)
        {
            // Only numbers that pass the object check below get a key, so a number can be missing
            // from the result even when it appears in the input.
            Dictionary<UInt16, List<byte>> devicePresentList = new Dictionary<ushort, List<byte>>();

            // Runs of spaces give no empty tokens, because RemoveEmptyEntries drops them. Tokens
            // are read in pairs: a number followed by its string of digits.
            var presentArr = presentStr.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            int i = 0;
            // Both tokens are consumed before the try block. An odd token count makes the second
            // read fail outside the try, and so does a number that cannot be converted.
            while (i < presentArr.Length)
            {
                UInt16 bn = MyConvert.ToUInt16(presentArr[i++]);
                // Each character of this token is one presence flag. For example "3 101 5 11"
                // gives 3 → [1,0,1] and 5 → [1,1].
                string prStr = presentArr[i++];
                List<byte> lstPresenceByteList = new List<byte>();
                // Any exception while checking or building the list for one number drops only that
                // number. The loop still moves on, because i has already passed both tokens.
                try
                {
                    // The number is looked up with sub-index 1, and entries whose type resolves to
                    // EDataType.None are skipped silently.
                    if (E2RCommon.GetObjectFromEPA(bn, 1).Item1 != EDataType.None)
                    {
                        for (int j = 0; j < prStr.Length; j++)
                        {
                            string tmpStr = MyConvert.ToString(prStr[j]);
                            // Without reverselist the flags keep string order, so "110" gives
                            // [1,1,0].
                            if (!reverselist)
                            {
                                lstPresenceByteList.Add(MyConvert.ToByte(tmpStr));
                            }
                            else
                            {
                                // Inserting each flag at index 0 reverses the order, so "110"
                                // gives [0,1,1].
                                lstPresenceByteList.Insert(0, MyConvert.ToByte(tmpStr));
                            }
                        }

                        // A repeated number makes Add throw. The catch below swallows that, so the
                        // first occurrence is kept and later ones are dropped.
                        devicePresentList.Add(bn, lstPresenceByteList);
                    }

                }
                catch
                {
                    // just continue.
                }
            }

            // An empty or whitespace-only input string yields an empty dictionary.
            return devicePresentList;
        }

        /// <summary>
        /// Mirrors GetGetValuePayloadFomPacket for set requests, with a shorter list of accepted
        /// types. Types that the get path accepts but this one does not list fall to the default
        /// branch here, for example GetDataGainIn, GetDataOutput, ValueAlarm,
        /// StereoLinkProcessIdent, GetSetDataLPFrequency and equalizerBoxCoefs.
        /// </summary>
        private string GetSetValuePayloadFomPacket(
            CSetValue robj,
            ref byte commandType)
        {
            string setValuePayLoadString = string.Empty;
            // As in the get path, the last location node decides the translation.
            var eptype = robj.LocationID.IDNode[robj.LocationID.Count - 1].Type;
            // Logged before dispatch, so the type also shows in the debug log for requests that
            // end in the default branch.
            LoggerService.GetLogger().Debug("[GetSetValuePayloadFomPacket] eptype is {0}", (EDataType)eptype);

            switch ((EDataType)eptype)
            {
                case EDataType.GetSetDataGainOutWithSafetyGain:
                case EDataType.GetSetDataControlWithSafetyGain:
                case EDataType.GetSetDataOutputWithDigital:
                case EDataType.GetSetDataInput:
                case EDataType.GetSetDataSafetyGain:
                case EDataType.GetSetDataSafetyLevel:
                case EDataType.GetSetDataGainInWithSafetyGain:
                case EDataType.GetSetDataGainOut:
                case EDataType.GetSetDataPhantomPower:
                case EDataType.GetSetDataControlWithDigital:
                case EDataType.GetSetDataGPIO:
                case EDataType.GetSetDataHPFrequency:
                case EDataType.GetSetDataHPSlope:
                case EDataType.GetSetDataPEQHC:
                case EDataType.GetSetDataPEQTopologyFlags:
                case EDataType.GetSetDataPEQHcSlope:
                case EDataType.GetSetDataPEQResetFlags:
                case EDataType.GetSetDataPEQGain2:
                case EDataType.GetSetDataPEQGain:
                case EDataType.GetSetDataPEQFrequency:
                case EDataType.GetSetDataPEQCoefficients:
                case EDataType.GetSetDataLpGain:
                case EDataType.GetSetDataFunctionMap:
                case EDataType.GetSetDataControlSignalMap:
                case EDataType.GetSetDataSensorMap:
                case EDataType.GetSetDataActuator:
                case EDataType.SensorOdometerSensorMap:
                case EDataType.WarningCountersSensorMap:
                case EDataType.GetSetDataVoltage:
                case EDataType.GetSetDataFilter:
                {
                    // Same endpoint builder flow as the get path, but it starts from a CSetValue,
                    // so the request's set value goes into the copy.
                    CEPCmd myEPCmd = new CEPCmd();
                    E2RCommon.CopyRoomRCmdToEPACmd(robj, ref myEPCmd, Kernel);
                    myEPCmd.GetEPACommandPayload(ref setValuePayLoadString);
                    commandType = (byte)eEPA_TIMP_COMMAND_TYPE.COMMAND_EPT;
                }
                break;
                case EDataType.EqualizerBoxInputGain:
                case EDataType.EqualizerBoxOutputGain:
                case EDataType.equalizerBoxEXIN1:
                case EDataType.equalizerBoxEXIN2:
                case EDataType.equalizerBoxInGainCtrl:
                case EDataType.equalizerBoxParam:
                case EDataType.equalizerBoxMute:
                case EDataType.equalizerBoxbyPassOn:
                case EDataType.equalizerBoxConfig:
                case EDataType.equalizerBoxBandOn:
                case EDataType.EqualizerBoxBandParams:
                case EDataType.equalizerBoxBandParamMaxNbr:
                case EDataType.equalizerBoxBandParamGain:
                case EDataType.EqualizerBoxBandParamFrequency:
                case EDataType.EqualizerBoxBandParamQ:
                case EDataType.equalizerBoxBandCoefData:
                case EDataType.equalizerBoxBandCoefDelta:
                case EDataType.equalizerBoxLimiterOn:
                case EDataType.mProcessId:
                {
                    // Box commands are again named from TimpDevicePropObjs, using the 1-based
                    // ObjectID of the first location node.
                    AlmeLia.CBOXCmd myEPCmd = new AlmeLia.CBOXCmd();
                    E2RCommon.CopyRoomRCmdToEPACmd(robj, ref myEPCmd,
                        Kernel.TimpDevicePropObjs[robj.LocationID.IDNode[0].ObjectID - 1].Name);
                    myEPCmd.GetEPACommandPayload(ref setValuePayLoadString);
                    commandType = (byte)eEPA_TIMP_COMMAND_TYPE.COMMAND_BOX;
                }
                break;

                // Stack builder, reported as COMMAND_STACK.
                case EDataType.ConnectionMap:
                {
                    var myEPCmd = new AlmeLia.CSTACKCmd();
                    E2RCommon.CopyRoomRCmdToEPACmd(robj, ref myEPCmd);
                    myEPCmd.GetEPACommandPayload(ref setValuePayLoadString);
                    commandType = (byte)eEPA_TIMP_COMMAND_TYPE.COMMAND_STACK;
                }
                break;

                // Unlisted types are passed to the throw helper under this method's name, and
                // commandType is left as the caller passed it.
                default:
                {
                    string errmsg = string.Format(new CultureInfo("en-US"), "EObject type {0} not implemented for translation.", ((EDataType)eptype).ToString());
                    E2RCommon.ThrowNotImplementedException(nameof(GetSetValuePayloadFomPacket), errmsg);
                    break;
                }
            }

            return setValuePayLoadString;
        }

        /// <summary>
        /// Gets the crosspoint type based on the roomr 
        /// to epa commands
        /// </summary>
        /// <param name="crosspointType"></param>
        /// <returns></returns>
        private UInt16 GetCrosspointType(UInt16 crosspointType)
        {
            // Codes 1, 3, 4 and 5 have targets. Code 2, 0 and every other value fall to the
            // default branch.
            switch (crosspointType)
            {
                case 0x01: // inputs to speaker
                    return ((UInt16)eEPA_TIMP_CROSSPOINT_TYPE.CBC_SPKTAP);
                case 0x3:
                    return ((UInt16)eEPA_TIMP_CROSSPOINT_TYPE.CBC_INPUTTOOUTPUT);
                case 0x4: // routing map
                    return ((UInt16)eEPA_TIMP_CROSSPOINT_TYPE.CBC_SPKTAPPOST);
                case 0x5: // output routing map
                    return ((UInt16)eEPA_TIMP_CROSSPOINT_TYPE.CBC_SPKTAPOUTPUT);
                // Any unmapped code, such as 0x02, returns myCrossMatrixInvalid rather than
                // throwing, so callers must check for it.
                default:
                    return ((UInt16)eEPA_TIMP_CROSSPOINT_TYPE.myCrossMatrixInvalid);
            }
        }

        /// <summary>
        /// Starts at SetValue and upgrades the result only when an endpoint type, block number and
        /// parameter number match one of the rules below.
        /// </summary>
        private eCommandType GetCommandType(CEPCmd eobj)
        {
            eCommandType myCmdType = eCommandType.SetValue;
            // With both endpoint type and number at zero, the endpoint is resolved from the first
            // token of EP_MSG through GroupTypes. The lookup is skipped when GroupTypes is null.
            if (eobj.EP.EP_EPT == 0 && eobj.EP.EP_EPN == 0 && GroupTypes != null)
            {
                // The message splits on spaces and commas. For "X,1 2" the lookup key is "X".
                var tArr = eobj.EP.EP_MSG.Split(new char[] { ' ', ',' });
                if (GroupTypes.ContainsKey(tArr[0]))
                {
                    // Writes onto the caller's command: after a match, EP_EPT and EP_EPN (set to
                    // 1) stay changed once this method returns, and the checks below use the
                    // resolved type.
                    eobj.EP.EP_EPT = E2RCommon.GetEPAEndPointTypeFromRoomr((UInt16)GroupTypes[tArr[0]]);
                    eobj.EP.EP_EPN = 1;
                }
            }
            // For core processor endpoints the block number, converted to UInt16, picks the rule.
            if (eobj.EP.EP_EPT == (decimal)eEPA_TIMP_ENDPOINT_TYPE.EPT_CORE_PROCESSOR)
            {
                switch (MyConvert.ToUInt16(eobj.EP.EP_BN))
                {
                    // These four blocks count as Filter only at parameter number 6. For example BN
                    // 8 with PN 6 gives Filter, and BN 8 with PN 5 stays SetValue.
                    case (UInt16)MyTypes.Def_POP_TYPE_COMPUTE_ECS: // 7
                    case (UInt16)MyTypes.Def_POP_TYPE_COMPUTE_SIG: // 8
                    case (UInt16)MyTypes.Def_POP_TYPE_COMPUTE_MIX: // 9
                    case (UInt16)MyTypes.Def_POP_TYPE_COMPUTE_THERMAL: // 10
                        if (eobj.EP.EP_PN == 6)
                        {
                            myCmdType = eCommandType.Filter;
                        }
                        break;
                    // The lookup block gives Reference whatever its parameter number is.
                    case (UInt16)MyTypes.Def_POP_TYPE_COMPUTE_LOOKUP: // 11
                        myCmdType = eCommandType.Reference;
                        break;
                }
            }
            // Same four blocks and parameter-6 rule as the core processor, but with no Reference
            // case. This endpoint type never yields SignalGenerator here.
            if (eobj.EP.EP_EPT == (decimal)eEPA_TIMP_ENDPOINT_TYPE.EPT_CONTROL_SIGNAL_GENERATOR)
            {
                switch (MyConvert.ToUInt16(eobj.EP.EP_BN))
                {
                    case (UInt16)MyTypes.Def_POP_TYPE_COMPUTE_ECS:
                    case (UInt16)MyTypes.Def_POP_TYPE_COMPUTE_SIG:
                    case (UInt16)MyTypes.Def_POP_TYPE_COMPUTE_MIX:
                    case (UInt16)MyTypes.Def_POP_TYPE_COMPUTE_THERMAL:
                        if (eobj.EP.EP_PN == 6)
                        {
                            myCmdType = eCommandType.Filter;
                        }
                        break;
                }
            }

            // Converter endpoints treat the four DAC blocks (gain in, gain out, PEQ, HPF) as
            // Filter at parameter number 6.
            if (eobj.EP.EP_EPT == (decimal)eEPA_TIMP_ENDPOINT_TYPE.EPT_CONVERTER1)
            {
                switch (MyConvert.ToUInt16(eobj.EP.EP_BN))
                {
                    case (UInt16)MyTypes.Def_POP_TYPE_DAC_INPUT_GAIN_ADJ:
                    case (UInt16)MyTypes.Def_POP_TYPE_DAC_OUTPUT_GAIN_ADJ:
                    case (UInt16)MyTypes.Def_POP_TYPE_DAC_PEQ:
                    case (UInt16)MyTypes.Def_POP_TYPE_DAC_HPF:
                        if (eobj.EP.EP_PN == 6)
                        {
                            myCmdType = eCommandType.Filter;
                        }
                        break;
                }
            }

            // Same block set and parameter-6 rule as EPT_CONVERTER1.
            if (eobj.EP.EP_EPT == (decimal)eEPA_TIMP_ENDPOINT_TYPE.EPT_CONVERTER2)
            {
                switch (MyConvert.ToUInt16(eobj.EP.EP_BN))
                {
                    case (UInt16)MyTypes.Def_POP_TYPE_DAC_INPUT_GAIN_ADJ:
                    case (UInt16)MyTypes.Def_POP_TYPE_DAC_OUTPUT_GAIN_ADJ:
                    case (UInt16)MyTypes.Def_POP_TYPE_DAC_PEQ:
                    case (UInt16)MyTypes.Def_POP_TYPE_DAC_HPF:
                        if (eobj.EP.EP_PN == 6)
                        {
                            myCmdType = eCommandType.Filter;
                        }
                        break;
                }
            }
            // Class D outputs list fifteen block numbers, each giving Filter only at parameter
            // number 6. Any other block or parameter stays SetValue.
            if (eobj.EP.EP_EPT == (decimal)eEPA_TIMP_ENDPOINT_TYPE.EPT_CLASS_D_OUTPUT)
            {
                switch (MyConvert.ToUInt16(eobj.EP.EP_BN))
                {
                    case (UInt16)MyTypes.Def_POP_TYPE_DEVCMPNCONT_OUTPUT: // 4
                    case (UInt16)MyTypes.Def_POP_TYPE_AMPCMPNCONT_IN1: // 5
                    case (UInt16)MyTypes.Def_POP_TYPE_AMPCMPNCONT_IN2: // 6
                    case (UInt16)MyTypes.Def_POP_TYPE_AMPCMPN_GPIO: // 7
                    case (UInt16)MyTypes.Def_POP_TYPE_AMPCMPN_VIPEAQ: // 8
                    case (UInt16)MyTypes.Def_POP_TYPE_AMPCHANCNFG: // 9
                    case (UInt16)MyTypes.Def_POP_TYPE_AMPCHANCNFH_COEFS: // 10
                    case (UInt16)MyTypes.Def_POP_TYPE_AMPPWRSPLY_OVRVLTGPRT: // 11
                    case (UInt16)MyTypes.Def_POP_TYPE_AMPPLMTLMTR: // 12
                    case (UInt16)MyTypes.Def_POP_TYPE_AMPPLMTLMCHN: // 13
                    case (UInt16)MyTypes.Def_POP_TYPE_AMPCNTRLPRGM: // 14
                    case (UInt16)MyTypes.Def_POP_TYPE_AMPOMMRECCAL: // 15
                    case (UInt16)MyTypes.Def_POP_TYPE_AMPOUTPGADJ_PREAMP: // 16
                    case (UInt16)MyTypes.Def_POP_TYPE_AMPMSC: // 17
                    case (UInt16)MyTypes.Def_POP_TYPE_GPO:      // 18 
                        if (eobj.EP.EP_PN == 6)
                        {
                            myCmdType = eCommandType.Filter;
                        }
                        break;
                }
            }
            // The four DSP topology blocks give Filter at parameter number 6.
            if (eobj.EP.EP_EPT == (decimal)eEPA_TIMP_ENDPOINT_TYPE.EPT_MULTICHANNEL_TRANSDUCER)
            {
                switch (MyConvert.ToUInt16(eobj.EP.EP_BN))
                {
                    case (UInt16)MyTypes.Def_POP_TYPE_DSPGAINTOPOLOGY: // 10
                    case (UInt16)MyTypes.Def_POP_TYPE_DSPPEQTOPOLOGY: // 11
                    case (UInt16)MyTypes.Def_POP_TYPE_DSPLPCTOPOLOGY: // 12
                    case (UInt16)MyTypes.Def_POP_TYPE_DSPUTLTOPOLOGY: // 13
                        if (eobj.EP.EP_PN == 6)
                        {
                            myCmdType = eCommandType.Filter;
                        }
                        break;
                    // This block gives Reference regardless of parameter number, like the lookup
                    // block on the core processor.
                    case (UInt16)MyTypes.Def_POP_TYPE_DSPOPCACOMP:
                        myCmdType = eCommandType.Reference;
                        break;
                }
            }
            // Remote group variable endpoints are the only source of SignalGenerator, and block
            // and parameter numbers are ignored for them.
            if (eobj.EP.EP_EPT == (decimal)eEPA_TIMP_ENDPOINT_TYPE.EPT_REMOTE_GROUP_VARIABLE)
            {
                myCmdType = eCommandType.SignalGenerator;
            }
            // Returns SetValue when no rule matched, including for endpoint types not tested
            // above.
            return myCmdType;

        }
    }
}
