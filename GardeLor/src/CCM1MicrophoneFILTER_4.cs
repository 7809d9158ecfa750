/*
 * Holds seven settings (a TYPE byte, three decimal values FCY, GAIN and BW, an ENABLE byte, a
 * short ALL string and a UInt32 ID) in a private struct. Each setting is exposed through a
 * property that clamps to static min/max limits, checks the step, stores the value and raises
 * PropertyChanged. Static properties carry per-field limits, defaults, parameter numbers and text
 * widths, and the serializers read them. The settings travel three ways: as a binary payload of
 * type 20 through GetPayloadData and SetPayloadData, as comma-separated config and macro lines,
 * and as a fixed-width command string through GetEPACommandPayload and SetEPACommandPayload. Every
 * write path goes through the property setters, so limits and notifications apply the same way
 * whatever the source; SetPayloadData can mute per-field events and raise one summary event
 * instead.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

#region CCM1MicrophoneFILTER_4
namespace GardeLor
{
    /// <summary>
    /// PropertyChanged is raised with the property name on every accepted set, even when the new
    /// value equals the old one, because no setter compares before storing.
    /// </summary>
    public class CCM1MicrophoneFILTER_4 : INotifyPropertyChanged
    {
        #region MEMBERS

        /// <summary>
        /// Backing store for all seven values. Properties read and write it, and Equals and
        /// GetHashCode read its fields directly instead of going through the getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct SCM1MicrophoneFILTER_4
        {
            public byte FILTER_4_TYPE; 
            public Decimal FILTER_4_FCY; 
            public Decimal FILTER_4_GAIN; 
            public Decimal FILTER_4_BW; 
            public byte FILTER_4_ENABLE; 
            /// <summary>
            /// In a freshly created struct this field is null until the constructor assigns it.
            /// </summary>
            public string FILTER_4_ALL; 
            public UInt32 ID; 
        }

        SCM1MicrophoneFILTER_4 _CM1MicrophoneFILTER_4;
        /// <summary>
        /// While false, OnPropertyChanged drops events. Only SetPayloadData clears it, and it sets
        /// it back to true on both its success and failure paths.
        /// </summary>
        bool _SendNotification = true;

        #endregion
        
        #region CONSTRUCTORS

        public CCM1MicrophoneFILTER_4()
        {
            // Gives the string field a non-null value before SetDefaultValues runs.
            _CM1MicrophoneFILTER_4.FILTER_4_ALL = string.Empty;
            // Defaults are written through the setters, so they pass the same clamping and
            // validation as any other value; no handler can be attached yet, so no event reaches
            // anyone.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: this() applies the defaults first, then every field is copied through
        /// the setters. A null argument throws NullReferenceException inside SetValues.
        /// </summary>
        public CCM1MicrophoneFILTER_4(CCM1MicrophoneFILTER_4 cm1microphonefilter_4)
            : this()
        {
            SetValues(cm1microphonefilter_4);
        }

        ~CCM1MicrophoneFILTER_4()
        {
        }

        #endregion

        #region PROPERTIES

        /// <summary>
        /// Each numeric setter clamps first, so an out-of-range value is stored as the nearest
        /// limit (setting TYPE to 200 stores 11). The following check can then reject only a value
        /// off the step grid; a rejected value leaves the old one in place and raises no event.
        /// </summary>
        public byte FILTER_4_TYPE { get { return _CM1MicrophoneFILTER_4.FILTER_4_TYPE; } set { if (value > FILTER_4_TYPE_Max) { value = FILTER_4_TYPE_Max; } if (value < FILTER_4_TYPE_Min) { value = FILTER_4_TYPE_Min; } if (IsValidFILTER_4_TYPE(value)) { _CM1MicrophoneFILTER_4.FILTER_4_TYPE = value; OnPropertyChanged("FILTER_4_TYPE"); } } }
        /// <summary>
        /// Setting 50000 stores 20000.00. Setting 1000.005 fails the 0.01 step check and the
        /// previous FCY stays.
        /// </summary>
        public Decimal FILTER_4_FCY { get { return _CM1MicrophoneFILTER_4.FILTER_4_FCY; } set { if (value > FILTER_4_FCY_Max) { value = FILTER_4_FCY_Max; } if (value < FILTER_4_FCY_Min) { value = FILTER_4_FCY_Min; } if (IsValidFILTER_4_FCY(value)) { _CM1MicrophoneFILTER_4.FILTER_4_FCY = value; OnPropertyChanged("FILTER_4_FCY"); } } }
        public Decimal FILTER_4_GAIN { get { return _CM1MicrophoneFILTER_4.FILTER_4_GAIN; } set { if (value > FILTER_4_GAIN_Max) { value = FILTER_4_GAIN_Max; } if (value < FILTER_4_GAIN_Min) { value = FILTER_4_GAIN_Min; } if (IsValidFILTER_4_GAIN(value)) { _CM1MicrophoneFILTER_4.FILTER_4_GAIN = value; OnPropertyChanged("FILTER_4_GAIN"); } } }
        public Decimal FILTER_4_BW { get { return _CM1MicrophoneFILTER_4.FILTER_4_BW; } set { if (value > FILTER_4_BW_Max) { value = FILTER_4_BW_Max; } if (value < FILTER_4_BW_Min) { value = FILTER_4_BW_Min; } if (IsValidFILTER_4_BW(value)) { _CM1MicrophoneFILTER_4.FILTER_4_BW = value; OnPropertyChanged("FILTER_4_BW"); } } }
        public byte FILTER_4_ENABLE { get { return _CM1MicrophoneFILTER_4.FILTER_4_ENABLE; } set { if (value > FILTER_4_ENABLE_Max) { value = FILTER_4_ENABLE_Max; } if (value < FILTER_4_ENABLE_Min) { value = FILTER_4_ENABLE_Min; } if (IsValidFILTER_4_ENABLE(value)) { _CM1MicrophoneFILTER_4.FILTER_4_ENABLE = value; OnPropertyChanged("FILTER_4_ENABLE"); } } }
        /// <summary>
        /// There is no clamping for the string. A null or a text longer than 3 characters is
        /// ignored silently, leaving the previous text and raising no event.
        /// </summary>
        public string FILTER_4_ALL { get { return _CM1MicrophoneFILTER_4.FILTER_4_ALL; } set { if (IsValidFILTER_4_ALL(value)) { _CM1MicrophoneFILTER_4.FILTER_4_ALL = value; OnPropertyChanged("FILTER_4_ALL"); } } }
        /// <summary>
        /// IDs above ID_Max, which is 255 below UInt32.MaxValue, are stored as ID_Max.
        /// </summary>
        public UInt32 ID { get { return _CM1MicrophoneFILTER_4.ID; } set { if (value > ID_Max) { value = ID_Max; } if (value < ID_Min) { value = ID_Min; } if (IsValidID(value)) { _CM1MicrophoneFILTER_4.ID = value; OnPropertyChanged("ID"); } } }



        /// <summary>
        /// TYPE accepts whole values 0 through 11.
        /// </summary>
        public static byte FILTER_4_TYPE_Max { get { return 11; } }
        public static byte FILTER_4_TYPE_Min { get { return 0; } }
        public static byte FILTER_4_TYPE_Default { get { return 0; } }
        public static byte FILTER_4_TYPE_Increment { get { return 1; } }
        public static byte FILTER_4_TYPE_Precision { get { return 1; } }
        public static bool FILTER_4_TYPE_ReadOnly { get { return false; } }
        public static UInt32 FILTER_4_TYPE_ArrayCount { get { return 0; } }
        public static string FILTER_4_TYPE_Description { get { return "TYPE"; } }
        /// <summary>
        /// ParameterNumber values 1 to 6 are the parameter indices used in the config lines and in
        /// the cases of GetEPAMacroString. MaxParameterSize is the width each field takes in the
        /// command string.
        /// </summary>
        public static UInt32 FILTER_4_TYPE_ParameterNumber { get { return 1; } }
        public static UInt32 FILTER_4_TYPE_MaxParameterSize { get { return 3; } }
        public static UInt32 FILTER_4_TYPE_PropertyID { get { return 28; } }

        /// <summary>
        /// Decimal(lo, mid, hi, negative, scale) divides lo by 10 to the power scale. FCY therefore
        /// ranges from 20.00 to 20000.00, with default 1000.00 and a step of 0.01.
        /// </summary>
        public static Decimal FILTER_4_FCY_Max { get { return new Decimal(2000000, 0, 0, false, 2); } }
        public static Decimal FILTER_4_FCY_Min { get { return new Decimal(2000, 0, 0, false, 2); } }
        public static Decimal FILTER_4_FCY_Default { get { return new Decimal(100000, 0, 0, false, 2); } }
        public static Decimal FILTER_4_FCY_Increment { get { return new Decimal(1, 0, 0, false, 2); } }
        public static byte FILTER_4_FCY_Precision { get { return 2; } }
        public static bool FILTER_4_FCY_ReadOnly { get { return false; } }
        public static UInt32 FILTER_4_FCY_ArrayCount { get { return 0; } }
        public static string FILTER_4_FCY_Description { get { return "FCY"; } }
        public static UInt32 FILTER_4_FCY_ParameterNumber { get { return 2; } }
        public static UInt32 FILTER_4_FCY_MaxParameterSize { get { return 10; } }
        public static UInt32 FILTER_4_FCY_PropertyID { get { return 29; } }

        /// <summary>
        /// The true sign flag makes the minimum -15.00. GAIN runs from -15.00 to 15.00, default
        /// 0.00, step 0.01.
        /// </summary>
        public static Decimal FILTER_4_GAIN_Max { get { return new Decimal(1500, 0, 0, false, 2); } }
        public static Decimal FILTER_4_GAIN_Min { get { return new Decimal(1500, 0, 0, true, 2); } }
        public static Decimal FILTER_4_GAIN_Default { get { return new Decimal(0, 0, 0, false, 2); } }
        public static Decimal FILTER_4_GAIN_Increment { get { return new Decimal(1, 0, 0, false, 2); } }
        public static byte FILTER_4_GAIN_Precision { get { return 2; } }
        public static bool FILTER_4_GAIN_ReadOnly { get { return false; } }
        public static UInt32 FILTER_4_GAIN_ArrayCount { get { return 0; } }
        public static string FILTER_4_GAIN_Description { get { return "GAIN"; } }
        public static UInt32 FILTER_4_GAIN_ParameterNumber { get { return 3; } }
        public static UInt32 FILTER_4_GAIN_MaxParameterSize { get { return 7; } }
        public static UInt32 FILTER_4_GAIN_PropertyID { get { return 30; } }

        /// <summary>
        /// BW runs from 0.05 to 5.00, default 0.33, step 0.01.
        /// </summary>
        public static Decimal FILTER_4_BW_Max { get { return new Decimal(500, 0, 0, false, 2); } }
        public static Decimal FILTER_4_BW_Min { get { return new Decimal(5, 0, 0, false, 2); } }
        public static Decimal FILTER_4_BW_Default { get { return new Decimal(33, 0, 0, false, 2); } }
        public static Decimal FILTER_4_BW_Increment { get { return new Decimal(1, 0, 0, false, 2); } }
        public static byte FILTER_4_BW_Precision { get { return 2; } }
        public static bool FILTER_4_BW_ReadOnly { get { return false; } }
        public static UInt32 FILTER_4_BW_ArrayCount { get { return 0; } }
        public static string FILTER_4_BW_Description { get { return "BW"; } }
        public static UInt32 FILTER_4_BW_ParameterNumber { get { return 4; } }
        public static UInt32 FILTER_4_BW_MaxParameterSize { get { return 6; } }
        public static UInt32 FILTER_4_BW_PropertyID { get { return 31; } }

        /// <summary>
        /// ENABLE accepts whole values 0 through 2.
        /// </summary>
        public static byte FILTER_4_ENABLE_Max { get { return 2; } }
        public static byte FILTER_4_ENABLE_Min { get { return 0; } }
        public static byte FILTER_4_ENABLE_Default { get { return 0; } }
        public static byte FILTER_4_ENABLE_Increment { get { return 1; } }
        public static byte FILTER_4_ENABLE_Precision { get { return 1; } }
        public static bool FILTER_4_ENABLE_ReadOnly { get { return false; } }
        public static UInt32 FILTER_4_ENABLE_ArrayCount { get { return 0; } }
        public static string FILTER_4_ENABLE_Description { get { return "ENABLE"; } }
        public static UInt32 FILTER_4_ENABLE_ParameterNumber { get { return 5; } }
        public static UInt32 FILTER_4_ENABLE_MaxParameterSize { get { return 6; } }
        public static UInt32 FILTER_4_ENABLE_PropertyID { get { return 32; } }

        /// <summary>
        /// For ALL these are length limits in characters, read by IsValidFILTER_4_ALL.
        /// SetDefaultValues stores an empty string rather than using the Default value here.
        /// </summary>
        public static UInt32 FILTER_4_ALL_Max { get { return 3; } }
        public static UInt32 FILTER_4_ALL_Min { get { return 0; } }
        public static UInt32 FILTER_4_ALL_Default { get { return 1; } }
        public static UInt32 FILTER_4_ALL_Increment { get { return 1; } }
        public static byte FILTER_4_ALL_Precision { get { return 1; } }
        public static bool FILTER_4_ALL_ReadOnly { get { return false; } }
        public static UInt32 FILTER_4_ALL_ArrayCount { get { return 0; } }
        public static string FILTER_4_ALL_Description { get { return "ALL"; } }
        public static UInt32 FILTER_4_ALL_ParameterNumber { get { return 6; } }
        public static UInt32 FILTER_4_ALL_MaxParameterSize { get { return 3; } }
        public static UInt32 FILTER_4_ALL_PropertyID { get { return 33; } }

        /// <summary>
        /// ID_MaxParameterSize of 0 means ID adds nothing to the total from GetEPAPayloadLength,
        /// and GetEPACommandPayload writes no ID.
        /// </summary>
        public static UInt32 ID_Max { get { return 4294967040; } }
        public static UInt32 ID_Min { get { return 0; } }
        public static UInt32 ID_Default { get { return 0; } }
        public static UInt32 ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static UInt32 ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return ""; } }
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 322; } }

        #endregion

        #region PUBLIC

        #region METHODS

        /// <summary>
        /// Writes every default through its setter. Each assignment raises PropertyChanged when a
        /// handler is attached and notifications are not muted.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_4_TYPE = FILTER_4_TYPE_Default;
            FILTER_4_FCY = FILTER_4_FCY_Default;
            FILTER_4_GAIN = FILTER_4_GAIN_Default;
            FILTER_4_BW = FILTER_4_BW_Default;
            FILTER_4_ENABLE = FILTER_4_ENABLE_Default;
            FILTER_4_ALL = "";
            ID = ID_Default;
        }

        /// <summary>
        /// Copies through the setters rather than the struct, so each value is re-clamped and
        /// re-validated and one event per property is raised.
        /// </summary>
        public void SetValues(CCM1MicrophoneFILTER_4 cm1microphonefilter_4)
        {
            FILTER_4_TYPE = cm1microphonefilter_4.FILTER_4_TYPE;
            FILTER_4_FCY = cm1microphonefilter_4.FILTER_4_FCY;
            FILTER_4_GAIN = cm1microphonefilter_4.FILTER_4_GAIN;
            FILTER_4_BW = cm1microphonefilter_4.FILTER_4_BW;
            FILTER_4_ENABLE = cm1microphonefilter_4.FILTER_4_ENABLE;
            FILTER_4_ALL = cm1microphonefilter_4.FILTER_4_ALL;
            ID = cm1microphonefilter_4.ID;
        }

        #endregion

        #region OPERATORS

        /// <summary>
        /// Compares all seven stored fields, including ID. Decimal equality is by value, so 1000.0
        /// and 1000.00 compare equal; strings compare ordinally with ==.
        /// </summary>
        public override bool Equals(Object other)
        {
            return (other is CCM1MicrophoneFILTER_4) &&
                (_CM1MicrophoneFILTER_4.FILTER_4_TYPE == ((CCM1MicrophoneFILTER_4)other)._CM1MicrophoneFILTER_4.FILTER_4_TYPE) &&
                (_CM1MicrophoneFILTER_4.FILTER_4_FCY == ((CCM1MicrophoneFILTER_4)other)._CM1MicrophoneFILTER_4.FILTER_4_FCY) &&
                (_CM1MicrophoneFILTER_4.FILTER_4_GAIN == ((CCM1MicrophoneFILTER_4)other)._CM1MicrophoneFILTER_4.FILTER_4_GAIN) &&
                (_CM1MicrophoneFILTER_4.FILTER_4_BW == ((CCM1MicrophoneFILTER_4)other)._CM1MicrophoneFILTER_4.FILTER_4_BW) &&
                (_CM1MicrophoneFILTER_4.FILTER_4_ENABLE == ((CCM1MicrophoneFILTER_4)other)._CM1MicrophoneFILTER_4.FILTER_4_ENABLE) &&
                (_CM1MicrophoneFILTER_4.FILTER_4_ALL == ((CCM1MicrophoneFILTER_4)other)._CM1MicrophoneFILTER_4.FILTER_4_ALL) &&
                (_CM1MicrophoneFILTER_4.ID == ((CCM1MicrophoneFILTER_4)other)._CM1MicrophoneFILTER_4.ID);
        }

        /// <summary>
        /// Combines the fields in the same order as Equals, multiplying by 31 at each step.
        /// unchecked lets the multiplication wrap on overflow instead of throwing in a checked
        /// build. Because every field is settable, the hash changes after any property set.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = _CM1MicrophoneFILTER_4.FILTER_4_TYPE.GetHashCode();
                hash = (hash * 31) + _CM1MicrophoneFILTER_4.FILTER_4_FCY.GetHashCode();
                hash = (hash * 31) + _CM1MicrophoneFILTER_4.FILTER_4_GAIN.GetHashCode();
                hash = (hash * 31) + _CM1MicrophoneFILTER_4.FILTER_4_BW.GetHashCode();
                hash = (hash * 31) + _CM1MicrophoneFILTER_4.FILTER_4_ENABLE.GetHashCode();
                // A null string contributes 0 rather than throwing.
                hash = (hash * 31) + (_CM1MicrophoneFILTER_4.FILTER_4_ALL == null ? 0 : _CM1MicrophoneFILTER_4.FILTER_4_ALL.GetHashCode());
                hash = (hash * 31) + _CM1MicrophoneFILTER_4.ID.GetHashCode();
                return hash;
            }
        }

        #endregion

        #region COMMON

        /// <summary>
        /// Evaluates left to right and returns true as soon as any one field passes its check. It
        /// is false only when all seven fail.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidFILTER_4_TYPE(_CM1MicrophoneFILTER_4.FILTER_4_TYPE) ||
                IsValidFILTER_4_FCY(_CM1MicrophoneFILTER_4.FILTER_4_FCY) ||
                IsValidFILTER_4_GAIN(_CM1MicrophoneFILTER_4.FILTER_4_GAIN) ||
                IsValidFILTER_4_BW(_CM1MicrophoneFILTER_4.FILTER_4_BW) ||
                IsValidFILTER_4_ENABLE(_CM1MicrophoneFILTER_4.FILTER_4_ENABLE) ||
                IsValidFILTER_4_ALL(_CM1MicrophoneFILTER_4.FILTER_4_ALL) ||
                IsValidID(_CM1MicrophoneFILTER_4.ID));
        }

        /// <summary>
        /// Builds a binary payload. With L standing for the string payload's PayloadLength, the
        /// layout is: TYPE at offset 0, FCY at 1, GAIN at 17, BW at 33, ENABLE at 49, the string at
        /// 50 and ID at 50+L, for 54+L bytes in all. Each decimal is written as a 4-byte Single in
        /// the machine's byte order inside a 16-byte slot. Any exception is swallowed and reported
        /// as false.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool bResult = true;

            // The 20 here is the value SetPayloadData requires in Header.PayloadType, so the two
            // must change together.
            C1Packet.InitPayload(out payload, 20, 3);

            try
            {
                C1Packet.SPayload FILTER_4_ALL_Payload = C1Packet.CreateStringPayload(_CM1MicrophoneFILTER_4.FILTER_4_ALL, 0);
                UInt32 ndx = 0;
                // The size adds 1 TYPE byte, three 16-byte decimal slots, 1 ENABLE byte, the
                // string payload and 4 ID bytes.
                UInt32 size = 1 + 16 + 16 + 16 + 1 + FILTER_4_ALL_Payload.Header.PayloadLength + 4;

                payload.Payload = new byte[size];

                payload.Payload[ndx++] = _CM1MicrophoneFILTER_4.FILTER_4_TYPE;
                // The Single fills the first 4 bytes of its slot; the other 12 stay zero from the
                // newly allocated array.
                BitConverter.GetBytes((Single)_CM1MicrophoneFILTER_4.FILTER_4_FCY).CopyTo(payload.Payload, ndx);
                ndx += 16;
                BitConverter.GetBytes((Single)_CM1MicrophoneFILTER_4.FILTER_4_GAIN).CopyTo(payload.Payload, ndx);
                ndx += 16;
                BitConverter.GetBytes((Single)_CM1MicrophoneFILTER_4.FILTER_4_BW).CopyTo(payload.Payload, ndx);
                ndx += 16;
                payload.Payload[ndx++] = _CM1MicrophoneFILTER_4.FILTER_4_ENABLE;
                C1Packet.PayloadToByteArray(FILTER_4_ALL_Payload).CopyTo(payload.Payload, ndx);
                ndx += FILTER_4_ALL_Payload.Header.PayloadLength;
                BitConverter.GetBytes(_CM1MicrophoneFILTER_4.ID).CopyTo(payload.Payload, ndx);
                ndx += 4;

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// Reads the layout GetPayloadData writes, at the same offsets, and assigns each value
        /// through its setter, so incoming data is clamped and step-checked too. A value off the
        /// 0.01 grid after the Single-to-Decimal conversion is dropped and the old value stays.
        /// Fields set before an exception remain set, and the method then returns false. A payload
        /// whose type is not 20 changes nothing and returns false.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool bResult = true;

            if (payload.Header.PayloadType == 20)
            {
                try
                {
                    // Muting is undone in both the success path and the catch block, so a failed
                    // read never leaves the object silent.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    UInt32 ndx = 0;
                    FILTER_4_TYPE = payload.Payload[ndx++];
                    // Only the first 4 bytes of each 16-byte slot are read.
                    FILTER_4_FCY = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)ndx);
                    ndx += 16;
                    FILTER_4_GAIN = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)ndx);
                    ndx += 16;
                    FILTER_4_BW = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)ndx);
                    ndx += 16;
                    FILTER_4_ENABLE = payload.Payload[ndx++];
                    // ndx is passed by ref, and the ID read below starts at whatever index this
                    // call leaves.
                    C1Packet.SPayload FILTER_4_ALL_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref ndx);
                    FILTER_4_ALL = System.Text.Encoding.UTF8.GetString(FILTER_4_ALL_Payload.Payload);
                    // With isCopy the stored ID is kept while the other fields are replaced. The
                    // index still advances past the 4 ID bytes.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (Int32)ndx);
                    }
                    ndx += 4;

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // One summary event named after the class stands in for the per-field
                        // events muted above. It is raised only when the read succeeds.
                        OnPropertyChanged("CM1MicrophoneFILTER_4");
                    }
                }
                catch
                {
                    // Restores notifications without raising the summary event. Setters that
                    // already ran keep their new values.
                    _SendNotification = true;
                    bResult = false;
                }
            }
            else
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// The prefix is "10,&lt;ID&gt;,". With ID 5 and TYPE 3, the first line appended is
        /// 10,5,10,1,3 followed by CR LF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},", (UInt16)10, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends one CR-LF-terminated line for each parameter 1 to 5; ALL and ID get no line of
        /// their own. The decimal lines use the invariant culture, so the separator is always a dot
        /// and the scale is kept: the default FCY prints as 1000.00. Using += on a null
        /// configString starts from an empty string.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10, (UInt16)1, FILTER_4_TYPE);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10, (UInt16)2, FILTER_4_FCY);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10, (UInt16)3, FILTER_4_GAIN);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10, (UInt16)4, FILTER_4_BW);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10, (UInt16)5, FILTER_4_ENABLE);
        }

        /// <summary>
        /// Replaces configString instead of appending, giving "10,&lt;ID&gt;", for example "10,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", (UInt16)10, ID);
        }

        /// <summary>
        /// Writes "prefix,value" only when subBlockNumber is 10 and parameterNumber is 1 to 6,
        /// matching each field's ParameterNumber. Any other input leaves macrostring unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            if (subBlockNumber == 10)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_4_TYPE);
                        break;
                    case 2:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_4_FCY);
                        break;
                    case 3:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_4_GAIN);
                        break;
                    case 4:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_4_BW);
                        break;
                    case 5:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_4_ENABLE);
                        break;
                    case 6:
                        macrostring = String.Format("{0},{1}", prefix, FILTER_4_ALL);
                        break;
                }
            }
        }

        /// <summary>
        /// Sums the per-field text widths: 3 + 10 + 7 + 6 + 6 + 3 + 0 = 35, returned as "35". These
        /// are the same widths GetEPACommandPayload and SetEPACommandPayload use for each field.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 pl = (FILTER_4_TYPE_MaxParameterSize +
                FILTER_4_FCY_MaxParameterSize +
                FILTER_4_GAIN_MaxParameterSize +
                FILTER_4_BW_MaxParameterSize +
                FILTER_4_ENABLE_MaxParameterSize +
                FILTER_4_ALL_MaxParameterSize +
                ID_MaxParameterSize);

            payloadLength = String.Format("{0}", pl);
        }

        /// <summary>
        /// Appends the fields in the order TYPE, FCY, GAIN, BW, ENABLE, ALL, each sized by its
        /// MaxParameterSize. SetEPACommandPayload reads them back in the same order with the same
        /// widths, so the two must change together. ID is not written.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(FILTER_4_TYPE, FILTER_4_TYPE_MaxParameterSize, FILTER_4_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_4_FCY, FILTER_4_FCY_MaxParameterSize, FILTER_4_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_4_GAIN, FILTER_4_GAIN_MaxParameterSize, FILTER_4_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_4_BW, FILTER_4_BW_MaxParameterSize, FILTER_4_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_4_ENABLE, FILTER_4_ENABLE_MaxParameterSize, FILTER_4_ENABLE.ToString().Length);
            // PadRight fills ALL to 3 characters with NUL. It never truncates, but the setter
            // already limits the text to 3.
            payload += FILTER_4_ALL.PadRight((Int32)FILTER_4_ALL_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Parses the fields in the order GetEPACommandPayload writes them, with n advanced by ref
        /// through each call. There is no try/catch here. Convert.ToByte throws OverflowException
        /// outside 0 to 255, and Substring throws when fewer than 3 characters remain; either way,
        /// earlier fields are already set.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            Int32 n = 0;

            FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref n, FILTER_4_TYPE_MaxParameterSize));
            FILTER_4_FCY = C1Packet.ConvertStringToNumber(payload, ref n, FILTER_4_FCY_MaxParameterSize);
            FILTER_4_GAIN = C1Packet.ConvertStringToNumber(payload, ref n, FILTER_4_GAIN_MaxParameterSize);
            FILTER_4_BW = C1Packet.ConvertStringToNumber(payload, ref n, FILTER_4_BW_MaxParameterSize);
            FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref n, FILTER_4_ENABLE_MaxParameterSize));
            // Trim removes the NUL padding, so a short text such as "AB" comes back as "AB".
            FILTER_4_ALL = payload.Substring(n, (Int32)FILTER_4_ALL_MaxParameterSize).Trim('\0');
            n += (Int32)FILTER_4_ALL_MaxParameterSize;
        }

        #endregion

        #endregion

        #region PROTECTED

        #region COMMON

        /// <summary>
        /// True for 0 through 11. The setter has already clamped into that range before calling it.
        /// </summary>
        protected bool IsValidFILTER_4_TYPE(byte filter_4_type)
        {
            bool bStatus = true;

            if ((filter_4_type < FILTER_4_TYPE_Min) || (filter_4_type > FILTER_4_TYPE_Max))
            {
                bStatus = false;
            }
            else if (((filter_4_type % 1) != 0) && (filter_4_type != FILTER_4_TYPE_Max))
            {
                bStatus = false;
            }

            return bStatus;
        }

        /// <summary>
        /// Scales by 1000 and rounds to Int64 before comparing, so the step check works in whole
        /// numbers and the 0.01 step becomes 10. For example, 1000.005 gives 1000005, leaves
        /// remainder 5 and is rejected, while 1000.0004 rounds to 1000000 and passes. The maximum
        /// itself is always accepted.
        /// </summary>
        protected bool IsValidFILTER_4_FCY(Decimal filter_4_fcy)
        {
            Decimal incrementsPerPrecision = 1000;
            bool bStatus = true;

            if ((Convert.ToInt64(filter_4_fcy * incrementsPerPrecision) < Convert.ToInt64(FILTER_4_FCY_Min * incrementsPerPrecision)) || (Convert.ToInt64(filter_4_fcy * incrementsPerPrecision) > Convert.ToInt64(FILTER_4_FCY_Max * incrementsPerPrecision)))
            {
                bStatus = false;
            }
            else if ((Convert.ToInt64(filter_4_fcy * incrementsPerPrecision) % Convert.ToInt64(FILTER_4_FCY_Increment * incrementsPerPrecision)) != 0)
            {
                if (filter_4_fcy != FILTER_4_FCY_Max)
                {
                    bStatus = false;
                }
            }

            return bStatus;
        }

        /// <summary>
        /// Uses the same scaled check. The minimum -15.00 scales to -15000, and C# % keeps the sign
        /// of the dividend, so a negative value off the grid gives a negative nonzero remainder and
        /// is rejected as well.
        /// </summary>
        protected bool IsValidFILTER_4_GAIN(Decimal filter_4_gain)
        {
            Decimal incrementsPerPrecision = 1000;
            bool bStatus = true;

            if ((Convert.ToInt64(filter_4_gain * incrementsPerPrecision) < Convert.ToInt64(FILTER_4_GAIN_Min * incrementsPerPrecision)) || (Convert.ToInt64(filter_4_gain * incrementsPerPrecision) > Convert.ToInt64(FILTER_4_GAIN_Max * incrementsPerPrecision)))
            {
                bStatus = false;
            }
            else if ((Convert.ToInt64(filter_4_gain * incrementsPerPrecision) % Convert.ToInt64(FILTER_4_GAIN_Increment * incrementsPerPrecision)) != 0)
            {
                if (filter_4_gain != FILTER_4_GAIN_Max)
                {
                    bStatus = false;
                }
            }

            return bStatus;
        }

        /// <summary>
        /// Uses the same scaled check: 0.33 scales to 330, a multiple of 10, and passes, while
        /// 0.335 scales to 335 and is rejected.
        /// </summary>
        protected bool IsValidFILTER_4_BW(Decimal filter_4_bw)
        {
            Decimal incrementsPerPrecision = 1000;
            bool bStatus = true;

            if ((Convert.ToInt64(filter_4_bw * incrementsPerPrecision) < Convert.ToInt64(FILTER_4_BW_Min * incrementsPerPrecision)) || (Convert.ToInt64(filter_4_bw * incrementsPerPrecision) > Convert.ToInt64(FILTER_4_BW_Max * incrementsPerPrecision)))
            {
                bStatus = false;
            }
            else if ((Convert.ToInt64(filter_4_bw * incrementsPerPrecision) % Convert.ToInt64(FILTER_4_BW_Increment * incrementsPerPrecision)) != 0)
            {
                if (filter_4_bw != FILTER_4_BW_Max)
                {
                    bStatus = false;
                }
            }

            return bStatus;
        }

        /// <summary>
        /// True for 0 through 2.
        /// </summary>
        protected bool IsValidFILTER_4_ENABLE(byte filter_4_enable)
        {
            bool bStatus = true;

            if ((filter_4_enable < FILTER_4_ENABLE_Min) || (filter_4_enable > FILTER_4_ENABLE_Max))
            {
                bStatus = false;
            }
            else if (((filter_4_enable % 1) != 0) && (filter_4_enable != FILTER_4_ENABLE_Max))
            {
                bStatus = false;
            }

            return bStatus;
        }

        /// <summary>
        /// Null is rejected outright. Otherwise only the length decides, with 0 to 3 characters
        /// allowed, so an empty string is valid.
        /// </summary>
        protected bool IsValidFILTER_4_ALL(string filter_4_all)
        {
            bool bStatus = true;

            if (filter_4_all == null || (filter_4_all.Length < FILTER_4_ALL_Min) || (filter_4_all.Length > FILTER_4_ALL_Max))
            {
                bStatus = false;
            }

            return bStatus;
        }

        /// <summary>
        /// True for any ID up to ID_Max.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool bStatus = true;

            if ((id < ID_Min) || (id > ID_Max))
            {
                bStatus = false;
            }
            else if (((id % 1) != 0) && (id != ID_Max))
            {
                bStatus = false;
            }

            return bStatus;
        }

        #endregion

        #endregion

        #region PUBLIC INTERFACES

        #region MEMBERS

        public virtual event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region PROTECTED

        /// <summary>
        /// Raises only when a handler is attached and _SendNotification is true. Events dropped
        /// while muted are not queued or replayed later.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification) 
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        #endregion

        #endregion
    }
}
#endregion
