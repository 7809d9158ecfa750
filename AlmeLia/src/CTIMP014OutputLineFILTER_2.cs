/*
 * Holds one set of filter parameters: a type code, FCY, gain, BW, an enable code, a short ALL
 * string, an ID and a label. It moves them between objects, a binary packet payload and
 * comma-separated text forms. Every public setter clamps the incoming value to its range, runs the
 * matching IsValid check and, only if that passes, writes into the private struct and raises
 * PropertyChanged. The payload and text readers assign through those same setters, so outside data
 * gets the same clamping and checks as assignments in code. Static descriptors publish each
 * field's limits, defaults, parameter number and fixed text width, and the text writers and
 * readers use those widths.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace AlmeLia
{
    /// <summary>
    /// An accepted assignment raises PropertyChanged even when the new value equals the old one. A
    /// rejected assignment keeps the old value and raises nothing, so callers cannot tell from the
    /// setter alone that their value was dropped.
    /// </summary>
    public class CTIMP014OutputLineFILTER_2 : INotifyPropertyChanged
    {
        #region Private Properties
        /// <summary>
        /// Backing storage for every public property. The payload methods build and read bytes
        /// field by field with their own offsets, so reordering these fields does not change the
        /// binary layout; Equals reads this struct directly on both instances.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014OutputLineFILTER_2
        {
            public byte FILTER_2_TYPE;
            public decimal FILTER_2_FCY;
            public decimal TIMP014OutputLineFILTER_2_FILTER_2_GAIN;
            public decimal FILTER_2_BW;
            public byte FILTER_2_ENABLE;
            public string FILTER_2_ALL;
            public uint ID;
            public string Label;
        }

        /// <summary>
        /// Only the property setters, plus the reads in Equals and the payload and text writers,
        /// touch this struct; all writes go through validation first.
        /// </summary>
        private STIMP014OutputLineFILTER_2 InternalTIMP014OutputLineFILTER_2 = new STIMP014OutputLineFILTER_2();

        /// <summary>
        /// Shared between OnPropertyChanged and SetPayloadData: while false, per-field events are
        /// swallowed. SetPayloadData turns it off for a silent load and turns it back on at the end
        /// or on failure.
        /// </summary>
        private bool _SendNotification = true;
        #endregion

        #region Public Constructors
        /// <summary>
        /// The struct's string fields start as null, so they are set to empty before
        /// SetDefaultValues runs. SetDefaultValues is virtual, so an override in a derived class
        /// runs here, before that class's own constructor body. No events reach anyone during
        /// construction because nothing can have subscribed yet.
        /// </summary>
        public CTIMP014OutputLineFILTER_2()
        {
            InternalTIMP014OutputLineFILTER_2.FILTER_2_ALL = string.Empty;
            InternalTIMP014OutputLineFILTER_2.Label = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Starts from defaults via this(), then copies every field, ID included, through the
        /// setters. A null argument throws a NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP014OutputLineFILTER_2( CTIMP014OutputLineFILTER_2 TIMP014OutputLineFILTER_2 )
            : this( )
        {
            SetValues(TIMP014OutputLineFILTER_2);
        }

        ~CTIMP014OutputLineFILTER_2()
        {
        }
        #endregion

        #region Public Properties
        public byte FILTER_2_TYPE
        {
            get { return InternalTIMP014OutputLineFILTER_2.FILTER_2_TYPE; }
            set
            {
                byte tmp = value;
                // Out-of-range values are clamped rather than rejected: 200 is stored as 11.
                if (tmp > 11)
                {
                    tmp = 11;
                }
                if (tmp < 0)
                {
                    tmp = 0;
                }
                if (IsValidFILTER_2_TYPE(tmp))
                {
                    InternalTIMP014OutputLineFILTER_2.FILTER_2_TYPE = tmp;
                    OnPropertyChanged("FILTER_2_TYPE");
                }
            }
        }

        public decimal FILTER_2_FCY
        {
            get { return InternalTIMP014OutputLineFILTER_2.FILTER_2_FCY; }
            set
            {
                decimal tmp = value;
                // Clamps to the 20 to 20000 range first, so 25000 becomes 20000 and 5 becomes 20;
                // only the 0.01 step check in IsValidFILTER_2_FCY can still reject the value.
                if (tmp > 20000.000M)
                {
                    tmp = 20000.000M;
                }
                if (tmp < 20.000M)
                {
                    tmp = 20.000M;
                }
                // The value stored is tmp as given, not rounded to the step: 1000.0004 scales to
                // 1000000.4, which Convert.ToInt64 rounds to 1000000, so it passes and 1000.0004
                // is kept.
                if (IsValidFILTER_2_FCY(tmp))
                {
                    InternalTIMP014OutputLineFILTER_2.FILTER_2_FCY = tmp;
                    OnPropertyChanged("FILTER_2_FCY");
                }
            }
        }

        public decimal TIMP014OutputLineFILTER_2_FILTER_2_GAIN
        {
            get { return InternalTIMP014OutputLineFILTER_2.TIMP014OutputLineFILTER_2_FILTER_2_GAIN; }
            set
            {
                decimal tmp = value;
                // Clamped to -15 to 24 before the step check; 30 becomes 24 and -20 becomes -15.
                if (tmp > 24.000M)
                {
                    tmp = 24.000M;
                }
                if (tmp < -15.000M)
                {
                    tmp = -15.000M;
                }
                // A value off the 0.01 grid is dropped: 1.234 scales to 1234, 1234 % 10 is 4, so
                // the previous gain stays and no event fires.
                if (IsValidTIMP014OutputLineFILTER_2_FILTER_2_GAIN(tmp))
                {
                    InternalTIMP014OutputLineFILTER_2.TIMP014OutputLineFILTER_2_FILTER_2_GAIN = tmp;
                    OnPropertyChanged("TIMP014OutputLineFILTER_2_FILTER_2_GAIN");
                }
            }
        }

        public decimal FILTER_2_BW
        {
            get { return InternalTIMP014OutputLineFILTER_2.FILTER_2_BW; }
            set
            {
                decimal tmp = value;
                // Clamped to 0.05 to 5 before validation, so 10 is stored as 5 and 0.01 as 0.05.
                if (tmp > 5.000M)
                {
                    tmp = 5.000M;
                }
                if (tmp < 0.050M)
                {
                    tmp = 0.050M;
                }
                if (IsValidFILTER_2_BW(tmp))
                {
                    InternalTIMP014OutputLineFILTER_2.FILTER_2_BW = tmp;
                    OnPropertyChanged("FILTER_2_BW");
                }
            }
        }

        public byte FILTER_2_ENABLE
        {
            get { return InternalTIMP014OutputLineFILTER_2.FILTER_2_ENABLE; }
            set
            {
                byte tmp = value;
                // Values above 2 become 2.
                if (tmp > 2)
                {
                    tmp = 2;
                }
                if (tmp < 0)
                {
                    tmp = 0;
                }
                if (IsValidFILTER_2_ENABLE(tmp))
                {
                    InternalTIMP014OutputLineFILTER_2.FILTER_2_ENABLE = tmp;
                    OnPropertyChanged("FILTER_2_ENABLE");
                }
            }
        }

        public string FILTER_2_ALL
        {
            get { return InternalTIMP014OutputLineFILTER_2.FILTER_2_ALL; }
            set
            {
                string tmp = value;
                // A null string or one longer than 3 characters is ignored with no error; the old
                // value stays. Strings are not clamped or truncated.
                if (IsValidFILTER_2_ALL(tmp))
                {
                    InternalTIMP014OutputLineFILTER_2.FILTER_2_ALL = tmp;
                    OnPropertyChanged("FILTER_2_ALL");
                }
            }
        }

        public uint ID
        {
            get { return InternalTIMP014OutputLineFILTER_2.ID; }
            set
            {
                uint tmp = value;
                // Values above 4294967040 are pulled down to it, matching ID_Max.
                if (tmp > 4294967040)
                {
                    tmp = 4294967040;
                }
                if (tmp < 0)
                {
                    tmp = 0;
                }
                if (IsValidID(tmp))
                {
                    InternalTIMP014OutputLineFILTER_2.ID = tmp;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string Label
        {
            get { return InternalTIMP014OutputLineFILTER_2.Label; }
            set
            {
                string tmp = value;
                // Null or longer than 255 characters is silently ignored, leaving the previous
                // label.
                if (IsValidLabel(tmp))
                {
                    InternalTIMP014OutputLineFILTER_2.Label = tmp;
                    OnPropertyChanged("Label");
                }
            }
        }


        /// <summary>
        /// Each field has the same set of static descriptors: limits, default, step, display
        /// precision, read-only flag, array count, short description, parameter number within
        /// sub-block 3, fixed text width and property ID. For the numeric fields, Max and Min
        /// repeat the clamps in the setters.
        /// </summary>
        public static byte FILTER_2_TYPE_Max
        {
            get { return 11; }
        }

        public static byte FILTER_2_TYPE_Min
        {
            get { return 0; }
        }

        public static byte FILTER_2_TYPE_Default
        {
            get { return 0; }
        }

        public static byte FILTER_2_TYPE_Increment
        {
            get { return 1; }
        }

        public static byte FILTER_2_TYPE_Precision
        {
            get { return 1; }
        }

        public static bool FILTER_2_TYPE_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_2_TYPE_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_2_TYPE_Description
        {
            get { return "TYPE"; }
        }

        public static uint FILTER_2_TYPE_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// The MaxParameterSize values set the fixed character widths used by GetEPACommandPayload
        /// and SetEPACommandPayload, and their sum is what GetEPAPayloadLength reports.
        /// </summary>
        public static uint FILTER_2_TYPE_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint FILTER_2_TYPE_PropertyID
        {
            get { return 35; }
        }

        public static decimal FILTER_2_FCY_Max
        {
            get { return 20000.000M; }
        }

        public static decimal FILTER_2_FCY_Min
        {
            get { return 20.000M; }
        }

        /// <summary>
        /// Matches the value SetDefaultValues assigns.
        /// </summary>
        public static decimal FILTER_2_FCY_Default
        {
            get { return 1000.000M; }
        }

        public static decimal FILTER_2_FCY_Increment
        {
            get { return .010M; }
        }

        public static byte FILTER_2_FCY_Precision
        {
            get { return 2; }
        }

        public static bool FILTER_2_FCY_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_2_FCY_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_2_FCY_Description
        {
            get { return "FCY"; }
        }

        public static uint FILTER_2_FCY_ParameterNumber
        {
            get { return 2; }
        }

        public static uint FILTER_2_FCY_MaxParameterSize
        {
            get { return 10; }
        }

        public static uint FILTER_2_FCY_PropertyID
        {
            get { return 36; }
        }

        public static decimal TIMP014OutputLineFILTER_2_FILTER_2_GAIN_Max
        {
            get { return 24.000M; }
        }

        public static decimal TIMP014OutputLineFILTER_2_FILTER_2_GAIN_Min
        {
            get { return -15.000M; }
        }

        public static decimal TIMP014OutputLineFILTER_2_FILTER_2_GAIN_Default
        {
            get { return 0.000M; }
        }

        public static decimal TIMP014OutputLineFILTER_2_FILTER_2_GAIN_Increment
        {
            get { return .010M; }
        }

        public static byte TIMP014OutputLineFILTER_2_FILTER_2_GAIN_Precision
        {
            get { return 2; }
        }

        public static bool TIMP014OutputLineFILTER_2_FILTER_2_GAIN_ReadOnly
        {
            get { return false; }
        }

        public static uint TIMP014OutputLineFILTER_2_FILTER_2_GAIN_ArrayCount
        {
            get { return 0; }
        }

        public static string TIMP014OutputLineFILTER_2_FILTER_2_GAIN_Description
        {
            get { return "GAIN"; }
        }

        public static uint TIMP014OutputLineFILTER_2_FILTER_2_GAIN_ParameterNumber
        {
            get { return 3; }
        }

        public static uint TIMP014OutputLineFILTER_2_FILTER_2_GAIN_MaxParameterSize
        {
            get { return 7; }
        }

        public static uint TIMP014OutputLineFILTER_2_FILTER_2_GAIN_PropertyID
        {
            get { return 244; }
        }

        public static decimal FILTER_2_BW_Max
        {
            get { return 5.000M; }
        }

        public static decimal FILTER_2_BW_Min
        {
            get { return 0.050M; }
        }

        public static decimal FILTER_2_BW_Default
        {
            get { return 0.330M; }
        }

        public static decimal FILTER_2_BW_Increment
        {
            get { return .001M; }
        }

        public static byte FILTER_2_BW_Precision
        {
            get { return 2; }
        }

        public static bool FILTER_2_BW_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_2_BW_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_2_BW_Description
        {
            get { return "BW"; }
        }

        public static uint FILTER_2_BW_ParameterNumber
        {
            get { return 4; }
        }

        public static uint FILTER_2_BW_MaxParameterSize
        {
            get { return 7; }
        }

        public static uint FILTER_2_BW_PropertyID
        {
            get { return 38; }
        }

        public static byte FILTER_2_ENABLE_Max
        {
            get { return 2; }
        }

        public static byte FILTER_2_ENABLE_Min
        {
            get { return 0; }
        }

        public static byte FILTER_2_ENABLE_Default
        {
            get { return 0; }
        }

        public static byte FILTER_2_ENABLE_Increment
        {
            get { return 1; }
        }

        public static byte FILTER_2_ENABLE_Precision
        {
            get { return 1; }
        }

        public static bool FILTER_2_ENABLE_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_2_ENABLE_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_2_ENABLE_Description
        {
            get { return "ENABLE"; }
        }

        public static uint FILTER_2_ENABLE_ParameterNumber
        {
            get { return 5; }
        }

        public static uint FILTER_2_ENABLE_MaxParameterSize
        {
            get { return 6; }
        }

        public static uint FILTER_2_ENABLE_PropertyID
        {
            get { return 39; }
        }

        /// <summary>
        /// For the string field ALL, Max is a length: 3 matches both the limit in
        /// IsValidFILTER_2_ALL and ALL's MaxParameterSize.
        /// </summary>
        public static uint FILTER_2_ALL_Max
        {
            get { return 3; }
        }

        public static uint FILTER_2_ALL_Min
        {
            get { return 0; }
        }

        public static uint FILTER_2_ALL_Default
        {
            get { return 1; }
        }

        public static uint FILTER_2_ALL_Increment
        {
            get { return 1; }
        }

        public static byte FILTER_2_ALL_Precision
        {
            get { return 1; }
        }

        public static bool FILTER_2_ALL_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_2_ALL_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_2_ALL_Description
        {
            get { return "ALL"; }
        }

        public static uint FILTER_2_ALL_ParameterNumber
        {
            get { return 6; }
        }

        public static uint FILTER_2_ALL_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint FILTER_2_ALL_PropertyID
        {
            get { return 40; }
        }

        /// <summary>
        /// Same bound as the ID setter clamp and IsValidID.
        /// </summary>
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

        public static byte ID_Precision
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

        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// Zero width, so ID adds nothing to the total in GetEPAPayloadLength.
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint ID_PropertyID
        {
            get { return 1582; }
        }

        /// <summary>
        /// For Label, Max is the length limit checked by IsValidLabel.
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

        public static byte Label_Precision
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

        public static uint Label_ParameterNumber
        {
            get { return 0; }
        }

        public static uint Label_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint Label_PropertyID
        {
            get { return 65538; }
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Every assignment goes through its setter, so each default is validated and raises an
        /// event when a subscriber is attached. The numeric values equal the matching _Default
        /// descriptors.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_2_TYPE = (byte)0;
            FILTER_2_FCY = (decimal)1000.000M;
            TIMP014OutputLineFILTER_2_FILTER_2_GAIN = (decimal)0.000M;
            FILTER_2_BW = (decimal)0.330M;
            FILTER_2_ENABLE = (byte)0;
            FILTER_2_ALL = (string)"";
            ID = (uint)0;
            Label = (string)"";
        }

        /// <summary>
        /// Copies through the setters, so the other instance's values are checked again; since they
        /// passed the same checks there, all are accepted. ID is copied too, unlike SetPayloadData
        /// with isCopy set.
        /// </summary>
        public void SetValues(CTIMP014OutputLineFILTER_2 TIMP014OutputLineFILTER_2)
        {
            FILTER_2_TYPE = TIMP014OutputLineFILTER_2.FILTER_2_TYPE;
            FILTER_2_FCY = TIMP014OutputLineFILTER_2.FILTER_2_FCY;
            TIMP014OutputLineFILTER_2_FILTER_2_GAIN = TIMP014OutputLineFILTER_2.TIMP014OutputLineFILTER_2_FILTER_2_GAIN;
            FILTER_2_BW = TIMP014OutputLineFILTER_2.FILTER_2_BW;
            FILTER_2_ENABLE = TIMP014OutputLineFILTER_2.FILTER_2_ENABLE;
            FILTER_2_ALL = TIMP014OutputLineFILTER_2.FILTER_2_ALL;
            ID = TIMP014OutputLineFILTER_2.ID;
            Label = TIMP014OutputLineFILTER_2.Label;
        }

        /// <summary>
        /// True only when other is this class, not null, and all eight stored fields match; the
        /// strings compare by value with ==.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP014OutputLineFILTER_2 && InternalTIMP014OutputLineFILTER_2.FILTER_2_TYPE == ((CTIMP014OutputLineFILTER_2)other).InternalTIMP014OutputLineFILTER_2.FILTER_2_TYPE && InternalTIMP014OutputLineFILTER_2.FILTER_2_FCY == ((CTIMP014OutputLineFILTER_2)other).InternalTIMP014OutputLineFILTER_2.FILTER_2_FCY && InternalTIMP014OutputLineFILTER_2.TIMP014OutputLineFILTER_2_FILTER_2_GAIN == ((CTIMP014OutputLineFILTER_2)other).InternalTIMP014OutputLineFILTER_2.TIMP014OutputLineFILTER_2_FILTER_2_GAIN && InternalTIMP014OutputLineFILTER_2.FILTER_2_BW == ((CTIMP014OutputLineFILTER_2)other).InternalTIMP014OutputLineFILTER_2.FILTER_2_BW && InternalTIMP014OutputLineFILTER_2.FILTER_2_ENABLE == ((CTIMP014OutputLineFILTER_2)other).InternalTIMP014OutputLineFILTER_2.FILTER_2_ENABLE && InternalTIMP014OutputLineFILTER_2.FILTER_2_ALL == ((CTIMP014OutputLineFILTER_2)other).InternalTIMP014OutputLineFILTER_2.FILTER_2_ALL && InternalTIMP014OutputLineFILTER_2.ID == ((CTIMP014OutputLineFILTER_2)other).InternalTIMP014OutputLineFILTER_2.ID && InternalTIMP014OutputLineFILTER_2.Label == ((CTIMP014OutputLineFILTER_2)other).InternalTIMP014OutputLineFILTER_2.Label;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidFILTER_2_TYPE(InternalTIMP014OutputLineFILTER_2.FILTER_2_TYPE) || IsValidFILTER_2_FCY(InternalTIMP014OutputLineFILTER_2.FILTER_2_FCY) || IsValidTIMP014OutputLineFILTER_2_FILTER_2_GAIN(InternalTIMP014OutputLineFILTER_2.TIMP014OutputLineFILTER_2_FILTER_2_GAIN) || IsValidFILTER_2_BW(InternalTIMP014OutputLineFILTER_2.FILTER_2_BW) || IsValidFILTER_2_ENABLE(InternalTIMP014OutputLineFILTER_2.FILTER_2_ENABLE) || IsValidFILTER_2_ALL(InternalTIMP014OutputLineFILTER_2.FILTER_2_ALL) || IsValidID(InternalTIMP014OutputLineFILTER_2.ID) || IsValidLabel(InternalTIMP014OutputLineFILTER_2.Label);
        }

        /// <summary>
        /// Byte layout: TYPE at 0, FCY at 1, GAIN at 17, BW at 33, ENABLE at 49, the ALL string
        /// payload at 50, then the 4-byte ID, then the Label string payload. SetPayloadData reads
        /// the same offsets, so both methods must change together.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool isValid = true;
            // 682 is the payload type that SetPayloadData requires before it reads anything.
            C1Packet.InitPayload(out payload, 682, 2);
            try
            {
                C1Packet.SPayload hstring0 = C1Packet.CreateStringPayload(InternalTIMP014OutputLineFILTER_2.FILTER_2_ALL, 0);
                C1Packet.SPayload hstring1 = C1Packet.CreateStringPayload(InternalTIMP014OutputLineFILTER_2.Label, 0);
                var valueIndex = (uint)0;
                // The 50 fixed bytes are 1 for TYPE, 16 each for FCY, GAIN and BW, and 1 for
                // ENABLE; 4 is the ID. The string parts add their own header-reported lengths.
                var payloadLength = (uint)(50 + hstring0.Header.PayloadLength + 4 + hstring1.Header.PayloadLength);
                payload.Payload = new byte[payloadLength];
                payload.Payload[valueIndex++] = InternalTIMP014OutputLineFILTER_2.FILTER_2_TYPE;
                // Each decimal is narrowed to a 4-byte float in a 16-byte slot, and the remaining
                // 12 bytes stay zero from the new array. Going through single precision means a
                // value read back may differ slightly, and it is then checked again by the setter.
                BitConverter.GetBytes((float)InternalTIMP014OutputLineFILTER_2.FILTER_2_FCY).CopyTo(payload.Payload, (int)valueIndex); valueIndex += 16;
                BitConverter.GetBytes((float)InternalTIMP014OutputLineFILTER_2.TIMP014OutputLineFILTER_2_FILTER_2_GAIN).CopyTo(payload.Payload, (int)valueIndex); valueIndex += 16;
                BitConverter.GetBytes((float)InternalTIMP014OutputLineFILTER_2.FILTER_2_BW).CopyTo(payload.Payload, (int)valueIndex); valueIndex += 16;
                payload.Payload[valueIndex++] = InternalTIMP014OutputLineFILTER_2.FILTER_2_ENABLE;
                C1Packet.PayloadToByteArray(hstring0).CopyTo(payload.Payload, (int)valueIndex); valueIndex += hstring0.Header.PayloadLength;
                // BitConverter writes the ID in the machine's byte order.
                BitConverter.GetBytes(InternalTIMP014OutputLineFILTER_2.ID).CopyTo(payload.Payload, (int)valueIndex); valueIndex += 4;
                C1Packet.PayloadToByteArray(hstring1).CopyTo(payload.Payload, (int)valueIndex); valueIndex += hstring1.Header.PayloadLength;
                // Called only after every byte is in place.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch (Exception e)
            {
                // Any exception yields false, and payload may be left partly filled.
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Reads the layout that GetPayloadData writes. Every value goes through its setter, so
        /// out-of-range numbers are clamped and over-long strings are ignored, not reported.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            var valueIndex = (uint)0;
            bool isValid = true;
            // Any other payload type leaves all fields unchanged and returns false.
            if (payload.Header.PayloadType == 682)
            {
                try
                {
                    // With sendNotifications false, per-field events are muted and one summary
                    // event is raised at the end instead.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    FILTER_2_TYPE = payload.Payload[valueIndex++];
                    // The float occupies 4 bytes of its 16-byte slot, so the index skips 16 to
                    // reach GAIN at offset 17.
                    FILTER_2_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)valueIndex); valueIndex += 16;
                    TIMP014OutputLineFILTER_2_FILTER_2_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)valueIndex); valueIndex += 16;
                    FILTER_2_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)valueIndex); valueIndex += 16;
                    FILTER_2_ENABLE = payload.Payload[valueIndex++];
                    // ByteArrayToPayload moves valueIndex past the embedded string payload, so the
                    // ID offset depends on the ALL string's encoded length.
                    C1Packet.SPayload hstring0 = C1Packet.ByteArrayToPayload(payload.Payload, ref valueIndex);
                    FILTER_2_ALL = Encoding.UTF8.GetString(hstring0.Payload);
                    // With isCopy, the local ID is kept, but the 4 ID bytes are still skipped so
                    // the Label stays aligned.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)valueIndex);
                    }
                    valueIndex += 4;
                    C1Packet.SPayload hstring1 = C1Packet.ByteArrayToPayload(payload.Payload, ref valueIndex);
                    Label = Encoding.UTF8.GetString(hstring1.Payload);
                    // The summary event is named after the whole record, not after a single
                    // property.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP014OutputLineFILTER_2");
                    }
                }
                catch (Exception e)
                {
                    // Restores events after a failure, without the summary event. Fields assigned
                    // before the exception keep their new values.
                    _SendNotification = true;
                    isValid = false;
                }
            }
            else
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Builds the prefix "3,ID,", so ID 7 gives "3,7," before the parameter lines are added.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)3, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends one CRLF-terminated line per numeric field: prefix, sub-block 3, parameter
        /// number (1 to 5, matching the ParameterNumber descriptors), value. ALL and Label are not
        /// written. Decimals use the invariant culture's number format.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // With ID 7 and default values, the first two lines are "3,7,3,1,0" and
            // "3,7,3,2,1000.000"; the decimal keeps the scale it was assigned with.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)1, FILTER_2_TYPE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)2, FILTER_2_FCY);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)3, TIMP014OutputLineFILTER_2_FILTER_2_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)4, FILTER_2_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)5, FILTER_2_ENABLE);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString rather than appending, and has no trailing comma: ID 7 gives
            // "3,7".
            configString = string.Format("{0},{1}", (ushort)3, ID);
        }

        /// <summary>
        /// Only sub-block 3 with parameters 1 to 6 produces text. Any other combination leaves
        /// macrostring as it was. Prefix "P" with parameter 4 and the default BW gives "P,0.330".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            switch (subBlockNumber)
            {
                case 3:
                    switch (parameterNumber)
                    {
                        case 1:
                            macrostring = string.Format("{0},{1}", prefix, FILTER_2_TYPE);
                            break;
                        case 2:
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_2_FCY);
                            break;
                        case 3:
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP014OutputLineFILTER_2_FILTER_2_GAIN);
                            break;
                        case 4:
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_2_BW);
                            break;
                        case 5:
                            macrostring = string.Format("{0},{1}", prefix, FILTER_2_ENABLE);
                            break;
                        case 6:
                            macrostring = string.Format("{0},{1}", prefix, FILTER_2_ALL);
                            break;
                    }
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36, so the result is "36"; Label is not counted.
            var tmpPayloadLength = FILTER_2_TYPE_MaxParameterSize + FILTER_2_FCY_MaxParameterSize + TIMP014OutputLineFILTER_2_FILTER_2_GAIN_MaxParameterSize + FILTER_2_BW_MaxParameterSize + FILTER_2_ENABLE_MaxParameterSize + FILTER_2_ALL_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", tmpPayloadLength);
        }

        /// <summary>
        /// Fields are appended in parameter order, each at its MaxParameterSize width. FILTER_2_ALL
        /// is padded with NUL characters to 3.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(FILTER_2_TYPE, FILTER_2_TYPE_MaxParameterSize, FILTER_2_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_2_FCY, FILTER_2_FCY_MaxParameterSize, FILTER_2_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014OutputLineFILTER_2_FILTER_2_GAIN, TIMP014OutputLineFILTER_2_FILTER_2_GAIN_MaxParameterSize, TIMP014OutputLineFILTER_2_FILTER_2_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_2_BW, FILTER_2_BW_MaxParameterSize, FILTER_2_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_2_ENABLE, FILTER_2_ENABLE_MaxParameterSize, FILTER_2_ENABLE.ToString().Length);
            // PadRight never truncates; the setter keeps ALL to at most 3 characters, so this part
            // is always exactly 3 characters.
            payload += FILTER_2_ALL.PadRight((int)FILTER_2_ALL_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Reads the fields in the same order and widths GetEPACommandPayload writes them.
        /// After the numbers, the string must still hold at least 3 characters for ALL, or
        /// Substring throws. Fields set before a throw keep their new values.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            var index = (int)0;
            // Convert.ToByte rounds to the nearest whole number and throws if the result falls
            // outside 0 to 255. In-range results are then clamped by the setter to 0 to 11.
            FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_TYPE_MaxParameterSize));
            FILTER_2_FCY = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_FCY_MaxParameterSize);
            TIMP014OutputLineFILTER_2_FILTER_2_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP014OutputLineFILTER_2_FILTER_2_GAIN_MaxParameterSize);
            FILTER_2_BW = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_BW_MaxParameterSize);
            FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_ENABLE_MaxParameterSize));
            // Trim removes the NUL padding that GetEPACommandPayload adds, so "A\0\0" gives "A".
            FILTER_2_ALL = payload.Substring(index, (int)FILTER_2_ALL_MaxParameterSize).Trim('\0');
            index += (int)FILTER_2_ALL_MaxParameterSize;
        }
        #endregion

        #region Protected Properties
        /// <summary>
        /// Accepts 0 to 11 inclusive; the setter has already clamped to that range.
        /// </summary>
        protected bool IsValidFILTER_2_TYPE(byte filter_2_type)
        {
            bool isValid = true;
            if ((filter_2_type < 0) || (filter_2_type > 11))
            {
                isValid = false;
            }
            else
            {
                if (filter_2_type % 1 != 0 && filter_2_type != 11)
                {
                    isValid = false;
                }
            }
            return isValid;
        }

        /// <summary>
        /// Compares the value scaled by 1000 and rounded to a whole number, so the range is 20000
        /// to 20000000 in thousandths. The step rule requires a multiple of 10 thousandths: 1000.01
        /// gives 1000010, which passes; 1000.005 gives 1000005, which fails.
        /// </summary>
        protected bool IsValidFILTER_2_FCY(decimal filter_2_fcy)
        {
            bool isValid = true;
            if ((Convert.ToInt64(filter_2_fcy * 1000) < Convert.ToInt64(20000.000M)) || (Convert.ToInt64(filter_2_fcy * 1000) > Convert.ToInt64(20000000.000M)))
            {
                isValid = false;
            }
            else
            {
                if (Convert.ToInt64(filter_2_fcy * 1000) % Convert.ToInt64(10.000M) != 0 && filter_2_fcy != 20000.000M)
                {
                    isValid = false;
                }
            }
            return isValid;
        }

        /// <summary>
        /// Negative values follow the same rule: -14.99 scales to -14990, and -14990 % 10 is 0, so
        /// it passes; -15.005 scales below -15000 and fails the range test.
        /// </summary>
        protected bool IsValidTIMP014OutputLineFILTER_2_FILTER_2_GAIN(decimal timp014outputlinefilter_2_filter_2_gain)
        {
            bool isValid = true;
            if ((Convert.ToInt64(timp014outputlinefilter_2_filter_2_gain * 1000) < Convert.ToInt64(-15000.000M)) || (Convert.ToInt64(timp014outputlinefilter_2_filter_2_gain * 1000) > Convert.ToInt64(24000.000M)))
            {
                isValid = false;
            }
            else
            {
                if (Convert.ToInt64(timp014outputlinefilter_2_filter_2_gain * 1000) % Convert.ToInt64(10.000M) != 0 && timp014outputlinefilter_2_filter_2_gain != 24.000M)
                {
                    isValid = false;
                }
            }
            return isValid;
        }

        /// <summary>
        /// The range in thousandths is 50 to 5000, so 0.05 to 5.
        /// </summary>
        protected bool IsValidFILTER_2_BW(decimal filter_2_bw)
        {
            bool isValid = true;
            if ((Convert.ToInt64(filter_2_bw * 1000) < Convert.ToInt64(50.000M)) || (Convert.ToInt64(filter_2_bw * 1000) > Convert.ToInt64(5000.000M)))
            {
                isValid = false;
            }
            else
            {
                if (Convert.ToInt64(filter_2_bw * 1000) % Convert.ToInt64(1.000M) != 0 && filter_2_bw != 5.000M)
                {
                    isValid = false;
                }
            }
            return isValid;
        }

        protected bool IsValidFILTER_2_ENABLE(byte filter_2_enable)
        {
            bool isValid = true;
            if ((filter_2_enable < 0) || (filter_2_enable > 2))
            {
                isValid = false;
            }
            else
            {
                if (filter_2_enable % 1 != 0 && filter_2_enable != 2)
                {
                    isValid = false;
                }
            }
            return isValid;
        }

        /// <summary>
        /// The only rules are not null and at most 3 characters; an empty string passes.
        /// </summary>
        protected bool IsValidFILTER_2_ALL(string filter_2_all)
        {
            bool isValid = true;
            if ((filter_2_all == null) || (filter_2_all.Length < 0) || (filter_2_all.Length > 3))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Accepts any uint up to 4294967040.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            if ((id < 0) || (id > 4294967040))
            {
                isValid = false;
            }
            else
            {
                if (id % 1 != 0 && id != 4294967040)
                {
                    isValid = false;
                }
            }
            return isValid;
        }

        /// <summary>
        /// Only null and lengths above 255 fail; an empty label passes.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool isValid = true;
            if ((label == null) || (label.Length < 0) || (label.Length > 255))
            {
                isValid = false;
            }
            return isValid;
        }
        #endregion

        /// <summary>
        /// Declared virtual, so a derived class may supply its own add and remove.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises nothing when there is no subscriber or while SetPayloadData has muted
        /// notifications.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
