/*
 * Declares EDataType, one enumeration that puts into a single numbered sequence the primitive
 * value kinds, the per-unit block kinds, the per-block setting kinds, a run of command names and,
 * last, the node kinds and unit members. No member is given an explicit value, so each takes the
 * number of its position, counting from zero, and the order of sections and of members within them
 * fixes every value. Block members pair a unit code with a block name, and settings members add a
 * setting name to that pair. Which unit codes appear differs from block to block, so whether a
 * unit has a given block or setting is shown only by whether such a member exists.
 */
using System;

namespace AlmeLia
{
    public partial class Constants
    {
        /// <summary>
        /// No underlying type is declared, so the enum is backed by int, and with no explicit
        /// values the first member is 0 and each later one is one more than the one before. Adding,
        /// removing or moving a member renumbers every member after it, so any stored or
        /// transmitted integer form of a value would then name a different member; appending after
        /// the last member leaves existing numbers unchanged. The value-kind members just below run
        /// from UTF8_String = 0 to Boolean = 10.
        /// </summary>
        public enum EDataType
        {
            /// <summary>
            /// UTF-8 string.
            /// </summary>
            UTF8_String,
            /// <summary>
            /// 1 byte wide unsigned integer.
            /// </summary>
            UInt_8,
            /// <summary>
            /// 2 byte wide signed integer.
            /// </summary>
            Int_16,
            /// <summary>
            /// 4 byte wide signed integer.
            /// </summary>
            Int_32,
            /// <summary>
            /// 64 bit floating point.
            /// </summary>
            Decimal,
            /// <summary>
            /// 8 byte wide signed integer.
            /// </summary>
            Int_64,
            /// <summary>
            /// 2 byte wide unsigned integer.
            /// </summary>
            UInt_16,
            /// <summary>
            /// 4 byte wide unsigned integer.
            /// </summary>
            UInt_32,
            /// <summary>
            /// 8 byte wide unsigned integer.
            /// </summary>
            UInt_64,
            /// <summary>
            /// Binary code of unrestricted size.
            /// </summary>
            BinaryBlob,
            /// <summary>
            /// True / False flag.
            /// </summary>
            Boolean,

            /// <summary>
            /// Block kinds start here at value 11, right after Boolean = 10, so TIMP001Microphone
            /// is 11 and TIMP020Microphone is 25. The microphone block lists fifteen unit codes:
            /// 001 to 006, 010 to 017 and 020. No member anywhere in the enum uses a unit code from
            /// 007 to 009. Unit codes are written with three digits, so a name built from a number
            /// has to pad it, turning 1 into 001, before Enum.Parse or Enum.TryParse will find it.
            /// </summary>
            TIMP001Microphone,
            TIMP002Microphone,
            TIMP003Microphone,
            TIMP004Microphone,
            TIMP005Microphone,
            TIMP006Microphone,
            TIMP010Microphone,
            TIMP011Microphone,
            TIMP012Microphone,
            TIMP013Microphone,
            TIMP014Microphone,
            TIMP015Microphone,
            TIMP016Microphone,
            TIMP017Microphone,
            TIMP020Microphone,

            /// <summary>
            /// Telco receive blocks cover nine units, 001 to 006, 012, 013 and 017, taking values
            /// 26 to 34; the transmit blocks that follow use the same nine unit codes in the same
            /// order, 35 to 43. Because the Rx group is complete before the Tx group begins, one
            /// unit's receive and transmit members sit nine apart, for example TIMP001TelcoRx = 26
            /// and TIMP001TelcoTx = 35.
            /// </summary>
            TIMP001TelcoRx,
            TIMP002TelcoRx,
            TIMP003TelcoRx,
            TIMP004TelcoRx,
            TIMP005TelcoRx,
            TIMP006TelcoRx,
            TIMP012TelcoRx,
            TIMP013TelcoRx,
            TIMP017TelcoRx,
            /// <summary>
            /// A name test for "TelcoTx" and one for "TelcoRx" differ in one letter, and a Contains
            /// test for "Telco" alone matches both groups, so code that tells direction apart has
            /// to look at the Rx or Tx ending rather than the Telco part.
            /// </summary>
            TIMP001TelcoTx,
            TIMP002TelcoTx,
            TIMP003TelcoTx,
            TIMP004TelcoTx,
            TIMP005TelcoTx,
            TIMP006TelcoTx,
            TIMP012TelcoTx,
            TIMP013TelcoTx,
            TIMP017TelcoTx,

            /// <summary>
            /// VoIP blocks exist for seven units: 001, 002, 005, 006, 014, 015 and 020. Receive
            /// members take 44 to 50 and transmit members 51 to 57, so each unit's Tx member is
            /// seven past its Rx member. The same seven unit codes, in the same order, appear in
            /// the user agent block and in the VoIP level settings further down.
            /// </summary>
            TIMP001VoIPRx,
            TIMP002VoIPRx,
            TIMP005VoIPRx,
            TIMP006VoIPRx,
            TIMP014VoIPRx,
            TIMP015VoIPRx,
            TIMP020VoIPRx,
            TIMP001VoIPTx,
            TIMP002VoIPTx,
            TIMP005VoIPTx,
            TIMP006VoIPTx,
            TIMP014VoIPTx,
            TIMP015VoIPTx,
            TIMP020VoIPTx,

            /// <summary>
            /// Output line blocks cover seventeen units, 001 to 006, 010 to 015 and 017 to 021,
            /// with values 58 to 74. Unit 016 has no output line member, so a name built for it,
            /// "TIMP016OutputLine", makes Enum.Parse throw ArgumentException and Enum.TryParse
            /// return false.
            /// </summary>
            TIMP001OutputLine,
            TIMP002OutputLine,
            TIMP003OutputLine,
            TIMP004OutputLine,
            TIMP005OutputLine,
            TIMP006OutputLine,
            TIMP010OutputLine,
            TIMP011OutputLine,
            TIMP012OutputLine,
            TIMP013OutputLine,
            TIMP014OutputLine,
            TIMP015OutputLine,
            TIMP017OutputLine,
            TIMP018OutputLine,
            TIMP019OutputLine,
            TIMP020OutputLine,
            TIMP021OutputLine,

            /// <summary>
            /// Speaker blocks take values 75 to 83 for nine units: 001 to 006, 017, 020 and 021.
            /// Each of these unit codes also has an output line block, and the speaker settings
            /// further down use the same ten-setting order as the output line settings.
            /// </summary>
            TIMP001Speaker,
            TIMP002Speaker,
            TIMP003Speaker,
            TIMP004Speaker,
            TIMP005Speaker,
            TIMP006Speaker,
            TIMP017Speaker,
            TIMP020Speaker,
            TIMP021Speaker,

            /// <summary>
            /// Processing blocks take values 84 to 101 and, like the fader, beamforming microphone,
            /// virtual reference and the three P-Link blocks, list all eighteen unit codes, 001 to
            /// 006 and 010 to 021. These full groups share one unit order, so within any of them a
            /// unit sits at the same index: 010 is index 6 and 021 is index 17, giving
            /// TIMP010Processing = 84 + 6 = 90.
            /// </summary>
            TIMP001Processing,
            TIMP002Processing,
            TIMP003Processing,
            TIMP004Processing,
            TIMP005Processing,
            TIMP006Processing,
            TIMP010Processing,
            TIMP011Processing,
            TIMP012Processing,
            TIMP013Processing,
            TIMP014Processing,
            TIMP015Processing,
            TIMP016Processing,
            TIMP017Processing,
            TIMP018Processing,
            TIMP019Processing,
            TIMP020Processing,
            TIMP021Processing,

            /// <summary>
            /// Fader blocks follow at 102 to 119. With processing ending at 101 and the fader block
            /// starting at 102, a unit's fader member is eighteen past its processing member, for
            /// example TIMP010Processing = 90 and TIMP010Fader = 108.
            /// </summary>
            TIMP001Fader,
            TIMP002Fader,
            TIMP003Fader,
            TIMP004Fader,
            TIMP005Fader,
            TIMP006Fader,
            TIMP010Fader,
            TIMP011Fader,
            TIMP012Fader,
            TIMP013Fader,
            TIMP014Fader,
            TIMP015Fader,
            TIMP016Fader,
            TIMP017Fader,
            TIMP018Fader,
            TIMP019Fader,
            TIMP020Fader,
            TIMP021Fader,

            /// <summary>
            /// Dante blocks exist only for six units, 002, 006, 011, 013, 015 and 019, at values
            /// 120 to 125, and the Dante level settings further down list the same six in the same
            /// order.
            /// </summary>
            TIMP002Dante,
            TIMP006Dante,
            TIMP011Dante,
            TIMP013Dante,
            TIMP015Dante,
            TIMP019Dante,

            /// <summary>
            /// Beamforming microphone blocks take values 126 to 143 for all eighteen unit codes.
            /// The name ends in "Mic", not "Microphone", so an EndsWith or Contains test for
            /// "Microphone" does not match these members, while a Contains test for "Mic" matches
            /// beamforming, ordinary and SR microphone members alike.
            /// </summary>
            TIMP001BeamformingMic,
            TIMP002BeamformingMic,
            TIMP003BeamformingMic,
            TIMP004BeamformingMic,
            TIMP005BeamformingMic,
            TIMP006BeamformingMic,
            TIMP010BeamformingMic,
            TIMP011BeamformingMic,
            TIMP012BeamformingMic,
            TIMP013BeamformingMic,
            TIMP014BeamformingMic,
            TIMP015BeamformingMic,
            TIMP016BeamformingMic,
            TIMP017BeamformingMic,
            TIMP018BeamformingMic,
            TIMP019BeamformingMic,
            TIMP020BeamformingMic,
            TIMP021BeamformingMic,

            /// <summary>
            /// USB blocks cover seventeen units, 001 to 006 and 010 to 020, with receive at 144 to
            /// 160 and transmit at 161 to 177; unit 021 has neither. A unit's transmit member is
            /// seventeen past its receive member, for example TIMP010USBRx = 150 and TIMP010USBTx =
            /// 167.
            /// </summary>
            TIMP001USBRx,
            TIMP002USBRx,
            TIMP003USBRx,
            TIMP004USBRx,
            TIMP005USBRx,
            TIMP006USBRx,
            TIMP010USBRx,
            TIMP011USBRx,
            TIMP012USBRx,
            TIMP013USBRx,
            TIMP014USBRx,
            TIMP015USBRx,
            TIMP016USBRx,
            TIMP017USBRx,
            TIMP018USBRx,
            TIMP019USBRx,
            TIMP020USBRx,
            TIMP001USBTx,
            TIMP002USBTx,
            TIMP003USBTx,
            TIMP004USBTx,
            TIMP005USBTx,
            TIMP006USBTx,
            TIMP010USBTx,
            TIMP011USBTx,
            TIMP012USBTx,
            TIMP013USBTx,
            TIMP014USBTx,
            TIMP015USBTx,
            TIMP016USBTx,
            TIMP017USBTx,
            TIMP018USBTx,
            TIMP019USBTx,
            TIMP020USBTx,

            /// <summary>
            /// Virtual reference blocks take 178 to 195 for all eighteen units. Three blocks end in
            /// "Reference": this one, the GARDENIA reference and the P-Link reference, so a suffix
            /// test on "Reference" matches all three and the block name must be compared whole to
            /// tell them apart. Of the three, only the virtual reference has settings members
            /// further down, MIRROR and EBUSS.
            /// </summary>
            TIMP001VirtualReference,
            TIMP002VirtualReference,
            TIMP003VirtualReference,
            TIMP004VirtualReference,
            TIMP005VirtualReference,
            TIMP006VirtualReference,
            TIMP010VirtualReference,
            TIMP011VirtualReference,
            TIMP012VirtualReference,
            TIMP013VirtualReference,
            TIMP014VirtualReference,
            TIMP015VirtualReference,
            TIMP016VirtualReference,
            TIMP017VirtualReference,
            TIMP018VirtualReference,
            TIMP019VirtualReference,
            TIMP020VirtualReference,
            TIMP021VirtualReference,

            /// <summary>
            /// GARDENIA references cover every unit but 021, unlike the virtual references above, which
            /// include 021.
            /// </summary>
            TIMP001GARDENIAReference,
            /// <summary>
            /// GARDENIA reference blocks run from 196 to 212. GARDENIA also names a microphone
            /// setting and a beamforming microphone setting, so a Contains test on "GARDENIA"
            /// matches those settings as well as these blocks.
            /// </summary>
            TIMP002GARDENIAReference,
            TIMP003GARDENIAReference,
            TIMP004GARDENIAReference,
            TIMP005GARDENIAReference,
            TIMP006GARDENIAReference,
            TIMP010GARDENIAReference,
            TIMP011GARDENIAReference,
            TIMP012GARDENIAReference,
            TIMP013GARDENIAReference,
            TIMP014GARDENIAReference,
            TIMP015GARDENIAReference,
            TIMP016GARDENIAReference,
            TIMP017GARDENIAReference,
            TIMP018GARDENIAReference,
            TIMP019GARDENIAReference,
            TIMP020GARDENIAReference,

            /// <summary>
            /// P-Link input blocks take 213 to 230 and output blocks 231 to 248, each for all
            /// eighteen units, so a unit's input and output members are eighteen apart, as with
            /// TIMP001PLinkIn = 213 and TIMP001PLinkOut = 231. A Contains test on "PLink" also
            /// matches the P-Link reference block further down.
            /// </summary>
            TIMP001PLinkIn,
            TIMP002PLinkIn,
            TIMP003PLinkIn,
            TIMP004PLinkIn,
            TIMP005PLinkIn,
            TIMP006PLinkIn,
            TIMP010PLinkIn,
            TIMP011PLinkIn,
            TIMP012PLinkIn,
            TIMP013PLinkIn,
            TIMP014PLinkIn,
            TIMP015PLinkIn,
            TIMP016PLinkIn,
            TIMP017PLinkIn,
            TIMP018PLinkIn,
            TIMP019PLinkIn,
            TIMP020PLinkIn,
            TIMP021PLinkIn,

            TIMP001PLinkOut,
            TIMP002PLinkOut,
            TIMP003PLinkOut,
            TIMP004PLinkOut,
            TIMP005PLinkOut,
            TIMP006PLinkOut,
            TIMP010PLinkOut,
            TIMP011PLinkOut,
            TIMP012PLinkOut,
            TIMP013PLinkOut,
            TIMP014PLinkOut,
            TIMP015PLinkOut,
            TIMP016PLinkOut,
            TIMP017PLinkOut,
            TIMP018PLinkOut,
            TIMP019PLinkOut,
            TIMP020PLinkOut,
            TIMP021PLinkOut,

            /// <summary>
            /// User agent blocks, at 249 to 255, use exactly the seven unit codes of the VoIP
            /// blocks in the same order, so every unit with a VoIP block also has a user agent
            /// block, and a unit's index within either list is the same.
            /// </summary>
            TIMP001UserAgent,
            TIMP002UserAgent,
            TIMP005UserAgent,
            TIMP006UserAgent,
            TIMP014UserAgent,
            TIMP015UserAgent,
            TIMP020UserAgent,

            /// <summary>
            /// GPIO blocks, at 256 to 270, cover fifteen units: 004 to 006 and 010 to 021, with
            /// none for 001 to 003. The command members GPIOATU, GPIOATU_IN and GPIOATU_OUT also
            /// contain "GPIO", so a Contains test on that string matches them as well as these
            /// blocks.
            /// </summary>
            TIMP004GPIO,
            TIMP005GPIO,
            TIMP006GPIO,
            TIMP010GPIO,
            TIMP011GPIO,
            TIMP012GPIO,
            TIMP013GPIO,
            TIMP014GPIO,
            TIMP015GPIO,
            TIMP016GPIO,
            TIMP017GPIO,
            TIMP018GPIO,
            TIMP019GPIO,
            TIMP020GPIO,
            TIMP021GPIO,

            /// <summary>
            /// Signal generator blocks take 271 to 287 for seventeen units, 001 to 006 and 010 to
            /// 020, the same set as the USB blocks, and the signal generator level settings further
            /// down list the same seventeen in order.
            /// </summary>
            TIMP001SignalGenerator,
            TIMP002SignalGenerator,
            TIMP003SignalGenerator,
            TIMP004SignalGenerator,
            TIMP005SignalGenerator,
            TIMP006SignalGenerator,
            TIMP010SignalGenerator,
            TIMP011SignalGenerator,
            TIMP012SignalGenerator,
            TIMP013SignalGenerator,
            TIMP014SignalGenerator,
            TIMP015SignalGenerator,
            TIMP016SignalGenerator,
            TIMP017SignalGenerator,
            TIMP018SignalGenerator,
            TIMP019SignalGenerator,
            TIMP020SignalGenerator,

            /// <summary>
            /// P-Link reference blocks take 288 to 305 for all eighteen units and, like the
            /// GARDENIA references, have no settings members.
            /// </summary>
            TIMP001PLinkReference,
            TIMP002PLinkReference,
            TIMP003PLinkReference,
            TIMP004PLinkReference,
            TIMP005PLinkReference,
            TIMP006PLinkReference,
            TIMP010PLinkReference,
            TIMP011PLinkReference,
            TIMP012PLinkReference,
            TIMP013PLinkReference,
            TIMP014PLinkReference,
            TIMP015PLinkReference,
            TIMP016PLinkReference,
            TIMP017PLinkReference,
            TIMP018PLinkReference,
            TIMP019PLinkReference,
            TIMP020PLinkReference,
            TIMP021PLinkReference,

            /// <summary>
            /// SR microphone blocks exist only for units 018 and 019, at 306 and 307. Neither unit
            /// has an ordinary microphone block, so no unit has both a Microphone and an
            /// SRMicrophone member.
            /// </summary>
            TIMP018SRMicrophone,
            TIMP019SRMicrophone,

            /// <summary>
            /// BoxDev = 308 and StackDev = 309 are single members with no unit code, and
            /// VoipSettings below is 310. Their settings members are named as block name plus
            /// setting without any "TIMP" prefix, so taking the first seven characters of such a
            /// name yields "BoxDevU" rather than a unit code.
            /// </summary>
            BoxDev,
            StackDev,

            /// <summary>
            /// VoipSettings = 310 is the last block kind; the first settings member,
            /// TIMP001MicrophoneLEVEL, follows at 311.
            /// </summary>
            VoipSettings,

            /// <summary>
            /// Microphone settings come eleven per unit, for the same fifteen units as the
            /// microphone block, filling 311 to 475. Groups are unit-major, so a setting's value is
            /// the group start plus its offset: TIMP001MicrophoneLEVEL = 311,
            /// TIMP001MicrophoneFILTER_3 = 311 + 8 = 319, and TIMP002MicrophoneLEVEL = 311 + 11 =
            /// 322.
            /// </summary>
            TIMP001MicrophoneLEVEL,
            TIMP001MicrophoneGARDENIA,
            TIMP001MicrophoneNC,
            /// <summary>
            /// EndsWith("AGC") matches only this member in the group, because AGC_ALC ends in
            /// "ALC"; EndsWith("ALC") instead matches AGC_ALC along with the telco receive and
            /// beamforming microphone ALC settings, and Contains("AGC") matches both AGC and
            /// AGC_ALC.
            /// </summary>
            TIMP001MicrophoneAGC,
            TIMP001MicrophoneAGC_ALC,
            TIMP001MicrophoneGATING,
            /// <summary>
            /// Filter settings are numbered from 1. A Contains test on "FILTER_1" matches FILTER_1
            /// here, but in the processing settings, which run to FILTER_15, it also matches
            /// FILTER_10 to FILTER_15; EndsWith("FILTER_1") matches FILTER_1 alone. The command
            /// member FILTER has no underscore and is matched by neither test.
            /// </summary>
            TIMP001MicrophoneFILTER_1,
            TIMP001MicrophoneFILTER_2,
            TIMP001MicrophoneFILTER_3,
            TIMP001MicrophoneFILTER_4,
            /// <summary>
            /// EBUSS closes the microphone group. It also closes the output line, speaker,
            /// beamforming microphone and SR microphone groups and is the second setting of each
            /// virtual reference unit; the command EBUSSATU begins with the same letters but is not
            /// a setting.
            /// </summary>
            TIMP001MicrophoneEBUSS,

            /// <summary>
            /// Each later unit group repeats the eleven-member order at a stride of eleven; for
            /// unit 020, the fifteenth unit listed, LEVEL falls at 311 + 14 × 11 = 465 and EBUSS at
            /// 475, the end of the run.
            /// </summary>
            TIMP002MicrophoneLEVEL,
            TIMP002MicrophoneGARDENIA,
            TIMP002MicrophoneNC,
            TIMP002MicrophoneAGC,
            TIMP002MicrophoneAGC_ALC,
            TIMP002MicrophoneGATING,
            TIMP002MicrophoneFILTER_1,
            TIMP002MicrophoneFILTER_2,
            TIMP002MicrophoneFILTER_3,
            TIMP002MicrophoneFILTER_4,
            TIMP002MicrophoneEBUSS,

            TIMP003MicrophoneLEVEL,
            TIMP003MicrophoneGARDENIA,
            TIMP003MicrophoneNC,
            TIMP003MicrophoneAGC,
            TIMP003MicrophoneAGC_ALC,
            TIMP003MicrophoneGATING,
            TIMP003MicrophoneFILTER_1,
            TIMP003MicrophoneFILTER_2,
            TIMP003MicrophoneFILTER_3,
            TIMP003MicrophoneFILTER_4,
            TIMP003MicrophoneEBUSS,

            TIMP004MicrophoneLEVEL,
            TIMP004MicrophoneGARDENIA,
            TIMP004MicrophoneNC,
            TIMP004MicrophoneAGC,
            TIMP004MicrophoneAGC_ALC,
            TIMP004MicrophoneGATING,
            TIMP004MicrophoneFILTER_1,
            TIMP004MicrophoneFILTER_2,
            TIMP004MicrophoneFILTER_3,
            TIMP004MicrophoneFILTER_4,
            TIMP004MicrophoneEBUSS,

            TIMP005MicrophoneLEVEL,
            TIMP005MicrophoneGARDENIA,
            TIMP005MicrophoneNC,
            TIMP005MicrophoneAGC,
            TIMP005MicrophoneAGC_ALC,
            TIMP005MicrophoneGATING,
            TIMP005MicrophoneFILTER_1,
            TIMP005MicrophoneFILTER_2,
            TIMP005MicrophoneFILTER_3,
            TIMP005MicrophoneFILTER_4,
            TIMP005MicrophoneEBUSS,

            TIMP006MicrophoneLEVEL,
            TIMP006MicrophoneGARDENIA,
            TIMP006MicrophoneNC,
            TIMP006MicrophoneAGC,
            TIMP006MicrophoneAGC_ALC,
            TIMP006MicrophoneGATING,
            TIMP006MicrophoneFILTER_1,
            TIMP006MicrophoneFILTER_2,
            TIMP006MicrophoneFILTER_3,
            TIMP006MicrophoneFILTER_4,
            TIMP006MicrophoneEBUSS,

            TIMP010MicrophoneLEVEL,
            TIMP010MicrophoneGARDENIA,
            TIMP010MicrophoneNC,
            TIMP010MicrophoneAGC,
            TIMP010MicrophoneAGC_ALC,
            TIMP010MicrophoneGATING,
            TIMP010MicrophoneFILTER_1,
            TIMP010MicrophoneFILTER_2,
            TIMP010MicrophoneFILTER_3,
            TIMP010MicrophoneFILTER_4,
            TIMP010MicrophoneEBUSS,

            TIMP011MicrophoneLEVEL,
            TIMP011MicrophoneGARDENIA,
            TIMP011MicrophoneNC,
            TIMP011MicrophoneAGC,
            TIMP011MicrophoneAGC_ALC,
            TIMP011MicrophoneGATING,
            TIMP011MicrophoneFILTER_1,
            TIMP011MicrophoneFILTER_2,
            TIMP011MicrophoneFILTER_3,
            TIMP011MicrophoneFILTER_4,
            TIMP011MicrophoneEBUSS,

            TIMP012MicrophoneLEVEL,
            TIMP012MicrophoneGARDENIA,
            TIMP012MicrophoneNC,
            TIMP012MicrophoneAGC,
            TIMP012MicrophoneAGC_ALC,
            TIMP012MicrophoneGATING,
            TIMP012MicrophoneFILTER_1,
            TIMP012MicrophoneFILTER_2,
            TIMP012MicrophoneFILTER_3,
            TIMP012MicrophoneFILTER_4,
            TIMP012MicrophoneEBUSS,

            TIMP013MicrophoneLEVEL,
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

            TIMP014MicrophoneLEVEL,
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

            TIMP015MicrophoneLEVEL,
            TIMP015MicrophoneGARDENIA,
            TIMP015MicrophoneNC,
            TIMP015MicrophoneAGC,
            TIMP015MicrophoneAGC_ALC,
            TIMP015MicrophoneGATING,
            TIMP015MicrophoneFILTER_1,
            TIMP015MicrophoneFILTER_2,
            TIMP015MicrophoneFILTER_3,
            TIMP015MicrophoneFILTER_4,
            TIMP015MicrophoneEBUSS,

            TIMP016MicrophoneLEVEL,
            TIMP016MicrophoneGARDENIA,
            TIMP016MicrophoneNC,
            TIMP016MicrophoneAGC,
            TIMP016MicrophoneAGC_ALC,
            TIMP016MicrophoneGATING,
            TIMP016MicrophoneFILTER_1,
            TIMP016MicrophoneFILTER_2,
            TIMP016MicrophoneFILTER_3,
            TIMP016MicrophoneFILTER_4,
            TIMP016MicrophoneEBUSS,

            TIMP017MicrophoneLEVEL,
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

            TIMP020MicrophoneLEVEL,
            TIMP020MicrophoneGARDENIA,
            TIMP020MicrophoneNC,
            TIMP020MicrophoneAGC,
            TIMP020MicrophoneAGC_ALC,
            TIMP020MicrophoneGATING,
            TIMP020MicrophoneFILTER_1,
            TIMP020MicrophoneFILTER_2,
            TIMP020MicrophoneFILTER_3,
            TIMP020MicrophoneFILTER_4,
            TIMP020MicrophoneEBUSS,

            /// <summary>
            /// Telco receive settings come nine per unit for the nine telco units, filling 476 to
            /// 556. TIMP002TelcoRxLEVEL = 476 + 9 = 485, and TIMP017TelcoRxINQUIRE, the last unit's
            /// last setting, is 476 + 8 × 9 + 8 = 556.
            /// </summary>
            TIMP001TelcoRxLEVEL,
            TIMP001TelcoRxSETTINGS,
            /// <summary>
            /// KEY, NOTIFICATION and INQUIRE also name user agent settings, and NOTIFICATION names
            /// BoxDev and StackDev settings too, so EndsWith("NOTIFICATION") matches four kinds of
            /// member and only the block part of the name tells them apart.
            /// </summary>
            TIMP001TelcoRxKEY,
            TIMP001TelcoRxNOTIFICATION,
            TIMP001TelcoRxNC,
            TIMP001TelcoRxEC,
            TIMP001TelcoRxCE,
            TIMP001TelcoRxALC,
            /// <summary>
            /// EndsWith("INQUIRE") matches this member and the user agent INQUIRE, but not
            /// INQUIRE_RESULT, which ends in "RESULT"; Contains("INQUIRE") matches all three kinds.
            /// </summary>
            TIMP001TelcoRxINQUIRE,

            TIMP002TelcoRxLEVEL,
            TIMP002TelcoRxSETTINGS,
            TIMP002TelcoRxKEY,
            TIMP002TelcoRxNOTIFICATION,
            TIMP002TelcoRxNC,
            TIMP002TelcoRxEC,
            TIMP002TelcoRxCE,
            TIMP002TelcoRxALC,
            TIMP002TelcoRxINQUIRE,

            TIMP003TelcoRxLEVEL,
            TIMP003TelcoRxSETTINGS,
            TIMP003TelcoRxKEY,
            TIMP003TelcoRxNOTIFICATION,
            TIMP003TelcoRxNC,
            TIMP003TelcoRxEC,
            TIMP003TelcoRxCE,
            TIMP003TelcoRxALC,
            TIMP003TelcoRxINQUIRE,

            TIMP004TelcoRxLEVEL,
            TIMP004TelcoRxSETTINGS,
            TIMP004TelcoRxKEY,
            TIMP004TelcoRxNOTIFICATION,
            TIMP004TelcoRxNC,
            TIMP004TelcoRxEC,
            TIMP004TelcoRxCE,
            TIMP004TelcoRxALC,
            TIMP004TelcoRxINQUIRE,

            TIMP005TelcoRxLEVEL,
            TIMP005TelcoRxSETTINGS,
            TIMP005TelcoRxKEY,
            TIMP005TelcoRxNOTIFICATION,
            TIMP005TelcoRxNC,
            TIMP005TelcoRxEC,
            TIMP005TelcoRxCE,
            TIMP005TelcoRxALC,
            TIMP005TelcoRxINQUIRE,

            TIMP006TelcoRxLEVEL,
            TIMP006TelcoRxSETTINGS,
            TIMP006TelcoRxKEY,
            TIMP006TelcoRxNOTIFICATION,
            TIMP006TelcoRxNC,
            TIMP006TelcoRxEC,
            TIMP006TelcoRxCE,
            TIMP006TelcoRxALC,
            TIMP006TelcoRxINQUIRE,

            TIMP012TelcoRxLEVEL,
            TIMP012TelcoRxSETTINGS,
            TIMP012TelcoRxKEY,
            TIMP012TelcoRxNOTIFICATION,
            TIMP012TelcoRxNC,
            TIMP012TelcoRxEC,
            TIMP012TelcoRxCE,
            TIMP012TelcoRxALC,
            TIMP012TelcoRxINQUIRE,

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
            /// Telco transmit settings are a single LEVEL per unit at 557 to 565, grouped by
            /// setting rather than by unit, with the nine units in the order of the receive blocks.
            /// There is no NC, EC or INQUIRE member on the transmit side, so a name such as
            /// "TIMP001TelcoTxNC" does not parse.
            /// </summary>
            TIMP001TelcoTxLEVEL,
            TIMP002TelcoTxLEVEL,
            TIMP003TelcoTxLEVEL,
            TIMP004TelcoTxLEVEL,
            TIMP005TelcoTxLEVEL,
            TIMP006TelcoTxLEVEL,
            TIMP012TelcoTxLEVEL,
            TIMP013TelcoTxLEVEL,
            TIMP017TelcoTxLEVEL,

            /// <summary>
            /// VoIP levels run 566 to 572 for receive and 573 to 579 for transmit, one per unit in
            /// the seven-unit VoIP order; the VoIP blocks have no other settings members.
            /// </summary>
            TIMP001VoIPRxLEVEL,
            TIMP002VoIPRxLEVEL,
            TIMP005VoIPRxLEVEL,
            TIMP006VoIPRxLEVEL,
            TIMP014VoIPRxLEVEL,
            TIMP015VoIPRxLEVEL,
            TIMP020VoIPRxLEVEL,

            TIMP001VoIPTxLEVEL,
            TIMP002VoIPTxLEVEL,
            TIMP005VoIPTxLEVEL,
            TIMP006VoIPTxLEVEL,
            TIMP014VoIPTxLEVEL,
            TIMP015VoIPTxLEVEL,
            TIMP020VoIPTxLEVEL,

            /// <summary>
            /// Output line settings come ten per unit for the seventeen output line units, filling
            /// 580 to 749. TIMP001OutputLineGRAPHICEQ = 580 + 5 = 585, and unit 010, the seventh
            /// listed, starts at 580 + 6 × 10 = 640.
            /// </summary>
            TIMP001OutputLineLEVEL,
            TIMP001OutputLineFILTER_1,
            TIMP001OutputLineFILTER_2,
            TIMP001OutputLineFILTER_3,
            TIMP001OutputLineFILTER_4,
            TIMP001OutputLineGRAPHICEQ,
            TIMP001OutputLineLIMITER,
            /// <summary>
            /// DELAY here follows LIMITER at offset 7, while in a processing group DELAY is at
            /// offset 1, directly after LEVEL, and COMPRESSOR at offset 2. An offset worked out for
            /// one block kind cannot be reused for another even when the setting name matches.
            /// </summary>
            TIMP001OutputLineDELAY,
            TIMP001OutputLineCOMPRESSOR,
            TIMP001OutputLineEBUSS,

            TIMP002OutputLineLEVEL,
            TIMP002OutputLineFILTER_1,
            TIMP002OutputLineFILTER_2,
            TIMP002OutputLineFILTER_3,
            TIMP002OutputLineFILTER_4,
            TIMP002OutputLineGRAPHICEQ,
            TIMP002OutputLineLIMITER,
            TIMP002OutputLineDELAY,
            TIMP002OutputLineCOMPRESSOR,
            TIMP002OutputLineEBUSS,

            TIMP003OutputLineLEVEL,
            TIMP003OutputLineFILTER_1,
            TIMP003OutputLineFILTER_2,
            TIMP003OutputLineFILTER_3,
            TIMP003OutputLineFILTER_4,
            TIMP003OutputLineGRAPHICEQ,
            TIMP003OutputLineLIMITER,
            TIMP003OutputLineDELAY,
            TIMP003OutputLineCOMPRESSOR,
            TIMP003OutputLineEBUSS,

            TIMP004OutputLineLEVEL,
            TIMP004OutputLineFILTER_1,
            TIMP004OutputLineFILTER_2,
            TIMP004OutputLineFILTER_3,
            TIMP004OutputLineFILTER_4,
            TIMP004OutputLineGRAPHICEQ,
            TIMP004OutputLineLIMITER,
            TIMP004OutputLineDELAY,
            TIMP004OutputLineCOMPRESSOR,
            TIMP004OutputLineEBUSS,

            TIMP005OutputLineLEVEL,
            TIMP005OutputLineFILTER_1,
            TIMP005OutputLineFILTER_2,
            TIMP005OutputLineFILTER_3,
            TIMP005OutputLineFILTER_4,
            TIMP005OutputLineGRAPHICEQ,
            TIMP005OutputLineLIMITER,
            TIMP005OutputLineDELAY,
            TIMP005OutputLineCOMPRESSOR,
            TIMP005OutputLineEBUSS,

            TIMP006OutputLineLEVEL,
            TIMP006OutputLineFILTER_1,
            TIMP006OutputLineFILTER_2,
            TIMP006OutputLineFILTER_3,
            TIMP006OutputLineFILTER_4,
            TIMP006OutputLineGRAPHICEQ,
            TIMP006OutputLineLIMITER,
            TIMP006OutputLineDELAY,
            TIMP006OutputLineCOMPRESSOR,
            TIMP006OutputLineEBUSS,

            TIMP010OutputLineLEVEL,
            TIMP010OutputLineFILTER_1,
            TIMP010OutputLineFILTER_2,
            TIMP010OutputLineFILTER_3,
            TIMP010OutputLineFILTER_4,
            TIMP010OutputLineGRAPHICEQ,
            TIMP010OutputLineLIMITER,
            TIMP010OutputLineDELAY,
            TIMP010OutputLineCOMPRESSOR,
            TIMP010OutputLineEBUSS,

            TIMP011OutputLineLEVEL,
            TIMP011OutputLineFILTER_1,
            TIMP011OutputLineFILTER_2,
            TIMP011OutputLineFILTER_3,
            TIMP011OutputLineFILTER_4,
            TIMP011OutputLineGRAPHICEQ,
            TIMP011OutputLineLIMITER,
            TIMP011OutputLineDELAY,
            TIMP011OutputLineCOMPRESSOR,
            TIMP011OutputLineEBUSS,

            TIMP012OutputLineLEVEL,
            TIMP012OutputLineFILTER_1,
            TIMP012OutputLineFILTER_2,
            TIMP012OutputLineFILTER_3,
            TIMP012OutputLineFILTER_4,
            TIMP012OutputLineGRAPHICEQ,
            TIMP012OutputLineLIMITER,
            TIMP012OutputLineDELAY,
            TIMP012OutputLineCOMPRESSOR,
            TIMP012OutputLineEBUSS,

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

            TIMP015OutputLineLEVEL,
            TIMP015OutputLineFILTER_1,
            TIMP015OutputLineFILTER_2,
            TIMP015OutputLineFILTER_3,
            TIMP015OutputLineFILTER_4,
            TIMP015OutputLineGRAPHICEQ,
            TIMP015OutputLineLIMITER,
            TIMP015OutputLineDELAY,
            TIMP015OutputLineCOMPRESSOR,
            TIMP015OutputLineEBUSS,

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

            TIMP019OutputLineLEVEL,
            TIMP019OutputLineFILTER_1,
            TIMP019OutputLineFILTER_2,
            TIMP019OutputLineFILTER_3,
            TIMP019OutputLineFILTER_4,
            TIMP019OutputLineGRAPHICEQ,
            TIMP019OutputLineLIMITER,
            TIMP019OutputLineDELAY,
            TIMP019OutputLineCOMPRESSOR,
            TIMP019OutputLineEBUSS,

            TIMP020OutputLineLEVEL,
            TIMP020OutputLineFILTER_1,
            TIMP020OutputLineFILTER_2,
            TIMP020OutputLineFILTER_3,
            TIMP020OutputLineFILTER_4,
            TIMP020OutputLineGRAPHICEQ,
            TIMP020OutputLineLIMITER,
            TIMP020OutputLineDELAY,
            TIMP020OutputLineCOMPRESSOR,
            TIMP020OutputLineEBUSS,

            TIMP021OutputLineLEVEL,
            TIMP021OutputLineFILTER_1,
            TIMP021OutputLineFILTER_2,
            TIMP021OutputLineFILTER_3,
            TIMP021OutputLineFILTER_4,
            TIMP021OutputLineGRAPHICEQ,
            TIMP021OutputLineLIMITER,
            TIMP021OutputLineDELAY,
            TIMP021OutputLineCOMPRESSOR,
            TIMP021OutputLineEBUSS,

            /// <summary>
            /// Speaker settings use the same ten-member order as the output line settings and start
            /// at 750, right after the last output line member at 749, so TIMP001SpeakerDELAY =
            /// 757, seven past its LEVEL just as in an output line group.
            /// </summary>
            TIMP001SpeakerLEVEL,
            TIMP001SpeakerFILTER_1,
            TIMP001SpeakerFILTER_2,
            TIMP001SpeakerFILTER_3,
            TIMP001SpeakerFILTER_4,
            TIMP001SpeakerGRAPHICEQ,
            TIMP001SpeakerLIMITER,
            TIMP001SpeakerDELAY,
            TIMP001SpeakerCOMPRESSOR,
            TIMP001SpeakerEBUSS,

            TIMP002SpeakerLEVEL,
            TIMP002SpeakerFILTER_1,
            TIMP002SpeakerFILTER_2,
            TIMP002SpeakerFILTER_3,
            TIMP002SpeakerFILTER_4,
            TIMP002SpeakerGRAPHICEQ,
            TIMP002SpeakerLIMITER,
            TIMP002SpeakerDELAY,
            TIMP002SpeakerCOMPRESSOR,
            TIMP002SpeakerEBUSS,

            TIMP003SpeakerLEVEL,
            TIMP003SpeakerFILTER_1,
            TIMP003SpeakerFILTER_2,
            TIMP003SpeakerFILTER_3,
            TIMP003SpeakerFILTER_4,
            TIMP003SpeakerGRAPHICEQ,
            TIMP003SpeakerLIMITER,
            TIMP003SpeakerDELAY,
            TIMP003SpeakerCOMPRESSOR,
            TIMP003SpeakerEBUSS,

            TIMP004SpeakerLEVEL,
            TIMP004SpeakerFILTER_1,
            TIMP004SpeakerFILTER_2,
            TIMP004SpeakerFILTER_3,
            TIMP004SpeakerFILTER_4,
            TIMP004SpeakerGRAPHICEQ,
            TIMP004SpeakerLIMITER,
            TIMP004SpeakerDELAY,
            TIMP004SpeakerCOMPRESSOR,
            TIMP004SpeakerEBUSS,

            TIMP005SpeakerLEVEL,
            TIMP005SpeakerFILTER_1,
            TIMP005SpeakerFILTER_2,
            TIMP005SpeakerFILTER_3,
            TIMP005SpeakerFILTER_4,
            TIMP005SpeakerGRAPHICEQ,
            TIMP005SpeakerLIMITER,
            TIMP005SpeakerDELAY,
            TIMP005SpeakerCOMPRESSOR,
            TIMP005SpeakerEBUSS,

            TIMP006SpeakerLEVEL,
            TIMP006SpeakerFILTER_1,
            TIMP006SpeakerFILTER_2,
            TIMP006SpeakerFILTER_3,
            TIMP006SpeakerFILTER_4,
            TIMP006SpeakerGRAPHICEQ,
            TIMP006SpeakerLIMITER,
            TIMP006SpeakerDELAY,
            TIMP006SpeakerCOMPRESSOR,
            TIMP006SpeakerEBUSS,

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

            TIMP020SpeakerLEVEL,
            TIMP020SpeakerFILTER_1,
            TIMP020SpeakerFILTER_2,
            TIMP020SpeakerFILTER_3,
            TIMP020SpeakerFILTER_4,
            TIMP020SpeakerGRAPHICEQ,
            TIMP020SpeakerLIMITER,
            TIMP020SpeakerDELAY,
            TIMP020SpeakerCOMPRESSOR,
            TIMP020SpeakerEBUSS,

            /// <summary>
            /// Processing settings come eighteen per unit for the eighteen processing units,
            /// starting at 830: LEVEL, DELAY and COMPRESSOR, then fifteen filters. FILTER_n sits at
            /// offset n + 2, so TIMP001ProcessingFILTER_15 = 830 + 17 = 847.
            /// </summary>
            TIMP001ProcessingLEVEL,
            TIMP001ProcessingDELAY,
            TIMP001ProcessingCOMPRESSOR,
            TIMP001ProcessingFILTER_1,
            TIMP001ProcessingFILTER_2,
            TIMP001ProcessingFILTER_3,
            TIMP001ProcessingFILTER_4,
            TIMP001ProcessingFILTER_5,
            TIMP001ProcessingFILTER_6,
            TIMP001ProcessingFILTER_7,
            TIMP001ProcessingFILTER_8,
            TIMP001ProcessingFILTER_9,
            TIMP001ProcessingFILTER_10,
            TIMP001ProcessingFILTER_11,
            TIMP001ProcessingFILTER_12,
            TIMP001ProcessingFILTER_13,
            TIMP001ProcessingFILTER_14,
            TIMP001ProcessingFILTER_15,

            TIMP002ProcessingLEVEL,
            TIMP002ProcessingDELAY,
            TIMP002ProcessingCOMPRESSOR,
            TIMP002ProcessingFILTER_1,
            TIMP002ProcessingFILTER_2,
            TIMP002ProcessingFILTER_3,
            TIMP002ProcessingFILTER_4,
            TIMP002ProcessingFILTER_5,
            TIMP002ProcessingFILTER_6,
            TIMP002ProcessingFILTER_7,
            TIMP002ProcessingFILTER_8,
            TIMP002ProcessingFILTER_9,
            TIMP002ProcessingFILTER_10,
            TIMP002ProcessingFILTER_11,
            TIMP002ProcessingFILTER_12,
            TIMP002ProcessingFILTER_13,
            TIMP002ProcessingFILTER_14,
            TIMP002ProcessingFILTER_15,

            TIMP003ProcessingLEVEL,
            TIMP003ProcessingDELAY,
            TIMP003ProcessingCOMPRESSOR,
            TIMP003ProcessingFILTER_1,
            TIMP003ProcessingFILTER_2,
            TIMP003ProcessingFILTER_3,
            TIMP003ProcessingFILTER_4,
            TIMP003ProcessingFILTER_5,
            TIMP003ProcessingFILTER_6,
            TIMP003ProcessingFILTER_7,
            TIMP003ProcessingFILTER_8,
            TIMP003ProcessingFILTER_9,
            TIMP003ProcessingFILTER_10,
            TIMP003ProcessingFILTER_11,
            TIMP003ProcessingFILTER_12,
            TIMP003ProcessingFILTER_13,
            TIMP003ProcessingFILTER_14,
            TIMP003ProcessingFILTER_15,

            TIMP004ProcessingLEVEL,
            TIMP004ProcessingDELAY,
            TIMP004ProcessingCOMPRESSOR,
            TIMP004ProcessingFILTER_1,
            TIMP004ProcessingFILTER_2,
            TIMP004ProcessingFILTER_3,
            TIMP004ProcessingFILTER_4,
            TIMP004ProcessingFILTER_5,
            TIMP004ProcessingFILTER_6,
            TIMP004ProcessingFILTER_7,
            TIMP004ProcessingFILTER_8,
            TIMP004ProcessingFILTER_9,
            TIMP004ProcessingFILTER_10,
            TIMP004ProcessingFILTER_11,
            TIMP004ProcessingFILTER_12,
            TIMP004ProcessingFILTER_13,
            TIMP004ProcessingFILTER_14,
            TIMP004ProcessingFILTER_15,

            TIMP005ProcessingLEVEL,
            TIMP005ProcessingDELAY,
            TIMP005ProcessingCOMPRESSOR,
            TIMP005ProcessingFILTER_1,
            TIMP005ProcessingFILTER_2,
            TIMP005ProcessingFILTER_3,
            TIMP005ProcessingFILTER_4,
            TIMP005ProcessingFILTER_5,
            TIMP005ProcessingFILTER_6,
            TIMP005ProcessingFILTER_7,
            TIMP005ProcessingFILTER_8,
            TIMP005ProcessingFILTER_9,
            TIMP005ProcessingFILTER_10,
            TIMP005ProcessingFILTER_11,
            TIMP005ProcessingFILTER_12,
            TIMP005ProcessingFILTER_13,
            TIMP005ProcessingFILTER_14,
            TIMP005ProcessingFILTER_15,

            TIMP006ProcessingLEVEL,
            TIMP006ProcessingDELAY,
            TIMP006ProcessingCOMPRESSOR,
            TIMP006ProcessingFILTER_1,
            TIMP006ProcessingFILTER_2,
            TIMP006ProcessingFILTER_3,
            TIMP006ProcessingFILTER_4,
            TIMP006ProcessingFILTER_5,
            TIMP006ProcessingFILTER_6,
            TIMP006ProcessingFILTER_7,
            TIMP006ProcessingFILTER_8,
            TIMP006ProcessingFILTER_9,
            TIMP006ProcessingFILTER_10,
            TIMP006ProcessingFILTER_11,
            TIMP006ProcessingFILTER_12,
            TIMP006ProcessingFILTER_13,
            TIMP006ProcessingFILTER_14,
            TIMP006ProcessingFILTER_15,

            /// <summary>
            /// Unit 010 is the seventh processing unit listed, so its group starts 6 × 18 = 108
            /// past the first: TIMP010ProcessingLEVEL = 938 and TIMP010ProcessingFILTER_1 = 941.
            /// </summary>
            TIMP010ProcessingLEVEL,
            TIMP010ProcessingDELAY,
            TIMP010ProcessingCOMPRESSOR,
            TIMP010ProcessingFILTER_1,
            TIMP010ProcessingFILTER_2,
            TIMP010ProcessingFILTER_3,
            TIMP010ProcessingFILTER_4,
            TIMP010ProcessingFILTER_5,
            TIMP010ProcessingFILTER_6,
            TIMP010ProcessingFILTER_7,
            TIMP010ProcessingFILTER_8,
            TIMP010ProcessingFILTER_9,
            TIMP010ProcessingFILTER_10,
            TIMP010ProcessingFILTER_11,
            TIMP010ProcessingFILTER_12,
            TIMP010ProcessingFILTER_13,
            TIMP010ProcessingFILTER_14,
            TIMP010ProcessingFILTER_15,

            TIMP011ProcessingLEVEL,
            TIMP011ProcessingDELAY,
            TIMP011ProcessingCOMPRESSOR,
            TIMP011ProcessingFILTER_1,
            TIMP011ProcessingFILTER_2,
            TIMP011ProcessingFILTER_3,
            TIMP011ProcessingFILTER_4,
            TIMP011ProcessingFILTER_5,
            TIMP011ProcessingFILTER_6,
            TIMP011ProcessingFILTER_7,
            TIMP011ProcessingFILTER_8,
            TIMP011ProcessingFILTER_9,
            TIMP011ProcessingFILTER_10,
            TIMP011ProcessingFILTER_11,
            TIMP011ProcessingFILTER_12,
            TIMP011ProcessingFILTER_13,
            TIMP011ProcessingFILTER_14,
            TIMP011ProcessingFILTER_15,

            TIMP012ProcessingLEVEL,
            TIMP012ProcessingDELAY,
            TIMP012ProcessingCOMPRESSOR,
            TIMP012ProcessingFILTER_1,
            TIMP012ProcessingFILTER_2,
            TIMP012ProcessingFILTER_3,
            TIMP012ProcessingFILTER_4,
            TIMP012ProcessingFILTER_5,
            TIMP012ProcessingFILTER_6,
            TIMP012ProcessingFILTER_7,
            TIMP012ProcessingFILTER_8,
            TIMP012ProcessingFILTER_9,
            TIMP012ProcessingFILTER_10,
            TIMP012ProcessingFILTER_11,
            TIMP012ProcessingFILTER_12,
            TIMP012ProcessingFILTER_13,
            TIMP012ProcessingFILTER_14,
            TIMP012ProcessingFILTER_15,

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

            TIMP015ProcessingLEVEL,
            TIMP015ProcessingDELAY,
            TIMP015ProcessingCOMPRESSOR,
            TIMP015ProcessingFILTER_1,
            TIMP015ProcessingFILTER_2,
            TIMP015ProcessingFILTER_3,
            TIMP015ProcessingFILTER_4,
            TIMP015ProcessingFILTER_5,
            TIMP015ProcessingFILTER_6,
            TIMP015ProcessingFILTER_7,
            TIMP015ProcessingFILTER_8,
            TIMP015ProcessingFILTER_9,
            TIMP015ProcessingFILTER_10,
            TIMP015ProcessingFILTER_11,
            TIMP015ProcessingFILTER_12,
            TIMP015ProcessingFILTER_13,
            TIMP015ProcessingFILTER_14,
            TIMP015ProcessingFILTER_15,

            TIMP016ProcessingLEVEL,
            TIMP016ProcessingDELAY,
            TIMP016ProcessingCOMPRESSOR,
            TIMP016ProcessingFILTER_1,
            TIMP016ProcessingFILTER_2,
            TIMP016ProcessingFILTER_3,
            TIMP016ProcessingFILTER_4,
            TIMP016ProcessingFILTER_5,
            TIMP016ProcessingFILTER_6,
            TIMP016ProcessingFILTER_7,
            TIMP016ProcessingFILTER_8,
            TIMP016ProcessingFILTER_9,
            TIMP016ProcessingFILTER_10,
            TIMP016ProcessingFILTER_11,
            TIMP016ProcessingFILTER_12,
            TIMP016ProcessingFILTER_13,
            TIMP016ProcessingFILTER_14,
            TIMP016ProcessingFILTER_15,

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

            TIMP019ProcessingLEVEL,
            TIMP019ProcessingDELAY,
            TIMP019ProcessingCOMPRESSOR,
            TIMP019ProcessingFILTER_1,
            TIMP019ProcessingFILTER_2,
            TIMP019ProcessingFILTER_3,
            TIMP019ProcessingFILTER_4,
            TIMP019ProcessingFILTER_5,
            TIMP019ProcessingFILTER_6,
            TIMP019ProcessingFILTER_7,
            TIMP019ProcessingFILTER_8,
            TIMP019ProcessingFILTER_9,
            TIMP019ProcessingFILTER_10,
            TIMP019ProcessingFILTER_11,
            TIMP019ProcessingFILTER_12,
            TIMP019ProcessingFILTER_13,
            TIMP019ProcessingFILTER_14,
            TIMP019ProcessingFILTER_15,

            TIMP020ProcessingLEVEL,
            TIMP020ProcessingDELAY,
            TIMP020ProcessingCOMPRESSOR,
            TIMP020ProcessingFILTER_1,
            TIMP020ProcessingFILTER_2,
            TIMP020ProcessingFILTER_3,
            TIMP020ProcessingFILTER_4,
            TIMP020ProcessingFILTER_5,
            TIMP020ProcessingFILTER_6,
            TIMP020ProcessingFILTER_7,
            TIMP020ProcessingFILTER_8,
            TIMP020ProcessingFILTER_9,
            TIMP020ProcessingFILTER_10,
            TIMP020ProcessingFILTER_11,
            TIMP020ProcessingFILTER_12,
            TIMP020ProcessingFILTER_13,
            TIMP020ProcessingFILTER_14,
            TIMP020ProcessingFILTER_15,

            /// <summary>
            /// Unit 021 is the eighteenth and last processing unit, starting at 830 + 17 × 18 =
            /// 1136, so the processing run ends at TIMP021ProcessingFILTER_15 = 1153.
            /// </summary>
            TIMP021ProcessingLEVEL,
            TIMP021ProcessingDELAY,
            TIMP021ProcessingCOMPRESSOR,
            TIMP021ProcessingFILTER_1,
            TIMP021ProcessingFILTER_2,
            TIMP021ProcessingFILTER_3,
            TIMP021ProcessingFILTER_4,
            TIMP021ProcessingFILTER_5,
            TIMP021ProcessingFILTER_6,
            TIMP021ProcessingFILTER_7,
            TIMP021ProcessingFILTER_8,
            TIMP021ProcessingFILTER_9,
            TIMP021ProcessingFILTER_10,
            TIMP021ProcessingFILTER_11,
            TIMP021ProcessingFILTER_12,
            TIMP021ProcessingFILTER_13,
            TIMP021ProcessingFILTER_14,
            TIMP021ProcessingFILTER_15,

            /// <summary>
            /// Fader levels are one member per unit, 1154 to 1171, grouped by setting with all
            /// eighteen units in the common order, so TIMP010FaderLEVEL = 1154 + 6 = 1160.
            /// </summary>
            TIMP001FaderLEVEL,
            TIMP002FaderLEVEL,
            TIMP003FaderLEVEL,
            TIMP004FaderLEVEL,
            TIMP005FaderLEVEL,
            TIMP006FaderLEVEL,
            TIMP010FaderLEVEL,
            TIMP011FaderLEVEL,
            TIMP012FaderLEVEL,
            TIMP013FaderLEVEL,
            TIMP014FaderLEVEL,
            TIMP015FaderLEVEL,
            TIMP016FaderLEVEL,
            TIMP017FaderLEVEL,
            TIMP018FaderLEVEL,
            TIMP019FaderLEVEL,
            TIMP020FaderLEVEL,
            TIMP021FaderLEVEL,

            /// <summary>
            /// Dante levels, 1172 to 1177, follow the six Dante unit codes in the order of the
            /// Dante blocks, so a unit's index in either list is the same.
            /// </summary>
            TIMP002DanteLEVEL,
            TIMP006DanteLEVEL,
            TIMP011DanteLEVEL,
            TIMP013DanteLEVEL,
            TIMP015DanteLEVEL,
            TIMP019DanteLEVEL,

            /// <summary>
            /// Each beamforming microphone unit has fifteen settings in this order. The order
            /// differs from the ordinary microphone settings, where GARDENIA comes second and GATING
            /// comes before the filters. An offset learned in one group does not carry over to the
            /// other.
            /// </summary>
            TIMP001BeamformingMicLEVEL,
            /// <summary>
            /// Beamforming settings start at 1178 with fifteen per unit, so TIMP001BeamformingMicNC
            /// = 1179 and the eighteen groups fill 1178 to 1447.
            /// </summary>
            TIMP001BeamformingMicNC,
            TIMP001BeamformingMicALC,
            TIMP001BeamformingMicNLP,
            TIMP001BeamformingMicGARDENIA,
            TIMP001BeamformingMicREFGAIN,
            TIMP001BeamformingMicBF,
            /// <summary>
            /// INPUT_CHANNEL and OUTPUT_CHANNEL are the only channel members in the enum, and both
            /// appear only in beamforming microphone groups, at offsets 7 and 8.
            /// </summary>
            TIMP001BeamformingMicINPUT_CHANNEL,
            TIMP001BeamformingMicOUTPUT_CHANNEL,
            TIMP001BeamformingMicFILTER_1,
            TIMP001BeamformingMicFILTER_2,
            TIMP001BeamformingMicFILTER_3,
            TIMP001BeamformingMicFILTER_4,
            /// <summary>
            /// GATING sits at offset 13 in a beamforming group, 1178 + 13 = 1191 for unit 001, but
            /// at offset 5 in an ordinary microphone group.
            /// </summary>
            TIMP001BeamformingMicGATING,
            TIMP001BeamformingMicEBUSS,

            /// <summary>
            /// Each later beamforming group starts fifteen past the one before, so
            /// TIMP002BeamformingMicLEVEL = 1193 and TIMP021BeamformingMicLEVEL = 1178 + 17 × 15 =
            /// 1433.
            /// </summary>
            TIMP002BeamformingMicLEVEL,
            TIMP002BeamformingMicNC,
            TIMP002BeamformingMicALC,
            TIMP002BeamformingMicNLP,
            TIMP002BeamformingMicGARDENIA,
            TIMP002BeamformingMicREFGAIN,
            TIMP002BeamformingMicBF,
            TIMP002BeamformingMicINPUT_CHANNEL,
            TIMP002BeamformingMicOUTPUT_CHANNEL,
            TIMP002BeamformingMicFILTER_1,
            TIMP002BeamformingMicFILTER_2,
            TIMP002BeamformingMicFILTER_3,
            TIMP002BeamformingMicFILTER_4,
            TIMP002BeamformingMicGATING,
            TIMP002BeamformingMicEBUSS,

            TIMP003BeamformingMicLEVEL,
            TIMP003BeamformingMicNC,
            TIMP003BeamformingMicALC,
            TIMP003BeamformingMicNLP,
            TIMP003BeamformingMicGARDENIA,
            TIMP003BeamformingMicREFGAIN,
            TIMP003BeamformingMicBF,
            TIMP003BeamformingMicINPUT_CHANNEL,
            TIMP003BeamformingMicOUTPUT_CHANNEL,
            TIMP003BeamformingMicFILTER_1,
            TIMP003BeamformingMicFILTER_2,
            TIMP003BeamformingMicFILTER_3,
            TIMP003BeamformingMicFILTER_4,
            TIMP003BeamformingMicGATING,
            TIMP003BeamformingMicEBUSS,

            TIMP004BeamformingMicLEVEL,
            TIMP004BeamformingMicNC,
            TIMP004BeamformingMicALC,
            TIMP004BeamformingMicNLP,
            TIMP004BeamformingMicGARDENIA,
            TIMP004BeamformingMicREFGAIN,
            TIMP004BeamformingMicBF,
            TIMP004BeamformingMicINPUT_CHANNEL,
            TIMP004BeamformingMicOUTPUT_CHANNEL,
            TIMP004BeamformingMicFILTER_1,
            TIMP004BeamformingMicFILTER_2,
            TIMP004BeamformingMicFILTER_3,
            TIMP004BeamformingMicFILTER_4,
            TIMP004BeamformingMicGATING,
            TIMP004BeamformingMicEBUSS,

            TIMP005BeamformingMicLEVEL,
            TIMP005BeamformingMicNC,
            TIMP005BeamformingMicALC,
            TIMP005BeamformingMicNLP,
            TIMP005BeamformingMicGARDENIA,
            TIMP005BeamformingMicREFGAIN,
            TIMP005BeamformingMicBF,
            TIMP005BeamformingMicINPUT_CHANNEL,
            TIMP005BeamformingMicOUTPUT_CHANNEL,
            TIMP005BeamformingMicFILTER_1,
            TIMP005BeamformingMicFILTER_2,
            TIMP005BeamformingMicFILTER_3,
            TIMP005BeamformingMicFILTER_4,
            TIMP005BeamformingMicGATING,
            TIMP005BeamformingMicEBUSS,

            TIMP006BeamformingMicLEVEL,
            TIMP006BeamformingMicNC,
            TIMP006BeamformingMicALC,
            TIMP006BeamformingMicNLP,
            TIMP006BeamformingMicGARDENIA,
            TIMP006BeamformingMicREFGAIN,
            TIMP006BeamformingMicBF,
            TIMP006BeamformingMicINPUT_CHANNEL,
            TIMP006BeamformingMicOUTPUT_CHANNEL,
            TIMP006BeamformingMicFILTER_1,
            TIMP006BeamformingMicFILTER_2,
            TIMP006BeamformingMicFILTER_3,
            TIMP006BeamformingMicFILTER_4,
            TIMP006BeamformingMicGATING,
            TIMP006BeamformingMicEBUSS,

            TIMP010BeamformingMicLEVEL,
            TIMP010BeamformingMicNC,
            TIMP010BeamformingMicALC,
            TIMP010BeamformingMicNLP,
            TIMP010BeamformingMicGARDENIA,
            TIMP010BeamformingMicREFGAIN,
            TIMP010BeamformingMicBF,
            TIMP010BeamformingMicINPUT_CHANNEL,
            TIMP010BeamformingMicOUTPUT_CHANNEL,
            TIMP010BeamformingMicFILTER_1,
            TIMP010BeamformingMicFILTER_2,
            TIMP010BeamformingMicFILTER_3,
            TIMP010BeamformingMicFILTER_4,
            TIMP010BeamformingMicGATING,
            TIMP010BeamformingMicEBUSS,

            TIMP011BeamformingMicLEVEL,
            TIMP011BeamformingMicNC,
            TIMP011BeamformingMicALC,
            TIMP011BeamformingMicNLP,
            TIMP011BeamformingMicGARDENIA,
            TIMP011BeamformingMicREFGAIN,
            TIMP011BeamformingMicBF,
            TIMP011BeamformingMicINPUT_CHANNEL,
            TIMP011BeamformingMicOUTPUT_CHANNEL,
            TIMP011BeamformingMicFILTER_1,
            TIMP011BeamformingMicFILTER_2,
            TIMP011BeamformingMicFILTER_3,
            TIMP011BeamformingMicFILTER_4,
            TIMP011BeamformingMicGATING,
            TIMP011BeamformingMicEBUSS,

            TIMP012BeamformingMicLEVEL,
            TIMP012BeamformingMicNC,
            TIMP012BeamformingMicALC,
            TIMP012BeamformingMicNLP,
            TIMP012BeamformingMicGARDENIA,
            TIMP012BeamformingMicREFGAIN,
            TIMP012BeamformingMicBF,
            TIMP012BeamformingMicINPUT_CHANNEL,
            TIMP012BeamformingMicOUTPUT_CHANNEL,
            TIMP012BeamformingMicFILTER_1,
            TIMP012BeamformingMicFILTER_2,
            TIMP012BeamformingMicFILTER_3,
            TIMP012BeamformingMicFILTER_4,
            TIMP012BeamformingMicGATING,
            TIMP012BeamformingMicEBUSS,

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

            TIMP015BeamformingMicLEVEL,
            TIMP015BeamformingMicNC,
            TIMP015BeamformingMicALC,
            TIMP015BeamformingMicNLP,
            TIMP015BeamformingMicGARDENIA,
            TIMP015BeamformingMicREFGAIN,
            TIMP015BeamformingMicBF,
            TIMP015BeamformingMicINPUT_CHANNEL,
            TIMP015BeamformingMicOUTPUT_CHANNEL,
            TIMP015BeamformingMicFILTER_1,
            TIMP015BeamformingMicFILTER_2,
            TIMP015BeamformingMicFILTER_3,
            TIMP015BeamformingMicFILTER_4,
            TIMP015BeamformingMicGATING,
            TIMP015BeamformingMicEBUSS,

            TIMP016BeamformingMicLEVEL,
            TIMP016BeamformingMicNC,
            TIMP016BeamformingMicALC,
            TIMP016BeamformingMicNLP,
            TIMP016BeamformingMicGARDENIA,
            TIMP016BeamformingMicREFGAIN,
            TIMP016BeamformingMicBF,
            TIMP016BeamformingMicINPUT_CHANNEL,
            TIMP016BeamformingMicOUTPUT_CHANNEL,
            TIMP016BeamformingMicFILTER_1,
            TIMP016BeamformingMicFILTER_2,
            TIMP016BeamformingMicFILTER_3,
            TIMP016BeamformingMicFILTER_4,
            TIMP016BeamformingMicGATING,
            TIMP016BeamformingMicEBUSS,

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

            TIMP019BeamformingMicLEVEL,
            TIMP019BeamformingMicNC,
            TIMP019BeamformingMicALC,
            TIMP019BeamformingMicNLP,
            TIMP019BeamformingMicGARDENIA,
            TIMP019BeamformingMicREFGAIN,
            TIMP019BeamformingMicBF,
            TIMP019BeamformingMicINPUT_CHANNEL,
            TIMP019BeamformingMicOUTPUT_CHANNEL,
            TIMP019BeamformingMicFILTER_1,
            TIMP019BeamformingMicFILTER_2,
            TIMP019BeamformingMicFILTER_3,
            TIMP019BeamformingMicFILTER_4,
            TIMP019BeamformingMicGATING,
            TIMP019BeamformingMicEBUSS,

            TIMP020BeamformingMicLEVEL,
            TIMP020BeamformingMicNC,
            TIMP020BeamformingMicALC,
            TIMP020BeamformingMicNLP,
            TIMP020BeamformingMicGARDENIA,
            TIMP020BeamformingMicREFGAIN,
            TIMP020BeamformingMicBF,
            TIMP020BeamformingMicINPUT_CHANNEL,
            TIMP020BeamformingMicOUTPUT_CHANNEL,
            TIMP020BeamformingMicFILTER_1,
            TIMP020BeamformingMicFILTER_2,
            TIMP020BeamformingMicFILTER_3,
            TIMP020BeamformingMicFILTER_4,
            TIMP020BeamformingMicGATING,
            TIMP020BeamformingMicEBUSS,

            TIMP021BeamformingMicLEVEL,
            TIMP021BeamformingMicNC,
            TIMP021BeamformingMicALC,
            TIMP021BeamformingMicNLP,
            TIMP021BeamformingMicGARDENIA,
            TIMP021BeamformingMicREFGAIN,
            TIMP021BeamformingMicBF,
            TIMP021BeamformingMicINPUT_CHANNEL,
            TIMP021BeamformingMicOUTPUT_CHANNEL,
            TIMP021BeamformingMicFILTER_1,
            TIMP021BeamformingMicFILTER_2,
            TIMP021BeamformingMicFILTER_3,
            TIMP021BeamformingMicFILTER_4,
            TIMP021BeamformingMicGATING,
            TIMP021BeamformingMicEBUSS,

            /// <summary>
            /// USB levels are one per unit for the seventeen USB units, receive at 1448 to 1464 and
            /// transmit at 1465 to 1481, so TIMP001USBRxLEVEL = 1448 and TIMP001USBTxLEVEL = 1465.
            /// </summary>
            TIMP001USBRxLEVEL,
            TIMP002USBRxLEVEL,
            TIMP003USBRxLEVEL,
            TIMP004USBRxLEVEL,
            TIMP005USBRxLEVEL,
            TIMP006USBRxLEVEL,
            TIMP010USBRxLEVEL,
            TIMP011USBRxLEVEL,
            TIMP012USBRxLEVEL,
            TIMP013USBRxLEVEL,
            TIMP014USBRxLEVEL,
            TIMP015USBRxLEVEL,
            TIMP016USBRxLEVEL,
            TIMP017USBRxLEVEL,
            TIMP018USBRxLEVEL,
            TIMP019USBRxLEVEL,
            TIMP020USBRxLEVEL,

            TIMP001USBTxLEVEL,
            TIMP002USBTxLEVEL,
            TIMP003USBTxLEVEL,
            TIMP004USBTxLEVEL,
            TIMP005USBTxLEVEL,
            TIMP006USBTxLEVEL,
            TIMP010USBTxLEVEL,
            TIMP011USBTxLEVEL,
            TIMP012USBTxLEVEL,
            TIMP013USBTxLEVEL,
            TIMP014USBTxLEVEL,
            TIMP015USBTxLEVEL,
            TIMP016USBTxLEVEL,
            TIMP017USBTxLEVEL,
            TIMP018USBTxLEVEL,
            TIMP019USBTxLEVEL,
            TIMP020USBTxLEVEL,

            /// <summary>
            /// Virtual reference settings are grouped by unit, MIRROR then EBUSS for each of the
            /// eighteen units, starting at 1482, unlike the single-setting groups around them,
            /// which are grouped by setting. A unit's MIRROR is 1482 + 2 × index and its EBUSS one
            /// more, so TIMP010VirtualReferenceMIRROR = 1494 and TIMP021VirtualReferenceEBUSS =
            /// 1517.
            /// </summary>
            TIMP001VirtualReferenceMIRROR,
            TIMP001VirtualReferenceEBUSS,
            TIMP002VirtualReferenceMIRROR,
            TIMP002VirtualReferenceEBUSS,
            TIMP003VirtualReferenceMIRROR,
            TIMP003VirtualReferenceEBUSS,
            TIMP004VirtualReferenceMIRROR,
            TIMP004VirtualReferenceEBUSS,
            TIMP005VirtualReferenceMIRROR,
            TIMP005VirtualReferenceEBUSS,
            TIMP006VirtualReferenceMIRROR,
            TIMP006VirtualReferenceEBUSS,
            TIMP010VirtualReferenceMIRROR,
            TIMP010VirtualReferenceEBUSS,
            TIMP011VirtualReferenceMIRROR,
            TIMP011VirtualReferenceEBUSS,
            TIMP012VirtualReferenceMIRROR,
            TIMP012VirtualReferenceEBUSS,
            TIMP013VirtualReferenceMIRROR,
            TIMP013VirtualReferenceEBUSS,
            TIMP014VirtualReferenceMIRROR,
            TIMP014VirtualReferenceEBUSS,
            TIMP015VirtualReferenceMIRROR,
            TIMP015VirtualReferenceEBUSS,
            TIMP016VirtualReferenceMIRROR,
            TIMP016VirtualReferenceEBUSS,
            TIMP017VirtualReferenceMIRROR,
            TIMP017VirtualReferenceEBUSS,
            TIMP018VirtualReferenceMIRROR,
            TIMP018VirtualReferenceEBUSS,
            TIMP019VirtualReferenceMIRROR,
            TIMP019VirtualReferenceEBUSS,
            TIMP020VirtualReferenceMIRROR,
            TIMP020VirtualReferenceEBUSS,
            TIMP021VirtualReferenceMIRROR,
            TIMP021VirtualReferenceEBUSS,

            /// <summary>
            /// P-Link level settings are one per unit for all eighteen units, input at 1518 to 1535
            /// and output at 1536 to 1553, in the common unit order.
            /// </summary>
            TIMP001PLinkInLEVEL,
            TIMP002PLinkInLEVEL,
            TIMP003PLinkInLEVEL,
            TIMP004PLinkInLEVEL,
            TIMP005PLinkInLEVEL,
            TIMP006PLinkInLEVEL,
            TIMP010PLinkInLEVEL,
            TIMP011PLinkInLEVEL,
            TIMP012PLinkInLEVEL,
            TIMP013PLinkInLEVEL,
            TIMP014PLinkInLEVEL,
            TIMP015PLinkInLEVEL,
            TIMP016PLinkInLEVEL,
            TIMP017PLinkInLEVEL,
            TIMP018PLinkInLEVEL,
            TIMP019PLinkInLEVEL,
            TIMP020PLinkInLEVEL,
            TIMP021PLinkInLEVEL,

            TIMP001PLinkOutLEVEL,
            TIMP002PLinkOutLEVEL,
            TIMP003PLinkOutLEVEL,
            TIMP004PLinkOutLEVEL,
            TIMP005PLinkOutLEVEL,
            TIMP006PLinkOutLEVEL,
            TIMP010PLinkOutLEVEL,
            TIMP011PLinkOutLEVEL,
            TIMP012PLinkOutLEVEL,
            TIMP013PLinkOutLEVEL,
            TIMP014PLinkOutLEVEL,
            TIMP015PLinkOutLEVEL,
            TIMP016PLinkOutLEVEL,
            TIMP017PLinkOutLEVEL,
            TIMP018PLinkOutLEVEL,
            TIMP019PLinkOutLEVEL,
            TIMP020PLinkOutLEVEL,
            TIMP021PLinkOutLEVEL,

            /// <summary>
            /// User agent settings come six per unit for the seven user agent units, filling 1554
            /// to 1595, so TIMP002UserAgentKEY = 1560. SETTINGS is last here but second in a telco
            /// receive group, and ERROR appears only in these groups.
            /// </summary>
            TIMP001UserAgentKEY,
            TIMP001UserAgentINQUIRE,
            TIMP001UserAgentINQUIRE_RESULT,
            TIMP001UserAgentNOTIFICATION,
            TIMP001UserAgentERROR,
            TIMP001UserAgentSETTINGS,

            TIMP002UserAgentKEY,
            TIMP002UserAgentINQUIRE,
            TIMP002UserAgentINQUIRE_RESULT,
            TIMP002UserAgentNOTIFICATION,
            TIMP002UserAgentERROR,
            TIMP002UserAgentSETTINGS,

            TIMP005UserAgentKEY,
            TIMP005UserAgentINQUIRE,
            TIMP005UserAgentINQUIRE_RESULT,
            TIMP005UserAgentNOTIFICATION,
            TIMP005UserAgentERROR,
            TIMP005UserAgentSETTINGS,

            TIMP006UserAgentKEY,
            TIMP006UserAgentINQUIRE,
            TIMP006UserAgentINQUIRE_RESULT,
            TIMP006UserAgentNOTIFICATION,
            TIMP006UserAgentERROR,
            TIMP006UserAgentSETTINGS,

            TIMP014UserAgentKEY,
            TIMP014UserAgentINQUIRE,
            TIMP014UserAgentINQUIRE_RESULT,
            TIMP014UserAgentNOTIFICATION,
            TIMP014UserAgentERROR,
            TIMP014UserAgentSETTINGS,

            TIMP015UserAgentKEY,
            TIMP015UserAgentINQUIRE,
            TIMP015UserAgentINQUIRE_RESULT,
            TIMP015UserAgentNOTIFICATION,
            TIMP015UserAgentERROR,
            TIMP015UserAgentSETTINGS,

            TIMP020UserAgentKEY,
            TIMP020UserAgentINQUIRE,
            TIMP020UserAgentINQUIRE_RESULT,
            TIMP020UserAgentNOTIFICATION,
            TIMP020UserAgentERROR,
            TIMP020UserAgentSETTINGS,

            /// <summary>
            /// GPIO pin settings, 1596 to 1610, are one per GPIO unit, in the fifteen-unit order of
            /// the GPIO blocks starting at 004.
            /// </summary>
            TIMP004GPIOPIN,
            TIMP005GPIOPIN,
            TIMP006GPIOPIN,
            TIMP010GPIOPIN,
            TIMP011GPIOPIN,
            TIMP012GPIOPIN,
            TIMP013GPIOPIN,
            TIMP014GPIOPIN,
            TIMP015GPIOPIN,
            TIMP016GPIOPIN,
            TIMP017GPIOPIN,
            TIMP018GPIOPIN,
            TIMP019GPIOPIN,
            TIMP020GPIOPIN,
            TIMP021GPIOPIN,

            /// <summary>
            /// Signal generator levels, 1611 to 1627, follow the seventeen signal generator units
            /// in order.
            /// </summary>
            TIMP001SignalGeneratorLEVEL,
            TIMP002SignalGeneratorLEVEL,
            TIMP003SignalGeneratorLEVEL,
            TIMP004SignalGeneratorLEVEL,
            TIMP005SignalGeneratorLEVEL,
            TIMP006SignalGeneratorLEVEL,
            TIMP010SignalGeneratorLEVEL,
            TIMP011SignalGeneratorLEVEL,
            TIMP012SignalGeneratorLEVEL,
            TIMP013SignalGeneratorLEVEL,
            TIMP014SignalGeneratorLEVEL,
            TIMP015SignalGeneratorLEVEL,
            TIMP016SignalGeneratorLEVEL,
            TIMP017SignalGeneratorLEVEL,
            TIMP018SignalGeneratorLEVEL,
            TIMP019SignalGeneratorLEVEL,
            TIMP020SignalGeneratorLEVEL,

            /// <summary>
            /// SR microphones have nine settings. They lack the GARDENIA and NC members that ordinary
            /// microphones have, but otherwise keep the same order. An EndsWith test for
            /// "MicrophoneLEVEL" matches these members as well as the ordinary microphone ones. A
            /// block name has to be matched whole, as "SRMicrophone", to keep the two apart.
            /// </summary>
            TIMP018SRMicrophoneLEVEL,
            /// <summary>
            /// SR microphone settings start at 1628 for unit 018 and 1637 for unit 019, nine apart;
            /// AGC is at offset 1 here but at offset 3 in an ordinary microphone group.
            /// </summary>
            TIMP018SRMicrophoneAGC,
            TIMP018SRMicrophoneAGC_ALC,
            TIMP018SRMicrophoneGATING,
            TIMP018SRMicrophoneFILTER_1,
            TIMP018SRMicrophoneFILTER_2,
            TIMP018SRMicrophoneFILTER_3,
            TIMP018SRMicrophoneFILTER_4,
            TIMP018SRMicrophoneEBUSS,

            TIMP019SRMicrophoneLEVEL,
            TIMP019SRMicrophoneAGC,
            TIMP019SRMicrophoneAGC_ALC,
            TIMP019SRMicrophoneGATING,
            TIMP019SRMicrophoneFILTER_1,
            TIMP019SRMicrophoneFILTER_2,
            TIMP019SRMicrophoneFILTER_3,
            TIMP019SRMicrophoneFILTER_4,
            TIMP019SRMicrophoneEBUSS,

            /// <summary>
            /// BoxDev settings, thirteen of them at 1646 to 1658, carry no unit code. The reserved
            /// members occupy positions in the order, so BoxDevSERIAL_PORT = 1650 and BoxDevAVAHI =
            /// 1658, and removing any reserved member would shift every later value down by one.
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

            /// <summary>
            /// StackDev settings take 1659 to 1667, with the reserved RSVD3 and RSVD4 third and
            /// fourth; StackDevSYSTEM = 1659 and StackDevADMIN = 1667. EndsWith("SYSTEM") matches
            /// this member and VoipSettingsSYSTEM, and not the command SYSTEMCHECK.
            /// </summary>
            StackDevSYSTEM,
            StackDevNOTIFICATION,
            StackDevRSVD3,
            StackDevRSVD4,
            StackDevCLOCK,
            StackDevLOCATION,
            StackDevDISCOVERY,
            StackDevSMTP,
            StackDevADMIN,

            /// <summary>
            /// VoipSettingsSYSTEM = 1668 is the only VoipSettings setting and the last settings
            /// member; the command names start right after it, with EP at 1669.
            /// </summary>
            VoipSettingsSYSTEM,

            /**
             * A RoomR command.
             */

            EP,
            /// <summary>
            /// EP, EPR, EPCF and the later EPO all start with "EP", so StartsWith("EP") matches
            /// four commands; EPR = 1670 and EPCF = 1671. No command member starts with "TIMP".
            /// </summary>
            EPR,
            EPCF,

            RAMP,

            /// <summary>
            /// FILTER = 1673 is a command, while the filter settings carry an underscore and a
            /// number; Contains("FILTER") matches this member and every filter setting, and an
            /// exact name match is needed to separate them.
            /// </summary>
            FILTER,

            /// <summary>
            /// MTX = 1674 and MTCF = 1675. EPCF, MTCF, MCCF, BXCF and GGCF all end in "CF", so a
            /// suffix test on "CF" matches five commands and no settings member.
            /// </summary>
            MTX,
            MTCF,

            CLRMATRIX,

            /// <summary>
            /// EBUSSATU = 1677 begins with the letters of the EBUSS settings, so
            /// StartsWith("EBUSS") matches only this command while EndsWith("EBUSS") matches only
            /// the settings; ROOMATU and GPIOATU also end in "ATU".
            /// </summary>
            EBUSSATU,

            MCCF,
            WAIT,
            /// <summary>
            /// BOX = 1680 and the block kind BoxDev = 308 match only when compared without regard
            /// to case; an ordinal, case-sensitive comparison keeps them apart, as it does STACK
            /// and StackDev.
            /// </summary>
            BOX,
            BXCF,

            /// <summary>
            /// UPLOAD to SHUTDOWN take 1682 to 1690 in one unbroken run. FACTORYDEFAULT and
            /// DEFAULTCMD both contain "DEFAULT", so Contains("DEFAULT") matches both.
            /// </summary>
            UPLOAD,
            DNLOAD,
            LOADSTAT,
            VERSION,
            DELFILE,
            RESET,
            FACTORYDEFAULT,
            DEFAULTCMD,
            SHUTDOWN,

            MFG,

            /// <summary>
            /// STACK = 1692 differs from StackDev only in case and length, so StartsWith("STACK")
            /// with case ignored matches StackDev and every StackDev setting as well as this
            /// command.
            /// </summary>
            STACK,
            HEARTBEAT,

            /// <summary>
            /// GP = 1694 is a prefix of GPIOATU, GPIOATU_IN and GPIOATU_OUT, so StartsWith("GP")
            /// matches four commands; EndsWith("GPIOATU") matches only the first of the three,
            /// since the other two end in "_IN" and "_OUT".
            /// </summary>
            GP,
            GPIOATU,
            GPIOATU_IN,
            GPIOATU_OUT,

            /// <summary>
            /// TIMEDEVENTS = 1698 starts with "TIM", as does TIMEDEVENTSCHECK at the end of the
            /// commands, so StartsWith("TIM") matches both along with every unit-coded member,
            /// while StartsWith("TIMP") leaves both commands out.
            /// </summary>
            TIMEDEVENTS,

            /// <summary>
            /// LEVEL = 1700 is a command with the same name as the setting suffix used by many
            /// blocks, so EndsWith("LEVEL") matches it as well as every LEVEL setting; LEVELTABLE
            /// and LEVELPRESENT start with it but do not end with it.
            /// </summary>
            METER,
            LEVEL,

            /// <summary>
            /// Meter and level names alternate, so METERTABLE = 1701 and METERPRESENT = 1703 are
            /// two apart, as are LEVELTABLE = 1702 and LEVELPRESENT = 1704.
            /// </summary>
            METERTABLE,
            LEVELTABLE,
            METERPRESENT,
            LEVELPRESENT,

            /// <summary>
            /// GATE = 1705 and GATEREPORT = 1706; StartsWith("GATE") matches both, and neither
            /// matches the GATING settings, which start with "TIMP" and spell GATING rather than
            /// GATE.
            /// </summary>
            GATE,
            GATEREPORT,

            /// <summary>
            /// VOIPUPDATE = 1707 spells the word in capitals, while blocks use "VoIP" and "Voip",
            /// so a case-sensitive Contains("VOIP") matches this command and BoxDevVOIP_CFG but no
            /// VoIP block or VoipSettings member.
            /// </summary>
            VOIPUPDATE,

            /// <summary>
            /// SYSTEMCHECK = 1708 and SYSTEMCHECKSTATS = 1709; StartsWith("SYSTEMCHECK") matches
            /// both, so only an exact name match keeps them apart.
            /// </summary>
            SYSTEMCHECK,
            SYSTEMCHECKSTATS,

            /// <summary>
            /// DISC to MEMBER_UPDATE run from 1710 to 1716. NAME_UPDATE and MEMBER_UPDATE end in
            /// "_UPDATE", but VOIPUPDATE has no underscore, so EndsWith("_UPDATE") matches two
            /// commands and EndsWith("UPDATE") three.
            /// </summary>
            DISC,
            AUTH,
            GGMU,
            ROOMATU,
            NAME_UPDATE,
            NAME_CREATE,
            MEMBER_UPDATE,

            SWD,

            /// <summary>
            /// ROOM = 1718 is a prefix of ROOMATU = 1713, listed earlier, so StartsWith("ROOM")
            /// matches both commands even though their values are not adjacent. GGMU, GGMIC and
            /// GGCF are the three commands starting with "GG".
            /// </summary>
            ROOM,
            GGMIC,
            GGCF,
            PLN,
            /// <summary>
            /// EPO = 1722 is the fourth EP-prefixed command and sits apart from EP, EPR and EPCF,
            /// so the EP commands do not form one contiguous range of values.
            /// </summary>
            EPO,

            /// <summary>
            /// TIMEDEVENTSCHECK = 1723 closes the commands. IDNode = 1724, LocationID = 1725 and
            /// Device = 1726 follow, and the unit members TIMP001 to TIMP021 take 1727 to 1744;
            /// each unit member's name is a prefix of all that unit's block and setting names, so
            /// StartsWith("TIMP001") matches the unit member and every member for that unit.
            /// </summary>
            TIMEDEVENTSCHECK,

            /// <summary>
            /// Corresponds to ID_NODE character devices in V2.
            /// </summary>
            IDNode,
            /**
             *  Corresponds to LOCATION_ID character devices in V2.
             *  These will share the same ID numbers since they will 
             *  never be on the same device.
             */
            LocationID,

            /// <summary>
            /// Matrixes, Macro Commands, and Timed Events can reference
            /// this "device" type.
            /// </summary>
            Device,

            /// <summary>
            /// ID_NODE/LOCATION_ID device with the address 0.0.1
            /// </summary>
            TIMP001,
            /// <summary>
            /// ID_NODE/LOCATION_ID device with the address 0.0.2
            /// </summary>
            TIMP002,
            /// <summary>
            /// ID_NODE/LOCATION_ID device with the address 0.0.3
            /// </summary>
            TIMP003,
            /// <summary>
            /// ID_NODE/LOCATION_ID device with the address 0.0.4
            /// </summary>
            TIMP004,
            /// <summary>
            /// ID_NODE/LOCATION_ID device with the address 0.0.5
            /// </summary>
            TIMP005,
            /// <summary>
            /// ID_NODE/LOCATION_ID device with the address 0.0.6
            /// </summary>
            TIMP006,
            /// <summary>
            /// ID_NODE/LOCATION_ID device with the address 0.0.10
            /// </summary>
            TIMP010,
            /// <summary>
            /// ID_NODE/LOCATION_ID device with the address 0.0.11
            /// </summary>
            TIMP011,
            /// <summary>
            /// ID_NODE/LOCATION_ID device with the address 0.0.12
            /// </summary>
            TIMP012,
            /// <summary>
            /// ID_NODE/LOCATION_ID device with the address 0.0.13
            /// </summary>
            TIMP013,
            /// <summary>
            /// ID_NODE/LOCATION_ID device with the address 0.0.14
            /// </summary>
            TIMP014,
            /// <summary>
            /// ID_NODE/LOCATION_ID device with the address 0.0.15
            /// </summary>
            TIMP015,
            /// <summary>
            /// ID_NODE/LOCATION_ID device with the address 0.0.16
            /// </summary>
            TIMP016,
            /// <summary>
            /// ID_NODE/LOCATION_ID device with the address 0.0.17
            /// </summary>
            TIMP017,
            /// <summary>
            /// ID_NODE/LOCATION_ID device with the address 0.0.18
            /// </summary>
            TIMP018,
            /// <summary>
            /// ID_NODE/LOCATION_ID device with the address 0.0.19
            /// </summary>
            TIMP019,
            /// <summary>
            /// ID_NODE/LOCATION_ID device with the address 0.0.20
            /// </summary>
            TIMP020,
            /// <summary>
            /// ID_NODE/LOCATION_ID device with the address 0.0.21
            /// </summary>
            TIMP021
        };
    }
}
