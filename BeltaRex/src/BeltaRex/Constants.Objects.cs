/*
 * Defines EObjects, an int-backed enum nested in the partial Constants class that numbers objects,
 * their grouped sub-entries and the entries listed under the commands heading. Members 1 to 69
 * have explicit values. From 70 on, each member takes the previous value plus one, so the order of
 * the lines is itself the numbering. The values fall into three bands: base objects (1–69),
 * sub-entries named as a base member plus a suffix (70–451), and command members (452–515). No
 * member has the value 0.
 */
namespace BeltaRex {
    public partial class Constants {
        /// <summary>
        /// The underlying type is int, the C# default. Because no member equals 0,
        /// default(EObjects) and an unassigned field of this type hold a value with no name.
        /// Enum.IsDefined returns false for that value, and ToString gives "0".
        /// </summary>
        public enum EObjects 
        {
            /// <summary>
            /// Base objects take the values 1 to 69 with no gaps. They are grouped by kind rather
            /// than by the TIMP number in the name, so the members for one TIMP number are not
            /// contiguous. For example, TIMP013Microphone is 1, but TIMP013TelcoRx is 4.
            /// </summary>
            TIMP013Microphone = 1,
            TIMP014Microphone = 2,
            TIMP017Microphone = 3,
            TIMP013TelcoRx = 4,
            TIMP017TelcoRx = 5,
            TIMP013TelcoTx = 6,
            TIMP017TelcoTx = 7,
            TIMP014VoIPRx = 8,
            TIMP014VoIPTx = 9,
            TIMP013OutputLine = 10,
            TIMP014OutputLine = 11,
            TIMP017OutputLine = 12,
            TIMP018OutputLine = 13,
            TIMP017Speaker = 14,
            TIMP013Processing = 15,
            TIMP014Processing = 16,
            TIMP017Processing = 17,
            TIMP018Processing = 18,
            TIMP013Fader = 19,
            TIMP014Fader = 20,
            TIMP017Fader = 21,
            TIMP018Fader = 22,
            TIMP013BeamformingMic = 23,
            TIMP014BeamformingMic = 24,
            TIMP017BeamformingMic = 25,
            TIMP018BeamformingMic = 26,
            TIMP013USBRx = 27,
            TIMP014USBRx = 28,
            TIMP017USBRx = 29,
            TIMP018USBRx = 30,
            TIMP013USBTx = 31,
            TIMP014USBTx = 32,
            TIMP017USBTx = 33,
            TIMP018USBTx = 34,
            TIMP013VirtualReference = 35,
            TIMP014VirtualReference = 36,
            TIMP017VirtualReference = 37,
            TIMP018VirtualReference = 38,
            TIMP013GARDENIAReference = 39,
            TIMP014GARDENIAReference = 40,
            TIMP017GARDENIAReference = 41,
            TIMP018GARDENIAReference = 42,
            TIMP013PLinkIn = 43,
            TIMP014PLinkIn = 44,
            TIMP017PLinkIn = 45,
            TIMP018PLinkIn = 46,
            TIMP013PLinkOut = 47,
            TIMP014PLinkOut = 48,
            TIMP017PLinkOut = 49,
            TIMP018PLinkOut = 50,
            /// <summary>
            /// TIMP014UserAgent is the only UserAgent base member, and the UserAgent sub-entries at
            /// 403–408 exist only under TIMP014.
            /// </summary>
            TIMP014UserAgent = 51,
            TIMP013GPIO = 52,
            TIMP014GPIO = 53,
            TIMP017GPIO = 54,
            TIMP018GPIO = 55,
            TIMP013SignalGenerator = 56,
            TIMP014SignalGenerator = 57,
            TIMP017SignalGenerator = 58,
            TIMP018SignalGenerator = 59,
            TIMP013PLinkReference = 60,
            TIMP014PLinkReference = 61,
            TIMP017PLinkReference = 62,
            TIMP018PLinkReference = 63,
            /// <summary>
            /// TIMP018SRMicrophone has the value 64, apart from the other microphone base members
            /// at 1 to 3. Its sub-entries also sit late in the implicit run, at 417–425.
            /// </summary>
            TIMP018SRMicrophone = 64,
            TIMP013DanteRx = 65,
            TIMP013DanteTx = 66,
            /// <summary>
            /// BoxDev, StackDev and VoipSettings are the base members without a TIMP prefix. The
            /// BoxDev sub-entries are at 428–441 and the StackDev sub-entries are at 442–450.
            /// </summary>
            BoxDev = 67,
            StackDev = 68,//Slotted Stacking
            /// <summary>
            /// VoipSettings = 69 is the last explicit base value. Its only sub-entry,
            /// VoipSettingsSYSTEM, comes right after the StackDev run, at 451.
            /// </summary>
            VoipSettings =69,

            /// <summary>
            /// The explicit 70 continues straight on from VoipSettings, so the two bands have no
            /// gap between them. Every member from here to the end is implicit. Inserting, removing
            /// or reordering any line below changes the value of every member after it, while the
            /// members above keep their values. Each microphone run has 11 entries, which gives the
            /// markers below: 70 + 11 = 81 and 81 + 11 = 92.
            /// </summary>
            TIMP013MicrophoneLEVEL = 70,
            TIMP013MicrophoneGARDENIA,
            TIMP013MicrophoneNC,
            TIMP013MicrophoneAGC,
            TIMP013MicrophoneAGC_ALC,
            TIMP013MicrophoneGATING,
            TIMP013MicrophoneFILTER_1,
            TIMP013MicrophoneFILTER_2,
            TIMP013MicrophoneFILTER_3,
            TIMP013MicrophoneFILTER_4,
            TIMP013MicrophoneEBUSS,

            TIMP014MicrophoneLEVEL, //81
            TIMP014MicrophoneGARDENIA,
            TIMP014MicrophoneNC,
            TIMP014MicrophoneAGC,
            TIMP014MicrophoneAGC_ALC,
            TIMP014MicrophoneGATING,
            TIMP014MicrophoneFILTER_1,
            TIMP014MicrophoneFILTER_2,
            TIMP014MicrophoneFILTER_3,
            TIMP014MicrophoneFILTER_4,
            TIMP014MicrophoneEBUSS,
            
            TIMP017MicrophoneLEVEL, //92
            TIMP017MicrophoneGARDENIA,
            TIMP017MicrophoneNC,
            TIMP017MicrophoneAGC,
            TIMP017MicrophoneAGC_ALC,
            TIMP017MicrophoneGATING,
            TIMP017MicrophoneFILTER_1,
            TIMP017MicrophoneFILTER_2,
            TIMP017MicrophoneFILTER_3,
            TIMP017MicrophoneFILTER_4,
            TIMP017MicrophoneEBUSS,

            /// <summary>
            /// The telco receive runs have 9 entries each: TIMP013 at 103–111 and TIMP017 at
            /// 112–120. There is no TIMP014 run here, just as there is no TIMP014TelcoRx base
            /// member.
            /// </summary>
            TIMP013TelcoRxLEVEL,
            TIMP013TelcoRxSETTINGS,
            TIMP013TelcoRxKEY,
            TIMP013TelcoRxNOTIFICATION,
            TIMP013TelcoRxNC,
            TIMP013TelcoRxEC,
            TIMP013TelcoRxCE,
            TIMP013TelcoRxALC,
            TIMP013TelcoRxINQUIRE,

            TIMP017TelcoRxLEVEL,
            TIMP017TelcoRxSETTINGS,
            TIMP017TelcoRxKEY,
            TIMP017TelcoRxNOTIFICATION,
            TIMP017TelcoRxNC,
            TIMP017TelcoRxEC,
            TIMP017TelcoRxCE,
            TIMP017TelcoRxALC,
            TIMP017TelcoRxINQUIRE,

            /// <summary>
            /// Telco and VoIP transmit-side objects have only a LEVEL entry: 121 and 122 for telco,
            /// then 123 and 124 for VoIP receive and transmit.
            /// </summary>
            TIMP013TelcoTxLEVEL,
            TIMP017TelcoTxLEVEL,
            
            TIMP014VoIPRxLEVEL,
            TIMP014VoIPTxLEVEL,

            /// <summary>
            /// The output line runs have 10 entries each. TIMP013 starts at 125, and the runs step
            /// by 10, so TIMP014, TIMP017 and TIMP018 start at 135, 145 and 155.
            /// </summary>
            TIMP013OutputLineLEVEL,
            TIMP013OutputLineFILTER_1,
            TIMP013OutputLineFILTER_2,
            TIMP013OutputLineFILTER_3,
            TIMP013OutputLineFILTER_4,
            TIMP013OutputLineGRAPHICEQ,
            TIMP013OutputLineLIMITER,
            TIMP013OutputLineDELAY,
            TIMP013OutputLineCOMPRESSOR,
            TIMP013OutputLineEBUSS,


            TIMP014OutputLineLEVEL,
            TIMP014OutputLineFILTER_1,
            TIMP014OutputLineFILTER_2,
            TIMP014OutputLineFILTER_3,
            TIMP014OutputLineFILTER_4,
            TIMP014OutputLineGRAPHICEQ,
            TIMP014OutputLineLIMITER,
            TIMP014OutputLineDELAY,
            TIMP014OutputLineCOMPRESSOR,
            TIMP014OutputLineEBUSS,

            TIMP017OutputLineLEVEL,
            TIMP017OutputLineFILTER_1,
            TIMP017OutputLineFILTER_2,
            TIMP017OutputLineFILTER_3,
            TIMP017OutputLineFILTER_4,
            TIMP017OutputLineGRAPHICEQ,
            TIMP017OutputLineLIMITER,
            TIMP017OutputLineDELAY,
            TIMP017OutputLineCOMPRESSOR,
            TIMP017OutputLineEBUSS,

            TIMP018OutputLineLEVEL,
            TIMP018OutputLineFILTER_1,
            TIMP018OutputLineFILTER_2,
            TIMP018OutputLineFILTER_3,
            TIMP018OutputLineFILTER_4,
            TIMP018OutputLineGRAPHICEQ,
            TIMP018OutputLineLIMITER,
            TIMP018OutputLineDELAY,
            TIMP018OutputLineCOMPRESSOR,
            TIMP018OutputLineEBUSS,

			/// <summary>
			/// The speaker run uses the same 10 suffixes in the same order as the output line runs,
			/// at 165–174. Only TIMP017 has a speaker run.
			/// </summary>
			TIMP017SpeakerLEVEL,
            TIMP017SpeakerFILTER_1,
            TIMP017SpeakerFILTER_2,
            TIMP017SpeakerFILTER_3,
            TIMP017SpeakerFILTER_4,
            TIMP017SpeakerGRAPHICEQ,
            TIMP017SpeakerLIMITER,
            TIMP017SpeakerDELAY,
            TIMP017SpeakerCOMPRESSOR,
            TIMP017SpeakerEBUSS,


            /// <summary>
            /// Each processing run has 36 entries: LEVEL, DELAY, COMPRESSOR, 15 FILTER entries,
            /// FBE_INIT, 16 FBE_NODE entries and FBE. TIMP013 covers 175–210, so TIMP014, TIMP017
            /// and TIMP018 start at 211, 247 and 283. Unlike the microphone and output runs, DELAY
            /// and COMPRESSOR come between LEVEL and the filters.
            /// </summary>
            TIMP013ProcessingLEVEL,
            TIMP013ProcessingDELAY,
            TIMP013ProcessingCOMPRESSOR,
            TIMP013ProcessingFILTER_1,
            TIMP013ProcessingFILTER_2,
            TIMP013ProcessingFILTER_3,
            TIMP013ProcessingFILTER_4,
            TIMP013ProcessingFILTER_5,
            TIMP013ProcessingFILTER_6,
            TIMP013ProcessingFILTER_7,
            TIMP013ProcessingFILTER_8,
            TIMP013ProcessingFILTER_9,
            TIMP013ProcessingFILTER_10,
            TIMP013ProcessingFILTER_11,
            TIMP013ProcessingFILTER_12,
            TIMP013ProcessingFILTER_13,
            TIMP013ProcessingFILTER_14,
            TIMP013ProcessingFILTER_15,
            /// <summary>
            /// Within a processing run, FBE_INIT is at offset 18 and FBE_NODE_n is at offset 18 +
            /// n. For TIMP013, FBE_INIT is 193, FBE_NODE_1 is 194 and FBE_NODE_16 is 209.
            /// </summary>
            TIMP013ProcessingFBE_INIT,
            TIMP013ProcessingFBE_NODE_1,
            TIMP013ProcessingFBE_NODE_2,
            TIMP013ProcessingFBE_NODE_3,
            TIMP013ProcessingFBE_NODE_4,
            TIMP013ProcessingFBE_NODE_5,
            TIMP013ProcessingFBE_NODE_6,
            TIMP013ProcessingFBE_NODE_7,
            TIMP013ProcessingFBE_NODE_8,
            TIMP013ProcessingFBE_NODE_9,
            TIMP013ProcessingFBE_NODE_10,
            TIMP013ProcessingFBE_NODE_11,
            TIMP013ProcessingFBE_NODE_12,
            TIMP013ProcessingFBE_NODE_13,
            TIMP013ProcessingFBE_NODE_14,
            TIMP013ProcessingFBE_NODE_15,
            TIMP013ProcessingFBE_NODE_16,
            /// <summary>
            /// FBE closes each processing run at offset 35, so TIMP013ProcessingFBE is 210 and the
            /// next run begins at 211.
            /// </summary>
            TIMP013ProcessingFBE,

            TIMP014ProcessingLEVEL,
            TIMP014ProcessingDELAY,
            TIMP014ProcessingCOMPRESSOR,
            TIMP014ProcessingFILTER_1,
            TIMP014ProcessingFILTER_2,
            TIMP014ProcessingFILTER_3,
            TIMP014ProcessingFILTER_4,
            TIMP014ProcessingFILTER_5,
            TIMP014ProcessingFILTER_6,
            TIMP014ProcessingFILTER_7,
            TIMP014ProcessingFILTER_8,
            TIMP014ProcessingFILTER_9,
            TIMP014ProcessingFILTER_10,
            TIMP014ProcessingFILTER_11,
            TIMP014ProcessingFILTER_12,
            TIMP014ProcessingFILTER_13,
            TIMP014ProcessingFILTER_14,
            TIMP014ProcessingFILTER_15,
            TIMP014ProcessingFBE_INIT,
            TIMP014ProcessingFBE_NODE_1,
            TIMP014ProcessingFBE_NODE_2,
            TIMP014ProcessingFBE_NODE_3,
            TIMP014ProcessingFBE_NODE_4,
            TIMP014ProcessingFBE_NODE_5,
            TIMP014ProcessingFBE_NODE_6,
            TIMP014ProcessingFBE_NODE_7,
            TIMP014ProcessingFBE_NODE_8,
            TIMP014ProcessingFBE_NODE_9,
            TIMP014ProcessingFBE_NODE_10,
            TIMP014ProcessingFBE_NODE_11,
            TIMP014ProcessingFBE_NODE_12,
            TIMP014ProcessingFBE_NODE_13,
            TIMP014ProcessingFBE_NODE_14,
            TIMP014ProcessingFBE_NODE_15,
            TIMP014ProcessingFBE_NODE_16,
            TIMP014ProcessingFBE,

            TIMP017ProcessingLEVEL,
            TIMP017ProcessingDELAY,
            TIMP017ProcessingCOMPRESSOR,
            TIMP017ProcessingFILTER_1,
            TIMP017ProcessingFILTER_2,
            TIMP017ProcessingFILTER_3,
            TIMP017ProcessingFILTER_4,
            TIMP017ProcessingFILTER_5,
            TIMP017ProcessingFILTER_6,
            TIMP017ProcessingFILTER_7,
            TIMP017ProcessingFILTER_8,
            TIMP017ProcessingFILTER_9,
            TIMP017ProcessingFILTER_10,
            TIMP017ProcessingFILTER_11,
            TIMP017ProcessingFILTER_12,
            TIMP017ProcessingFILTER_13,
            TIMP017ProcessingFILTER_14,
            TIMP017ProcessingFILTER_15,
            TIMP017ProcessingFBE_INIT,
            TIMP017ProcessingFBE_NODE_1,
            TIMP017ProcessingFBE_NODE_2,
            TIMP017ProcessingFBE_NODE_3,
            TIMP017ProcessingFBE_NODE_4,
            TIMP017ProcessingFBE_NODE_5,
            TIMP017ProcessingFBE_NODE_6,
            TIMP017ProcessingFBE_NODE_7,
            TIMP017ProcessingFBE_NODE_8,
            TIMP017ProcessingFBE_NODE_9,
            TIMP017ProcessingFBE_NODE_10,
            TIMP017ProcessingFBE_NODE_11,
            TIMP017ProcessingFBE_NODE_12,
            TIMP017ProcessingFBE_NODE_13,
            TIMP017ProcessingFBE_NODE_14,
            TIMP017ProcessingFBE_NODE_15,
            TIMP017ProcessingFBE_NODE_16,
            TIMP017ProcessingFBE,

            TIMP018ProcessingLEVEL,
            TIMP018ProcessingDELAY,
            TIMP018ProcessingCOMPRESSOR,
            TIMP018ProcessingFILTER_1,
            TIMP018ProcessingFILTER_2,
            TIMP018ProcessingFILTER_3,
            TIMP018ProcessingFILTER_4,
            TIMP018ProcessingFILTER_5,
            TIMP018ProcessingFILTER_6,
            TIMP018ProcessingFILTER_7,
            TIMP018ProcessingFILTER_8,
            TIMP018ProcessingFILTER_9,
            TIMP018ProcessingFILTER_10,
            TIMP018ProcessingFILTER_11,
            TIMP018ProcessingFILTER_12,
            TIMP018ProcessingFILTER_13,
            TIMP018ProcessingFILTER_14,
            TIMP018ProcessingFILTER_15,
            TIMP018ProcessingFBE_INIT,
            TIMP018ProcessingFBE_NODE_1,
            TIMP018ProcessingFBE_NODE_2,
            TIMP018ProcessingFBE_NODE_3,
            TIMP018ProcessingFBE_NODE_4,
            TIMP018ProcessingFBE_NODE_5,
            TIMP018ProcessingFBE_NODE_6,
            TIMP018ProcessingFBE_NODE_7,
            TIMP018ProcessingFBE_NODE_8,
            TIMP018ProcessingFBE_NODE_9,
            TIMP018ProcessingFBE_NODE_10,
            TIMP018ProcessingFBE_NODE_11,
            TIMP018ProcessingFBE_NODE_12,
            TIMP018ProcessingFBE_NODE_13,
            TIMP018ProcessingFBE_NODE_14,
            TIMP018ProcessingFBE_NODE_15,
            TIMP018ProcessingFBE_NODE_16,
            TIMP018ProcessingFBE,

            /// <summary>
            /// Fader objects have only a LEVEL entry, one per TIMP number, at 319–322.
            /// </summary>
            TIMP013FaderLEVEL,
            TIMP014FaderLEVEL,
            TIMP017FaderLEVEL,
            TIMP018FaderLEVEL,

            /// <summary>
            /// The beamforming microphone runs have 15 entries each and start at 323, 338, 353 and
            /// 368. Their suffix order differs from the plain microphone runs: NC, ALC and NLP come
            /// before GARDENIA, and GATING comes after the filters. The same suffix therefore sits
            /// at different offsets in the two layouts; for example, GARDENIA is offset 1 in a
            /// microphone run but offset 4 here.
            /// </summary>
            TIMP013BeamformingMicLEVEL,
            TIMP013BeamformingMicNC,
            TIMP013BeamformingMicALC,
            TIMP013BeamformingMicNLP,
            TIMP013BeamformingMicGARDENIA,
            TIMP013BeamformingMicREFGAIN,
            TIMP013BeamformingMicBF,
            TIMP013BeamformingMicINPUT_CHANNEL,
            TIMP013BeamformingMicOUTPUT_CHANNEL,
            TIMP013BeamformingMicFILTER_1,
            TIMP013BeamformingMicFILTER_2,
            TIMP013BeamformingMicFILTER_3,
            TIMP013BeamformingMicFILTER_4,
            TIMP013BeamformingMicGATING,
            TIMP013BeamformingMicEBUSS,

            TIMP014BeamformingMicLEVEL,
            TIMP014BeamformingMicNC,
            TIMP014BeamformingMicALC,
            TIMP014BeamformingMicNLP,
            TIMP014BeamformingMicGARDENIA,
            TIMP014BeamformingMicREFGAIN,
            TIMP014BeamformingMicBF,
            TIMP014BeamformingMicINPUT_CHANNEL,
            TIMP014BeamformingMicOUTPUT_CHANNEL,
            TIMP014BeamformingMicFILTER_1,
            TIMP014BeamformingMicFILTER_2,
            TIMP014BeamformingMicFILTER_3,
            TIMP014BeamformingMicFILTER_4,
            TIMP014BeamformingMicGATING,
            TIMP014BeamformingMicEBUSS,

            TIMP017BeamformingMicLEVEL,
            TIMP017BeamformingMicNC,
            TIMP017BeamformingMicALC,
            TIMP017BeamformingMicNLP,
            TIMP017BeamformingMicGARDENIA,
            TIMP017BeamformingMicREFGAIN,
            TIMP017BeamformingMicBF,
            TIMP017BeamformingMicINPUT_CHANNEL,
            TIMP017BeamformingMicOUTPUT_CHANNEL,
            TIMP017BeamformingMicFILTER_1,
            TIMP017BeamformingMicFILTER_2,
            TIMP017BeamformingMicFILTER_3,
            TIMP017BeamformingMicFILTER_4,
            TIMP017BeamformingMicGATING,
            TIMP017BeamformingMicEBUSS,

            TIMP018BeamformingMicLEVEL,
            TIMP018BeamformingMicNC,
            TIMP018BeamformingMicALC,
            TIMP018BeamformingMicNLP,
            TIMP018BeamformingMicGARDENIA,
            TIMP018BeamformingMicREFGAIN,
            TIMP018BeamformingMicBF,
            TIMP018BeamformingMicINPUT_CHANNEL,
            TIMP018BeamformingMicOUTPUT_CHANNEL,
            TIMP018BeamformingMicFILTER_1,
            TIMP018BeamformingMicFILTER_2,
            TIMP018BeamformingMicFILTER_3,
            TIMP018BeamformingMicFILTER_4,
            TIMP018BeamformingMicGATING,
            TIMP018BeamformingMicEBUSS,

            /// <summary>
            /// The USB levels are grouped by direction first and then by TIMP number. All four
            /// receive entries (383–386) come before all four transmit entries (387–390).
            /// </summary>
            TIMP013USBRxLEVEL,
            TIMP014USBRxLEVEL,
            TIMP017USBRxLEVEL,
            TIMP018USBRxLEVEL,
            TIMP013USBTxLEVEL,
            TIMP014USBTxLEVEL,
            TIMP017USBTxLEVEL,
            TIMP018USBTxLEVEL,

            /// <summary>
            /// The virtual reference entries are grouped by TIMP number instead, with MIRROR then
            /// EBUSS for each, covering 391–398. The GARDENIAReference, PLinkOut and PLinkReference
            /// base members have no sub-entries in this enum.
            /// </summary>
            TIMP013VirtualReferenceMIRROR,
            TIMP013VirtualReferenceEBUSS,
            TIMP014VirtualReferenceMIRROR,
            TIMP014VirtualReferenceEBUSS,
            TIMP017VirtualReferenceMIRROR,
            TIMP017VirtualReferenceEBUSS,
            TIMP018VirtualReferenceMIRROR,
            TIMP018VirtualReferenceEBUSS,

            /// <summary>
            /// The PLink input levels take 399–402. Only the input side has LEVEL entries.
            /// </summary>
            TIMP013PLinkInLEVEL,
            TIMP014PLinkInLEVEL,
            TIMP017PLinkInLEVEL,
            TIMP018PLinkInLEVEL,

            /// <summary>
            /// The user agent run covers 403–408. It is the only run with INQUIRE_RESULT and ERROR
            /// entries, while the telco receive runs have INQUIRE alone.
            /// </summary>
            TIMP014UserAgentKEY,
            TIMP014UserAgentINQUIRE,
            TIMP014UserAgentINQUIRE_RESULT,
            TIMP014UserAgentNOTIFICATION,
            TIMP014UserAgentERROR,
            TIMP014UserAgentSETTINGS,

            /// <summary>
            /// The GPIO entries use the PIN suffix, one per TIMP number, at 409–412. GPIOATU,
            /// GPIOATU_IN, GPIOATU_OUT and GPIONOT in the command band are separate members with
            /// their own values.
            /// </summary>
            TIMP013GPIOPIN,
            TIMP014GPIOPIN,
            TIMP017GPIOPIN,
            TIMP018GPIOPIN,

            /// <summary>
            /// The signal generator levels take 413–416. They are the last run before the SR
            /// microphone run, which begins at 417.
            /// </summary>
            TIMP013SignalGeneratorLEVEL,
            TIMP014SignalGeneratorLEVEL,
            TIMP017SignalGeneratorLEVEL,
            TIMP018SignalGeneratorLEVEL,

            /// <summary>
            /// The SR microphone run has 9 groups, 417 to 425. It has no GARDENIA or NC group, unlike
            /// the other microphone runs, so its offsets differ from theirs.
            /// </summary>
            TIMP018SRMicrophoneLEVEL,
            TIMP018SRMicrophoneAGC,
            TIMP018SRMicrophoneAGC_ALC,
            TIMP018SRMicrophoneGATING,
            TIMP018SRMicrophoneFILTER_1,
            TIMP018SRMicrophoneFILTER_2,
            TIMP018SRMicrophoneFILTER_3,
            TIMP018SRMicrophoneFILTER_4,
            TIMP018SRMicrophoneEBUSS,

            /// <summary>
            /// Dante receive and transmit levels exist only for TIMP013, at 426 and 427.
            /// </summary>
            TIMP013DanteRxLEVEL,
            TIMP013DanteTxLEVEL,

            /// <summary>
            /// The BoxDev run has 14 entries at 428–441. The RSVD entries still take values, so
            /// removing one would shift SERIAL_PORT (432) and every member after it.
            /// </summary>
            BoxDevUNIT,
            BoxDevRSVD2,
            BoxDevRSVD3,
            BoxDevRSVD4,
            BoxDevSERIAL_PORT,
            BoxDevETHERNET_PORT,
			BoxDevDANTE,
			BoxDevNOTIFICATION,
			BoxDevVLAN,
            BoxDevVOIP_CFG,
            BoxDevDSCP,
            BoxDevRSVD5,
            BoxDevAVAHI,
            BoxDevREPORT,

            /// <summary>
            /// The StackDev run has 9 entries at 442–450. Its RSVD3 and RSVD4 entries hold
            /// positions 444 and 445 in the same way as the BoxDev RSVD entries.
            /// </summary>
            StackDevSYSTEM,//Slotted Stacking
            StackDevNOTIFICATION,
            StackDevRSVD3,
            StackDevRSVD4,
            StackDevCLOCK,
            StackDevLOCATION,
            StackDevDISCOVERY,
            StackDevSMTP,
            StackDevADMIN,
            /// <summary>
            /// VoipSettingsSYSTEM, at 451, is the last object sub-entry, so the command band starts
            /// at 452.
            /// </summary>
            VoipSettingsSYSTEM,

            //available commands
			EP,    //CMD calls
            /// <summary>
            /// The command members have neither a TIMP prefix nor a suffix. They run from EP at 452
            /// to Device at 515, 64 members in all.
            /// </summary>
            EPR,    //CMD report
            EPCF,    //CMD control file
            RAMP,
            FILTER,
            MTX, //CMD
            MTCF, //CMD
            CLRMATRIX,
            EBUSSATU, //CMD
            MCCF, //CMD
            WAIT, //CMD
            BOX, //CMD
            BXCF,
            UPLOAD,   //CMD
            DNLOAD,//CMD
            LOADSTAT,
            VERSION,  //CMD
            DELFILE,   //CMD
            RESET,   //CMD
            FACTORYDEFAULT,
            DEFAULTCMD,
            SHUTDOWN,  //CMD
            MFG,  //CMD
            STACK,      //CMD
            HEARTBEAT,
			GP,			//PLINK CMD
			GPIOATU,	//PLINK CMD
            GPIOATU_IN,
            GPIOATU_OUT,
            TIMEDEVENTS, //CMD
            /// <summary>
            /// METER, LEVEL, METERTABLE, LEVELTABLE, METERPRESENT and LEVELPRESENT take 482–487 in
            /// that order. LEVEL here is 483 and is a different member from every suffixed LEVEL
            /// entry, such as TIMP013MicrophoneLEVEL at 70.
            /// </summary>
            METER,
            LEVEL,
            METERTABLE,
            LEVELTABLE,
            METERPRESENT,
            LEVELPRESENT,
            GATE, //CMD
            GATEREPORT,
            VOIPUPDATE, //CMD
            SYSTEMCHECK, //CMD
            SYSTEMCHECKSTATS, //CMD
            DISC, // CMD
            AUTH, // CMD
            GGMU, // CMD
            ROOMATU, // CMD
            NAME_UPDATE, // CMD
            NAME_CREATE, // CMD
            MEMBER_UPDATE, // CMD
            SWD, //CMD
            ROOM,
            GGMIC,
            GGCF,
            PLN,
            EPO,
            TIMEDEVENTSCHECK, // CMD
            /// <summary>
            /// FBE here has the value 507. It shares its name with the suffix that closes each
            /// processing run, but it is unrelated to those entries, such as TIMP013ProcessingFBE
            /// at 210.
            /// </summary>
            FBE, //Filter Builder
            /// <summary>
            /// The NOT-named members EPCFNOT, MTCFNOT, GGCFNOT and GPIONOT take 508–511. That
            /// places them away from EPCF (454), MTCF (458), GGCF (503) and GPIOATU (478).
            /// </summary>
            EPCFNOT,
            MTCFNOT,
            GGCFNOT,
            GPIONOT,
            CLOCK, //CMD
            IDNode, //nodes
            LocationID, //nodes
            /// <summary>
            /// Device is the last member and, at 515, the highest value. Members added after it
            /// leave every existing value unchanged, unlike insertions anywhere from 70 onward.
            /// </summary>
            Device
        }
    }
}
