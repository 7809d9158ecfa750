/*
 * Defines the numeric codes for gain steps, endpoint types, filter types and meter types, plus a
 * helper that converts values with a fixed culture. EEndpointType and ModelIndex take their values
 * from EEPT, so a value of one can be cast to the other and keep its number. MyConvert wraps
 * System.Convert with en-US formatting, so parsing does not depend on the machine's locale.
 */
namespace BrineLor {
    using System;
    using System.Globalization;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;

    public partial class EPPT2RoomRCommon {
        #region Enums

        /// <summary>
        /// The stored value is a step index from 0 to 8, and the Description holds the gain label.
        /// The labels rise by 7 up to 35, then by 6, 9 and 6, so for example Gain_50 is stored as
        /// 7.
        /// </summary>
        internal enum ECoarseGain : byte {
            [Description("0")]
            Gain_0 = 0,
            [Description("7")]
            Gain_7 = 1,
            [Description("14")]
            Gain_14 = 2,
            [Description("21")]
            Gain_21 = 3,
            [Description("28")]
            Gain_28 = 4,
            [Description("35")]
            Gain_35 = 5,
            [Description("41")]
            Gain_41 = 6,
            [Description("50")]
            Gain_50 = 7,
            [Description("56")]
            Gain_56 = 8
        }

        /// <summary>
        /// This enum is byte-backed, so any new value must stay within 0 to 255. The numbers 11 and
        /// 12 are not used.
        /// </summary>
        internal enum EEPT : byte {
            None = 0,
            Microphone = 1,
            Input_Line = 2,
            Telco_Rx = 3,
            Telco_Tx = 4,
            VoIP_Rx = 5,
            VoIP_Tx = 6,
            Output_Line = 7,
            Speaker = 8,
            Processing = 9,
            Fader = 10,
            Beamforming_Mic = 13,
            USB_Rx = 14,
            USB_Tx = 15,
            Virtual_Reference = 16,
            GARDENIA_Reference = 17,
            PLink_In = 18,
            PLink_Out = 19,
            User_Agent = 20,
            GPIO = 21,
            Signal_Generator = 22,
            PLink_Reference = 23,
            SR_Microphone = 24,
            Dante_Rx = 25,
            Dante_Tx = 26,

            /// <summary>
            /// Endpoint types that only the text mapping (InitTextMapping) names, numbered on from
            /// Dante_Tx.
            /// </summary>
            SIMPLJ = 27,
            CP = 28,
            GMIC = 29,
            GSPK = 30,
            LVLR = 31,
            PIN = 32,
            PTOP_MIC = 33,
            PTOP_SPK = 34,
            TRI = 35,
            PA_OUT = 36,
            FILTER = 37,
            LINE_OUT = 38,
            MIC_IN = 39,
            SCM_CPU = 40,
            TEL = 41,
            USB_SINK = 42,
            USB_SOURCE = 43,
            TTO = 44,
            SIMPLESIP = 45,
            LVLM = 46,
            RAN = 47,
            WEB = 48,

            /// <summary>
            /// Box and Stack sit apart at 100 and 101, clear of the endpoint numbering.
            /// </summary>
            Box = 100,
            Stack = 101
        }

        /// <summary>
        /// Endpoint kinds counted per device when the hardware and DSP port lists are built; each
        /// is the EEPT endpoint type of that kind.
        /// </summary>
        internal enum EEndpointType : ushort {
            /// <summary>
            /// Each member is cast from EEPT, so the numbers match exactly: for example Mic is 1
            /// and EEndpointType_ARIP_ARIA_Device_Send is 26. Changing an EEPT value changes this
            /// enum too.
            /// </summary>
            EEndpointType_Mic = (ushort)EEPT.Microphone,
            EEndpointType_TelcoReceive = (ushort)EEPT.Telco_Rx,
            EEndpointType_TelcoTransmit = (ushort)EEPT.Telco_Tx,
            EEndpointType_VoipReceive = (ushort)EEPT.VoIP_Rx,
            EEndpointType_VoipTransmit = (ushort)EEPT.VoIP_Tx,
            /// <summary>
            /// EEndpointType_Audio is the output line type (7), not the input line (2).
            /// </summary>
            EEndpointType_Audio = (ushort)EEPT.Output_Line,
            EEndpointType_Loudspeaker = (ushort)EEPT.Speaker,
            EEndpointType_GARDENIAProcessing = (ushort)EEPT.Processing,
            EEndpointType_Faderator = (ushort)EEPT.Fader,
            EEndpointType_BeamMic = (ushort)EEPT.Beamforming_Mic,
            EEndpointType_USBReceive = (ushort)EEPT.USB_Rx,
            EEndpointType_USBTransmit = (ushort)EEPT.USB_Tx,
            EEndpointType_VirtualReference = (ushort)EEPT.Virtual_Reference,
            EEndpointType_GARDENIA_Reference = (ushort)EEPT.GARDENIA_Reference,
            EEndpointType_PLinkReceive = (ushort)EEPT.PLink_In,
            EEndpointType_PLinkTransmit = (ushort)EEPT.PLink_Out,
            EEndpointType_VoipUserAgent = (ushort)EEPT.User_Agent,
            EEndpointType_SignalGeneration = (ushort)EEPT.Signal_Generator,
            EEndpointType_PLinkReference = (ushort)EEPT.PLink_Reference,
            EEndpointType_ServiceRespetition = (ushort)EEPT.SR_Microphone,
            EEndpointType_ARIP_ARIA_Device_Receive = (ushort)EEPT.Dante_Rx,
            EEndpointType_ARIP_ARIA_Device_Send = (ushort)EEPT.Dante_Tx
        }

        /// <summary>
        /// Endpoint types of the model lists that output references and crosspoints point into.
        /// </summary>
        internal enum ModelIndex : ushort {
            /// <summary>
            /// ModelIndex shares EEPT's numbering, so casting a ModelIndex to EEPT gives the
            /// endpoint type directly. SignalGenMicrophones is SR_Microphone (24), not
            /// Signal_Generator (22).
            /// </summary>
            BasicMicrophones = (ushort)EEPT.Microphone,
            Processing = (ushort)EEPT.Processing,
            Outputs = (ushort)EEPT.Output_Line,
            Speakers = (ushort)EEPT.Speaker,
            BeamFormingMics = (ushort)EEPT.Beamforming_Mic,
            VirtualReferences = (ushort)EEPT.Virtual_Reference,
            SignalGenMicrophones = (ushort)EEPT.SR_Microphone
        }

        /// <summary>
        /// None is 0, so default(EFilterTypes) means no filter.
        /// </summary>
        internal enum EFilterTypes : byte {
            None = 0,
            AllPass = 1,
            LowPass = 2,
            HighPass = 3,
            LowShelving = 4,
            HighShelving = 5,
            PEQ = 6,
            CDHorn = 7,
            BesselCrossover = 8,
            ButterworthCrossover = 9,
            LinkwitzRileyCrossover = 10,
            Notch = 11
        }

        /// <summary>
        /// The numbering starts at 1, so default(EMeterType) is 0 and matches no named member.
        /// </summary>
        internal enum EMeterType {
            PreGain = 1,
            PostGain = 2,
            PostProcess = 3,
            AgcGain = 4,
            Compressor = 5,
            ERL = 6,
            ERLE = 7,
            PostGate = 8,
            LevelIn = 9,
            LevelOut = 10,
            ProcLevel = 11,
            FaderLevel = 12
        }
        #endregion
    }

    /// <summary>
    /// Each method builds a new en-US CultureInfo on every call. As a result "1.5" reads as one and
    /// a half even when the thread culture uses a comma as the decimal separator. Bad input throws
    /// Convert's FormatException, and values out of range throw OverflowException.
    /// </summary>
    internal static class MyConvert {
        #region Methods
        public static Boolean ToBoolean(Object val) {
            // Strings must be "True" or "False", in any case. A numeric value gives true when it
            // is non-zero.
            return Convert.ToBoolean(val, new CultureInfo("en-US"));
        }

        public static Byte ToByte(Object val) {
            // Values outside 0 to 255 throw OverflowException. For example, 256 fails.
            return Convert.ToByte(val, new CultureInfo("en-US"));
        }

        public static Decimal ToDecimal(Object val) {
            return Convert.ToDecimal(val, new CultureInfo("en-US"));
        }

        public static Double ToDouble(Object val) {
            return Convert.ToDouble(val, new CultureInfo("en-US"));
        }

        public static Int16 ToInt16(Object val) {
            return Convert.ToInt16(val, new CultureInfo("en-US"));
        }

        public static Int32 ToInt32(Object val) {
            // Convert rounds fractional values to the nearest even integer, so 2.5 gives 2 and 3.5
            // gives 4.
            return Convert.ToInt32(val, new CultureInfo("en-US"));
        }

        public static Int64 ToInt64(Object val) {
            return Convert.ToInt64(val, new CultureInfo("en-US"));
        }

        public static Single ToSingle(Object val) {
            return Convert.ToSingle(val, new CultureInfo("en-US"));
        }

        public static String ToString(Object val) {
            return Convert.ToString(val, new CultureInfo("en-US"));
        }

        public static UInt16 ToUInt16(Object val) {
            return Convert.ToUInt16(val, new CultureInfo("en-US"));
        }

        public static UInt32 ToUInt32(Object val) {
            return Convert.ToUInt32(val, new CultureInfo("en-US"));
        }

        /// <summary>
        /// This overload takes no culture. fromBase must be 2, 8, 10 or 16, so ToUInt32("FF", 16)
        /// returns 255.
        /// </summary>
        public static UInt32 ToUInt32(String val, Int32 fromBase) {
            return Convert.ToUInt32(val, fromBase);
        }

        public static UInt64 ToUInt64(Object val) {
            return Convert.ToUInt64(val, new CultureInfo("en-US"));
        }

        /// <summary>
        /// This is the 64-bit form of the base overload above, with the same rule for fromBase. For
        /// example, "11111111" in base 2 gives 255.
        /// </summary>
        public static UInt64 ToUInt64(String val, Int32 fromBase) {
            return Convert.ToUInt64(val, fromBase);
        }
        #endregion
    }
}
