/*
 * Holds eight settings for one filter block in a private struct and exposes them as properties
 * that clamp, validate and then raise PropertyChanged. The static _Min, _Max and _Increment values
 * feed the setters and the IsValid checks. _ParameterNumber and _MaxParameterSize shape the EPA
 * text strings. The same state moves to and from a binary packet payload of type 1099 through
 * GetPayloadData and SetPayloadData, which must use the same byte offsets. GetEPACommandPayload
 * and SetEPACommandPayload form a second writer and reader pair, and their field order must also
 * match. SetPayloadData can suspend the per-property events through a shared flag and raise one
 * summary event at the end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

namespace AlmeLia
{
    public class CTIMP018ProcessingFILTER_15 : INotifyPropertyChanged
    {
        #region Internal Struct

        /// <summary>
        /// The attribute asks for sequential, byte-packed layout, but GetPayloadData builds its
        /// bytes field by field and does not depend on it.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential,
            Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        struct STIMP018ProcessingFILTER_15
        {
            public byte FILTER_15_TYPE;
            public decimal FILTER_15_FCY;
            public decimal FILTER_15_GAIN;
            public decimal FILTER_15_BW;
            public byte FILTER_15_ENABLE;
            /// <summary>
            /// In a fresh struct this field and Label are null, which is why the constructor sets
            /// both to empty before anything else.
            /// </summary>
            public string FILTER_15_ALL;
            public uint ID;
            public string Label;
        }

        #endregion

        #region Member Variables

        /// <summary>
        /// This is the single backing store for every property. It is a struct held inline, so
        /// copying state between objects goes field by field through SetValues rather than sharing
        /// a reference.
        /// </summary>
        STIMP018ProcessingFILTER_15 _TIMP018ProcessingFILTER_15;
        /// <summary>
        /// While this is false, OnPropertyChanged raises nothing. Only SetPayloadData clears it,
        /// and that method sets it back to true on both completion and failure.
        /// </summary>
        bool _SendNotification = true;

        #endregion

        #region Constructors

        public CTIMP018ProcessingFILTER_15()
        {
            // The strings are made non-null first, so the getters do not return null even if an
            // override of the virtual SetDefaultValues leaves them untouched.
            this._TIMP018ProcessingFILTER_15.FILTER_15_ALL = string.Empty;
            this._TIMP018ProcessingFILTER_15.Label = string.Empty;
            // Defaults go through the setters, so they pass the same clamping and validation. No
            // handler can be attached yet, so no event reaches anyone.
            this.SetDefaultValues();
        }

        /// <summary>
        /// this() applies the defaults first, then SetValues overwrites every field from the
        /// source. A null source throws NullReferenceException.
        /// </summary>
        public CTIMP018ProcessingFILTER_15(CTIMP018ProcessingFILTER_15 timp018processingfilter_15)
            : this()
        {
            this.SetValues(timp018processingfilter_15);
        }

        ~CTIMP018ProcessingFILTER_15()
        {
        }

        #endregion

        #region Get/Set Methods

        public byte FILTER_15_TYPE
        {
            get { return _TIMP018ProcessingFILTER_15.FILTER_15_TYPE; }
            // The value is clamped before it is validated, so 12 is stored as 11. With Min 0 and
            // step 1, every clamped byte passes IsValidFILTER_15_TYPE, so each assignment stores
            // the value and notifies.
            set
            {
                byte tmp = value;
                if (tmp > CTIMP018ProcessingFILTER_15.FILTER_15_TYPE_Max)
                {
                    tmp = CTIMP018ProcessingFILTER_15.FILTER_15_TYPE_Max;
                }
                if (tmp < CTIMP018ProcessingFILTER_15.FILTER_15_TYPE_Min)
                {
                    tmp = CTIMP018ProcessingFILTER_15.FILTER_15_TYPE_Min;
                }

                if (IsValidFILTER_15_TYPE(tmp))
                {
                    this._TIMP018ProcessingFILTER_15.FILTER_15_TYPE = tmp;
                    this.OnPropertyChanged("FILTER_15_TYPE");
                }
            }
        }

        public decimal FILTER_15_FCY
        {
            get { return _TIMP018ProcessingFILTER_15.FILTER_15_FCY; }
            // Out-of-range input is clamped: 25000 becomes 20000.000 and 5 becomes 20.000. An
            // in-range value off the 0.01 step, such as 1000.005, fails IsValidFILTER_15_FCY and
            // is ignored without an event.
            set
            {
                decimal tmp = value;
                if (tmp > CTIMP018ProcessingFILTER_15.FILTER_15_FCY_Max)
                {
                    tmp = CTIMP018ProcessingFILTER_15.FILTER_15_FCY_Max;
                }
                if (tmp < CTIMP018ProcessingFILTER_15.FILTER_15_FCY_Min)
                {
                    tmp = CTIMP018ProcessingFILTER_15.FILTER_15_FCY_Min;
                }

                if (IsValidFILTER_15_FCY(tmp))
                {
                    this._TIMP018ProcessingFILTER_15.FILTER_15_FCY = tmp;
                    this.OnPropertyChanged("FILTER_15_FCY");
                }
            }
        }

        public decimal FILTER_15_GAIN
        {
            get { return _TIMP018ProcessingFILTER_15.FILTER_15_GAIN; }
            // The value is clamped to -15..15, so -20 stores -15.000 and raises "FILTER_15_GAIN".
            // An in-range value such as 0.005 fails the step check and the old gain stays.
            set
            {
                decimal tmp = value;
                if (tmp > CTIMP018ProcessingFILTER_15.FILTER_15_GAIN_Max)
                {
                    tmp = CTIMP018ProcessingFILTER_15.FILTER_15_GAIN_Max;
                }
                if (tmp < CTIMP018ProcessingFILTER_15.FILTER_15_GAIN_Min)
                {
                    tmp = CTIMP018ProcessingFILTER_15.FILTER_15_GAIN_Min;
                }

                if (IsValidFILTER_15_GAIN(tmp))
                {
                    this._TIMP018ProcessingFILTER_15.FILTER_15_GAIN = tmp;
                    this.OnPropertyChanged("FILTER_15_GAIN");
                }
            }
        }

        public decimal FILTER_15_BW
        {
            get { return _TIMP018ProcessingFILTER_15.FILTER_15_BW; }
            // The value is clamped to 0.050..5.000, so 0.01 becomes 0.050. The step of 0.001
            // scales to 1, so any clamped value validates and keeps the caller's full precision;
            // for example, 0.3305 is stored as 0.3305.
            set
            {
                decimal tmp = value;
                if (tmp > CTIMP018ProcessingFILTER_15.FILTER_15_BW_Max)
                {
                    tmp = CTIMP018ProcessingFILTER_15.FILTER_15_BW_Max;
                }
                if (tmp < CTIMP018ProcessingFILTER_15.FILTER_15_BW_Min)
                {
                    tmp = CTIMP018ProcessingFILTER_15.FILTER_15_BW_Min;
                }

                if (IsValidFILTER_15_BW(tmp))
                {
                    this._TIMP018ProcessingFILTER_15.FILTER_15_BW = tmp;
                    this.OnPropertyChanged("FILTER_15_BW");
                }
            }
        }

        public byte FILTER_15_ENABLE
        {
            get { return _TIMP018ProcessingFILTER_15.FILTER_15_ENABLE; }
            // Only 0, 1 and 2 are kept. An input of 3 or more is clamped to 2, and each clamped
            // value validates.
            set
            {
                byte tmp = value;
                if (tmp > CTIMP018ProcessingFILTER_15.FILTER_15_ENABLE_Max)
                {
                    tmp = CTIMP018ProcessingFILTER_15.FILTER_15_ENABLE_Max;
                }
                if (tmp < CTIMP018ProcessingFILTER_15.FILTER_15_ENABLE_Min)
                {
                    tmp = CTIMP018ProcessingFILTER_15.FILTER_15_ENABLE_Min;
                }

                if (IsValidFILTER_15_ENABLE(tmp))
                {
                    this._TIMP018ProcessingFILTER_15.FILTER_15_ENABLE = tmp;
                    this.OnPropertyChanged("FILTER_15_ENABLE");
                }
            }
        }

        public string FILTER_15_ALL
        {
            get { return _TIMP018ProcessingFILTER_15.FILTER_15_ALL; }
            // Strings are not clamped. Null, or any text longer than 3 characters, is rejected
            // rather than truncated, so "ABCD" leaves the old value in place; "" is accepted.
            set
            {
                string tmp = value;

                if (IsValidFILTER_15_ALL(tmp))
                {
                    this._TIMP018ProcessingFILTER_15.FILTER_15_ALL = tmp;
                    this.OnPropertyChanged("FILTER_15_ALL");
                }
            }
        }

        public uint ID
        {
            get { return _TIMP018ProcessingFILTER_15.ID; }
            // A value above ID_Max is clamped down to it. Min 0 and step 1 then make every clamped
            // value valid, so the setter always stores and notifies.
            set
            {
                uint tmp = value;
                if (tmp > CTIMP018ProcessingFILTER_15.ID_Max)
                {
                    tmp = CTIMP018ProcessingFILTER_15.ID_Max;
                }
                if (tmp < CTIMP018ProcessingFILTER_15.ID_Min)
                {
                    tmp = CTIMP018ProcessingFILTER_15.ID_Min;
                }

                if (IsValidID(tmp))
                {
                    this._TIMP018ProcessingFILTER_15.ID = tmp;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        public string Label
        {
            get { return _TIMP018ProcessingFILTER_15.Label; }
            // Null, or text longer than 255 characters, is ignored and the previous label stays.
            // Lengths 0..255 are stored unchanged.
            set
            {
                string tmp = value;

                if (IsValidLabel(tmp))
                {
                    this._TIMP018ProcessingFILTER_15.Label = tmp;
                    this.OnPropertyChanged("Label");
                }
            }
        }

        //Get FILTER_15_TYPE Parameter Attributes
        public static byte FILTER_15_TYPE_Max { get { return 11; } }
        /// <summary>
        /// Min, Max and Increment drive the setter clamp and IsValidFILTER_15_TYPE. ParameterNumber
        /// 1 tags this value in the EPA config lines and macro selection. MaxParameterSize 3 is its
        /// width in the EPA command payload.
        /// </summary>
        public static byte FILTER_15_TYPE_Min { get { return 0; } }
        public static byte FILTER_15_TYPE_Default { get { return 0; } }
        public static byte FILTER_15_TYPE_Increment { get { return 1; } }
        public static byte FILTER_15_TYPE_Precision { get { return 1; } }
        public static bool FILTER_15_TYPE_ReadOnly { get { return false; } }
        public static uint FILTER_15_TYPE_ArrayCount { get { return 0; } }
        public static string FILTER_15_TYPE_Description { get { return "TYPE"; } }
        public static uint FILTER_15_TYPE_ParameterNumber { get { return 1; } }
        public static uint FILTER_15_TYPE_MaxParameterSize { get { return 3; } }
        public static uint FILTER_15_TYPE_PropertyID { get { return 384; } }

        //Get FILTER_15_FCY Parameter Attributes
        public static decimal FILTER_15_FCY_Max { get { return 20000.000M; } }
        /// <summary>
        /// The FCY range 20..20000 with step 0.01 is checked in whole thousandths: Min 20000, Max
        /// 20000000, step 10. ParameterNumber 2 and width 10 serve the EPA strings.
        /// </summary>
        public static decimal FILTER_15_FCY_Min { get { return 20.000M; } }
        public static decimal FILTER_15_FCY_Default { get { return 1000.000M; } }
        public static decimal FILTER_15_FCY_Increment { get { return 0.010M; } }
        public static byte FILTER_15_FCY_Precision { get { return 2; } }
        public static bool FILTER_15_FCY_ReadOnly { get { return false; } }
        public static uint FILTER_15_FCY_ArrayCount { get { return 0; } }
        public static string FILTER_15_FCY_Description { get { return "FCY"; } }
        public static uint FILTER_15_FCY_ParameterNumber { get { return 2; } }
        public static uint FILTER_15_FCY_MaxParameterSize { get { return 10; } }
        public static uint FILTER_15_FCY_PropertyID { get { return 385; } }

        //Get FILTER_15_GAIN Parameter Attributes
        public static decimal FILTER_15_GAIN_Max { get { return 15.000M; } }
        /// <summary>
        /// Gain spans -15..15 in 0.01 steps, which is -15000..15000 thousandths with step 10. It
        /// has parameter number 3 and width 7.
        /// </summary>
        public static decimal FILTER_15_GAIN_Min { get { return -15.000M; } }
        public static decimal FILTER_15_GAIN_Default { get { return 0.000M; } }
        public static decimal FILTER_15_GAIN_Increment { get { return 0.010M; } }
        public static byte FILTER_15_GAIN_Precision { get { return 2; } }
        public static bool FILTER_15_GAIN_ReadOnly { get { return false; } }
        public static uint FILTER_15_GAIN_ArrayCount { get { return 0; } }
        public static string FILTER_15_GAIN_Description { get { return "GAIN"; } }
        public static uint FILTER_15_GAIN_ParameterNumber { get { return 3; } }
        public static uint FILTER_15_GAIN_MaxParameterSize { get { return 7; } }
        public static uint FILTER_15_GAIN_PropertyID { get { return 386; } }

        //Get FILTER_15_BW Parameter Attributes
        public static decimal FILTER_15_BW_Max { get { return 5.000M; } }
        /// <summary>
        /// Bandwidth spans 0.05..5 with step 0.001, one thousandth. The step test in
        /// IsValidFILTER_15_BW therefore never rejects a value.
        /// </summary>
        public static decimal FILTER_15_BW_Min { get { return 0.050M; } }
        public static decimal FILTER_15_BW_Default { get { return 0.330M; } }
        public static decimal FILTER_15_BW_Increment { get { return 0.001M; } }
        public static byte FILTER_15_BW_Precision { get { return 2; } }
        public static bool FILTER_15_BW_ReadOnly { get { return false; } }
        public static uint FILTER_15_BW_ArrayCount { get { return 0; } }
        public static string FILTER_15_BW_Description { get { return "BW"; } }
        public static uint FILTER_15_BW_ParameterNumber { get { return 4; } }
        public static uint FILTER_15_BW_MaxParameterSize { get { return 7; } }
        public static uint FILTER_15_BW_PropertyID { get { return 387; } }

        //Get FILTER_15_ENABLE Parameter Attributes
        public static byte FILTER_15_ENABLE_Max { get { return 2; } }
        /// <summary>
        /// ENABLE takes 0..2 in steps of 1. It is parameter 5 with width 6.
        /// </summary>
        public static byte FILTER_15_ENABLE_Min { get { return 0; } }
        public static byte FILTER_15_ENABLE_Default { get { return 0; } }
        public static byte FILTER_15_ENABLE_Increment { get { return 1; } }
        public static byte FILTER_15_ENABLE_Precision { get { return 1; } }
        public static bool FILTER_15_ENABLE_ReadOnly { get { return false; } }
        public static uint FILTER_15_ENABLE_ArrayCount { get { return 0; } }
        public static string FILTER_15_ENABLE_Description { get { return "ENABLE"; } }
        public static uint FILTER_15_ENABLE_ParameterNumber { get { return 5; } }
        public static uint FILTER_15_ENABLE_MaxParameterSize { get { return 6; } }
        public static uint FILTER_15_ENABLE_PropertyID { get { return 388; } }

        //Get FILTER_15_ALL Parameter Attributes
        public static uint FILTER_15_ALL_Max { get { return 3; } }
        /// <summary>
        /// For the string ALL, Min and Max bound its length in characters (0..3), not a numeric
        /// value. It is parameter 6 with width 3.
        /// </summary>
        public static uint FILTER_15_ALL_Min { get { return 0; } }
        public static uint FILTER_15_ALL_Default { get { return 1; } }
        public static uint FILTER_15_ALL_Increment { get { return 1; } }
        public static byte FILTER_15_ALL_Precision { get { return 1; } }
        public static bool FILTER_15_ALL_ReadOnly { get { return false; } }
        public static uint FILTER_15_ALL_ArrayCount { get { return 0; } }
        public static string FILTER_15_ALL_Description { get { return "ALL"; } }
        public static uint FILTER_15_ALL_ParameterNumber { get { return 6; } }
        public static uint FILTER_15_ALL_MaxParameterSize { get { return 3; } }
        public static uint FILTER_15_ALL_PropertyID { get { return 389; } }

        //Get ID Parameter Attributes
        public static uint ID_Max { get { return 4294967040; } }
        /// <summary>
        /// ID has parameter number 0 and width 0, so it adds nothing to GetEPAPayloadLength. In the
        /// setter, only Max limits it.
        /// </summary>
        public static uint ID_Min { get { return 0; } }
        public static uint ID_Default { get { return 0; } }
        public static uint ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return ""; } }
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 1582; } }

        //Get Label Parameter Attributes
        public static uint Label_Max { get { return 255; } }
        /// <summary>
        /// Label's Min and Max bound its length at 0..255 characters.
        /// </summary>
        public static uint Label_Min { get { return 0; } }
        public static uint Label_Default { get { return 0; } }
        public static uint Label_Increment { get { return 1; } }
        public static byte Label_Precision { get { return 1; } }
        public static bool Label_ReadOnly { get { return false; } }
        public static uint Label_ArrayCount { get { return 0; } }
        public static string Label_Description { get { return ""; } }
        public static uint Label_ParameterNumber { get { return 0; } }
        public static uint Label_MaxParameterSize { get { return 0; } }
        public static uint Label_PropertyID { get { return 65538; } }

        #endregion

        #region Public Methods

        #region TIMP Methods

        /// <summary>
        /// Each default is assigned through its setter, so it is checked and raises its own
        /// PropertyChanged when a handler exists and notifications are on. The numeric literals
        /// equal the matching _Default properties, and the two strings are set to empty.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.FILTER_15_TYPE = 0;
            this.FILTER_15_FCY = 1000.000M;
            this.FILTER_15_GAIN = 0.000M;
            this.FILTER_15_BW = 0.330M;
            this.FILTER_15_ENABLE = 0;
            this.FILTER_15_ALL = "";
            this.ID = 0;
            this.Label = "";
        }

        /// <summary>
        /// Every value passes the same clamping and validation again and raises one notification
        /// per property. A null argument throws on the first read, before any field changes.
        /// </summary>
        public void SetValues(CTIMP018ProcessingFILTER_15 timp018processingfilter_15)
        {
            this.FILTER_15_TYPE = timp018processingfilter_15.FILTER_15_TYPE;
            this.FILTER_15_FCY = timp018processingfilter_15.FILTER_15_FCY;
            this.FILTER_15_GAIN = timp018processingfilter_15.FILTER_15_GAIN;
            this.FILTER_15_BW = timp018processingfilter_15.FILTER_15_BW;
            this.FILTER_15_ENABLE = timp018processingfilter_15.FILTER_15_ENABLE;
            this.FILTER_15_ALL = timp018processingfilter_15.FILTER_15_ALL;
            this.ID = timp018processingfilter_15.ID;
            this.Label = timp018processingfilter_15.Label;
        }

        /// <summary>
        /// Compares the backing fields of both objects and returns false for null or another type.
        /// Strings compare by content and decimals by value, so 1000M equals 1000.000M.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP018ProcessingFILTER_15 &&
                    this._TIMP018ProcessingFILTER_15.FILTER_15_TYPE == ((CTIMP018ProcessingFILTER_15)other)._TIMP018ProcessingFILTER_15.FILTER_15_TYPE &&
                    this._TIMP018ProcessingFILTER_15.FILTER_15_FCY == ((CTIMP018ProcessingFILTER_15)other)._TIMP018ProcessingFILTER_15.FILTER_15_FCY &&
                    this._TIMP018ProcessingFILTER_15.FILTER_15_GAIN == ((CTIMP018ProcessingFILTER_15)other)._TIMP018ProcessingFILTER_15.FILTER_15_GAIN &&
                    this._TIMP018ProcessingFILTER_15.FILTER_15_BW == ((CTIMP018ProcessingFILTER_15)other)._TIMP018ProcessingFILTER_15.FILTER_15_BW &&
                    this._TIMP018ProcessingFILTER_15.FILTER_15_ENABLE == ((CTIMP018ProcessingFILTER_15)other)._TIMP018ProcessingFILTER_15.FILTER_15_ENABLE &&
                    this._TIMP018ProcessingFILTER_15.FILTER_15_ALL == ((CTIMP018ProcessingFILTER_15)other)._TIMP018ProcessingFILTER_15.FILTER_15_ALL &&
                    this._TIMP018ProcessingFILTER_15.ID == ((CTIMP018ProcessingFILTER_15)other)._TIMP018ProcessingFILTER_15.ID &&
                    this._TIMP018ProcessingFILTER_15.Label == ((CTIMP018ProcessingFILTER_15)other)._TIMP018ProcessingFILTER_15.Label);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (IsValidFILTER_15_TYPE(this._TIMP018ProcessingFILTER_15.FILTER_15_TYPE) ||
                    IsValidFILTER_15_FCY(this._TIMP018ProcessingFILTER_15.FILTER_15_FCY) ||
                    IsValidFILTER_15_GAIN(this._TIMP018ProcessingFILTER_15.FILTER_15_GAIN) ||
                    IsValidFILTER_15_BW(this._TIMP018ProcessingFILTER_15.FILTER_15_BW) ||
                    IsValidFILTER_15_ENABLE(this._TIMP018ProcessingFILTER_15.FILTER_15_ENABLE) ||
                    IsValidFILTER_15_ALL(this._TIMP018ProcessingFILTER_15.FILTER_15_ALL) ||
                    IsValidID(this._TIMP018ProcessingFILTER_15.ID) ||
                    IsValidLabel(this._TIMP018ProcessingFILTER_15.Label));
        }

        /// <summary>
        /// Byte offsets: TYPE at 0; FCY, GAIN and BW each as a 4-byte float at the start of a
        /// 16-byte slot at 1, 17 and 33; ENABLE at 49; ALL's string payload at 50; ID as 4 bytes
        /// after it; then Label's string payload. SetPayloadData reads the same offsets, so the two
        /// methods must change together.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool Successful = true;

            // This runs before the try, so a failure here is not caught and propagates. Type 1099
            // is the value SetPayloadData demands.
            C1Packet.InitPayload(out payload, 1099, 2);

            try
            {
                // Despite the names, LabelPayload wraps FILTER_15_ALL and labelPayload wraps
                // Label. Each header's PayloadLength reserves that string's slot.
                C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload(this._TIMP018ProcessingFILTER_15.FILTER_15_ALL, 0);
                C1Packet.SPayload labelPayload = C1Packet.CreateStringPayload(this._TIMP018ProcessingFILTER_15.Label, 0);
                uint offset = 0;
                // 50 is the fixed part: 1 byte TYPE, three 16-byte slots and 1 byte ENABLE
                // (1+48+1). The 4 is the ID. With string payload lengths L1 and L2, the size is
                // 54+L1+L2.
                uint payloadSize = (uint)(50 + LabelPayload.Header.PayloadLength + 4 + labelPayload.Header.PayloadLength);

                payload.Payload = new byte[payloadSize];

                payload.Payload[offset++] = this._TIMP018ProcessingFILTER_15.FILTER_15_TYPE;

                // The decimal is narrowed to float, so values travel at single precision in the
                // machine's byte order. The remaining 12 bytes of each slot stay zero from the new
                // array.
                BitConverter.GetBytes((float)this._TIMP018ProcessingFILTER_15.FILTER_15_FCY).CopyTo(payload.Payload, offset);
                offset += 16;

                BitConverter.GetBytes((float)this._TIMP018ProcessingFILTER_15.FILTER_15_GAIN).CopyTo(payload.Payload, offset);
                offset += 16;

                BitConverter.GetBytes((float)this._TIMP018ProcessingFILTER_15.FILTER_15_BW).CopyTo(payload.Payload, offset);
                offset += 16;

                payload.Payload[offset++] = this._TIMP018ProcessingFILTER_15.FILTER_15_ENABLE;

                C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, offset);
                offset += LabelPayload.Header.PayloadLength;

                BitConverter.GetBytes(this._TIMP018ProcessingFILTER_15.ID).CopyTo(payload.Payload, offset);
                offset += 4;

                C1Packet.PayloadToByteArray(labelPayload).CopyTo(payload.Payload, offset);
                offset += labelPayload.Header.PayloadLength;

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception makes the call return false, and payload may then be only partly
                // filled.
                Successful = false;
            }

            return Successful;
        }

        /// <summary>
        /// A payload whose type is not 1099 is rejected without touching any field. Values go
        /// through the setters, so they are clamped and validated as on any assignment. A read past
        /// the array end throws and yields false.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool Successful = true;

            if (payload.Header.PayloadType == 1099)
            {
                try
                {
                    // With sendNotifications false, per-property events are held back for the
                    // whole read and replaced by one summary event at the end.
                    if (!sendNotifications)
                    {
                        this._SendNotification = false;
                    }

                    uint offset = 0;
                    // The offsets mirror GetPayloadData: the three floats at 1, 17 and 33 and
                    // ENABLE at 49.
                    this.FILTER_15_TYPE = payload.Payload[offset++];

                    // A float that is NaN or infinity makes the decimal cast throw
                    // OverflowException, which ends the read with false.
                    this.FILTER_15_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
                    offset += 16;

                    this.FILTER_15_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
                    offset += 16;

                    this.FILTER_15_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
                    offset += 16;

                    this.FILTER_15_ENABLE = payload.Payload[offset++];

                    // ByteArrayToPayload advances offset through ref past the embedded payload, so
                    // the ID read that follows starts right after it.
                    C1Packet.SPayload labelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    this.FILTER_15_ALL = Encoding.UTF8.GetString(labelPayload.Payload);

                    // With isCopy the current ID is kept, but offset still moves 4 bytes so the
                    // Label payload is found at the right place.
                    if(!isCopy)
                    this.ID = BitConverter.ToUInt32(payload.Payload, (int)offset);

                    offset += 4;

                    C1Packet.SPayload labelpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    this.Label = Encoding.UTF8.GetString(labelpayload.Payload);

                    if (!sendNotifications)
                    {
                        // Notifications are turned back on, and a single event named
                        // "TIMP018ProcessingFILTER_15" reports the whole update.
                        this._SendNotification = true;
                        this.OnPropertyChanged("TIMP018ProcessingFILTER_15");
                    }
                }
                catch
                {
                    // The flag is restored so later setters notify again. No summary event is
                    // raised, and fields assigned before the failure keep their new values.
                    _SendNotification = true;
                    Successful = false;
                }
            }
            else
            {
                Successful = false;
            }

            return Successful;
        }

        #endregion

        #region EPA Methods

        /// <summary>
        /// The prefix is 18 followed by this object's ID, so ID 5 gives "18,5,". The FCY line of a
        /// default object then reads "18,5,18,2,1000.000" plus CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},",
                18, this.ID);

            this.GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is configBeginning, block ID, parameter number and value, ended by CRLF.
            // Only parameters 1–5 are written; ALL, ID and Label are not. string.Format uses the
            // invariant culture, so the decimal separator of FCY, GAIN and BW is '.'. Decimals
            // keep their scale, so the default FCY prints as 1000.000.
            configString += string.Format("{0}{1},{2},{3}\r\n"
                , configBeginning, 18, FILTER_15_TYPE_ParameterNumber, this.FILTER_15_TYPE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n"
                , configBeginning, 18, FILTER_15_FCY_ParameterNumber, this.FILTER_15_FCY);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n"
                , configBeginning, 18, FILTER_15_GAIN_ParameterNumber, this.FILTER_15_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n"
                , configBeginning, 18, FILTER_15_BW_ParameterNumber, this.FILTER_15_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n"
                , configBeginning, 18, FILTER_15_ENABLE_ParameterNumber, this.FILTER_15_ENABLE);
        }

        /// <summary>
        /// Overwrites configString instead of appending to it, so ID 5 gives exactly "18,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}",
                18, this.ID);
        }

        /// <summary>
        /// Only subBlockNumber 0x12 (18) is handled. Parameter numbers 1 to 6 select TYPE, FCY,
        /// GAIN, BW, ENABLE or ALL and produce "prefix,value"; with prefix "M", parameter 4 on
        /// defaults gives "M,0.330". Any other block or parameter returns with macrostring
        /// unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string startingMacrostring = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber)
            {
                case (0x12):
                    switch (parameterNumber)
                    {
                        case 1:
                            macrostring = string.Format("{0},{1}", prefix, this.FILTER_15_TYPE);
                            return;

                        case 2:
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FILTER_15_FCY);
                            return;

                        case 3:
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FILTER_15_GAIN);
                            return;

                        case 4:
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FILTER_15_BW);
                            return;

                        case 5:
                            macrostring = string.Format("{0},{1}", prefix, this.FILTER_15_ENABLE);
                            return;

                        // ALL is written as is, so an empty ALL yields the prefix and a comma with
                        // nothing after it.
                        case 6:
                            macrostring = string.Format("{0},{1}", prefix, this.FILTER_15_ALL);
                            return;

                        default:
                            return;
                    }
                default:
                    return;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The widths sum as 3+10+7+7+6+3+0 = 36, so payloadLength becomes "36".
            uint length = FILTER_15_TYPE_MaxParameterSize + FILTER_15_FCY_MaxParameterSize + FILTER_15_GAIN_MaxParameterSize + FILTER_15_BW_MaxParameterSize + FILTER_15_ENABLE_MaxParameterSize + FILTER_15_ALL_MaxParameterSize + ID_MaxParameterSize;

            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends to payload rather than replacing it. Fields go in the order TYPE, FCY, GAIN, BW,
        /// ENABLE. Each is passed its _MaxParameterSize width and the length of its current-culture
        /// ToString text.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(this.FILTER_15_TYPE, FILTER_15_TYPE_MaxParameterSize, FILTER_15_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.FILTER_15_FCY, FILTER_15_FCY_MaxParameterSize, FILTER_15_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.FILTER_15_GAIN, FILTER_15_GAIN_MaxParameterSize, FILTER_15_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.FILTER_15_BW, FILTER_15_BW_MaxParameterSize, FILTER_15_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.FILTER_15_ENABLE, FILTER_15_ENABLE_MaxParameterSize, FILTER_15_ENABLE.ToString().Length);
            // FILTER_15_ALL is padded with NUL characters to 3, so the string has the 36
            // characters SetEPACommandPayload reads.
            payload += this.FILTER_15_ALL.PadRight((int)FILTER_15_ALL_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Reads fields in the order GetEPACommandPayload writes them, with ConvertStringToNumber
        /// moving offset through ref by each width. Convert.ToByte throws OverflowException for
        /// numbers outside 0..255 before any clamping. Otherwise values pass through the setters
        /// and are clamped and validated.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int offset = 0;

            this.FILTER_15_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_15_TYPE_MaxParameterSize));
            this.FILTER_15_FCY = C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_15_FCY_MaxParameterSize);
            this.FILTER_15_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_15_GAIN_MaxParameterSize);
            this.FILTER_15_BW = C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_15_BW_MaxParameterSize);
            this.FILTER_15_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_15_ENABLE_MaxParameterSize));
            // Substring throws if fewer than 3 characters remain. Trim strips NUL padding from
            // both ends, so "A\0\0" becomes "A".
            this.FILTER_15_ALL = payload.Substring(offset, (int)FILTER_15_ALL_MaxParameterSize).Trim(new char[] { '\0' });
            offset += (int)FILTER_15_ALL_MaxParameterSize;
        }

        #endregion

        #endregion

        #region Protected Methods

        /// <summary>
        /// Range is tested first, then the step, and Max is accepted even if it were off the step.
        /// With step 1 the remainder is always 0, so only the range decides.
        /// </summary>
        protected bool IsValidFILTER_15_TYPE(byte filter_15_type)
        {
            bool Valid = true;

            if (filter_15_type < FILTER_15_TYPE_Min || filter_15_type > FILTER_15_TYPE_Max)
            {
                Valid = false;
            }
            else if ((filter_15_type % FILTER_15_TYPE_Increment) != 0 && filter_15_type != FILTER_15_TYPE_Max)
            {
                Valid = false;
            }
            return Valid;
        }

        /// <summary>
        /// Values are scaled to whole thousandths by Convert.ToInt64, which rounds half to even,
        /// then checked against the range and the 10-thousandth step. For example, 20.015 gives
        /// 20015, and 20015 % 10 = 5, so it is rejected; 1000.010 gives 1000010 and passes.
        /// </summary>
        protected bool IsValidFILTER_15_FCY(decimal filter_15_fcy)
        {
            bool Valid = true;

            if (Convert.ToInt64(filter_15_fcy * 1000) < Convert.ToInt64(FILTER_15_FCY_Min * 1000) ||
                Convert.ToInt64(filter_15_fcy * 1000) > Convert.ToInt64(FILTER_15_FCY_Max * 1000))
            {
                Valid = false;
            }
            else if ((Convert.ToInt64(filter_15_fcy * 1000) % Convert.ToInt64(FILTER_15_FCY_Increment * 1000)) != 0 &&
                    filter_15_fcy != FILTER_15_FCY_Max)
            {
                Valid = false;
            }
            return Valid;
        }

        /// <summary>
        /// Uses the same scheme over a signed range. For -0.005, -5 % 10 is -5, which is non-zero,
        /// so it is rejected; -15.000 gives -15000 and passes.
        /// </summary>
        protected bool IsValidFILTER_15_GAIN(decimal filter_15_gain)
        {
            bool Valid = true;

            if (Convert.ToInt64(filter_15_gain * 1000) < Convert.ToInt64(FILTER_15_GAIN_Min * 1000) ||
                Convert.ToInt64(filter_15_gain * 1000) > Convert.ToInt64(FILTER_15_GAIN_Max * 1000))
            {
                Valid = false;
            }
            else if ((Convert.ToInt64(filter_15_gain * 1000) % Convert.ToInt64(FILTER_15_GAIN_Increment * 1000)) != 0 &&
                    filter_15_gain != FILTER_15_GAIN_Max)
            {
                Valid = false;
            }
            return Valid;
        }

        /// <summary>
        /// The 0.001 step scales to 1, so only the range test can fail. For example, 0.049 gives
        /// 49, which is below 50 and is rejected.
        /// </summary>
        protected bool IsValidFILTER_15_BW(decimal filter_15_bw)
        {
            bool Valid = true;

            if (Convert.ToInt64(filter_15_bw * 1000) < Convert.ToInt64(FILTER_15_BW_Min * 1000) ||
                Convert.ToInt64(filter_15_bw * 1000) > Convert.ToInt64(FILTER_15_BW_Max * 1000))
            {
                Valid = false;
            }
            else if ((Convert.ToInt64(filter_15_bw * 1000) % Convert.ToInt64(FILTER_15_BW_Increment * 1000)) != 0 &&
                    filter_15_bw != FILTER_15_BW_Max)
            {
                Valid = false;
            }
            return Valid;
        }

        /// <summary>
        /// With step 1, only the range 0..2 decides the result.
        /// </summary>
        protected bool IsValidFILTER_15_ENABLE(byte filter_15_enable)
        {
            bool Valid = true;

            if (filter_15_enable < FILTER_15_ENABLE_Min || filter_15_enable > FILTER_15_ENABLE_Max)
            {
                Valid = false;
            }
            else if ((filter_15_enable % FILTER_15_ENABLE_Increment) != 0 && filter_15_enable != FILTER_15_ENABLE_Max)
            {
                Valid = false;
            }
            return Valid;
        }

        /// <summary>
        /// Only null and a length above 3 are rejected. Min 0 never rejects a non-null string.
        /// </summary>
        protected bool IsValidFILTER_15_ALL(string filter_15_all)
        {
            bool Valid = true;

            if (filter_15_all == null || filter_15_all.Length < FILTER_15_ALL_Min || filter_15_all.Length > FILTER_15_ALL_Max)
            {
                Valid = false;
            }
            return Valid;
        }

        /// <summary>
        /// Min is 0 and the step is 1, so only a value above ID_Max can fail.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool Valid = true;

            if (id < CTIMP018ProcessingFILTER_15.ID_Min || id > CTIMP018ProcessingFILTER_15.ID_Max)
            {
                Valid = false;
            }
            else if ((id % CTIMP018ProcessingFILTER_15.ID_Increment) != 0 && id != CTIMP018ProcessingFILTER_15.ID_Max)
            {
                Valid = false;
            }
            return Valid;
        }

        /// <summary>
        /// Rejects null and any length above 255 characters.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool Valid = true;

            if (label == null || label.Length < CTIMP018ProcessingFILTER_15.Label_Min ||
                label.Length > CTIMP018ProcessingFILTER_15.Label_Max)
            {
                Valid = false;
            }
            return Valid;
        }

        #endregion

        #region Property Changed

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and SetPayloadData has not suspended
        /// notifications.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (this.PropertyChanged != null && this._SendNotification == true)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
