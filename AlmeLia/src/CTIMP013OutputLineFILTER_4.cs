/*
 * Holds one filter's settings (a type code, three decimal values, an enable byte, a short text
 * field, an ID and a label) in a private struct and moves them between that struct, a binary
 * packet payload and several text forms. Numeric property setters clamp to static Min/Max values
 * and then run the matching IsValid check, so the static properties act as the field schema that
 * both the setters and the serializers read. GetPayloadData and SetPayloadData must walk the same
 * byte layout in the same order, and GetEPACommandPayload and SetEPACommandPayload must do the
 * same with fixed-width text fields. Change notifications can be muted during a bulk load, after
 * which one aggregate event is raised.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    public class CTIMP013OutputLineFILTER_4 : INotifyPropertyChanged
    {
        #region Member Variables

        /// <summary>
        /// Backing store for every property. Equals and the payload and serializing methods read it
        /// directly, so they skip the setters' clamping and validation. Setters, SetValues and the
        /// Set*Payload methods write it only through the properties.
        /// </summary>
        private STIMP013OutputLineFILTER_4 _TIMP013OutputLineFILTER_4;

        /// <summary>
        /// Gate checked by OnPropertyChanged. SetPayloadData clears it to mute per-property events
        /// while it loads a payload, and sets it back to true on both the success path and the
        /// failure path.
        /// </summary>
        private Boolean _SendNotification = true;

        #endregion // Member Variables

        #region Construction and Initialization

        /// <summary>
        /// A default struct holds null strings, so both string fields are set to empty here before
        /// anything else runs. SetDefaultValues is virtual, so an override in a derived class runs
        /// before that class's constructor body.
        /// </summary>
        public CTIMP013OutputLineFILTER_4() : base()
        {
            _TIMP013OutputLineFILTER_4.FILTER_4_ALL = string.Empty;
            _TIMP013OutputLineFILTER_4.Label = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// The copy constructor first applies the defaults through this(). It then copies each
        /// value through the public setters, so the copied values are clamped and validated again.
        /// A null source throws at the first property read.
        /// </summary>
        public CTIMP013OutputLineFILTER_4(CTIMP013OutputLineFILTER_4 timp013outputlinefilter_4)
            : this()
        {
            SetValues(timp013outputlinefilter_4);
        }

        ~CTIMP013OutputLineFILTER_4()
        {
        }

        #endregion // Construction and Initialization

        #region Properties

        /// <summary>
        /// The numeric setters follow one pattern. The value is clamped into [Min, Max] and then
        /// passed to the IsValid check. The value is stored, and PropertyChanged raised, only if
        /// that check passes. A rejected value leaves the old value in place and raises no event.
        /// </summary>
        public Byte FILTER_4_TYPE
        {
            get
            {
                return (_TIMP013OutputLineFILTER_4.FILTER_4_TYPE);
            }

            set
            {
                Byte val = value;

                // Clamping runs before validation, so an out-of-range input never gets rejected
                // for its range. For example, 200 becomes 11 and is then stored. With an increment
                // of 1, the byte check after it always passes.
                if (val > CTIMP013OutputLineFILTER_4.FILTER_4_TYPE_Max)
                {
                    val = CTIMP013OutputLineFILTER_4.FILTER_4_TYPE_Max;
                }

                if (val < CTIMP013OutputLineFILTER_4.FILTER_4_TYPE_Min)
                {
                    val = CTIMP013OutputLineFILTER_4.FILTER_4_TYPE_Min;
                }

                if (IsValidFILTER_4_TYPE(val))
                {
                    _TIMP013OutputLineFILTER_4.FILTER_4_TYPE = val;
                    OnPropertyChanged("FILTER_4_TYPE");
                }
            }
        }

        /// <summary>
        /// After clamping, a decimal can still be rejected for its step. For example, 1000.005
        /// gives 1000005 when scaled by 1000, and 1000005 % 10 is 5, so the value is dropped and
        /// the old one kept. By contrast, 1000.0004 rounds to 1000000, passes, and is stored
        /// unrounded as 1000.0004.
        /// </summary>
        public Decimal FILTER_4_FCY
        {
            get
            {
                return (_TIMP013OutputLineFILTER_4.FILTER_4_FCY);
            }

            set
            {
                Decimal val = value;

                if (val > CTIMP013OutputLineFILTER_4.FILTER_4_FCY_Max)
                {
                    val = CTIMP013OutputLineFILTER_4.FILTER_4_FCY_Max;
                }

                if (val < CTIMP013OutputLineFILTER_4.FILTER_4_FCY_Min)
                {
                    val = CTIMP013OutputLineFILTER_4.FILTER_4_FCY_Min;
                }

                if (IsValidFILTER_4_FCY(val))
                {
                    _TIMP013OutputLineFILTER_4.FILTER_4_FCY = val;
                    OnPropertyChanged("FILTER_4_FCY");
                }
            }
        }

        /// <summary>
        /// The range here is -15 to 15 with a step of 0.01. The check and the example are the same
        /// as for FILTER_4_FCY. An input of 20 is clamped to 15 and then accepted.
        /// </summary>
        public Decimal FILTER_4_GAIN
        {
            get
            {
                return (_TIMP013OutputLineFILTER_4.FILTER_4_GAIN);
            }

            set
            {
                Decimal val = value;

                if (val > CTIMP013OutputLineFILTER_4.FILTER_4_GAIN_Max)
                {
                    val = CTIMP013OutputLineFILTER_4.FILTER_4_GAIN_Max;
                }

                if (val < CTIMP013OutputLineFILTER_4.FILTER_4_GAIN_Min)
                {
                    val = CTIMP013OutputLineFILTER_4.FILTER_4_GAIN_Min;
                }

                if (IsValidFILTER_4_GAIN(val))
                {
                    _TIMP013OutputLineFILTER_4.FILTER_4_GAIN = val;
                    OnPropertyChanged("FILTER_4_GAIN");
                }
            }
        }

        /// <summary>
        /// The step of 0.001 scales to 1, so every clamped value passes the modulo test. In effect
        /// this setter only clamps into [0, 5].
        /// </summary>
        public Decimal TIMP013OutputLineFILTER_4_FILTER_4_BW
        {
            get
            {
                return (_TIMP013OutputLineFILTER_4.TIMP013OutputLineFILTER_4_FILTER_4_BW);
            }

            set
            {
                Decimal val = value;

                if (val > CTIMP013OutputLineFILTER_4.TIMP013OutputLineFILTER_4_FILTER_4_BW_Max)
                {
                    val = CTIMP013OutputLineFILTER_4.TIMP013OutputLineFILTER_4_FILTER_4_BW_Max;
                }

                if (val < CTIMP013OutputLineFILTER_4.TIMP013OutputLineFILTER_4_FILTER_4_BW_Min)
                {
                    val = CTIMP013OutputLineFILTER_4.TIMP013OutputLineFILTER_4_FILTER_4_BW_Min;
                }

                if (IsValidTIMP013OutputLineFILTER_4_FILTER_4_BW(val))
                {
                    _TIMP013OutputLineFILTER_4.TIMP013OutputLineFILTER_4_FILTER_4_BW = val;
                    OnPropertyChanged("TIMP013OutputLineFILTER_4_FILTER_4_BW");
                }
            }
        }

        /// <summary>
        /// ENABLE is clamped into 0..2. With its increment of 1, every clamped byte is then
        /// accepted.
        /// </summary>
        public Byte FILTER_4_ENABLE
        {
            get
            {
                return (_TIMP013OutputLineFILTER_4.FILTER_4_ENABLE);
            }

            set
            {
                Byte val = value;

                if (val > CTIMP013OutputLineFILTER_4.FILTER_4_ENABLE_Max)
                {
                    val = CTIMP013OutputLineFILTER_4.FILTER_4_ENABLE_Max;
                }

                if (val < CTIMP013OutputLineFILTER_4.FILTER_4_ENABLE_Min)
                {
                    val = CTIMP013OutputLineFILTER_4.FILTER_4_ENABLE_Min;
                }

                if (IsValidFILTER_4_ENABLE(val))
                {
                    _TIMP013OutputLineFILTER_4.FILTER_4_ENABLE = val;
                    OnPropertyChanged("FILTER_4_ENABLE");
                }
            }
        }

        /// <summary>
        /// String setters do no clamping or trimming. A null value, or one longer than 3
        /// characters, is silently ignored, and the previous text stays.
        /// </summary>
        public String FILTER_4_ALL
        {
            get
            {
                return (_TIMP013OutputLineFILTER_4.FILTER_4_ALL);
            }

            set
            {
                string val = value;

                if (IsValidFILTER_4_ALL(val))
                {
                    _TIMP013OutputLineFILTER_4.FILTER_4_ALL = val;
                    OnPropertyChanged("FILTER_4_ALL");
                }
            }
        }

        /// <summary>
        /// Clamped into [0, 0xFFFFFF00]. For example, 0xFFFFFFFF is stored as 0xFFFFFF00. After
        /// clamping, IsValidID never rejects.
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return (_TIMP013OutputLineFILTER_4.ID);
            }

            set
            {
                UInt32 val = value;

                if (val > CTIMP013OutputLineFILTER_4.ID_Max)
                {
                    val = CTIMP013OutputLineFILTER_4.ID_Max;
                }

                if (val < CTIMP013OutputLineFILTER_4.ID_Min)
                {
                    val = CTIMP013OutputLineFILTER_4.ID_Min;
                }

                if (IsValidID(val))
                {
                    _TIMP013OutputLineFILTER_4.ID = val;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Accepted lengths are 0 to 255 characters. A longer label is ignored rather than
        /// truncated, and so is a null label.
        /// </summary>
        public String Label
        {
            get
            {
                return (_TIMP013OutputLineFILTER_4.Label);
            }

            set
            {
                string val = value;

                if (IsValidLabel(val))
                {
                    _TIMP013OutputLineFILTER_4.Label = val;
                    OnPropertyChanged("Label");
                }
            }
        }

        #endregion // Properties

        #region Static Propeties

        /// <summary>
        /// The numeric Min/Max pairs bound both the clamping in the setters and the range test in
        /// IsValid*. The Default values feed SetDefaultValues, and the Increment values set the
        /// step tested in the validators.
        /// </summary>
        public static Byte FILTER_4_TYPE_Max { get { return ((Byte)(11)); } }

        public static Byte FILTER_4_TYPE_Min { get { return ((Byte)(0)); } }

        public static Byte FILTER_4_TYPE_Default { get { return ((Byte)(0)); } }

        public static Byte FILTER_4_TYPE_Increment { get { return (((Byte)(1))); } }

        public static Byte FILTER_4_TYPE_Precision { get { return (((Byte)(1))); } }

        public static Boolean FILTER_4_TYPE_ReadOnly { get { return (false); } }

        public static UInt32 FILTER_4_TYPE_ArrayCount { get { return ((UInt32)(0x0)); } }

        public static String FILTER_4_TYPE_Description { get { return ("TYPE"); } }

        public static UInt32 FILTER_4_TYPE_ParameterNumber { get { return ((UInt32)(0x1)); } }

        /// <summary>
        /// The *_MaxParameterSize values are the fixed field widths used by GetEPACommandPayload
        /// and SetEPACommandPayload, and the terms summed by GetEPAPayloadLength.
        /// </summary>
        public static UInt32 FILTER_4_TYPE_MaxParameterSize { get { return ((UInt32)(0x3)); } }

        public static UInt32 FILTER_4_TYPE_PropertyID { get { return ((UInt32)(0x2F)); } }

        public static Decimal FILTER_4_FCY_Max { get { return ((Decimal)(20000M)); } }

        public static Decimal FILTER_4_FCY_Min { get { return ((Decimal)(20M)); } }

        public static Decimal FILTER_4_FCY_Default { get { return ((Decimal)(1000M)); } }

        public static Decimal FILTER_4_FCY_Increment { get { return (((Decimal)(0.01M))); } }

        public static Byte FILTER_4_FCY_Precision { get { return (((Byte)(2))); } }

        public static Boolean FILTER_4_FCY_ReadOnly { get { return (false); } }

        public static UInt32 FILTER_4_FCY_ArrayCount { get { return ((UInt32)(0x0)); } }

        public static String FILTER_4_FCY_Description { get { return ("FCY"); } }

        /// <summary>
        /// The *_ParameterNumber values 1 to 6 match the parameter numbers written by
        /// GetEPAConfigString and the case labels in GetEPAMacroString.
        /// </summary>
        public static UInt32 FILTER_4_FCY_ParameterNumber { get { return ((UInt32)(0x2)); } }

        public static UInt32 FILTER_4_FCY_MaxParameterSize { get { return ((UInt32)(0xA)); } }

        public static UInt32 FILTER_4_FCY_PropertyID { get { return ((UInt32)(0x30)); } }

        public static Decimal FILTER_4_GAIN_Max { get { return ((Decimal)(15M)); } }

        public static Decimal FILTER_4_GAIN_Min { get { return ((Decimal)(-15M)); } }

        public static Decimal FILTER_4_GAIN_Default { get { return ((Decimal)(0M)); } }

        public static Decimal FILTER_4_GAIN_Increment { get { return (((Decimal)(0.01M))); } }

        public static Byte FILTER_4_GAIN_Precision { get { return (((Byte)(2))); } }

        public static Boolean FILTER_4_GAIN_ReadOnly { get { return (false); } }

        public static UInt32 FILTER_4_GAIN_ArrayCount { get { return ((UInt32)(0x0)); } }

        public static String FILTER_4_GAIN_Description { get { return ("GAIN"); } }

        public static UInt32 FILTER_4_GAIN_ParameterNumber { get { return ((UInt32)(0x3)); } }

        public static UInt32 FILTER_4_GAIN_MaxParameterSize { get { return ((UInt32)(0x7)); } }

        public static UInt32 FILTER_4_GAIN_PropertyID { get { return ((UInt32)(0x31)); } }

        public static Decimal TIMP013OutputLineFILTER_4_FILTER_4_BW_Max { get { return ((Decimal)(5M)); } }

        public static Decimal TIMP013OutputLineFILTER_4_FILTER_4_BW_Min { get { return ((Decimal)(0M)); } }

        public static Decimal TIMP013OutputLineFILTER_4_FILTER_4_BW_Default { get { return ((Decimal)(0.33M)); } }

        public static Decimal TIMP013OutputLineFILTER_4_FILTER_4_BW_Increment { get { return (((Decimal)(0.001M))); } }

        public static Byte TIMP013OutputLineFILTER_4_FILTER_4_BW_Precision { get { return (((Byte)(2))); } }

        public static Boolean TIMP013OutputLineFILTER_4_FILTER_4_BW_ReadOnly { get { return (false); } }

        public static UInt32 TIMP013OutputLineFILTER_4_FILTER_4_BW_ArrayCount { get { return ((UInt32)(0x0)); } }

        public static String TIMP013OutputLineFILTER_4_FILTER_4_BW_Description { get { return ("BW"); } }

        public static UInt32 TIMP013OutputLineFILTER_4_FILTER_4_BW_ParameterNumber { get { return ((UInt32)(0x4)); } }

        public static UInt32 TIMP013OutputLineFILTER_4_FILTER_4_BW_MaxParameterSize { get { return ((UInt32)(0x7)); } }

        public static UInt32 TIMP013OutputLineFILTER_4_FILTER_4_BW_PropertyID { get { return ((UInt32)(0xF2)); } }

        public static Byte FILTER_4_ENABLE_Max { get { return ((Byte)(2)); } }

        public static Byte FILTER_4_ENABLE_Min { get { return ((Byte)(0)); } }

        public static Byte FILTER_4_ENABLE_Default { get { return ((Byte)(0)); } }

        public static Byte FILTER_4_ENABLE_Increment { get { return (((Byte)(1))); } }

        public static Byte FILTER_4_ENABLE_Precision { get { return (((Byte)(1))); } }

        public static Boolean FILTER_4_ENABLE_ReadOnly { get { return (false); } }

        public static UInt32 FILTER_4_ENABLE_ArrayCount { get { return ((UInt32)(0x0)); } }

        public static String FILTER_4_ENABLE_Description { get { return ("ENABLE"); } }

        public static UInt32 FILTER_4_ENABLE_ParameterNumber { get { return ((UInt32)(0x5)); } }

        public static UInt32 FILTER_4_ENABLE_MaxParameterSize { get { return ((UInt32)(0x6)); } }

        public static UInt32 FILTER_4_ENABLE_PropertyID { get { return ((UInt32)(0x33)); } }

        /// <summary>
        /// For the string field ALL, Min and Max are limits on string length, not on value. They
        /// allow 0 to 3 characters.
        /// </summary>
        public static UInt32 FILTER_4_ALL_Max { get { return ((UInt32)(0x3)); } }

        public static UInt32 FILTER_4_ALL_Min { get { return ((UInt32)(0x0)); } }

        public static UInt32 FILTER_4_ALL_Default { get { return ((UInt32)(0x1)); } }

        public static UInt32 FILTER_4_ALL_Increment { get { return (((UInt32)(1))); } }

        public static Byte FILTER_4_ALL_Precision { get { return (((Byte)(1))); } }

        public static Boolean FILTER_4_ALL_ReadOnly { get { return (false); } }

        public static UInt32 FILTER_4_ALL_ArrayCount { get { return ((UInt32)(0x0)); } }

        public static String FILTER_4_ALL_Description { get { return ("ALL"); } }

        public static UInt32 FILTER_4_ALL_ParameterNumber { get { return ((UInt32)(0x6)); } }

        public static UInt32 FILTER_4_ALL_MaxParameterSize { get { return ((UInt32)(0x3)); } }

        public static UInt32 FILTER_4_ALL_PropertyID { get { return ((UInt32)(0x34)); } }

        /// <summary>
        /// ID_Max sits below UInt32.MaxValue, so the top 255 values can never be stored through the
        /// setter.
        /// </summary>
        public static UInt32 ID_Max { get { return ((UInt32)(0xFFFFFF00)); } }

        public static UInt32 ID_Min { get { return ((UInt32)(0x0)); } }

        public static UInt32 ID_Default { get { return ((UInt32)(0x0)); } }

        public static UInt32 ID_Increment { get { return (((UInt32)(1))); } }

        public static Byte ID_Precision { get { return (((Byte)(1))); } }

        public static Boolean ID_ReadOnly { get { return (false); } }

        public static UInt32 ID_ArrayCount { get { return ((UInt32)(0x0)); } }

        public static String ID_Description { get { return (""); } }

        public static UInt32 ID_ParameterNumber { get { return ((UInt32)(0x0)); } }

        public static UInt32 ID_MaxParameterSize { get { return ((UInt32)(0x0)); } }

        public static UInt32 ID_PropertyID { get { return ((UInt32)(0x62E)); } }

        /// <summary>
        /// For Label, Min and Max are likewise limits on string length, from 0 to 255 characters.
        /// </summary>
        public static UInt32 Label_Max { get { return ((UInt32)(0xFF)); } }

        public static UInt32 Label_Min { get { return ((UInt32)(0x0)); } }

        public static UInt32 Label_Default { get { return ((UInt32)(0x0)); } }

        public static UInt32 Label_Increment { get { return (((UInt32)(1))); } }

        public static Byte Label_Precision { get { return (((Byte)(1))); } }

        public static Boolean Label_ReadOnly { get { return (false); } }

        public static UInt32 Label_ArrayCount { get { return ((UInt32)(0x0)); } }

        public static String Label_Description { get { return (""); } }

        public static UInt32 Label_ParameterNumber { get { return ((UInt32)(0x0)); } }

        public static UInt32 Label_MaxParameterSize { get { return ((UInt32)(0x0)); } }

        public static UInt32 Label_PropertyID { get { return ((UInt32)(0x10002)); } }

        #endregion // Static Propeties

        #region Methods

        /// <summary>
        /// Each value is assigned through its setter, so each assignment can raise PropertyChanged.
        /// The strings are set to "" rather than to the numeric ALL or Label default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_4_TYPE = CTIMP013OutputLineFILTER_4.FILTER_4_TYPE_Default;
            FILTER_4_FCY = CTIMP013OutputLineFILTER_4.FILTER_4_FCY_Default;
            FILTER_4_GAIN = CTIMP013OutputLineFILTER_4.FILTER_4_GAIN_Default;
            TIMP013OutputLineFILTER_4_FILTER_4_BW = CTIMP013OutputLineFILTER_4.TIMP013OutputLineFILTER_4_FILTER_4_BW_Default;
            FILTER_4_ENABLE = CTIMP013OutputLineFILTER_4.FILTER_4_ENABLE_Default;
            FILTER_4_ALL = "";
            ID = CTIMP013OutputLineFILTER_4.ID_Default;
            Label = "";
        }

        /// <summary>
        /// Copies each value through the public setters, so it follows the same clamping,
        /// validation and notification rules as a manual assignment. The source is not modified.
        /// </summary>
        public void SetValues(CTIMP013OutputLineFILTER_4 timp013outputlinefilter_4)
        {
            FILTER_4_TYPE = timp013outputlinefilter_4.FILTER_4_TYPE;
            FILTER_4_FCY = timp013outputlinefilter_4.FILTER_4_FCY;
            FILTER_4_GAIN = timp013outputlinefilter_4.FILTER_4_GAIN;
            TIMP013OutputLineFILTER_4_FILTER_4_BW = timp013outputlinefilter_4.TIMP013OutputLineFILTER_4_FILTER_4_BW;
            FILTER_4_ENABLE = timp013outputlinefilter_4.FILTER_4_ENABLE;
            FILTER_4_ALL = timp013outputlinefilter_4.FILTER_4_ALL;
            ID = timp013outputlinefilter_4.ID;
            Label = timp013outputlinefilter_4.Label;
        }

        /// <summary>
        /// Compares the raw struct fields of both objects. Decimal equality is by numeric value, so
        /// 1000 and 1000.00 count as equal. String equality is by ordinal content.
        /// </summary>
        public override Boolean Equals(object other)
        {
            if ((other is CTIMP013OutputLineFILTER_4) &&
                (_TIMP013OutputLineFILTER_4.FILTER_4_TYPE == ((CTIMP013OutputLineFILTER_4)other)._TIMP013OutputLineFILTER_4.FILTER_4_TYPE) &&
                (_TIMP013OutputLineFILTER_4.FILTER_4_FCY == ((CTIMP013OutputLineFILTER_4)other)._TIMP013OutputLineFILTER_4.FILTER_4_FCY) &&
                (_TIMP013OutputLineFILTER_4.FILTER_4_GAIN == ((CTIMP013OutputLineFILTER_4)other)._TIMP013OutputLineFILTER_4.FILTER_4_GAIN) &&
                (_TIMP013OutputLineFILTER_4.TIMP013OutputLineFILTER_4_FILTER_4_BW == ((CTIMP013OutputLineFILTER_4)other)._TIMP013OutputLineFILTER_4.TIMP013OutputLineFILTER_4_FILTER_4_BW) &&
                (_TIMP013OutputLineFILTER_4.FILTER_4_ENABLE == ((CTIMP013OutputLineFILTER_4)other)._TIMP013OutputLineFILTER_4.FILTER_4_ENABLE) &&
                (_TIMP013OutputLineFILTER_4.FILTER_4_ALL == ((CTIMP013OutputLineFILTER_4)other)._TIMP013OutputLineFILTER_4.FILTER_4_ALL) &&
                (_TIMP013OutputLineFILTER_4.ID == ((CTIMP013OutputLineFILTER_4)other)._TIMP013OutputLineFILTER_4.ID) &&
                (_TIMP013OutputLineFILTER_4.Label == ((CTIMP013OutputLineFILTER_4)other)._TIMP013OutputLineFILTER_4.Label))
            {
                return true;
            }

            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual Boolean IsValid()
        {
            if (IsValidFILTER_4_TYPE(_TIMP013OutputLineFILTER_4.FILTER_4_TYPE) ||
                IsValidFILTER_4_FCY(_TIMP013OutputLineFILTER_4.FILTER_4_FCY) ||
                IsValidFILTER_4_GAIN(_TIMP013OutputLineFILTER_4.FILTER_4_GAIN) ||
                IsValidTIMP013OutputLineFILTER_4_FILTER_4_BW(_TIMP013OutputLineFILTER_4.TIMP013OutputLineFILTER_4_FILTER_4_BW) ||
                IsValidFILTER_4_ENABLE(_TIMP013OutputLineFILTER_4.FILTER_4_ENABLE) ||
                IsValidFILTER_4_ALL(_TIMP013OutputLineFILTER_4.FILTER_4_ALL) ||
                IsValidID(_TIMP013OutputLineFILTER_4.ID) ||
                IsValidLabel(_TIMP013OutputLineFILTER_4.Label))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Builds a binary payload of type 674. The fields are written in struct order: TYPE, FCY,
        /// GAIN, BW, ENABLE, the ALL string block, ID, then the Label string block. Any exception
        /// makes the method return false, and the payload keeps whatever was written before the
        /// exception.
        /// </summary>
        public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
        {
            Boolean retVal = true;

            // The payload is initialised before the try block, so the out parameter is always
            // assigned, even when false is returned.
            C1Packet.InitPayload(out payload, 674, 0x2);

            try
            {
                // Both strings are wrapped as nested payloads first, so their encoded lengths are
                // known before the outer buffer is sized.
                C1Packet.SPayload sFILTER_4_ALL = C1Packet.CreateStringPayload(_TIMP013OutputLineFILTER_4.FILTER_4_ALL, 0);
                C1Packet.SPayload sLabel = C1Packet.CreateStringPayload(_TIMP013OutputLineFILTER_4.Label, 0);

                UInt32 iByteIndex = 0;
                // Each decimal takes a sizeof(Decimal) slot of 16 bytes. The size is therefore 1 +
                // 16 + 16 + 16 + 1 + 4 = 54 bytes plus the two string payload lengths. For
                // example, string payload lengths of 5 and 6 give 65 bytes.
                UInt32 iPayloadLength = (UInt32)(sizeof(Byte) +
                    sizeof(Decimal) +
                    sizeof(Decimal) +
                    sizeof(Decimal) +
                    sizeof(Byte) +
                    sFILTER_4_ALL.Header.PayloadLength +
                    sizeof(UInt32) +
                    sLabel.Header.PayloadLength);

                payload.Payload = new Byte[iPayloadLength];

                payload.Payload[iByteIndex++] = _TIMP013OutputLineFILTER_4.FILTER_4_TYPE;
                // Each decimal is written as a 4-byte Single at the start of its 16-byte slot. The
                // index then moves on by 16, and SetPayloadData advances by the same amount.
                BitConverter.GetBytes((Single)_TIMP013OutputLineFILTER_4.FILTER_4_FCY).CopyTo(payload.Payload, iByteIndex);
                iByteIndex += sizeof(Decimal);
                BitConverter.GetBytes((Single)_TIMP013OutputLineFILTER_4.FILTER_4_GAIN).CopyTo(payload.Payload, iByteIndex);
                iByteIndex += sizeof(Decimal);
                BitConverter.GetBytes((Single)_TIMP013OutputLineFILTER_4.TIMP013OutputLineFILTER_4_FILTER_4_BW).CopyTo(payload.Payload, iByteIndex);
                iByteIndex += sizeof(Decimal);
                payload.Payload[iByteIndex++] = _TIMP013OutputLineFILTER_4.FILTER_4_ENABLE;
                // The nested string payload is copied in, and the index moves on by its
                // PayloadLength. The reader relies on ByteArrayToPayload finding the same
                // boundary.
                C1Packet.PayloadToByteArray(sFILTER_4_ALL).CopyTo(payload.Payload, iByteIndex);
                iByteIndex += sFILTER_4_ALL.Header.PayloadLength;
                BitConverter.GetBytes(_TIMP013OutputLineFILTER_4.ID).CopyTo(payload.Payload, iByteIndex);
                iByteIndex += sizeof(UInt32);
                C1Packet.PayloadToByteArray(sLabel).CopyTo(payload.Payload, iByteIndex);
                iByteIndex += sLabel.Header.PayloadLength;

                // Called after the buffer is filled, so the header length reflects the final byte
                // array.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                retVal = false;
            }

            return (retVal);
        }

        /// <summary>
        /// Reads a payload laid out by GetPayloadData. Any payload type other than 674 is refused
        /// without touching any field. The values go through the setters, so values in the buffer
        /// that are out of range get clamped, and values off their step are ignored.
        /// </summary>
        public virtual Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
        {
            Boolean retVal = true;

            if (payload.Header.PayloadType == 674)
            {
                try
                {
                    // When notifications are not wanted, each setter's own event is muted until
                    // the end of the read.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    UInt32 iByteIndex = 0;

                    // The read order and offsets must mirror GetPayloadData exactly. Each decimal
                    // is read as a Single from the start of its 16-byte slot.
                    FILTER_4_TYPE = payload.Payload[iByteIndex++];
                    FILTER_4_FCY = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)iByteIndex);
                    iByteIndex += sizeof(Decimal);
                    FILTER_4_GAIN = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)iByteIndex);
                    iByteIndex += sizeof(Decimal);
                    TIMP013OutputLineFILTER_4_FILTER_4_BW = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)iByteIndex);
                    iByteIndex += sizeof(Decimal);
                    FILTER_4_ENABLE = payload.Payload[iByteIndex++];
                    // ByteArrayToPayload advances iByteIndex past the nested string block through
                    // ref. That is how the reader finds the ID that follows it.
                    C1Packet.SPayload sFILTER_4_ALL = C1Packet.ByteArrayToPayload(payload.Payload, ref iByteIndex);
                    FILTER_4_ALL = System.Text.Encoding.UTF8.GetString(sFILTER_4_ALL.Payload);

                    // With isCopy set, the target keeps its own ID. The index still moves past the
                    // 4 ID bytes, so the Label is found at the right offset.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (Int32)iByteIndex);
                    }

                    iByteIndex += sizeof(UInt32);
                    C1Packet.SPayload sLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref iByteIndex);
                    Label = System.Text.Encoding.UTF8.GetString(sLabel.Payload);

                    // The muted per-property events are replaced by one event named after the
                    // whole object, raised once the flag is back on.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP013OutputLineFILTER_4");
                    }
                }
                catch
                {
                    // On a short or malformed buffer, the fields read before the failure keep
                    // their new values. Notifications are turned back on, and no aggregate event
                    // is raised.
                    _SendNotification = true;
                    retVal = false;
                }
            }
            else
            {
                retVal = false;
            }

            return (retVal);
        }

        /// <summary>
        /// Builds the prefix "5,&lt;ID&gt;,", then delegates. With ID 7 and the default TYPE of 0,
        /// the first line appended is "5,7,5,1,0\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            var commandPrefix = string.Format("{0},{1},", (UInt16)5, ID);
            GetEPAConfigString(commandPrefix, ref configString);
        }

        /// <summary>
        /// Appends one CRLF-terminated line for each of parameters 1 to 5, in the form prefix +
        /// "5,&lt;param&gt;,&lt;value&gt;". ALL and Label are not written. The decimals use
        /// invariant culture, so the separator is always '.'.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)1, FILTER_4_TYPE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)2, FILTER_4_FCY);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)3, FILTER_4_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)4, TIMP013OutputLineFILTER_4_FILTER_4_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)5, FILTER_4_ENABLE);
        }

        /// <summary>
        /// Unlike the other builders, this one replaces configString instead of appending to it.
        /// With ID 7 the result is "5,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
           configString = string.Format("{0},{1}", (UInt16)5, ID);
        }

        /// <summary>
        /// Only sub-block 5 produces output. A parameter number outside 1 to 6, or any other
        /// sub-block, leaves macrostring unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            if (subBlockNumber == 5)
            {
                switch (parameterNumber)
                {
                    case 1:
                    {
                        macrostring = string.Format("{0},{1}", prefix, FILTER_4_TYPE);
                    }
                    break;

                    case 2:
                    {
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_4_FCY);
                    }
                    break;

                    case 3:
                    {
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_4_GAIN);
                    }
                    break;

                    case 4:
                    {
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP013OutputLineFILTER_4_FILTER_4_BW);
                    }
                    break;

                    case 5:
                    {
                        macrostring = string.Format("{0},{1}", prefix, FILTER_4_ENABLE);
                    }
                    break;

                    // ALL can be reached here as parameter 6, but GetEPAConfigString does not emit
                    // it.
                    case 6:
                    {
                        macrostring = string.Format("{0},{1}", prefix, FILTER_4_ALL);
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Sums the fixed field widths 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36 and returns that total as a
        /// decimal string. Label adds nothing to the total.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 payloadLengthValues = CTIMP013OutputLineFILTER_4.FILTER_4_TYPE_MaxParameterSize +
                CTIMP013OutputLineFILTER_4.FILTER_4_FCY_MaxParameterSize +
                CTIMP013OutputLineFILTER_4.FILTER_4_GAIN_MaxParameterSize +
                CTIMP013OutputLineFILTER_4.TIMP013OutputLineFILTER_4_FILTER_4_BW_MaxParameterSize +
                CTIMP013OutputLineFILTER_4.FILTER_4_ENABLE_MaxParameterSize +
                CTIMP013OutputLineFILTER_4.FILTER_4_ALL_MaxParameterSize +
                CTIMP013OutputLineFILTER_4.ID_MaxParameterSize;

            payloadLength = string.Format("{0}", payloadLengthValues);
        }

        /// <summary>
        /// This appends to the existing text rather than replacing it. Fields follow parameter
        /// order 1–6 with widths 3, 10, 7, 7 and 6 taken from the *_MaxParameterSize values. ALL is
        /// padded with NUL characters to its width of 3.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString((Decimal)FILTER_4_TYPE, CTIMP013OutputLineFILTER_4.FILTER_4_TYPE_MaxParameterSize, FILTER_4_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_4_FCY, CTIMP013OutputLineFILTER_4.FILTER_4_FCY_MaxParameterSize, FILTER_4_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_4_GAIN, CTIMP013OutputLineFILTER_4.FILTER_4_GAIN_MaxParameterSize, FILTER_4_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013OutputLineFILTER_4_FILTER_4_BW, CTIMP013OutputLineFILTER_4.TIMP013OutputLineFILTER_4_FILTER_4_BW_MaxParameterSize, TIMP013OutputLineFILTER_4_FILTER_4_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString((Decimal)FILTER_4_ENABLE, CTIMP013OutputLineFILTER_4.FILTER_4_ENABLE_MaxParameterSize, FILTER_4_ENABLE.ToString().Length);
            payload += FILTER_4_ALL.PadRight((Int32)CTIMP013OutputLineFILTER_4.FILTER_4_ALL_MaxParameterSize, (char)0);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // startPosition moves past each field through the ref argument, so field order and
            // widths must match GetEPACommandPayload.
            int startPosition = 0;
            FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, CTIMP013OutputLineFILTER_4.FILTER_4_TYPE_MaxParameterSize));
            FILTER_4_FCY = (Decimal)C1Packet.ConvertStringToNumber(payload, ref startPosition, CTIMP013OutputLineFILTER_4.FILTER_4_FCY_MaxParameterSize);
            FILTER_4_GAIN = (Decimal)C1Packet.ConvertStringToNumber(payload, ref startPosition, CTIMP013OutputLineFILTER_4.FILTER_4_GAIN_MaxParameterSize);
            TIMP013OutputLineFILTER_4_FILTER_4_BW = (Decimal)C1Packet.ConvertStringToNumber(payload, ref startPosition, CTIMP013OutputLineFILTER_4.TIMP013OutputLineFILTER_4_FILTER_4_BW_MaxParameterSize);
            FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, CTIMP013OutputLineFILTER_4.FILTER_4_ENABLE_MaxParameterSize));
            FILTER_4_ALL = payload.Substring(startPosition, (Int32)CTIMP013OutputLineFILTER_4.FILTER_4_ALL_MaxParameterSize).Trim((char)0);
            startPosition += (Int32)CTIMP013OutputLineFILTER_4.FILTER_4_ALL_MaxParameterSize;
        }

        /// <summary>
        /// Byte check: fails outside [Min, Max]. Otherwise it fails only when the value is not a
        /// multiple of the increment, and the maximum itself is always allowed. With an increment
        /// of 1, every in-range value passes.
        /// </summary>
        protected Boolean IsValidFILTER_4_TYPE(Byte filter_4_type)
        {
            bool retVal = true;

            if ((filter_4_type < FILTER_4_TYPE_Min) ||
                (filter_4_type > FILTER_4_TYPE_Max))
            {
                retVal = false;
            }
            else if ((filter_4_type % FILTER_4_TYPE_Increment != 0) && (filter_4_type != FILTER_4_TYPE_Max))
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Scales by 1000 and rounds with Convert.ToInt64, so the range and step tests are done on
        /// whole thousandths. The step test divides by the scaled increment, which is 10 here. The
        /// maximum is accepted even if it lies off the step.
        /// </summary>
        protected Boolean IsValidFILTER_4_FCY(Decimal filter_4_fcy)
        {
            bool retVal = true;

            if ((Convert.ToInt64(filter_4_fcy * 1000) < Convert.ToInt64(FILTER_4_FCY_Min * 1000)) ||
                (Convert.ToInt64(filter_4_fcy * 1000) > Convert.ToInt64(FILTER_4_FCY_Max * 1000)))
            {
                retVal = false;
            }
            else if ((Convert.ToInt64(filter_4_fcy * 1000) % Convert.ToInt64(FILTER_4_FCY_Increment * 1000) != 0) && (filter_4_fcy != FILTER_4_FCY_Max))
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Same scaling as for FCY. The bounds -15000 and 15000 and the step of 10 thousandths mean
        /// that, for example, -7.25 passes and -7.255 fails.
        /// </summary>
        protected Boolean IsValidFILTER_4_GAIN(Decimal filter_4_gain)
        {
            bool retVal = true;

            if ((Convert.ToInt64(filter_4_gain * 1000) < Convert.ToInt64(FILTER_4_GAIN_Min * 1000)) ||
                (Convert.ToInt64(filter_4_gain * 1000) > Convert.ToInt64(FILTER_4_GAIN_Max * 1000)))
            {
                retVal = false;
            }
            else if ((Convert.ToInt64(filter_4_gain * 1000) % Convert.ToInt64(FILTER_4_GAIN_Increment * 1000) != 0) && (filter_4_gain != FILTER_4_GAIN_Max))
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// The scaled increment is 1, so the modulo test never fails. After rounding to
        /// thousandths, only the range [0, 5000] decides the result.
        /// </summary>
        protected Boolean IsValidTIMP013OutputLineFILTER_4_FILTER_4_BW(Decimal timp013outputlinefilter_4_filter_4_bw)
        {
            bool retVal = true;

            if ((Convert.ToInt64(timp013outputlinefilter_4_filter_4_bw * 1000) < Convert.ToInt64(TIMP013OutputLineFILTER_4_FILTER_4_BW_Min * 1000)) ||
                (Convert.ToInt64(timp013outputlinefilter_4_filter_4_bw * 1000) > Convert.ToInt64(TIMP013OutputLineFILTER_4_FILTER_4_BW_Max * 1000)))
            {
                retVal = false;
            }
            else if ((Convert.ToInt64(timp013outputlinefilter_4_filter_4_bw * 1000) % Convert.ToInt64(TIMP013OutputLineFILTER_4_FILTER_4_BW_Increment * 1000) != 0) && (timp013outputlinefilter_4_filter_4_bw != TIMP013OutputLineFILTER_4_FILTER_4_BW_Max))
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Same byte rule as TYPE, over the range 0 to 2.
        /// </summary>
        protected Boolean IsValidFILTER_4_ENABLE(Byte filter_4_enable)
        {
            bool retVal = true;

            if ((filter_4_enable < FILTER_4_ENABLE_Min) ||
                (filter_4_enable > FILTER_4_ENABLE_Max))
            {
                retVal = false;
            }
            else if ((filter_4_enable % FILTER_4_ENABLE_Increment != 0) && (filter_4_enable != FILTER_4_ENABLE_Max))
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Rejects null and any string longer than 3 characters. An empty string passes.
        /// </summary>
        protected Boolean IsValidFILTER_4_ALL(string filter_4_all)
        {
            bool retVal = true;

            if ((filter_4_all == null) ||
                (filter_4_all.Length < FILTER_4_ALL_Min) ||
                (filter_4_all.Length > FILTER_4_ALL_Max))
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// With ID_Min at 0 and an increment of 1, only values above 0xFFFFFF00 fail.
        /// </summary>
        protected Boolean IsValidID(UInt32 id)
        {
            bool retVal = true;

            if ((id < ID_Min) ||
                (id > ID_Max))
            {
                retVal = false;
            }
            else if ((id % ID_Increment != 0) && (id != ID_Max))
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Rejects null and any label longer than 255 characters.
        /// </summary>
        protected Boolean IsValidLabel(string label)
        {
            bool retVal = true;

            if ((label == null) ||
                (label.Length < Label_Min) ||
                (label.Length > Label_Max))
            {
                retVal = false;
            }

            return retVal;
        }

        #endregion // Methods

        #region Observer Pattern

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when there is at least one handler and notifications are not muted
        /// by SetPayloadData.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion // Observer Pattern

        #region Structures

        /// <summary>
        /// Plain value container read and written directly by the class. Because it is a struct
        /// held in a field, it is copied by value, so no outside code can share or change it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013OutputLineFILTER_4
        {
            public Byte FILTER_4_TYPE;
            public Decimal FILTER_4_FCY;
            public Decimal FILTER_4_GAIN;
            public Decimal TIMP013OutputLineFILTER_4_FILTER_4_BW;
            public Byte FILTER_4_ENABLE;
            public String FILTER_4_ALL;
            public UInt32 ID;
            public String Label;
        }

        #endregion // Structures

    }
}
