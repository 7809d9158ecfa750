/*
 * Keeps eight settings (TYPE, FCY, GAIN, BW, ENABLE, ALL, ID, Label) in one private struct and
 * exposes each through a property whose setter clamps numbers to fixed limits, validates, stores
 * the value and raises PropertyChanged. Static members hold each setting's limits and metadata,
 * which the setters, the validators and the text encoders all read. The same state is converted to
 * and from a binary payload of type 0x0449 with C1Packet helpers, and into comma-separated config
 * and macro lines and a fixed-width command string for sub-block 16. The loaders SetValues,
 * SetPayloadData and SetEPACommandPayload all write through the setters, so incoming values get
 * the same clamping and checks. SetPayloadData can mute the per-field events and raise one
 * combined event instead.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;


using System.Windows;
#endregion

namespace AlmeLia
{
    /// <summary>
    /// Each instance owns its own struct value; the copy constructor and SetValues copy values
    /// across, so two instances never share state.
    /// </summary>
    public class CTIMP018ProcessingFILTER_13 : INotifyPropertyChanged
    {
        /// <summary>
        /// The struct holds every property's value. Because it is a field and not a property, the
        /// setters assign its members in place. _SendNotification gates OnPropertyChanged, and only
        /// SetPayloadData turns it off.
        /// </summary>
        private STIMP018ProcessingFILTER_13 _TIMP018ProcessingFILTER_13;         private bool _SendNotification = true;
 
        public CTIMP018ProcessingFILTER_13()
        {
                                // The struct's string members start as null, so both get an empty
                                // string before SetDefaultValues runs.
                                _TIMP018ProcessingFILTER_13.FILTER_13_ALL = string.Empty;
                        _TIMP018ProcessingFILTER_13.Label = string.Empty;
                        // SetDefaultValues is virtual, so an override in a derived class runs
                        // here, before that class's own constructor body.
                        SetDefaultValues();
        }

        /// <summary>
        /// Chains to this() so defaults are in place first, then SetValues copies every property
        /// from the source through the setters; a null source throws NullReferenceException inside
        /// SetValues.
        /// </summary>
        public CTIMP018ProcessingFILTER_13(CTIMP018ProcessingFILTER_13 timp018processingfilter_13) : this()
        {
            SetValues(timp018processingfilter_13);
                    }

        #region Destructor
        ~CTIMP018ProcessingFILTER_13()
        {
        }
        #endregion

        
        #region Properties
        #region FILTER_13_TYPE
        /// <summary>
        /// Every numeric setter follows one pattern: clamp to Min/Max, pass the clamped value to
        /// its IsValid check, and only if that passes store it and raise PropertyChanged. A
        /// rejected value is dropped silently and the old value stays. For TYPE, 200 is clamped to
        /// 11 and stored.
        /// </summary>
        public Byte FILTER_13_TYPE
        {
            get { return _TIMP018ProcessingFILTER_13.FILTER_13_TYPE; }
            set
            {
                byte filter_13_type_ = value;
                
                if (filter_13_type_ > FILTER_13_TYPE_Max)
                {
                    filter_13_type_ = FILTER_13_TYPE_Max;
                }
                else if (filter_13_type_ < FILTER_13_TYPE_Min)
                {
                    filter_13_type_ = FILTER_13_TYPE_Min;
                }
                    
                // After clamping the range test always passes, so only the step test could reject;
                // with Increment 1 every byte from 0 to 11 passes.
                if (IsValidFILTER_13_TYPE(filter_13_type_))
                {
                    _TIMP018ProcessingFILTER_13.FILTER_13_TYPE = filter_13_type_;
                    OnPropertyChanged("FILTER_13_TYPE");
                }
            }
        }

        #endregion

        #region FILTER_13_FCY
        /// <summary>
        /// 25000 is stored as 20000 and 5 as 20. 1000.005 is in range but fails the 0.01 step check
        /// in IsValidFILTER_13_FCY (1000005 % 10 = 5), so the property keeps its old value and no
        /// event fires.
        /// </summary>
        public Decimal FILTER_13_FCY
        {
            get { return _TIMP018ProcessingFILTER_13.FILTER_13_FCY; }
            set
            {
                decimal filter_13_fcy_ = value;
                
                if (filter_13_fcy_ > FILTER_13_FCY_Max)
                {
                    filter_13_fcy_ = FILTER_13_FCY_Max;
                }
                else if (filter_13_fcy_ < FILTER_13_FCY_Min)
                {
                    filter_13_fcy_ = FILTER_13_FCY_Min;
                }
                    
                if (IsValidFILTER_13_FCY(filter_13_fcy_))
                {
                    _TIMP018ProcessingFILTER_13.FILTER_13_FCY = filter_13_fcy_;
                    OnPropertyChanged("FILTER_13_FCY");
                }
            }
        }

        #endregion

        #region FILTER_13_GAIN
        /// <summary>
        /// Range is -15 to 15 in steps of 0.01: -20 is stored as -15, while 0.005 is rejected by
        /// the step check.
        /// </summary>
        public Decimal FILTER_13_GAIN
        {
            get { return _TIMP018ProcessingFILTER_13.FILTER_13_GAIN; }
            set
            {
                decimal filter_13_gain_ = value;
                
                if (filter_13_gain_ > FILTER_13_GAIN_Max)
                {
                    filter_13_gain_ = FILTER_13_GAIN_Max;
                }
                else if (filter_13_gain_ < FILTER_13_GAIN_Min)
                {
                    filter_13_gain_ = FILTER_13_GAIN_Min;
                }
                    
                if (IsValidFILTER_13_GAIN(filter_13_gain_))
                {
                    _TIMP018ProcessingFILTER_13.FILTER_13_GAIN = filter_13_gain_;
                    OnPropertyChanged("FILTER_13_GAIN");
                }
            }
        }

        #endregion

        #region FILTER_13_BW
        /// <summary>
        /// Range 0.05 to 5: 0.01 is raised to 0.05, and the step check with a divisor of 1 never
        /// rejects.
        /// </summary>
        public Decimal FILTER_13_BW
        {
            get { return _TIMP018ProcessingFILTER_13.FILTER_13_BW; }
            set
            {
                decimal filter_13_bw_ = value;
                
                if (filter_13_bw_ > FILTER_13_BW_Max)
                {
                    filter_13_bw_ = FILTER_13_BW_Max;
                }
                else if (filter_13_bw_ < FILTER_13_BW_Min)
                {
                    filter_13_bw_ = FILTER_13_BW_Min;
                }
                    
                if (IsValidFILTER_13_BW(filter_13_bw_))
                {
                    _TIMP018ProcessingFILTER_13.FILTER_13_BW = filter_13_bw_;
                    OnPropertyChanged("FILTER_13_BW");
                }
            }
        }

        #endregion

        #region FILTER_13_ENABLE
        /// <summary>
        /// Values above 2 are clamped to 2; 0, 1 and 2 are all accepted.
        /// </summary>
        public Byte FILTER_13_ENABLE
        {
            get { return _TIMP018ProcessingFILTER_13.FILTER_13_ENABLE; }
            set
            {
                byte filter_13_enable_ = value;
                
                if (filter_13_enable_ > FILTER_13_ENABLE_Max)
                {
                    filter_13_enable_ = FILTER_13_ENABLE_Max;
                }
                else if (filter_13_enable_ < FILTER_13_ENABLE_Min)
                {
                    filter_13_enable_ = FILTER_13_ENABLE_Min;
                }
                    
                if (IsValidFILTER_13_ENABLE(filter_13_enable_))
                {
                    _TIMP018ProcessingFILTER_13.FILTER_13_ENABLE = filter_13_enable_;
                    OnPropertyChanged("FILTER_13_ENABLE");
                }
            }
        }

        #endregion

        #region FILTER_13_ALL
        /// <summary>
        /// The string setters do no clamping: null or anything longer than 3 characters is rejected
        /// and the old value stays, so "abcd" is never stored truncated.
        /// </summary>
        public string FILTER_13_ALL
        {
            get { return _TIMP018ProcessingFILTER_13.FILTER_13_ALL; }
            set
            {
                string filter_13_all_ = value;
                                if (IsValidFILTER_13_ALL(filter_13_all_))
                {
                    _TIMP018ProcessingFILTER_13.FILTER_13_ALL = filter_13_all_;
                    OnPropertyChanged("FILTER_13_ALL");
                }
            }
        }

        #endregion

        #region ID
        /// <summary>
        /// A value above ID_Max is clamped to ID_Max; anything up to it is stored, since the step
        /// is 1.
        /// </summary>
        public uint ID
        {
            get { return _TIMP018ProcessingFILTER_13.ID; }
            set
            {
                uint id_ = value;
                
                if (id_ > ID_Max)
                {
                    id_ = ID_Max;
                }
                else if (id_ < ID_Min)
                {
                    id_ = ID_Min;
                }
                    
                if (IsValidID(id_))
                {
                    _TIMP018ProcessingFILTER_13.ID = id_;
                    OnPropertyChanged("ID");
                }
            }
        }

        #endregion

        #region Label
        /// <summary>
        /// Same rules as FILTER_13_ALL, with a limit of 255 characters.
        /// </summary>
        public string Label
        {
            get { return _TIMP018ProcessingFILTER_13.Label; }
            set
            {
                string label_ = value;
                                if (IsValidLabel(label_))
                {
                    _TIMP018ProcessingFILTER_13.Label = label_;
                    OnPropertyChanged("Label");
                }
            }
        }

        #endregion
        #endregion

        #region Constants
        #region FILTER_13_TYPE
        /// <summary>
        /// The static members in this region are fixed per-field metadata. Max and Min drive the
        /// setters' clamping and the range checks, Increment drives the step checks, and
        /// MaxParameterSize sets the widths used by GetEPAPayloadLength and the EPA command string.
        /// ParameterNumber matches the numbers 1 to 6 used in the EPA config and macro strings.
        /// </summary>
        public static Byte FILTER_13_TYPE_Max
        {
            get { return 11; }
        }

        public static Byte FILTER_13_TYPE_Min
        {
            get { return 0; }
        }

        public static Byte FILTER_13_TYPE_Default
        {
            get { return 0; }
        }

        public static Byte FILTER_13_TYPE_Increment
        {
            get { return 1; }
        }

        public static Byte FILTER_13_TYPE_Precision
        {
            get { return 1; }
        }

        public static bool FILTER_13_TYPE_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_13_TYPE_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_13_TYPE_Description
        {
            get { return "TYPE"; }
        }

        public static UInt32 FILTER_13_TYPE_ParameterNumber
        {
            get { return 1; }
        }

        public static UInt32 FILTER_13_TYPE_MaxParameterSize
        {
            get { return 3; }
        }

        public static UInt32 FILTER_13_TYPE_PropertyID
        {
            get { return 372; }
        }
        #endregion

        #region FILTER_13_FCY
        /// <summary>
        /// The decimal limits are cast from double literals; the validators compare them after
        /// scaling by 1000 and converting to Int64.
        /// </summary>
        public static Decimal FILTER_13_FCY_Max
        {
            get { return (decimal)20000.000000; }
        }

        public static Decimal FILTER_13_FCY_Min
        {
            get { return (decimal)20.000000; }
        }

        public static Decimal FILTER_13_FCY_Default
        {
            get { return (decimal)1000.000000; }
        }

        /// <summary>
        /// Scaled by 1000 this is 10, the divisor in the FCY step check.
        /// </summary>
        public static Decimal FILTER_13_FCY_Increment
        {
            get { return (decimal).010000; }
        }

        public static Byte FILTER_13_FCY_Precision
        {
            get { return 2; }
        }

        public static bool FILTER_13_FCY_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_13_FCY_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_13_FCY_Description
        {
            get { return "FCY"; }
        }

        public static UInt32 FILTER_13_FCY_ParameterNumber
        {
            get { return 2; }
        }

        /// <summary>
        /// FCY's width in the command string is the widest of all fields; together with the other
        /// widths it sums to 36 in GetEPAPayloadLength.
        /// </summary>
        public static UInt32 FILTER_13_FCY_MaxParameterSize
        {
            get { return 10; }
        }

        public static UInt32 FILTER_13_FCY_PropertyID
        {
            get { return 373; }
        }
        #endregion

        #region FILTER_13_GAIN
        public static Decimal FILTER_13_GAIN_Max
        {
            get { return (decimal)15.000000; }
        }

        public static Decimal FILTER_13_GAIN_Min
        {
            get { return (decimal)-15.000000; }
        }

        public static Decimal FILTER_13_GAIN_Default
        {
            get { return (decimal)0.000000; }
        }

        public static Decimal FILTER_13_GAIN_Increment
        {
            get { return (decimal).010000; }
        }

        public static Byte FILTER_13_GAIN_Precision
        {
            get { return 2; }
        }

        public static bool FILTER_13_GAIN_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_13_GAIN_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_13_GAIN_Description
        {
            get { return "GAIN"; }
        }

        public static UInt32 FILTER_13_GAIN_ParameterNumber
        {
            get { return 3; }
        }

        public static UInt32 FILTER_13_GAIN_MaxParameterSize
        {
            get { return 7; }
        }

        public static UInt32 FILTER_13_GAIN_PropertyID
        {
            get { return 374; }
        }
        #endregion

        #region FILTER_13_BW
        public static Decimal FILTER_13_BW_Max
        {
            get { return (decimal)5.000000; }
        }

        public static Decimal FILTER_13_BW_Min
        {
            get { return (decimal).050000; }
        }

        public static Decimal FILTER_13_BW_Default
        {
            get { return (decimal).330000; }
        }

        /// <summary>
        /// Scaled by 1000 this is 1, and any integer % 1 is 0, so the step check never rejects a BW
        /// value.
        /// </summary>
        public static Decimal FILTER_13_BW_Increment
        {
            get { return (decimal).001000; }
        }

        public static Byte FILTER_13_BW_Precision
        {
            get { return 2; }
        }

        public static bool FILTER_13_BW_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_13_BW_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_13_BW_Description
        {
            get { return "BW"; }
        }

        public static UInt32 FILTER_13_BW_ParameterNumber
        {
            get { return 4; }
        }

        public static UInt32 FILTER_13_BW_MaxParameterSize
        {
            get { return 7; }
        }

        public static UInt32 FILTER_13_BW_PropertyID
        {
            get { return 375; }
        }
        #endregion

        #region FILTER_13_ENABLE
        public static Byte FILTER_13_ENABLE_Max
        {
            get { return 2; }
        }

        public static Byte FILTER_13_ENABLE_Min
        {
            get { return 0; }
        }

        public static Byte FILTER_13_ENABLE_Default
        {
            get { return 0; }
        }

        public static Byte FILTER_13_ENABLE_Increment
        {
            get { return 1; }
        }

        public static Byte FILTER_13_ENABLE_Precision
        {
            get { return 1; }
        }

        public static bool FILTER_13_ENABLE_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_13_ENABLE_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_13_ENABLE_Description
        {
            get { return "ENABLE"; }
        }

        public static UInt32 FILTER_13_ENABLE_ParameterNumber
        {
            get { return 5; }
        }

        public static UInt32 FILTER_13_ENABLE_MaxParameterSize
        {
            get { return 6; }
        }

        public static UInt32 FILTER_13_ENABLE_PropertyID
        {
            get { return 376; }
        }
        #endregion

        #region FILTER_13_ALL
        /// <summary>
        /// For the string fields, Max and Min are character counts, not values:
        /// IsValidFILTER_13_ALL allows lengths 0 to 3.
        /// </summary>
        public static uint FILTER_13_ALL_Max
        {
            get { return 3; }
        }

        public static uint FILTER_13_ALL_Min
        {
            get { return 0; }
        }

        public static uint FILTER_13_ALL_Default
        {
            get { return 1; }
        }

        public static uint FILTER_13_ALL_Increment
        {
            get { return 1; }
        }

        public static Byte FILTER_13_ALL_Precision
        {
            get { return 1; }
        }

        public static bool FILTER_13_ALL_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_13_ALL_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_13_ALL_Description
        {
            get { return "ALL"; }
        }

        public static UInt32 FILTER_13_ALL_ParameterNumber
        {
            get { return 6; }
        }

        public static UInt32 FILTER_13_ALL_MaxParameterSize
        {
            get { return 3; }
        }

        public static UInt32 FILTER_13_ALL_PropertyID
        {
            get { return 377; }
        }
        #endregion

        #region ID
        public static uint ID_Max
        {
            get { return 4294967040; }
        }

        public static uint ID_Min
        {
            get { return 0; }
        }

        public static uint ID_Default
        {
            get { return 0; }
        }

        public static uint ID_Increment
        {
            get { return 1; }
        }

        public static Byte ID_Precision
        {
            get { return 1; }
        }

        public static bool ID_ReadOnly
        {
            get { return false; }
        }

        public static uint ID_ArrayCount
        {
            get { return 0; }
        }

        public static string ID_Description
        {
            get { return ""; }
        }

        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// Zero, so ID adds nothing to the total in GetEPAPayloadLength.
        /// </summary>
        public static UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 ID_PropertyID
        {
            get { return 1582; }
        }
        #endregion

        #region Label
        /// <summary>
        /// The Label length limit checked by IsValidLabel.
        /// </summary>
        public static uint Label_Max
        {
            get { return 255; }
        }

        public static uint Label_Min
        {
            get { return 0; }
        }

        public static uint Label_Default
        {
            get { return 0; }
        }

        public static uint Label_Increment
        {
            get { return 1; }
        }

        public static Byte Label_Precision
        {
            get { return 1; }
        }

        public static bool Label_ReadOnly
        {
            get { return false; }
        }

        public static uint Label_ArrayCount
        {
            get { return 0; }
        }

        public static string Label_Description
        {
            get { return ""; }
        }

        public static UInt32 Label_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 Label_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 Label_PropertyID
        {
            get { return 65538; }
        }
        #endregion
        #endregion

        #region Member Functions

        #region SetDefaultValues
        /// <summary>
        /// Assigns each default through its setter, so each assignment raises PropertyChanged when
        /// notifications are on and there are subscribers. Every default passes its check: FCY 1000
        /// gives 1000000 % 10 = 0, and BW 0.33 passes because its divisor is 1.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_13_TYPE = FILTER_13_TYPE_Default;
            FILTER_13_FCY = FILTER_13_FCY_Default;
            FILTER_13_GAIN = FILTER_13_GAIN_Default;
            FILTER_13_BW = FILTER_13_BW_Default;
            FILTER_13_ENABLE = FILTER_13_ENABLE_Default;
            FILTER_13_ALL = "";
            ID = ID_Default;
            Label = "";
        }

        #endregion

        #region SetValues
        /// <summary>
        /// Copies property by property through the setters. The source's values already meet the
        /// same limits, so each is accepted and raises its own event. Unlike the isCopy path of
        /// SetPayloadData, ID is copied too.
        /// </summary>
        public void SetValues(CTIMP018ProcessingFILTER_13 timp018processingfilter_13)
        {
            FILTER_13_TYPE = timp018processingfilter_13.FILTER_13_TYPE;
            FILTER_13_FCY = timp018processingfilter_13.FILTER_13_FCY;
            FILTER_13_GAIN = timp018processingfilter_13.FILTER_13_GAIN;
            FILTER_13_BW = timp018processingfilter_13.FILTER_13_BW;
            FILTER_13_ENABLE = timp018processingfilter_13.FILTER_13_ENABLE;
            FILTER_13_ALL = timp018processingfilter_13.FILTER_13_ALL;
            ID = timp018processingfilter_13.ID;
            Label = timp018processingfilter_13.Label;
        }

        #endregion

        #region Equals
        /// <summary>
        /// Compares the eight backing fields directly. A null or differently typed argument fails
        /// the "is" test and returns false. Decimal == compares numeric value, so 1000.0 and
        /// 1000.00 are equal, and strings are compared by content.
        /// </summary>
        public override bool Equals(object other)
        {
            return(  ((other is CTIMP018ProcessingFILTER_13) &&
                (_TIMP018ProcessingFILTER_13.FILTER_13_TYPE == ((CTIMP018ProcessingFILTER_13)other)._TIMP018ProcessingFILTER_13.FILTER_13_TYPE) &&
                (_TIMP018ProcessingFILTER_13.FILTER_13_FCY == ((CTIMP018ProcessingFILTER_13)other)._TIMP018ProcessingFILTER_13.FILTER_13_FCY) &&
                (_TIMP018ProcessingFILTER_13.FILTER_13_GAIN == ((CTIMP018ProcessingFILTER_13)other)._TIMP018ProcessingFILTER_13.FILTER_13_GAIN) &&
                (_TIMP018ProcessingFILTER_13.FILTER_13_BW == ((CTIMP018ProcessingFILTER_13)other)._TIMP018ProcessingFILTER_13.FILTER_13_BW) &&
                (_TIMP018ProcessingFILTER_13.FILTER_13_ENABLE == ((CTIMP018ProcessingFILTER_13)other)._TIMP018ProcessingFILTER_13.FILTER_13_ENABLE) &&
                (_TIMP018ProcessingFILTER_13.FILTER_13_ALL == ((CTIMP018ProcessingFILTER_13)other)._TIMP018ProcessingFILTER_13.FILTER_13_ALL) &&
                (_TIMP018ProcessingFILTER_13.ID == ((CTIMP018ProcessingFILTER_13)other)._TIMP018ProcessingFILTER_13.ID) &&
                (_TIMP018ProcessingFILTER_13.Label == ((CTIMP018ProcessingFILTER_13)other)._TIMP018ProcessingFILTER_13.Label) &&
                (true)));
        }

        #endregion

        #region GetHashCode
        /// <summary>
        /// Delegates to object.GetHashCode; no field value takes part.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion



        #region IsValid
        /// <summary>
        /// Joins the eight field checks with ||, so it returns true as soon as one stored field
        /// passes and evaluates no further. It returns false only when every field fails its check.
        /// </summary>
        public virtual bool IsValid()
        {
            return(
                IsValidFILTER_13_TYPE(_TIMP018ProcessingFILTER_13.FILTER_13_TYPE) ||
                IsValidFILTER_13_FCY(_TIMP018ProcessingFILTER_13.FILTER_13_FCY) ||
                IsValidFILTER_13_GAIN(_TIMP018ProcessingFILTER_13.FILTER_13_GAIN) ||
                IsValidFILTER_13_BW(_TIMP018ProcessingFILTER_13.FILTER_13_BW) ||
                IsValidFILTER_13_ENABLE(_TIMP018ProcessingFILTER_13.FILTER_13_ENABLE) ||
                IsValidFILTER_13_ALL(_TIMP018ProcessingFILTER_13.FILTER_13_ALL) ||
                IsValidID(_TIMP018ProcessingFILTER_13.ID) ||
                IsValidLabel(_TIMP018ProcessingFILTER_13.Label));
        }

        #endregion


        #region GetPayloadData
        /// <summary>
        /// Layout written: TYPE byte at offset 0; FCY, GAIN and BW each as a 4-byte float at the
        /// start of a 16-byte slot (offsets 1, 17, 33); ENABLE at 49; the ALL string payload from
        /// 50; then the 4-byte ID and the Label string payload. SetPayloadData reads the same
        /// layout. Returns false if any step throws.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool ReturnValue = true;
            // Initialized before the try, so the out parameter is set even when building fails.
            // 0x0449 is the only type SetPayloadData accepts.
            C1Packet.InitPayload(out payload, 0x0449, 0x0002);

            try    {
                // Each string is wrapped as its own payload, and its header length decides how
                // much space it takes below.
                C1Packet.SPayload payloadFILTER_13_ALL = C1Packet.CreateStringPayload(_TIMP018ProcessingFILTER_13.FILTER_13_ALL);
                C1Packet.SPayload payloadLabel = C1Packet.CreateStringPayload(_TIMP018ProcessingFILTER_13.Label);
                UInt32 ByteArrayOffset = 0;
                // The fixed 50 bytes are 1 (TYPE) + 3 × 16 (float slots) + 1 (ENABLE), and the 4
                // is the ID. If the ALL and Label payloads report lengths 5 and 9, the array gets
                // 68 bytes.
                UInt32 PayloadLenth = 50 + payloadFILTER_13_ALL.Header.PayloadLength + 4 + payloadLabel.Header.PayloadLength;

                // A new byte array is all zeros, so the 12 bytes after each float stay zero.
                payload.Payload = new byte[PayloadLenth];

                payload.Payload[ByteArrayOffset++] = (byte)_TIMP018ProcessingFILTER_13.FILTER_13_TYPE;
                // The decimal is narrowed to float, and BitConverter writes it in the machine's
                // byte order.
                BitConverter.GetBytes((float)_TIMP018ProcessingFILTER_13.FILTER_13_FCY).CopyTo(payload.Payload, ByteArrayOffset);
                // Advances a full 16-byte slot even though 4 bytes were written; SetPayloadData
                // skips by the same 16.
                ByteArrayOffset += 16;
                BitConverter.GetBytes((float)_TIMP018ProcessingFILTER_13.FILTER_13_GAIN).CopyTo(payload.Payload, ByteArrayOffset);
                ByteArrayOffset += 16;
                BitConverter.GetBytes((float)_TIMP018ProcessingFILTER_13.FILTER_13_BW).CopyTo(payload.Payload, ByteArrayOffset);
                ByteArrayOffset += 16;
                payload.Payload[ByteArrayOffset++] = (byte)_TIMP018ProcessingFILTER_13.FILTER_13_ENABLE;

                // The ALL bytes start at offset 50. The offset then moves by that payload's header
                // length, and the ID follows.
                C1Packet.PayloadToByteArray(payloadFILTER_13_ALL).CopyTo(payload.Payload, ByteArrayOffset);
                ByteArrayOffset += payloadFILTER_13_ALL.Header.PayloadLength;
                BitConverter.GetBytes(_TIMP018ProcessingFILTER_13.ID).CopyTo(payload.Payload, ByteArrayOffset);
                ByteArrayOffset += 4;
                C1Packet.PayloadToByteArray(payloadLabel).CopyTo(payload.Payload, ByteArrayOffset);
                ByteArrayOffset += payloadLabel.Header.PayloadLength;

                // Called only after every field has been written into payload.Payload.
                C1Packet.CalculatePayloadLength(ref payload);
            } catch   {
                // Any exception from the steps above leads here; payload keeps whatever had been
                // written.
                ReturnValue = false;
            }
            return(ReturnValue);
        }

        #endregion

        #region SetPayloadData
        /// <summary>
        /// Reads the layout written by GetPayloadData. Every value goes through its setter, so
        /// out-of-range numbers are clamped and off-step ones dropped silently: a TYPE byte of 20
        /// becomes 11. A payload of any other type returns false and changes nothing.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy=false, bool sendNotifications = true)
        {
            bool ReturnValue = true;

            if (payload.Header.PayloadType == 0x0449)
            {
                try
                {
                    if (sendNotifications == false)
                    {
                        // Mutes the per-field events for this load; one combined event is raised
                        // at the end instead.
                        _SendNotification = false;
                    }
                    UInt32 ByteArrayOffset = 0;

                    FILTER_13_TYPE = (byte)payload.Payload[ByteArrayOffset++];
                    // Reads the 4-byte float at the start of each 16-byte slot, where
                    // GetPayloadData wrote it.
                    FILTER_13_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)ByteArrayOffset);
                    ByteArrayOffset += 16;
                    FILTER_13_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)ByteArrayOffset);
                    ByteArrayOffset += 16;
                    FILTER_13_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)ByteArrayOffset);
                    ByteArrayOffset += 16;
                    FILTER_13_ENABLE = (byte)payload.Payload[ByteArrayOffset++];

                    // The offset is passed by ref, and the ID read below uses the offset this call
                    // leaves, which places ID right after the embedded ALL string.
                    C1Packet.SPayload payloadFILTER_13_ALL = C1Packet.ByteArrayToPayload(payload.Payload, ref ByteArrayOffset);
                    // The bytes are decoded as UTF-8; a result longer than 3 characters is
                    // rejected by the setter and the old value stays.
                    FILTER_13_ALL = Encoding.UTF8.GetString(payloadFILTER_13_ALL.Payload);
                    // With isCopy true the stored ID is kept. The offset still advances by 4
                    // below, so Label is read from the right place.
                    if (isCopy == false)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)ByteArrayOffset);
                    }
                    ByteArrayOffset += 4;
                    C1Packet.SPayload payloadLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref ByteArrayOffset);
                    Label = Encoding.UTF8.GetString(payloadLabel.Payload);


                    if (sendNotifications == false)
                    {
                        // Notifications must be back on before the combined event, or
                        // OnPropertyChanged would drop it.
                        _SendNotification = true;
                        // A single event whose name is not one of the eight properties, raised
                        // once after a muted load.
                        OnPropertyChanged("TIMP018ProcessingFILTER_13");
                    }
                } catch
                {
                    // Restores notifications on failure. Fields assigned before the exception keep
                    // their new values, so a failed read can leave a partial update.
                    _SendNotification = true;
                    ReturnValue = false;
                }
            }  else
            {                ReturnValue = false;
            }
            return(ReturnValue);
        }

        #endregion




        #region GetEPAConfigString
        /// <summary>
        /// Builds the prefix "16," plus the ID and appends through the overload. configString is
        /// appended to, not replaced, so several blocks can be collected in one string.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning;
            // With ID 7 this prefix is "16,7,".
            configBeginning = string.Format("{0},{1},", (UInt16)16, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// A caller may supply its own prefix; the sub-block number 16 is still written after it on
        /// every line.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // One line is written per parameter 1 to 5; parameter 6 (ALL) is not included. With ID
            // 7 and TYPE 3 the first line is "16,7,16,1,3\r\n". Decimals use the invariant
            // culture's format.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)16, (UInt16)0x0001, FILTER_13_TYPE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)16, (UInt16)0x0002, FILTER_13_FCY);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)16, (UInt16)0x0003, FILTER_13_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)16, (UInt16)0x0004, FILTER_13_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)16, (UInt16)0x0005, FILTER_13_ENABLE);
        }

        /// <summary>
        /// Replaces configString instead of appending, with no trailing comma or line break: ID 7
        /// gives "16,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (UInt16)16, ID);
        }
        #endregion

        #region GetEPAMacroString
        /// <summary>
        /// Sets macrostring only for sub-block 16 and parameters 1 to 6; any other combination
        /// leaves it as passed in. With prefix "P", parameter 1 and TYPE 3 the result is "P,3".
        /// Unlike the config string, parameter 6 (ALL) is covered here.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            if (subBlockNumber == (UInt16)16)
            {
                switch (parameterNumber)
                {
                    case 0x0001:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_13_TYPE);
                        break;
                    case 0x0002:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_13_FCY);
                        break;
                    case 0x0003:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_13_GAIN);
                        break;
                    case 0x0004:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_13_BW);
                        break;
                    case 0x0005:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_13_ENABLE);
                        break;
                    case 0x0006:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_13_ALL);
                        break;
                    default:
                        return;
                }
            }
        }
        #endregion

        #region GetEPAPayloadLength
        /// <summary>
        /// Sums the MaxParameterSize of every field except Label: 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36,
        /// returned as the text "36". Without ID's zero these are the widths GetEPACommandPayload
        /// uses.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 PayloadLength = 0;
            PayloadLength+=FILTER_13_TYPE_MaxParameterSize;
            PayloadLength+=FILTER_13_FCY_MaxParameterSize;
            PayloadLength+=FILTER_13_GAIN_MaxParameterSize;
            PayloadLength+=FILTER_13_BW_MaxParameterSize;
            PayloadLength+=FILTER_13_ENABLE_MaxParameterSize;
            PayloadLength+=FILTER_13_ALL_MaxParameterSize;
            PayloadLength+=ID_MaxParameterSize;

            payloadLength = string.Format("{0}", PayloadLength);
        }
        #endregion

        #region GetEPACommandPayload
        /// <summary>
        /// Appends to payload rather than replacing it.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The fields are written in fixed order, each at its MaxParameterSize width.
            // SetEPACommandPayload reads them back in this same order and at these widths.
            payload += C1Packet.ConvertNumberToString(FILTER_13_TYPE, FILTER_13_TYPE_MaxParameterSize, (FILTER_13_TYPE.ToString()).Length);
            // The third argument is the length of the value's default ToString text.
            payload += C1Packet.ConvertNumberToString(FILTER_13_FCY, FILTER_13_FCY_MaxParameterSize, (FILTER_13_FCY.ToString()).Length);
            payload += C1Packet.ConvertNumberToString(FILTER_13_GAIN, FILTER_13_GAIN_MaxParameterSize, (FILTER_13_GAIN.ToString()).Length);
            payload += C1Packet.ConvertNumberToString(FILTER_13_BW, FILTER_13_BW_MaxParameterSize, (FILTER_13_BW.ToString()).Length);
            payload += C1Packet.ConvertNumberToString(FILTER_13_ENABLE, FILTER_13_ENABLE_MaxParameterSize, (FILTER_13_ENABLE.ToString()).Length);
            // ALL is padded with NUL characters to its 3-character width.
            payload += FILTER_13_ALL.PadRight(3, '\0');
        }

        /// <summary>
        /// Parses the fixed-width text written by GetEPACommandPayload. A payload that is too
        /// short or malformed throws from here.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // The position is passed by ref to each ConvertStringToNumber call, and the ALL
            // substring is taken from wherever those calls leave it.
            int payloadPosition = 0;
            // Convert.ToByte throws OverflowException for results outside 0 to 255, so a TYPE of
            // 300 fails here before the setter could clamp it.
            FILTER_13_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadPosition, FILTER_13_TYPE_MaxParameterSize));
            // Numbers read here still go through the setters' clamping and step checks.
            FILTER_13_FCY = (C1Packet.ConvertStringToNumber(payload, ref payloadPosition, FILTER_13_FCY_MaxParameterSize));
            FILTER_13_GAIN = (C1Packet.ConvertStringToNumber(payload, ref payloadPosition, FILTER_13_GAIN_MaxParameterSize));
            FILTER_13_BW = (C1Packet.ConvertStringToNumber(payload, ref payloadPosition, FILTER_13_BW_MaxParameterSize));
            FILTER_13_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadPosition, FILTER_13_ENABLE_MaxParameterSize));
            // Substring throws if fewer than 3 characters remain; Trim removes the NUL padding, so
            // "ab\0" becomes "ab".
            FILTER_13_ALL = payload.Substring(payloadPosition, 3).Trim('\0');
            payloadPosition += 3;
        }
        #endregion
        #endregion

        #region Validation I/F
        #region IsValidFILTER_13_TYPE
        /// <summary>
        /// Returns false if the value is outside Min..Max or not a multiple of Increment, though
        /// Max itself always passes the step test. Setters call it after clamping, and IsValid
        /// calls it on the stored value.
        /// </summary>
        protected bool IsValidFILTER_13_TYPE(Byte filter_13_type)
        {
            bool ReturnValue = true;

            if ((filter_13_type < FILTER_13_TYPE_Min) || (filter_13_type > FILTER_13_TYPE_Max))
            {
                ReturnValue = false;
            } else if (((filter_13_type % FILTER_13_TYPE_Increment) != 0) && (filter_13_type != FILTER_13_TYPE_Max))
            {
                ReturnValue = false;
            }
            return(ReturnValue);
        }
        #endregion

        #region IsValidFILTER_13_FCY
        /// <summary>
        /// Compares in thousandths: each side is multiplied by 1000 and rounded by Convert.ToInt64
        /// to the nearest integer, ties to even. 1000.0004 becomes 1000000 and passes, and the
        /// setter then stores the unrounded value.
        /// </summary>
        protected bool IsValidFILTER_13_FCY(Decimal filter_13_fcy)
        {
            bool ReturnValue = true;

            if ((Convert.ToInt64(filter_13_fcy * 1000) < Convert.ToInt64(FILTER_13_FCY_Min * 1000)) ||
                (Convert.ToInt64(filter_13_fcy * 1000) > Convert.ToInt64(FILTER_13_FCY_Max * 1000)))
            {
                ReturnValue = false;
            } else if (((Convert.ToInt64(filter_13_fcy * 1000) % Convert.ToInt64(FILTER_13_FCY_Increment * 1000)) != 0) && (filter_13_fcy != FILTER_13_FCY_Max))
            {
                // Reached when the count of thousandths is not a multiple of 10, for example
                // 1000.015 → 1000015 % 10 = 5.
                ReturnValue = false;
            }
            return(ReturnValue);
        }
        #endregion

        #region IsValidFILTER_13_GAIN
        /// <summary>
        /// Same thousandths test as FCY. C# % keeps the sign, so -0.005 gives -5 % 10 = -5, which
        /// is non-zero and fails.
        /// </summary>
        protected bool IsValidFILTER_13_GAIN(Decimal filter_13_gain)
        {
            bool ReturnValue = true;

            if ((Convert.ToInt64(filter_13_gain * 1000) < Convert.ToInt64(FILTER_13_GAIN_Min * 1000)) ||
                (Convert.ToInt64(filter_13_gain * 1000) > Convert.ToInt64(FILTER_13_GAIN_Max * 1000)))
            {
                ReturnValue = false;
            } else if (((Convert.ToInt64(filter_13_gain * 1000) % Convert.ToInt64(FILTER_13_GAIN_Increment * 1000)) != 0) && (filter_13_gain != FILTER_13_GAIN_Max))
            {
                ReturnValue = false;
            }
            return(ReturnValue);
        }
        #endregion

        #region IsValidFILTER_13_BW
        /// <summary>
        /// Same scheme, but the divisor is 1 (0.001 × 1000), so only the range test can fail.
        /// </summary>
        protected bool IsValidFILTER_13_BW(Decimal filter_13_bw)
        {
            bool ReturnValue = true;

            if ((Convert.ToInt64(filter_13_bw * 1000) < Convert.ToInt64(FILTER_13_BW_Min * 1000)) ||
                (Convert.ToInt64(filter_13_bw * 1000) > Convert.ToInt64(FILTER_13_BW_Max * 1000)))
            {
                ReturnValue = false;
            } else if (((Convert.ToInt64(filter_13_bw * 1000) % Convert.ToInt64(FILTER_13_BW_Increment * 1000)) != 0) && (filter_13_bw != FILTER_13_BW_Max))
            {
                ReturnValue = false;
            }
            return(ReturnValue);
        }
        #endregion

        #region IsValidFILTER_13_ENABLE
        /// <summary>
        /// Accepts the byte values 0 to 2; the step test with Increment 1 never fails.
        /// </summary>
        protected bool IsValidFILTER_13_ENABLE(Byte filter_13_enable)
        {
            bool ReturnValue = true;

            if ((filter_13_enable < FILTER_13_ENABLE_Min) || (filter_13_enable > FILTER_13_ENABLE_Max))
            {
                ReturnValue = false;
            } else if (((filter_13_enable % FILTER_13_ENABLE_Increment) != 0) && (filter_13_enable != FILTER_13_ENABLE_Max))
            {
                ReturnValue = false;
            }
            return(ReturnValue);
        }
        #endregion

        #region IsValidFILTER_13_ALL
        /// <summary>
        /// Checks length only, never content; null fails.
        /// </summary>
        protected bool IsValidFILTER_13_ALL(string filter_13_all)
        {
            bool ReturnValue = true;

            if ((filter_13_all == null) || (filter_13_all.Length < FILTER_13_ALL_Min) || (filter_13_all.Length > FILTER_13_ALL_Max))
            {
                ReturnValue = false;
            }
            return(ReturnValue);
        }
        #endregion

        #region IsValidID
        /// <summary>
        /// Rejects only values above ID_Max; the step test with Increment 1 never fails.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool ReturnValue = true;

            if ((id < ID_Min) || (id > ID_Max))
            {
                ReturnValue = false;
            } else if (((id % ID_Increment) != 0) && (id != ID_Max))
            {
                ReturnValue = false;
            }
            return(ReturnValue);
        }
        #endregion

        #region IsValidLabel
        /// <summary>
        /// Null or more than 255 characters fails.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool ReturnValue = true;

            if ((label == null) || (label.Length < Label_Min) || (label.Length > Label_Max))
            {
                ReturnValue = false;
            }
            return(ReturnValue);
        }
        #endregion
        #endregion

        #region INotifyPropertyChanged Members Functions
        /// <summary>
        /// In the code shown, the event is raised only through OnPropertyChanged.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Drops the event when there are no subscribers, or while SetPayloadData has notifications
        /// muted.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && (_SendNotification))
                  {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Sequential layout with 1-byte packing. GetPayloadData writes bytes field by field rather
        /// than copying this struct, so changing its member order does not change the binary
        /// payload.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018ProcessingFILTER_13
        {
            public byte FILTER_13_TYPE;
            public decimal FILTER_13_FCY;
            public decimal FILTER_13_GAIN;
            public decimal FILTER_13_BW;
            public byte FILTER_13_ENABLE;
            public string FILTER_13_ALL;
            public uint ID;
            public string Label;
        }
        #endregion
    }
}
