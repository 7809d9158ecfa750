/*
 * Holds sixteen numbered parameters, an ID and a label in one private struct, and converts them to
 * and from text forms for the EPA methods. Writes go through property setters. Decimals are
 * clamped to their range and kept only if they sit on a 0.01 step, strings are kept only if
 * non-null and short enough, and accepted writes are announced through PropertyChanged. The EPA
 * methods read the properties to build CRLF config lines, single macro values, a matrix line and a
 * packed command payload. SetEPACommandPayload reads that payload back in the same order, taking
 * each string's character count from the decimal just before it.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
    /// <summary>
    /// Implements INotifyPropertyChanged so subscribers hear of accepted writes. The static
    /// ..._ParameterNumber, _MaxParameterSize and _PropertyID accessors let callers look up each
    /// parameter's constants without an instance.
    /// </summary>
    public class CMTX : INotifyPropertyChanged
    {

        ///////////////////////////////////////////////////////////////////
        // Private
        ///////////////////////////////////////////////////////////////////
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SMTX
        {
            /// <summary>
            /// Fields are declared in parameter-number order, 0 to 15. ID and RmrLabel follow them
            /// but are not emitted as numbered parameters by GetEPAConfigString or
            /// GetEPAMacroString.
            /// </summary>
            public Decimal MTX_EPTI;

            public Decimal MTX_EPNI;

            /// <summary>
            /// SetEPACommandPayload uses MTX_IGL as the character count for MTX_IG. For a round
            /// trip through the command payload, it should equal MTX_IG's length.
            /// </summary>
            public Decimal MTX_IGL;

            /// <summary>
            /// Null only until the constructor assigns the empty default. After that the setter
            /// refuses null, so reads through the property do not return null.
            /// </summary>
            public String MTX_IG;

            public Decimal MTX_EPTO;

            public Decimal MTX_EPNO;

            /// <summary>
            /// MTX_OGL sizes MTX_OG in the command payload in the same way that MTX_IGL sizes
            /// MTX_IG.
            /// </summary>
            public Decimal MTX_OGL;

            public String MTX_OG;

            /// <summary>
            /// MTX_CPEL is the payload character count for MTX_CPE.
            /// </summary>
            public Decimal MTX_CPEL;

            public String MTX_CPE;

            /// <summary>
            /// MTX_CPATL is the payload character count for MTX_CPAT.
            /// </summary>
            public Decimal MTX_CPATL;

            public String MTX_CPAT;

            /// <summary>
            /// MTX_CPAVL is the payload character count for MTX_CPAV.
            /// </summary>
            public Decimal MTX_CPAVL;

            public String MTX_CPAV;

            /// <summary>
            /// MTX_MSGL is the payload character count for MTX_MSG, the last pair in the payload.
            /// </summary>
            public Decimal MTX_MSGL;

            public String MTX_MSG;

            // Base Properties
            public UInt32 ID;
            /// <summary>
            /// Limited to 255 characters, unlike the 8192 allowed for the numbered string
            /// parameters.
            /// </summary>
            public String RmrLabel;

        } // End SMTX

        /// <summary>
        /// _MTX is a value-type field, so the setters write into it in place. The copy constructor
        /// does not copy the struct wholesale; it re-applies each value through the setters.
        /// </summary>
        private SMTX _MTX;
        /// <summary>
        /// OnPropertyChanged raises events only while this is true. It starts true.
        /// </summary>
        private bool _SendNotification = true;

        ///////////////////////////////////////////////////////////////////
        // Constants
        ///////////////////////////////////////////////////////////////////
        private const UInt16 CMTX_SUBBLOCK_NUMBER = 0;

        /// <summary>
        /// MTX_EPTI accepts -9.000 to 99.000 in steps of 0.010. The validator scales the bounds and
        /// the step by 1000, giving -9000, 99000 and 10.
        /// </summary>
        private const Decimal MTX_EPTI_MIN = -9.000M;
        private const Decimal MTX_EPTI_MAX = 99.000M;
        private const Decimal MTX_EPTI_INC = 0.010M;
        /// <summary>
        /// With the default 0.000M stored, the decimal prints as "0.000" in the config and macro
        /// strings because its scale is kept.
        /// </summary>
        private const Decimal MTX_EPTI_DEFAULT = 0.000M;
        /// <summary>
        /// Parameter numbers 0 to 15 fix the line order in GetEPAConfigString and are the case
        /// labels in GetEPAMacroString. They must stay distinct, because duplicate case labels do
        /// not compile.
        /// </summary>
        private const UInt16 MTX_EPTI_CPARAMETERNO = 0;
        /// <summary>
        /// Passed to the C1Packet conversion calls for this field and added into
        /// GetEPAPayloadLength's total. EPTI and EPTO use 2; the other decimals use 4.
        /// </summary>
        private const UInt32 MTX_EPTI_MAX_PARAM_SIZE = 2;
        /// <summary>
        /// Property IDs run from 678 to 693 for the sixteen parameters, in parameter-number order.
        /// </summary>
        private const UInt32 MTX_EPTI_EPA_PROPERTY_ID = 678;

        /// <summary>
        /// MTX_EPNI spans -999.000 to 9999.000. Scaled by 1000 this is -999000 to 9999000, which
        /// fits easily in Int64.
        /// </summary>
        private const Decimal MTX_EPNI_MIN = -999.000M;
        private const Decimal MTX_EPNI_MAX = 9999.000M;
        private const Decimal MTX_EPNI_INC = 0.010M;
        private const Decimal MTX_EPNI_DEFAULT = 0.000M;
        private const UInt16 MTX_EPNI_CPARAMETERNO = 1;
        private const UInt32 MTX_EPNI_MAX_PARAM_SIZE = 4;
        private const UInt32 MTX_EPNI_EPA_PROPERTY_ID = 679;

        /// <summary>
        /// MTX_IGL has the same range and step as MTX_EPNI. Because it is a length, negative and
        /// fractional values reach SetEPACommandPayload only after clamping and rounding.
        /// </summary>
        private const Decimal MTX_IGL_MIN = -999.000M;
        private const Decimal MTX_IGL_MAX = 9999.000M;
        private const Decimal MTX_IGL_INC = 0.010M;
        private const Decimal MTX_IGL_DEFAULT = 0.000M;
        private const UInt16 MTX_IGL_CPARAMETERNO = 2;
        private const UInt32 MTX_IGL_MAX_PARAM_SIZE = 4;
        private const UInt32 MTX_IGL_EPA_PROPERTY_ID = 680;

        /// <summary>
        /// Empty default. With a minimum length of 0, the empty string passes IsValidMTX_IG.
        /// </summary>
        private const String DEFAULT_MTX_IG = "";
        private const UInt32 MTX_IG_MIN_LENGTH = 0;
        /// <summary>
        /// Strings longer than 8192 characters are rejected whole, not truncated.
        /// </summary>
        private const UInt32 MTX_IG_MAX_LENGTH = 8192;
        private const UInt16 MTX_IG_CPARAMETERNO = 3;
        /// <summary>
        /// A MaxParameterSize of 0 means the string parameters add nothing to GetEPAPayloadLength's
        /// total.
        /// </summary>
        private const UInt32 MTX_IG_MAX_PARAM_SIZE = 0;
        private const UInt32 MTX_IG_EPA_PROPERTY_ID = 681;

        /// <summary>
        /// MTX_EPTO shares MTX_EPTI's narrow -9..99 range and its size of 2.
        /// </summary>
        private const Decimal MTX_EPTO_MIN = -9.000M;
        private const Decimal MTX_EPTO_MAX = 99.000M;
        private const Decimal MTX_EPTO_INC = 0.010M;
        private const Decimal MTX_EPTO_DEFAULT = 0.000M;
        private const UInt16 MTX_EPTO_CPARAMETERNO = 4;
        private const UInt32 MTX_EPTO_MAX_PARAM_SIZE = 2;
        private const UInt32 MTX_EPTO_EPA_PROPERTY_ID = 682;

        /// <summary>
        /// MTX_EPNO uses the wide -999..9999 range with a 0.01 step.
        /// </summary>
        private const Decimal MTX_EPNO_MIN = -999.000M;
        private const Decimal MTX_EPNO_MAX = 9999.000M;
        private const Decimal MTX_EPNO_INC = 0.010M;
        private const Decimal MTX_EPNO_DEFAULT = 0.000M;
        private const UInt16 MTX_EPNO_CPARAMETERNO = 5;
        private const UInt32 MTX_EPNO_MAX_PARAM_SIZE = 4;
        private const UInt32 MTX_EPNO_EPA_PROPERTY_ID = 683;

        /// <summary>
        /// MTX_OGL uses the same wide range as the other length fields.
        /// </summary>
        private const Decimal MTX_OGL_MIN = -999.000M;
        private const Decimal MTX_OGL_MAX = 9999.000M;
        private const Decimal MTX_OGL_INC = 0.010M;
        private const Decimal MTX_OGL_DEFAULT = 0.000M;
        private const UInt16 MTX_OGL_CPARAMETERNO = 6;
        private const UInt32 MTX_OGL_MAX_PARAM_SIZE = 4;
        private const UInt32 MTX_OGL_EPA_PROPERTY_ID = 684;

        /// <summary>
        /// MTX_OG has the same 0..8192 length rule as MTX_IG.
        /// </summary>
        private const String DEFAULT_MTX_OG = "";
        private const UInt32 MTX_OG_MIN_LENGTH = 0;
        private const UInt32 MTX_OG_MAX_LENGTH = 8192;
        private const UInt16 MTX_OG_CPARAMETERNO = 7;
        private const UInt32 MTX_OG_MAX_PARAM_SIZE = 0;
        private const UInt32 MTX_OG_EPA_PROPERTY_ID = 685;

        /// <summary>
        /// MTX_CPEL uses the wide range and a size of 4.
        /// </summary>
        private const Decimal MTX_CPEL_MIN = -999.000M;
        private const Decimal MTX_CPEL_MAX = 9999.000M;
        private const Decimal MTX_CPEL_INC = 0.010M;
        private const Decimal MTX_CPEL_DEFAULT = 0.000M;
        private const UInt16 MTX_CPEL_CPARAMETERNO = 8;
        private const UInt32 MTX_CPEL_MAX_PARAM_SIZE = 4;
        private const UInt32 MTX_CPEL_EPA_PROPERTY_ID = 686;

        /// <summary>
        /// MTX_CPE is one of the three strings written by GetEPAMatrixString.
        /// </summary>
        private const String DEFAULT_MTX_CPE = "";
        private const UInt32 MTX_CPE_MIN_LENGTH = 0;
        private const UInt32 MTX_CPE_MAX_LENGTH = 8192;
        private const UInt16 MTX_CPE_CPARAMETERNO = 9;
        private const UInt32 MTX_CPE_MAX_PARAM_SIZE = 0;
        private const UInt32 MTX_CPE_EPA_PROPERTY_ID = 687;

        /// <summary>
        /// MTX_CPATL uses the wide range and a size of 4.
        /// </summary>
        private const Decimal MTX_CPATL_MIN = -999.000M;
        private const Decimal MTX_CPATL_MAX = 9999.000M;
        private const Decimal MTX_CPATL_INC = 0.010M;
        private const Decimal MTX_CPATL_DEFAULT = 0.000M;
        private const UInt16 MTX_CPATL_CPARAMETERNO = 10;
        private const UInt32 MTX_CPATL_MAX_PARAM_SIZE = 4;
        private const UInt32 MTX_CPATL_EPA_PROPERTY_ID = 688;

        /// <summary>
        /// MTX_CPAT is the second string written by GetEPAMatrixString.
        /// </summary>
        private const String DEFAULT_MTX_CPAT = "";
        private const UInt32 MTX_CPAT_MIN_LENGTH = 0;
        private const UInt32 MTX_CPAT_MAX_LENGTH = 8192;
        private const UInt16 MTX_CPAT_CPARAMETERNO = 11;
        private const UInt32 MTX_CPAT_MAX_PARAM_SIZE = 0;
        private const UInt32 MTX_CPAT_EPA_PROPERTY_ID = 689;

        /// <summary>
        /// MTX_CPAVL uses the wide range and a size of 4.
        /// </summary>
        private const Decimal MTX_CPAVL_MIN = -999.000M;
        private const Decimal MTX_CPAVL_MAX = 9999.000M;
        private const Decimal MTX_CPAVL_INC = 0.010M;
        private const Decimal MTX_CPAVL_DEFAULT = 0.000M;
        private const UInt16 MTX_CPAVL_CPARAMETERNO = 12;
        private const UInt32 MTX_CPAVL_MAX_PARAM_SIZE = 4;
        private const UInt32 MTX_CPAVL_EPA_PROPERTY_ID = 690;

        /// <summary>
        /// MTX_CPAV is the last value on the GetEPAMatrixString line.
        /// </summary>
        private const String DEFAULT_MTX_CPAV = "";
        private const UInt32 MTX_CPAV_MIN_LENGTH = 0;
        private const UInt32 MTX_CPAV_MAX_LENGTH = 8192;
        private const UInt16 MTX_CPAV_CPARAMETERNO = 13;
        private const UInt32 MTX_CPAV_MAX_PARAM_SIZE = 0;
        private const UInt32 MTX_CPAV_EPA_PROPERTY_ID = 691;

        /// <summary>
        /// MTX_MSGL is the last numeric field in the payload.
        /// </summary>
        private const Decimal MTX_MSGL_MIN = -999.000M;
        private const Decimal MTX_MSGL_MAX = 9999.000M;
        private const Decimal MTX_MSGL_INC = 0.010M;
        private const Decimal MTX_MSGL_DEFAULT = 0.000M;
        private const UInt16 MTX_MSGL_CPARAMETERNO = 14;
        private const UInt32 MTX_MSGL_MAX_PARAM_SIZE = 4;
        private const UInt32 MTX_MSGL_EPA_PROPERTY_ID = 692;

        /// <summary>
        /// MTX_MSG is parameter 15, the final config line and the final payload field.
        /// </summary>
        private const String DEFAULT_MTX_MSG = "";
        private const UInt32 MTX_MSG_MIN_LENGTH = 0;
        private const UInt32 MTX_MSG_MAX_LENGTH = 8192;
        private const UInt16 MTX_MSG_CPARAMETERNO = 15;
        private const UInt32 MTX_MSG_MAX_PARAM_SIZE = 0;
        private const UInt32 MTX_MSG_EPA_PROPERTY_ID = 693;

        private const UInt32 ID_MIN = 0;
        /// <summary>
        /// Any UInt32 above 4294967040 is clamped down to it by the ID setter.
        /// </summary>
        private const UInt32 ID_MAX = 4294967040;
        private const UInt32 ID_INC = 1;
        private const UInt32 ID_DEFAULT = 0;
        /// <summary>
        /// ID and RmrLabel share parameter number 0 with MTX_EPTI, but neither is emitted in the
        /// numbered config lines or handled by the macro switch.
        /// </summary>
        private const UInt16 ID_CPARAMETERNO = 0;
        /// <summary>
        /// ID_MaxParameterSize is part of GetEPAPayloadLength's sum, where it adds 0.
        /// </summary>
        private const UInt32 ID_MAX_PARAM_SIZE = 0;
        private const UInt32 ID_EPA_PROPERTY_ID = 1041;

        private const String DEFAULT_RmrLabel = "";
        private const UInt32 RmrLabel_MIN_LENGTH = 0;
        /// <summary>
        /// Labels of 0 to 255 characters are accepted.
        /// </summary>
        private const UInt32 RmrLabel_MAX_LENGTH = 255;
        private const UInt16 RmrLabel_CPARAMETERNO = 0;
        private const UInt32 RmrLabel_MAX_PARAM_SIZE = 0;
        private const UInt32 RmrLabel_EPA_PROPERTY_ID = 65538;

        /////////////////////////////////////////////////////////////////////
        // Public
        /////////////////////////////////////////////////////////////////////
        public CMTX()
        {
            // Fills the string fields directly before the virtual SetDefaultValues runs, so they
            // are non-null even if an override leaves some of them unassigned.
            _MTX.MTX_IG = DEFAULT_MTX_IG;
            _MTX.MTX_OG = DEFAULT_MTX_OG;
            _MTX.MTX_CPE = DEFAULT_MTX_CPE;
            _MTX.MTX_CPAT = DEFAULT_MTX_CPAT;
            _MTX.MTX_CPAV = DEFAULT_MTX_CPAV;
            _MTX.MTX_MSG = DEFAULT_MTX_MSG;
            _MTX.RmrLabel = DEFAULT_RmrLabel;

            // Defaults go through the setters, so they are clamped and validated like any other
            // write.
            this.SetDefaultValues();
        }

        /// <summary>
        /// Builds defaults first through this(), then copies mtx through the setters. A null mtx
        /// throws NullReferenceException at SetValues' first read.
        /// </summary>
        public CMTX(CMTX mtx)
            : this()
        {
            this.SetValues(mtx);
        }

        ~CMTX() { }

        ///////////////////////////////////////////////////////////////////////
        // MTX
        ///////////////////////////////////////////////////////////////////////
        public Decimal MTX_EPTI
        {
            get { return _MTX.MTX_EPTI; }
            // Clamps before validating. An out-of-range input is pinned to the nearest bound, but
            // an in-range value off the 0.01 grid is dropped. For example, 150 stores 99.000, -20
            // stores -9.000, and 1.005 leaves the old value in place and raises no event.
            set
            {
                Decimal value_mod = value;
                if (value_mod > MTX_EPTI_MAX)
                {
                    value_mod = MTX_EPTI_MAX;
                }
                if (value_mod < MTX_EPTI_MIN)
                {
                    value_mod = MTX_EPTI_MIN;
                }

                // Only reached with a clamped value, so a false result here means the step test
                // failed.
                if (this.IsValidMTX_EPTI(value_mod) == true)
                {
                    _MTX.MTX_EPTI = value_mod;
                    // Fires even when the value equals the one already stored.
                    this.OnPropertyChanged("MTX_EPTI");
                }
            }
        }

        public Decimal MTX_EPNI
        {
            get { return _MTX.MTX_EPNI; }
            // Uses the same clamp-then-check as MTX_EPTI over the wide range. For example, 12000
            // stores 9999.000, -1000 stores -999.000, and 3.14 passes because 3140 % 10 = 0.
            set
            {
                Decimal value_mod = value;
                if (value_mod > MTX_EPNI_MAX)
                {
                    value_mod = MTX_EPNI_MAX;
                }
                if (value_mod < MTX_EPNI_MIN)
                {
                    value_mod = MTX_EPNI_MIN;
                }

                if (this.IsValidMTX_EPNI(value_mod) == true)
                {
                    _MTX.MTX_EPNI = value_mod;
                    this.OnPropertyChanged("MTX_EPNI");
                }
            }
        }

        public Decimal MTX_IGL
        {
            get { return _MTX.MTX_IGL; }
            // SetEPACommandPayload writes the decoded length through this setter, so the value is
            // clamped to -999..9999 before it is used as a character count.
            set
            {
                Decimal value_mod = value;
                if (value_mod > MTX_IGL_MAX)
                {
                    value_mod = MTX_IGL_MAX;
                }
                if (value_mod < MTX_IGL_MIN)
                {
                    value_mod = MTX_IGL_MIN;
                }

                if (this.IsValidMTX_IGL(value_mod) == true)
                {
                    _MTX.MTX_IGL = value_mod;
                    this.OnPropertyChanged("MTX_IGL");
                }
            }
        }

        public String MTX_IG
        {
            get { return _MTX.MTX_IG; }
            // Strings are not clamped or trimmed. Null, or anything over 8192 characters, is
            // ignored and the previous text stays.
            set
            {
                String value_mod = value;

                if (this.IsValidMTX_IG(value_mod) == true)
                {
                    _MTX.MTX_IG = value_mod;
                    this.OnPropertyChanged("MTX_IG");
                }
            }
        }

        public Decimal MTX_EPTO
        {
            get { return _MTX.MTX_EPTO; }
            // Shares EPTI's narrow range: 99.5 is clamped to 99.000 and stored, and -9.5 becomes
            // -9.000.
            set
            {
                Decimal value_mod = value;
                if (value_mod > MTX_EPTO_MAX)
                {
                    value_mod = MTX_EPTO_MAX;
                }
                if (value_mod < MTX_EPTO_MIN)
                {
                    value_mod = MTX_EPTO_MIN;
                }

                if (this.IsValidMTX_EPTO(value_mod) == true)
                {
                    _MTX.MTX_EPTO = value_mod;
                    this.OnPropertyChanged("MTX_EPTO");
                }
            }
        }

        public Decimal MTX_EPNO
        {
            get { return _MTX.MTX_EPNO; }
            // For example, -0.05 scales to -50, and -50 % 10 = 0, so it is stored. C# remainders
            // keep the sign, so -1.005 gives -5 and is refused.
            set
            {
                Decimal value_mod = value;
                if (value_mod > MTX_EPNO_MAX)
                {
                    value_mod = MTX_EPNO_MAX;
                }
                if (value_mod < MTX_EPNO_MIN)
                {
                    value_mod = MTX_EPNO_MIN;
                }

                if (this.IsValidMTX_EPNO(value_mod) == true)
                {
                    _MTX.MTX_EPNO = value_mod;
                    this.OnPropertyChanged("MTX_EPNO");
                }
            }
        }

        public Decimal MTX_OGL
        {
            get { return _MTX.MTX_OGL; }
            // Governs the MTX_OG character count during decoding, as MTX_IGL does for MTX_IG.
            set
            {
                Decimal value_mod = value;
                if (value_mod > MTX_OGL_MAX)
                {
                    value_mod = MTX_OGL_MAX;
                }
                if (value_mod < MTX_OGL_MIN)
                {
                    value_mod = MTX_OGL_MIN;
                }

                if (this.IsValidMTX_OGL(value_mod) == true)
                {
                    _MTX.MTX_OGL = value_mod;
                    this.OnPropertyChanged("MTX_OGL");
                }
            }
        }

        public String MTX_OG
        {
            get { return _MTX.MTX_OG; }
            // Empty text is accepted. Null is ignored and the prior value stays.
            set
            {
                String value_mod = value;

                if (this.IsValidMTX_OG(value_mod) == true)
                {
                    _MTX.MTX_OG = value_mod;
                    this.OnPropertyChanged("MTX_OG");
                }
            }
        }

        public Decimal MTX_CPEL
        {
            get { return _MTX.MTX_CPEL; }
            // A value with a third decimal, such as 2.345 (2345 % 10 = 5), is refused without
            // clamping or rounding.
            set
            {
                Decimal value_mod = value;
                if (value_mod > MTX_CPEL_MAX)
                {
                    value_mod = MTX_CPEL_MAX;
                }
                if (value_mod < MTX_CPEL_MIN)
                {
                    value_mod = MTX_CPEL_MIN;
                }

                if (this.IsValidMTX_CPEL(value_mod) == true)
                {
                    _MTX.MTX_CPEL = value_mod;
                    this.OnPropertyChanged("MTX_CPEL");
                }
            }

        }

        public String MTX_CPE
        {
            get { return _MTX.MTX_CPE; }
            // A value set here appears unquoted in the config, macro and matrix strings.
            set
            {
                String value_mod = value;

                if (this.IsValidMTX_CPE(value_mod) == true)
                {
                    _MTX.MTX_CPE = value_mod;
                    this.OnPropertyChanged("MTX_CPE");
                }
            }
        }

        public Decimal MTX_CPATL
        {
            get { return _MTX.MTX_CPATL; }
            // A value of 4.004 scales to 4004 and fails the step test, so the previous length
            // stays.
            set
            {
                Decimal value_mod = value;
                if (value_mod > MTX_CPATL_MAX)
                {
                    value_mod = MTX_CPATL_MAX;
                }
                if (value_mod < MTX_CPATL_MIN)
                {
                    value_mod = MTX_CPATL_MIN;
                }

                if (this.IsValidMTX_CPATL(value_mod) == true)
                {
                    _MTX.MTX_CPATL = value_mod;
                    this.OnPropertyChanged("MTX_CPATL");
                }
            }
        }

        public String MTX_CPAT
        {
            get { return _MTX.MTX_CPAT; }
            // The whole string is appended to the command payload, so MTX_CPATL should equal its
            // length before encoding.
            set
            {
                String value_mod = value;

                if (this.IsValidMTX_CPAT(value_mod) == true)
                {
                    _MTX.MTX_CPAT = value_mod;
                    this.OnPropertyChanged("MTX_CPAT");
                }
            }
        }

        public Decimal MTX_CPAVL
        {
            get { return _MTX.MTX_CPAVL; }
            // Clamping to 9999 happens before the step test, so 10000.555 is stored as 9999.000.
            set
            {
                Decimal value_mod = value;
                if (value_mod > MTX_CPAVL_MAX)
                {
                    value_mod = MTX_CPAVL_MAX;
                }
                if (value_mod < MTX_CPAVL_MIN)
                {
                    value_mod = MTX_CPAVL_MIN;
                }

                if (this.IsValidMTX_CPAVL(value_mod) == true)
                {
                    _MTX.MTX_CPAVL = value_mod;
                    this.OnPropertyChanged("MTX_CPAVL");
                }
            }
        }

        public String MTX_CPAV
        {
            get { return _MTX.MTX_CPAV; }
            // Any string up to 8192 characters is kept, including one containing commas or line
            // breaks.
            set
            {
                String value_mod = value;

                if (this.IsValidMTX_CPAV(value_mod) == true)
                {
                    _MTX.MTX_CPAV = value_mod;
                    this.OnPropertyChanged("MTX_CPAV");
                }
            }
        }

        public Decimal MTX_MSGL
        {
            get { return _MTX.MTX_MSGL; }
            // This is the last length read from a payload, and it sizes the final MTX_MSG
            // substring.
            set
            {
                Decimal value_mod = value;
                if (value_mod > MTX_MSGL_MAX)
                {
                    value_mod = MTX_MSGL_MAX;
                }
                if (value_mod < MTX_MSGL_MIN)
                {
                    value_mod = MTX_MSGL_MIN;
                }

                if (this.IsValidMTX_MSGL(value_mod) == true)
                {
                    _MTX.MTX_MSGL = value_mod;
                    this.OnPropertyChanged("MTX_MSGL");
                }
            }
        }

        public String MTX_MSG
        {
            get { return _MTX.MTX_MSG; }
            // The value is accepted only if it is non-null and at most 8192 characters long;
            // otherwise the previous text stays.
            set
            {
                String value_mod = value;

                if (this.IsValidMTX_MSG(value_mod) == true)
                {
                    _MTX.MTX_MSG = value_mod;
                    this.OnPropertyChanged("MTX_MSG");
                }
            }
        }

        ///////////////////////////////////////////////////////////////////////
        // Base
        ///////////////////////////////////////////////////////////////////////
        public UInt32 ID
        {
            get { return _MTX.ID; }
            // Only the upper bound can clamp a UInt32 here: 4294967295 is stored as 4294967040.
            // Within range, every value passes the step test because the increment is 1.
            set
            {
                UInt32 value_mod = value;
                if (value_mod > ID_MAX)
                {
                    value_mod = ID_MAX;
                }
                if (value_mod < ID_MIN)
                {
                    value_mod = ID_MIN;
                }

                if (this.IsValidID(value_mod) == true)
                {
                    _MTX.ID = value_mod;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        public String RmrLabel
        {
            get { return _MTX.RmrLabel; }
            // A null label, or one over 255 characters, is ignored. There is no clamping.
            set
            {
                String value_mod = value;

                if (IsValidRmrLabel(value_mod) == true)
                {
                    _MTX.RmrLabel = value_mod;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        ///////////////////////////////////////////////////////////////////////
        // EPA Parameters
        ///////////////////////////////////////////////////////////////////////
        public static UInt32 MTX_EPTI_ParameterNumber { get { return MTX_EPTI_CPARAMETERNO; } }
        /// <summary>
        /// These static accessors widen the UInt16 parameter numbers to UInt32 and expose the
        /// private constants. GetEPAPayloadLength sums the _MaxParameterSize ones.
        /// </summary>
        public static UInt32 MTX_EPTI_MaxParameterSize { get { return MTX_EPTI_MAX_PARAM_SIZE; } }
        public static UInt32 MTX_EPTI_PropertyID { get { return MTX_EPTI_EPA_PROPERTY_ID; } }
        public static UInt32 MTX_EPNI_ParameterNumber { get { return MTX_EPNI_CPARAMETERNO; } }
        public static UInt32 MTX_EPNI_MaxParameterSize { get { return MTX_EPNI_MAX_PARAM_SIZE; } }
        public static UInt32 MTX_EPNI_PropertyID { get { return MTX_EPNI_EPA_PROPERTY_ID; } }
        public static UInt32 MTX_IGL_ParameterNumber { get { return MTX_IGL_CPARAMETERNO; } }
        public static UInt32 MTX_IGL_MaxParameterSize { get { return MTX_IGL_MAX_PARAM_SIZE; } }
        public static UInt32 MTX_IGL_PropertyID { get { return MTX_IGL_EPA_PROPERTY_ID; } }
        public static UInt32 MTX_IG_ParameterNumber { get { return MTX_IG_CPARAMETERNO; } }
        public static UInt32 MTX_IG_MaxParameterSize { get { return MTX_IG_MAX_PARAM_SIZE; } }
        public static UInt32 MTX_IG_PropertyID { get { return MTX_IG_EPA_PROPERTY_ID; } }
        public static UInt32 MTX_EPTO_ParameterNumber { get { return MTX_EPTO_CPARAMETERNO; } }
        public static UInt32 MTX_EPTO_MaxParameterSize { get { return MTX_EPTO_MAX_PARAM_SIZE; } }
        public static UInt32 MTX_EPTO_PropertyID { get { return MTX_EPTO_EPA_PROPERTY_ID; } }
        public static UInt32 MTX_EPNO_ParameterNumber { get { return MTX_EPNO_CPARAMETERNO; } }
        public static UInt32 MTX_EPNO_MaxParameterSize { get { return MTX_EPNO_MAX_PARAM_SIZE; } }
        public static UInt32 MTX_EPNO_PropertyID { get { return MTX_EPNO_EPA_PROPERTY_ID; } }
        public static UInt32 MTX_OGL_ParameterNumber { get { return MTX_OGL_CPARAMETERNO; } }
        public static UInt32 MTX_OGL_MaxParameterSize { get { return MTX_OGL_MAX_PARAM_SIZE; } }
        public static UInt32 MTX_OGL_PropertyID { get { return MTX_OGL_EPA_PROPERTY_ID; } }
        public static UInt32 MTX_OG_ParameterNumber { get { return MTX_OG_CPARAMETERNO; } }
        public static UInt32 MTX_OG_MaxParameterSize { get { return MTX_OG_MAX_PARAM_SIZE; } }
        public static UInt32 MTX_OG_PropertyID { get { return MTX_OG_EPA_PROPERTY_ID; } }
        public static UInt32 MTX_CPEL_ParameterNumber { get { return MTX_CPEL_CPARAMETERNO; } }
        public static UInt32 MTX_CPEL_MaxParameterSize { get { return MTX_CPEL_MAX_PARAM_SIZE; } }
        public static UInt32 MTX_CPEL_PropertyID { get { return MTX_CPEL_EPA_PROPERTY_ID; } }
        public static UInt32 MTX_CPE_ParameterNumber { get { return MTX_CPE_CPARAMETERNO; } }
        public static UInt32 MTX_CPE_MaxParameterSize { get { return MTX_CPE_MAX_PARAM_SIZE; } }
        public static UInt32 MTX_CPE_PropertyID { get { return MTX_CPE_EPA_PROPERTY_ID; } }
        public static UInt32 MTX_CPATL_ParameterNumber { get { return MTX_CPATL_CPARAMETERNO; } }
        public static UInt32 MTX_CPATL_MaxParameterSize { get { return MTX_CPATL_MAX_PARAM_SIZE; } }
        public static UInt32 MTX_CPATL_PropertyID { get { return MTX_CPATL_EPA_PROPERTY_ID; } }
        public static UInt32 MTX_CPAT_ParameterNumber { get { return MTX_CPAT_CPARAMETERNO; } }
        public static UInt32 MTX_CPAT_MaxParameterSize { get { return MTX_CPAT_MAX_PARAM_SIZE; } }
        public static UInt32 MTX_CPAT_PropertyID { get { return MTX_CPAT_EPA_PROPERTY_ID; } }
        public static UInt32 MTX_CPAVL_ParameterNumber { get { return MTX_CPAVL_CPARAMETERNO; } }
        public static UInt32 MTX_CPAVL_MaxParameterSize { get { return MTX_CPAVL_MAX_PARAM_SIZE; } }
        public static UInt32 MTX_CPAVL_PropertyID { get { return MTX_CPAVL_EPA_PROPERTY_ID; } }
        public static UInt32 MTX_CPAV_ParameterNumber { get { return MTX_CPAV_CPARAMETERNO; } }
        public static UInt32 MTX_CPAV_MaxParameterSize { get { return MTX_CPAV_MAX_PARAM_SIZE; } }
        public static UInt32 MTX_CPAV_PropertyID { get { return MTX_CPAV_EPA_PROPERTY_ID; } }
        public static UInt32 MTX_MSGL_ParameterNumber { get { return MTX_MSGL_CPARAMETERNO; } }
        public static UInt32 MTX_MSGL_MaxParameterSize { get { return MTX_MSGL_MAX_PARAM_SIZE; } }
        public static UInt32 MTX_MSGL_PropertyID { get { return MTX_MSGL_EPA_PROPERTY_ID; } }
        public static UInt32 MTX_MSG_ParameterNumber { get { return MTX_MSG_CPARAMETERNO; } }
        public static UInt32 MTX_MSG_MaxParameterSize { get { return MTX_MSG_MAX_PARAM_SIZE; } }
        public static UInt32 MTX_MSG_PropertyID { get { return MTX_MSG_EPA_PROPERTY_ID; } }

        ///////////////////////////////////////////////////////////////////////
        // Base
        ///////////////////////////////////////////////////////////////////////
        public static UInt32 ID_ParameterNumber { get { return ID_CPARAMETERNO; } }
        /// <summary>
        /// The ID and RmrLabel constants are exposed in the same way as the parameter constants.
        /// </summary>
        public static UInt32 ID_MaxParameterSize { get { return ID_MAX_PARAM_SIZE; } }
        public static UInt32 ID_PropertyID { get { return ID_EPA_PROPERTY_ID; } }
        public static UInt32 RmrLabel_ParameterNumber { get { return RmrLabel_CPARAMETERNO; } }
        public static UInt32 RmrLabel_MaxParameterSize { get { return RmrLabel_MAX_PARAM_SIZE; } }
        public static UInt32 RmrLabel_PropertyID { get { return RmrLabel_EPA_PROPERTY_ID; } }

        ///////////////////////////////////////////////////////////////////////
        // EPA Interface
        ///////////////////////////////////////////////////////////////////////
        public virtual void SetDefaultValues()
        {
            // Assigns every property through its setter in struct order. While notifications are
            // on and a handler is attached, this raises eighteen PropertyChanged events.
            this.MTX_EPTI = MTX_EPTI_DEFAULT;
            this.MTX_EPNI = MTX_EPNI_DEFAULT;
            this.MTX_IGL = MTX_IGL_DEFAULT;
            this.MTX_IG = DEFAULT_MTX_IG;
            this.MTX_EPTO = MTX_EPTO_DEFAULT;
            this.MTX_EPNO = MTX_EPNO_DEFAULT;
            this.MTX_OGL = MTX_OGL_DEFAULT;
            this.MTX_OG = DEFAULT_MTX_OG;
            this.MTX_CPEL = MTX_CPEL_DEFAULT;
            this.MTX_CPE = DEFAULT_MTX_CPE;
            this.MTX_CPATL = MTX_CPATL_DEFAULT;
            this.MTX_CPAT = DEFAULT_MTX_CPAT;
            this.MTX_CPAVL = MTX_CPAVL_DEFAULT;
            this.MTX_CPAV = DEFAULT_MTX_CPAV;
            this.MTX_MSGL = MTX_MSGL_DEFAULT;
            this.MTX_MSG = DEFAULT_MTX_MSG;
            this.ID = ID_DEFAULT;
            this.RmrLabel = DEFAULT_RmrLabel;
            return;
        }

        public void SetValues(CMTX mtx)
        {
            // Copies property by property through the setters, so mtx's values are re-validated
            // and each one raises a change event on this object. mtx itself is only read.
            this.MTX_EPTI = mtx.MTX_EPTI;
            this.MTX_EPNI = mtx.MTX_EPNI;
            this.MTX_IGL = mtx.MTX_IGL;
            this.MTX_IG = mtx.MTX_IG;
            this.MTX_EPTO = mtx.MTX_EPTO;
            this.MTX_EPNO = mtx.MTX_EPNO;
            this.MTX_OGL = mtx.MTX_OGL;
            this.MTX_OG = mtx.MTX_OG;
            this.MTX_CPEL = mtx.MTX_CPEL;
            this.MTX_CPE = mtx.MTX_CPE;
            this.MTX_CPATL = mtx.MTX_CPATL;
            this.MTX_CPAT = mtx.MTX_CPAT;
            this.MTX_CPAVL = mtx.MTX_CPAVL;
            this.MTX_CPAV = mtx.MTX_CPAV;
            this.MTX_MSGL = mtx.MTX_MSGL;
            this.MTX_MSG = mtx.MTX_MSG;
            // ID and RmrLabel are copied too, so the copy produces the same config prefixes as the
            // source.
            this.ID = mtx.ID;
            this.RmrLabel = mtx.RmrLabel;
            return;
        }

        public override bool Equals(object other)
        {
            // Compares all eighteen struct fields. Decimals compare by numeric value, so 1.0
            // equals 1.00; strings compare by content; a null or non-CMTX argument returns false.
            return (other is CMTX && _MTX.MTX_EPTI == ((CMTX)other)._MTX.MTX_EPTI && _MTX.MTX_EPNI == ((CMTX)other)._MTX.MTX_EPNI && _MTX.MTX_IGL == ((CMTX)other)._MTX.MTX_IGL && _MTX.MTX_IG == ((CMTX)other)._MTX.MTX_IG && _MTX.MTX_EPTO == ((CMTX)other)._MTX.MTX_EPTO && _MTX.MTX_EPNO == ((CMTX)other)._MTX.MTX_EPNO && _MTX.MTX_OGL == ((CMTX)other)._MTX.MTX_OGL && _MTX.MTX_OG == ((CMTX)other)._MTX.MTX_OG && _MTX.MTX_CPEL == ((CMTX)other)._MTX.MTX_CPEL && _MTX.MTX_CPE == ((CMTX)other)._MTX.MTX_CPE && _MTX.MTX_CPATL == ((CMTX)other)._MTX.MTX_CPATL && _MTX.MTX_CPAT == ((CMTX)other)._MTX.MTX_CPAT && _MTX.MTX_CPAVL == ((CMTX)other)._MTX.MTX_CPAVL && _MTX.MTX_CPAV == ((CMTX)other)._MTX.MTX_CPAV && _MTX.MTX_MSGL == ((CMTX)other)._MTX.MTX_MSGL && _MTX.MTX_MSG == ((CMTX)other)._MTX.MTX_MSG && _MTX.ID == ((CMTX)other)._MTX.ID && _MTX.RmrLabel == ((CMTX)other)._MTX.RmrLabel);
        }

        public override Int32 GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (IsValidMTX_EPTI(_MTX.MTX_EPTI) == true || IsValidMTX_EPNI(_MTX.MTX_EPNI) == true || IsValidMTX_IGL(_MTX.MTX_IGL) == true || IsValidMTX_IG(_MTX.MTX_IG) == true || IsValidMTX_EPTO(_MTX.MTX_EPTO) == true || IsValidMTX_EPNO(_MTX.MTX_EPNO) == true || IsValidMTX_OGL(_MTX.MTX_OGL) == true || IsValidMTX_OG(_MTX.MTX_OG) == true || IsValidMTX_CPEL(_MTX.MTX_CPEL) == true || IsValidMTX_CPE(_MTX.MTX_CPE) == true || IsValidMTX_CPATL(_MTX.MTX_CPATL) == true || IsValidMTX_CPAT(_MTX.MTX_CPAT) == true || IsValidMTX_CPAVL(_MTX.MTX_CPAVL) == true || IsValidMTX_CPAV(_MTX.MTX_CPAV) == true || IsValidMTX_MSGL(_MTX.MTX_MSGL) == true || IsValidMTX_MSG(_MTX.MTX_MSG) == true || IsValidID(_MTX.ID) == true || IsValidRmrLabel(_MTX.RmrLabel) == true);
        }

        public virtual void GetEPAConfigString(ref String configString)
        {
            UInt32 subBlockNo = CMTX_SUBBLOCK_NUMBER;

            // Builds the prefix "sub-block,ID,", which is "0,5," for ID 5. The overload below puts
            // this at the start of every line.
            String configBeginning = String.Format("{0},{1},", subBlockNo, this.ID);

            // The overload appends to configString rather than replacing it, so several objects'
            // lines can be gathered in one string.
            GetEPAConfigString(configBeginning, ref configString);

            return;
        }

        /// <summary>
        /// Writes one CRLF-terminated line per parameter, 0 through 15, in that order. With ID 5
        /// and defaults, the first line is "0,5,0,0,0.000". configBeginning already holds the
        /// sub-block and ID, and the sub-block number is repeated after it. Decimals are formatted
        /// with the invariant culture.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
            UInt32 subBlockNo = CMTX_SUBBLOCK_NUMBER;
            // Decimals print with their stored scale: 1.5M gives "1.5", while the default 0.000M
            // gives "0.000".
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, subBlockNo, MTX_EPTI_CPARAMETERNO, this.MTX_EPTI);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, subBlockNo, MTX_EPNI_CPARAMETERNO, this.MTX_EPNI);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, subBlockNo, MTX_IGL_CPARAMETERNO, this.MTX_IGL);
            // String values are inserted as they are, without quoting. With MTX_IG "abc" and the
            // "0,5," prefix, the line reads "0,5,0,3,abc".
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, subBlockNo, MTX_IG_CPARAMETERNO, this.MTX_IG);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, subBlockNo, MTX_EPTO_CPARAMETERNO, this.MTX_EPTO);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, subBlockNo, MTX_EPNO_CPARAMETERNO, this.MTX_EPNO);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, subBlockNo, MTX_OGL_CPARAMETERNO, this.MTX_OGL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, subBlockNo, MTX_OG_CPARAMETERNO, this.MTX_OG);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, subBlockNo, MTX_CPEL_CPARAMETERNO, this.MTX_CPEL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, subBlockNo, MTX_CPE_CPARAMETERNO, this.MTX_CPE);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, subBlockNo, MTX_CPATL_CPARAMETERNO, this.MTX_CPATL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, subBlockNo, MTX_CPAT_CPARAMETERNO, this.MTX_CPAT);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, subBlockNo, MTX_CPAVL_CPARAMETERNO, this.MTX_CPAVL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, subBlockNo, MTX_CPAV_CPARAMETERNO, this.MTX_CPAV);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, subBlockNo, MTX_MSGL_CPARAMETERNO, this.MTX_MSGL);
            // Parameter 15 produces the last of the sixteen lines.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, subBlockNo, MTX_MSG_CPARAMETERNO, this.MTX_MSG);
            return;
        }

        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            UInt32 subBlockNo = CMTX_SUBBLOCK_NUMBER;
            // Replaces configString instead of appending. With ID 5 the result is "0,5", without
            // the trailing comma or line break that the config prefix has.
            configString = String.Format("{0},{1}", subBlockNo, this.ID);
            return;
        }

        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            // A request for any other sub-block leaves macrostring unchanged.
            if (subBlockNumber == CMTX_SUBBLOCK_NUMBER)
            {
                // A parameter number with no case, 16 or above, also leaves macrostring unchanged.
                switch (parameterNumber)
                {
                    case MTX_EPTI_CPARAMETERNO:
                        // With prefix "P" and MTX_EPTI 1.25, this yields "P,1.25". The result
                        // replaces macrostring rather than appending to it.
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MTX_EPTI);
                        break;
                    case MTX_EPNI_CPARAMETERNO:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MTX_EPNI);
                        break;
                    case MTX_IGL_CPARAMETERNO:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MTX_IGL);
                        break;
                    case MTX_IG_CPARAMETERNO:
                        // String parameters are formatted without a culture, since no number
                        // formatting is involved.
                        macrostring = String.Format("{0},{1}", prefix, MTX_IG);
                        break;
                    case MTX_EPTO_CPARAMETERNO:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MTX_EPTO);
                        break;
                    case MTX_EPNO_CPARAMETERNO:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MTX_EPNO);
                        break;
                    case MTX_OGL_CPARAMETERNO:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MTX_OGL);
                        break;
                    case MTX_OG_CPARAMETERNO:
                        macrostring = String.Format("{0},{1}", prefix, MTX_OG);
                        break;
                    case MTX_CPEL_CPARAMETERNO:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MTX_CPEL);
                        break;
                    case MTX_CPE_CPARAMETERNO:
                        macrostring = String.Format("{0},{1}", prefix, MTX_CPE);
                        break;
                    case MTX_CPATL_CPARAMETERNO:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MTX_CPATL);
                        break;
                    case MTX_CPAT_CPARAMETERNO:
                        macrostring = String.Format("{0},{1}", prefix, MTX_CPAT);
                        break;
                    case MTX_CPAVL_CPARAMETERNO:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MTX_CPAVL);
                        break;
                    case MTX_CPAV_CPARAMETERNO:
                        macrostring = String.Format("{0},{1}", prefix, MTX_CPAV);
                        break;
                    case MTX_MSGL_CPARAMETERNO:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MTX_MSGL);
                        break;
                    case MTX_MSG_CPARAMETERNO:
                        macrostring = String.Format("{0},{1}", prefix, MTX_MSG);
                        break;
                }
            }
            return;
        }

        public virtual void GetEPAMatrixString(ref String configString)
        {
            // Appends one line of seven values: four decimals, then three strings. With defaults
            // it is "0.000,0.000,0.000,0.000,,,\r\n".
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1},{2},{3},{4},{5},{6}\r\n", MTX_EPTI, MTX_EPNI, MTX_EPTO, MTX_EPNO, MTX_CPE, MTX_CPAT, MTX_CPAV);
            return;
        }

        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            // Sums only the fixed sizes. The ten numeric parameters give 2+4+4+2+4+4+4+4+4+4 = 36,
            // and the strings and ID add 0.
            UInt32 length =
            MTX_EPTI_MaxParameterSize + MTX_EPNI_MaxParameterSize + MTX_IGL_MaxParameterSize + MTX_IG_MaxParameterSize
             + MTX_EPTO_MaxParameterSize + MTX_EPNO_MaxParameterSize + MTX_OGL_MaxParameterSize + MTX_OG_MaxParameterSize
             + MTX_CPEL_MaxParameterSize + MTX_CPE_MaxParameterSize + MTX_CPATL_MaxParameterSize + MTX_CPAT_MaxParameterSize
             + MTX_CPAVL_MaxParameterSize + MTX_CPAV_MaxParameterSize + MTX_MSGL_MaxParameterSize + MTX_MSG_MaxParameterSize
             + ID_MaxParameterSize;

            // Replaces payloadLength with the decimal text of the sum, "36" with the current
            // constants.
            payloadLength = String.Format("{0}", length);
            return;
        }

        /// <summary>
        /// Appends every parameter in number order. Numbers go through
        /// C1Packet.ConvertNumberToString with their max size and current text length; strings are
        /// appended as raw text with no separator. SetEPACommandPayload decodes exactly this order
        /// and uses each length field to find where its string ends. The two methods must change
        /// together, and each length property should equal its string's character count before this
        /// runs.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
            // MTX_EPTI
            payload += C1Packet.ConvertNumberToString(MTX_EPTI, MTX_EPTI_MaxParameterSize, MTX_EPTI.ToString().Length);

            // MTX_EPNI
            payload += C1Packet.ConvertNumberToString(MTX_EPNI, MTX_EPNI_MaxParameterSize, MTX_EPNI.ToString().Length);

            // MTX_IGL
            payload += C1Packet.ConvertNumberToString(MTX_IGL, MTX_IGL_MaxParameterSize, MTX_IGL.ToString().Length);

            // MTX_IG
            payload += MTX_IG;

            // MTX_EPTO
            payload += C1Packet.ConvertNumberToString(MTX_EPTO, MTX_EPTO_MaxParameterSize, MTX_EPTO.ToString().Length);

            // MTX_EPNO
            payload += C1Packet.ConvertNumberToString(MTX_EPNO, MTX_EPNO_MaxParameterSize, MTX_EPNO.ToString().Length);

            // MTX_OGL
            payload += C1Packet.ConvertNumberToString(MTX_OGL, MTX_OGL_MaxParameterSize, MTX_OGL.ToString().Length);

            // MTX_OG
            payload += MTX_OG;

            // MTX_CPEL
            payload += C1Packet.ConvertNumberToString(MTX_CPEL, MTX_CPEL_MaxParameterSize, MTX_CPEL.ToString().Length);

            // MTX_CPE
            payload += MTX_CPE;

            // MTX_CPATL
            payload += C1Packet.ConvertNumberToString(MTX_CPATL, MTX_CPATL_MaxParameterSize, MTX_CPATL.ToString().Length);

            // MTX_CPAT
            payload += MTX_CPAT;

            // MTX_CPAVL
            payload += C1Packet.ConvertNumberToString(MTX_CPAVL, MTX_CPAVL_MaxParameterSize, MTX_CPAVL.ToString().Length);

            // MTX_CPAV
            payload += MTX_CPAV;

            // MTX_MSGL
            payload += C1Packet.ConvertNumberToString(MTX_MSGL, MTX_MSGL_MaxParameterSize, MTX_MSGL.ToString().Length);

            // MTX_MSG
            payload += MTX_MSG;
        }

        /// <summary>
        /// Reads fields back in the order GetEPACommandPayload writes them, and each decoded value
        /// passes through its setter. i is the running read position: it is passed by reference to
        /// each numeric read and moved past each string below.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
            // Decoding begins at index 0 of payload.
            Int32 i = 0;

            // MTX_EPTI
            this.MTX_EPTI = C1Packet.ConvertStringToNumber(payload, ref i, MTX_EPTI_MaxParameterSize);

            // MTX_EPNI
            this.MTX_EPNI = C1Packet.ConvertStringToNumber(payload, ref i, MTX_EPNI_MaxParameterSize);

            // MTX_IGL
            this.MTX_IGL = C1Packet.ConvertStringToNumber(payload, ref i, MTX_IGL_MaxParameterSize);

            // MTX_IG
            Int32 length = System.Convert.ToInt32(this.MTX_IGL);
            // Takes MTX_IGL characters, rounded to a whole number, from position i and strips NUL
            // characters from both ends. With MTX_IGL 5 and "ab\0\0\0" at i, MTX_IG becomes "ab".
            // A count that runs past the end of payload, or a negative count, makes Substring
            // throw ArgumentOutOfRangeException.
            this.MTX_IG = payload.Substring(i, length).Trim('\0');
            // Advances by the full count, padding included, so the next numeric field starts right
            // after the string slot.
            i += length;

            // MTX_EPTO
            this.MTX_EPTO = C1Packet.ConvertStringToNumber(payload, ref i, MTX_EPTO_MaxParameterSize);

            // MTX_EPNO
            this.MTX_EPNO = C1Packet.ConvertStringToNumber(payload, ref i, MTX_EPNO_MaxParameterSize);

            // MTX_OGL
            this.MTX_OGL = C1Packet.ConvertStringToNumber(payload, ref i, MTX_OGL_MaxParameterSize);

            // MTX_OG
            length = System.Convert.ToInt32(this.MTX_OGL);
            // Cuts MTX_OG using the just-decoded MTX_OGL, in the same way as MTX_IG.
            this.MTX_OG = payload.Substring(i, length).Trim('\0');
            // Skips the whole MTX_OG slot before MTX_CPEL is read.
            i += length;

            // MTX_CPEL
            this.MTX_CPEL = C1Packet.ConvertStringToNumber(payload, ref i, MTX_CPEL_MaxParameterSize);

            // MTX_CPE
            length = System.Convert.ToInt32(this.MTX_CPEL);
            // MTX_CPE comes from the next MTX_CPEL characters, with NUL padding removed.
            this.MTX_CPE = payload.Substring(i, length).Trim('\0');
            // Moves past the MTX_CPE slot even if its setter refused the text.
            i += length;

            // MTX_CPATL
            this.MTX_CPATL = C1Packet.ConvertStringToNumber(payload, ref i, MTX_CPATL_MaxParameterSize);

            // MTX_CPAT
            length = System.Convert.ToInt32(this.MTX_CPATL);
            // MTX_CPAT comes from the next MTX_CPATL characters.
            this.MTX_CPAT = payload.Substring(i, length).Trim('\0');
            // Moves past the MTX_CPAT slot to the MTX_CPAVL field.
            i += length;

            // MTX_CPAVL
            this.MTX_CPAVL = C1Packet.ConvertStringToNumber(payload, ref i, MTX_CPAVL_MaxParameterSize);

            // MTX_CPAV
            length = System.Convert.ToInt32(this.MTX_CPAVL);
            // MTX_CPAV comes from the next MTX_CPAVL characters.
            this.MTX_CPAV = payload.Substring(i, length).Trim('\0');
            // Moves past the MTX_CPAV slot to the MTX_MSGL field.
            i += length;

            // MTX_MSGL
            this.MTX_MSGL = C1Packet.ConvertStringToNumber(payload, ref i, MTX_MSGL_MaxParameterSize);

            // MTX_MSG
            length = System.Convert.ToInt32(this.MTX_MSGL);
            // MTX_MSG is the last field. Characters after its slot are ignored.
            this.MTX_MSG = payload.Substring(i, length).Trim('\0');
            // The final advance leaves i at the end of the consumed text. i is local, so the
            // position is not returned.
            i += length;
        }

        // Check Valid for Properties
        protected bool IsValidMTX_EPTI(Decimal mtx_epti)
        {
            bool valid = true;
            // Scales the value and bounds by 1000 and converts them to Int64, which rounds to the
            // nearest integer. For example, -9.5 gives -9500, which is below -9000, so it fails.
            if (System.Convert.ToInt64(mtx_epti * 1000) < System.Convert.ToInt64(MTX_EPTI_MIN * 1000) || System.Convert.ToInt64(mtx_epti * 1000) > System.Convert.ToInt64(MTX_EPTI_MAX * 1000))
            {
                valid = false;
            }
            else if (System.Convert.ToInt64(mtx_epti * 1000) % System.Convert.ToInt64(MTX_EPTI_INC * 1000) != 0 && mtx_epti != MTX_EPTI_MAX)
            {
                // Reached when the scaled value is not a multiple of 10; for example, 1.234 gives
                // 1234 % 10 = 4. The maximum is exempt, but 99000 % 10 = 0 already, so with these
                // constants the exemption changes nothing.
                valid = false;
            }

            return valid;
        }

        protected bool IsValidMTX_EPNI(Decimal mtx_epni)
        {
            bool valid = true;
            // Range check over -999000..9999000 after scaling. For example, 10000 gives 10000000
            // and fails.
            if (System.Convert.ToInt64(mtx_epni * 1000) < System.Convert.ToInt64(MTX_EPNI_MIN * 1000) || System.Convert.ToInt64(mtx_epni * 1000) > System.Convert.ToInt64(MTX_EPNI_MAX * 1000))
            {
                valid = false;
            }
            else if (System.Convert.ToInt64(mtx_epni * 1000) % System.Convert.ToInt64(MTX_EPNI_INC * 1000) != 0 && mtx_epni != MTX_EPNI_MAX)
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidMTX_IGL(Decimal mtx_igl)
        {
            bool valid = true;
            // For example, 12.3 scales to 12300, which is in range, and 12300 % 10 = 0, so it is
            // valid.
            if (System.Convert.ToInt64(mtx_igl * 1000) < System.Convert.ToInt64(MTX_IGL_MIN * 1000) || System.Convert.ToInt64(mtx_igl * 1000) > System.Convert.ToInt64(MTX_IGL_MAX * 1000))
            {
                valid = false;
            }
            else if (System.Convert.ToInt64(mtx_igl * 1000) % System.Convert.ToInt64(MTX_IGL_INC * 1000) != 0 && mtx_igl != MTX_IGL_MAX)
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidMTX_IG(String mtx_ig)
        {
            bool valid = true;
            // Null fails first, so Length is not read on null. The minimum of 0 makes the empty
            // string valid.
            if (mtx_ig == null || mtx_ig.Length < MTX_IG_MIN_LENGTH || mtx_ig.Length > MTX_IG_MAX_LENGTH)
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidMTX_EPTO(Decimal mtx_epto)
        {
            bool valid = true;
            // Shares EPTI's bounds. For example, 99.01 scales to 99010, which is above 99000, and
            // fails.
            if (System.Convert.ToInt64(mtx_epto * 1000) < System.Convert.ToInt64(MTX_EPTO_MIN * 1000) || System.Convert.ToInt64(mtx_epto * 1000) > System.Convert.ToInt64(MTX_EPTO_MAX * 1000))
            {
                valid = false;
            }
            else if (System.Convert.ToInt64(mtx_epto * 1000) % System.Convert.ToInt64(MTX_EPTO_INC * 1000) != 0 && mtx_epto != MTX_EPTO_MAX)
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidMTX_EPNO(Decimal mtx_epno)
        {
            bool valid = true;
            // For example, -999.01 scales to -999010, which is below -999000, and fails.
            if (System.Convert.ToInt64(mtx_epno * 1000) < System.Convert.ToInt64(MTX_EPNO_MIN * 1000) || System.Convert.ToInt64(mtx_epno * 1000) > System.Convert.ToInt64(MTX_EPNO_MAX * 1000))
            {
                valid = false;
            }
            else if (System.Convert.ToInt64(mtx_epno * 1000) % System.Convert.ToInt64(MTX_EPNO_INC * 1000) != 0 && mtx_epno != MTX_EPNO_MAX)
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidMTX_OGL(Decimal mtx_ogl)
        {
            bool valid = true;
            // Rejects 0.005, since 5 % 10 = 5 after scaling.
            if (System.Convert.ToInt64(mtx_ogl * 1000) < System.Convert.ToInt64(MTX_OGL_MIN * 1000) || System.Convert.ToInt64(mtx_ogl * 1000) > System.Convert.ToInt64(MTX_OGL_MAX * 1000))
            {
                valid = false;
            }
            else if (System.Convert.ToInt64(mtx_ogl * 1000) % System.Convert.ToInt64(MTX_OGL_INC * 1000) != 0 && mtx_ogl != MTX_OGL_MAX)
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidMTX_OG(String mtx_og)
        {
            bool valid = true;
            // Accepts lengths 0 through 8192. An 8193-character string fails.
            if (mtx_og == null || mtx_og.Length < MTX_OG_MIN_LENGTH || mtx_og.Length > MTX_OG_MAX_LENGTH)
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidMTX_CPEL(Decimal mtx_cpel)
        {
            bool valid = true;
            // For example, 9999.000 scales to 9999000, which equals the maximum, so it passes.
            if (System.Convert.ToInt64(mtx_cpel * 1000) < System.Convert.ToInt64(MTX_CPEL_MIN * 1000) || System.Convert.ToInt64(mtx_cpel * 1000) > System.Convert.ToInt64(MTX_CPEL_MAX * 1000))
            {
                valid = false;
            }
            else if (System.Convert.ToInt64(mtx_cpel * 1000) % System.Convert.ToInt64(MTX_CPEL_INC * 1000) != 0 && mtx_cpel != MTX_CPEL_MAX)
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidMTX_CPE(String mtx_cpe)
        {
            bool valid = true;
            // Same null and length rule as the other parameter strings.
            if (mtx_cpe == null || mtx_cpe.Length < MTX_CPE_MIN_LENGTH || mtx_cpe.Length > MTX_CPE_MAX_LENGTH)
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidMTX_CPATL(Decimal mtx_cpatl)
        {
            bool valid = true;
            // For example, 7.77 scales to 7770, and 7770 % 10 = 0, so it passes.
            if (System.Convert.ToInt64(mtx_cpatl * 1000) < System.Convert.ToInt64(MTX_CPATL_MIN * 1000) || System.Convert.ToInt64(mtx_cpatl * 1000) > System.Convert.ToInt64(MTX_CPATL_MAX * 1000))
            {
                valid = false;
            }
            else if (System.Convert.ToInt64(mtx_cpatl * 1000) % System.Convert.ToInt64(MTX_CPATL_INC * 1000) != 0 && mtx_cpatl != MTX_CPATL_MAX)
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidMTX_CPAT(String mtx_cpat)
        {
            bool valid = true;
            // A string of 8192 characters passes; one more character fails.
            if (mtx_cpat == null || mtx_cpat.Length < MTX_CPAT_MIN_LENGTH || mtx_cpat.Length > MTX_CPAT_MAX_LENGTH)
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidMTX_CPAVL(Decimal mtx_cpavl)
        {
            bool valid = true;
            // For example, -0.001 scales to -1, and -1 % 10 = -1, so it fails.
            if (System.Convert.ToInt64(mtx_cpavl * 1000) < System.Convert.ToInt64(MTX_CPAVL_MIN * 1000) || System.Convert.ToInt64(mtx_cpavl * 1000) > System.Convert.ToInt64(MTX_CPAVL_MAX * 1000))
            {
                valid = false;
            }
            else if (System.Convert.ToInt64(mtx_cpavl * 1000) % System.Convert.ToInt64(MTX_CPAVL_INC * 1000) != 0 && mtx_cpavl != MTX_CPAVL_MAX)
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidMTX_CPAV(String mtx_cpav)
        {
            bool valid = true;
            // Null fails; the empty string passes.
            if (mtx_cpav == null || mtx_cpav.Length < MTX_CPAV_MIN_LENGTH || mtx_cpav.Length > MTX_CPAV_MAX_LENGTH)
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidMTX_MSGL(Decimal mtx_msgl)
        {
            bool valid = true;
            // For example, 256.00 scales to 256000, which is on the step, so it is valid.
            if (System.Convert.ToInt64(mtx_msgl * 1000) < System.Convert.ToInt64(MTX_MSGL_MIN * 1000) || System.Convert.ToInt64(mtx_msgl * 1000) > System.Convert.ToInt64(MTX_MSGL_MAX * 1000))
            {
                valid = false;
            }
            else if (System.Convert.ToInt64(mtx_msgl * 1000) % System.Convert.ToInt64(MTX_MSGL_INC * 1000) != 0 && mtx_msgl != MTX_MSGL_MAX)
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidMTX_MSG(String mtx_msg)
        {
            bool valid = true;
            // Accepts up to 8192 characters.
            if (mtx_msg == null || mtx_msg.Length < MTX_MSG_MIN_LENGTH || mtx_msg.Length > MTX_MSG_MAX_LENGTH)
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            // Values up to 4294967040 pass, and with an increment of 1 the step test never
            // rejects.
            if (id < ID_MIN || id > ID_MAX)
            {
                valid = false;
            }
            else if (id % ID_INC != 0 && id != ID_MAX)
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool valid = true;
            // A 256-character label fails; 255 passes.
            if (rmrlabel == null || rmrlabel.Length < RmrLabel_MIN_LENGTH || rmrlabel.Length > RmrLabel_MAX_LENGTH)
            {
                valid = false;
            }

            return valid;
        }

        /////////////////////////////////////////////////////////////////////
        // Notification
        /////////////////////////////////////////////////////////////////////
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(String name)
        {
            // Skips raising when there is no subscriber or _SendNotification is false. The name
            // passed is the property's own name, so handlers can tell which value changed.
            if (this.PropertyChanged != null && _SendNotification == true)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
            return;
        }
    }
}
