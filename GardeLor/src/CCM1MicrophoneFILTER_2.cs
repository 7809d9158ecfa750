/*
 * Keeps one block of settings (TYPE, FCY, GAIN, BW, ENABLE, a string ALL of up to three
 * characters, and an ID) in a private struct. Each setting is exposed as a property whose setter
 * clamps the value to static limits, validates it, stores it and raises PropertyChanged. Static
 * members give each setting's limits, default, step, description, parameter number, field width
 * and property ID. The values are written to and read from three formats: a binary C1Packet
 * payload of type 18, fixed-width EPA command text, and comma-separated EPA config and macro
 * lines. Every reader assigns through the setters, so incoming data is clamped and validated the
 * same way as direct edits.
 */
namespace GardeLor
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Text;

    public class CCM1MicrophoneFILTER_2 : INotifyPropertyChanged
    {
        /// <summary>
        /// The backing store for every property. It is a struct held in a field, so assignments
        /// such as _CM1MicrophoneFILTER_2.FILTER_2_TYPE = val change this object's own copy in
        /// place.
        /// </summary>
        SCM1MicrophoneFILTER_2 _CM1MicrophoneFILTER_2;

        /// <summary>
        /// When false, OnPropertyChanged raises nothing. SetPayloadData clears it to batch its
        /// per-property updates, and sets it back to true afterwards or when an exception occurs.
        /// </summary>
        bool _SendNotification = true;

        #region Constructor

        public CCM1MicrophoneFILTER_2()
        {
            #region Initialize Variables

            // The struct's string field starts as null. This makes the getter return an empty
            // string before SetDefaultValues assigns the defaults through the setters.
            _CM1MicrophoneFILTER_2.FILTER_2_ALL = string.Empty;

            #endregion

            SetDefaultValues();
        }

        /// <summary>
        /// Calls this() first, so the new object starts from defaults. It then copies the source
        /// through the setters. A null argument throws when SetValues reads its properties.
        /// </summary>
        public CCM1MicrophoneFILTER_2(CCM1MicrophoneFILTER_2 cm1microphonefilter_2)
            : this()
        {
            SetValues(cm1microphonefilter_2);
        }

        ~CCM1MicrophoneFILTER_2()
        {
        }

        #endregion

        #region Properties

        #region FILTER_2_TYPE

        public byte FILTER_2_TYPE
        {
            get { return _CM1MicrophoneFILTER_2.FILTER_2_TYPE; }
            // The value is first clamped to 0..11 and then validated, so 200 is stored as 11. If
            // validation fails, the old value stays and no event is raised.
            set
            {
                byte val = value;

                if (val > FILTER_2_TYPE_Max)
                {
                    val = FILTER_2_TYPE_Max;
                }
                if (val < FILTER_2_TYPE_Min)
                {
                    val = FILTER_2_TYPE_Min;
                }

                if (IsValidFILTER_2_TYPE(val))
                {
                    _CM1MicrophoneFILTER_2.FILTER_2_TYPE = val;
                    OnPropertyChanged("FILTER_2_TYPE");
                }
            }
        }

        /// <summary>
        /// The static members in each region give the limits and metadata for that setting.
        /// ParameterNumber matches the numbers used by GetEPAConfigString and GetEPAMacroString,
        /// and MaxParameterSize is the field width used by the EPA command text and
        /// GetEPAPayloadLength.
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

        public static uint FILTER_2_TYPE_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint FILTER_2_TYPE_PropertyID
        {
            get { return 16; }
        }

        #endregion

        #region FILTER_2_FCY

        public decimal FILTER_2_FCY
        {
            get { return _CM1MicrophoneFILTER_2.FILTER_2_FCY; }
            // The value is clamped to 20..20000 first. Validation then requires whole hundredths:
            // 25000 is stored as 20000 and 1000.25 is accepted. 20.005 is within range but gives
            // 20005 thousandths, which is not a multiple of 10, so it is ignored and the previous
            // FCY remains.
            set
            {
                decimal val = value;

                if (val > FILTER_2_FCY_Max)
                {
                    val = FILTER_2_FCY_Max;
                }
                if (val < FILTER_2_FCY_Min)
                {
                    val = FILTER_2_FCY_Min;
                }

                if (IsValidFILTER_2_FCY(val))
                {
                    _CM1MicrophoneFILTER_2.FILTER_2_FCY = val;
                    OnPropertyChanged("FILTER_2_FCY");
                }
            }
        }

        public static decimal FILTER_2_FCY_Max
        {
            get { return 20000.00M; }
        }

        public static decimal FILTER_2_FCY_Min
        {
            get { return 20.00M; }
        }

        public static decimal FILTER_2_FCY_Default
        {
            get { return 1000.00M; }
        }

        /// <summary>
        /// An increment of 0.01 and a precision of 2 match the validator, which accepts only
        /// multiples of 10 thousandths.
        /// </summary>
        public static decimal FILTER_2_FCY_Increment
        {
            get { return 0.01M; }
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
            get { return 17; }
        }

        #endregion

        #region FILTER_2_GAIN

        public decimal FILTER_2_GAIN
        {
            get { return _CM1MicrophoneFILTER_2.FILTER_2_GAIN; }
            // Clamped to -15..15, then checked for whole hundredths. For example, 0.005 is within
            // range but fails the step check and is dropped without an event.
            set
            {
                decimal val = value;

                if (val > FILTER_2_GAIN_Max)
                {
                    val = FILTER_2_GAIN_Max;
                }
                if (val < FILTER_2_GAIN_Min)
                {
                    val = FILTER_2_GAIN_Min;
                }

                if (IsValidFILTER_2_GAIN(val))
                {
                    _CM1MicrophoneFILTER_2.FILTER_2_GAIN = val;
                    OnPropertyChanged("FILTER_2_GAIN");
                }
            }
        }

        public static decimal FILTER_2_GAIN_Max
        {
            get { return 15.00M; }
        }

        public static decimal FILTER_2_GAIN_Min
        {
            get { return -15.00M; }
        }

        public static decimal FILTER_2_GAIN_Default
        {
            get { return 0.00M; }
        }

        public static decimal FILTER_2_GAIN_Increment
        {
            get { return 0.01M; }
        }

        public static byte FILTER_2_GAIN_Precision
        {
            get { return 2; }
        }

        public static bool FILTER_2_GAIN_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_2_GAIN_ArrayCount
        {
            get { return 0; }
        }

        public static string FILTER_2_GAIN_Description
        {
            get { return "GAIN"; }
        }

        public static uint FILTER_2_GAIN_ParameterNumber
        {
            get { return 3; }
        }

        public static uint FILTER_2_GAIN_MaxParameterSize
        {
            get { return 7; }
        }

        public static uint FILTER_2_GAIN_PropertyID
        {
            get { return 18; }
        }

        #endregion

        #region FILTER_2_BW

        public decimal FILTER_2_BW
        {
            get { return _CM1MicrophoneFILTER_2.FILTER_2_BW; }
            // Clamped to 0.05..5, then checked for whole hundredths. For example, 7 becomes 5, and
            // 0.333 is rejected so the old bandwidth remains.
            set
            {
                decimal val = value;

                if (val > FILTER_2_BW_Max)
                {
                    val = FILTER_2_BW_Max;
                }
                if (val < FILTER_2_BW_Min)
                {
                    val = FILTER_2_BW_Min;
                }

                if (IsValidFILTER_2_BW(val))
                {
                    _CM1MicrophoneFILTER_2.FILTER_2_BW = val;
                    OnPropertyChanged("FILTER_2_BW");
                }
            }
        }

        public static decimal FILTER_2_BW_Max
        {
            get { return 5.00M; }
        }

        public static decimal FILTER_2_BW_Min
        {
            get { return 0.05M; }
        }

        public static decimal FILTER_2_BW_Default
        {
            get { return 0.33M; }
        }

        public static decimal FILTER_2_BW_Increment
        {
            get { return 0.01M; }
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
            get { return 6; }
        }

        public static uint FILTER_2_BW_PropertyID
        {
            get { return 19; }
        }

        #endregion

        #region FILTER_2_ENABLE

        public byte FILTER_2_ENABLE
        {
            get { return _CM1MicrophoneFILTER_2.FILTER_2_ENABLE; }
            // Clamped to 0..2, then validated. Every byte in that range is accepted.
            set
            {
                byte val = value;

                if (val > FILTER_2_ENABLE_Max)
                {
                    val = FILTER_2_ENABLE_Max;
                }
                if (val < FILTER_2_ENABLE_Min)
                {
                    val = FILTER_2_ENABLE_Min;
                }

                if (IsValidFILTER_2_ENABLE(val))
                {
                    _CM1MicrophoneFILTER_2.FILTER_2_ENABLE = val;
                    OnPropertyChanged("FILTER_2_ENABLE");
                }
            }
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
            get { return 20; }
        }

        #endregion

        #region FILTER_2_ALL

        public string FILTER_2_ALL
        {
            get { return _CM1MicrophoneFILTER_2.FILTER_2_ALL; }
            // No clamping is done here. IsValidFILTER_2_ALL rejects null and any string longer
            // than three characters, and in that case the previous string is kept without
            // notification.
            set
            {
                string val = value;

                if (IsValidFILTER_2_ALL(val))
                {
                    _CM1MicrophoneFILTER_2.FILTER_2_ALL = val;
                    OnPropertyChanged("FILTER_2_ALL");
                }
            }
        }

        /// <summary>
        /// The 3 here is the same length limit that IsValidFILTER_2_ALL, GetEPACommandPayload and
        /// SetEPACommandPayload use for the ALL string.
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
            get { return 21; }
        }

        #endregion

        #region ID

        public uint ID
        {
            get { return _CM1MicrophoneFILTER_2.ID; }
            // Clamped to ID_Max and then validated against the same bound, so any uint above it is
            // stored as ID_Max.
            set
            {
                uint val = value;

                if (val > ID_Max)
                {
                    val = ID_Max;
                }
                if (val < ID_Min)
                {
                    val = ID_Min;
                }

                if (IsValidID(val))
                {
                    _CM1MicrophoneFILTER_2.ID = val;
                    OnPropertyChanged("ID");
                }
            }
        }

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

        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint ID_PropertyID
        {
            get { return 322; }
        }

        #endregion

        #endregion

        #region Functions

        /// <summary>
        /// Each assignment goes through its setter, so a subscriber that is already attached is
        /// notified once per property. The numeric literals equal the matching _Default properties.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_2_TYPE = 0;
            FILTER_2_FCY = 1000.00M;
            FILTER_2_GAIN = 0.00M;
            FILTER_2_BW = 0.33M;
            FILTER_2_ENABLE = 0;
            FILTER_2_ALL = "";
            ID = 0;
        }

        /// <summary>
        /// Each value passes through this object's setters. The source's values are already within
        /// limits, so the copy is exact and each change raises its own event. The ID is copied as
        /// well.
        /// </summary>
        public void SetValues(CCM1MicrophoneFILTER_2 cm1microphonefilter_2)
        {
            FILTER_2_TYPE = cm1microphonefilter_2.FILTER_2_TYPE;
            FILTER_2_FCY = cm1microphonefilter_2.FILTER_2_FCY;
            FILTER_2_GAIN = cm1microphonefilter_2.FILTER_2_GAIN;
            FILTER_2_BW = cm1microphonefilter_2.FILTER_2_BW;
            FILTER_2_ENABLE = cm1microphonefilter_2.FILTER_2_ENABLE;
            FILTER_2_ALL = cm1microphonefilter_2.FILTER_2_ALL;
            ID = cm1microphonefilter_2.ID;
        }

        public override bool Equals(object other)
        {
            // Compares the stored fields of both objects directly, using ordinal string equality
            // for ALL. The is test also matches instances of derived types.
            return other is CCM1MicrophoneFILTER_2 && _CM1MicrophoneFILTER_2.FILTER_2_TYPE == ((CCM1MicrophoneFILTER_2)other)._CM1MicrophoneFILTER_2.FILTER_2_TYPE && _CM1MicrophoneFILTER_2.FILTER_2_FCY == ((CCM1MicrophoneFILTER_2)other)._CM1MicrophoneFILTER_2.FILTER_2_FCY && _CM1MicrophoneFILTER_2.FILTER_2_GAIN == ((CCM1MicrophoneFILTER_2)other)._CM1MicrophoneFILTER_2.FILTER_2_GAIN && _CM1MicrophoneFILTER_2.FILTER_2_BW == ((CCM1MicrophoneFILTER_2)other)._CM1MicrophoneFILTER_2.FILTER_2_BW && _CM1MicrophoneFILTER_2.FILTER_2_ENABLE == ((CCM1MicrophoneFILTER_2)other)._CM1MicrophoneFILTER_2.FILTER_2_ENABLE && _CM1MicrophoneFILTER_2.FILTER_2_ALL == ((CCM1MicrophoneFILTER_2)other)._CM1MicrophoneFILTER_2.FILTER_2_ALL && _CM1MicrophoneFILTER_2.ID == ((CCM1MicrophoneFILTER_2)other)._CM1MicrophoneFILTER_2.ID;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidFILTER_2_TYPE(_CM1MicrophoneFILTER_2.FILTER_2_TYPE) || IsValidFILTER_2_FCY(_CM1MicrophoneFILTER_2.FILTER_2_FCY) || IsValidFILTER_2_GAIN(_CM1MicrophoneFILTER_2.FILTER_2_GAIN) || IsValidFILTER_2_BW(_CM1MicrophoneFILTER_2.FILTER_2_BW) || IsValidFILTER_2_ENABLE(_CM1MicrophoneFILTER_2.FILTER_2_ENABLE) || IsValidFILTER_2_ALL(_CM1MicrophoneFILTER_2.FILTER_2_ALL) || IsValidID(_CM1MicrophoneFILTER_2.ID);
        }

        /// <summary>
        /// Builds a payload of type 18 in a fixed layout. TYPE is one byte at offset 0. FCY, GAIN
        /// and BW are each converted to a 4-byte float at the start of a 16-byte slot, at offsets
        /// 1, 17 and 33. ENABLE is at 49. The serialized ALL string starts at 50, and the 4-byte ID
        /// follows it. SetPayloadData reads the same offsets, so the two methods must change
        /// together.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool ret = true;
            C1Packet.InitPayload(out payload, 18, 3);

            try
            {
                C1Packet.SPayload tempPayload = C1Packet.CreateStringPayload(_CM1MicrophoneFILTER_2.FILTER_2_ALL, 0);

                uint index = 0;
                // 50 is the fixed part: 1 + 3 × 16 + 1 bytes. The string payload's length and 4
                // bytes for the ID are added to it.
                uint size = 50 + tempPayload.Header.PayloadLength + sizeof(uint);
                payload.Payload = new byte[size];

                payload.Payload[index] = _CM1MicrophoneFILTER_2.FILTER_2_TYPE;
                index += sizeof(byte);
                BitConverter.GetBytes((float)_CM1MicrophoneFILTER_2.FILTER_2_FCY).CopyTo(payload.Payload, index);
                index += sizeof(decimal);
                BitConverter.GetBytes((float)_CM1MicrophoneFILTER_2.FILTER_2_GAIN).CopyTo(payload.Payload, index);
                index += sizeof(decimal);
                BitConverter.GetBytes((float)_CM1MicrophoneFILTER_2.FILTER_2_BW).CopyTo(payload.Payload, index);
                index += sizeof(decimal);
                payload.Payload[index] = _CM1MicrophoneFILTER_2.FILTER_2_ENABLE;
                index += sizeof(byte);
                (C1Packet.PayloadToByteArray(tempPayload)).CopyTo(payload.Payload, index);
                index += tempPayload.Header.PayloadLength;
                BitConverter.GetBytes(_CM1MicrophoneFILTER_2.ID).CopyTo(payload.Payload, index);
                index += sizeof(uint);

                // The header length is computed only after every field is written. Any exception
                // before this point makes the method return false, and the payload may then be
                // partly filled.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Any payload type other than 18 returns false and changes nothing. Fields are read at the
        /// offsets GetPayloadData writes, and each is assigned through its setter, so out-of-range
        /// values are clamped and invalid ones are skipped. If an exception occurs partway, the
        /// fields already assigned keep their new values.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool ret = true;
            if (payload.Header.PayloadType == 18)
            {
                try
                {
                    // With sendNotifications false, per-property events are held back and a single
                    // "CM1MicrophoneFILTER_2" event is raised at the end instead.
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }

                    uint i = 0;
                    FILTER_2_TYPE = (byte)payload.Payload[i];
                    i += sizeof(byte);
                    FILTER_2_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)i);
                    i += sizeof(decimal);
                    FILTER_2_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)i);
                    i += sizeof(decimal);
                    FILTER_2_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)i);
                    i += sizeof(decimal);
                    FILTER_2_ENABLE = (byte)payload.Payload[i];
                    i += sizeof(byte);
                    // ByteArrayToPayload advances i through its ref parameter, past the embedded
                    // string payload, so the ID read that follows starts right after it.
                    C1Packet.SPayload tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                    // The bytes are decoded as UTF-8. A decoded string longer than three
                    // characters is rejected by the setter, and the previous ALL is kept.
                    FILTER_2_ALL = Encoding.UTF8.GetString(tempPayload.Payload, 0, tempPayload.Payload.Length);
                    // When isCopy is true the current ID is kept, so copying settings from another
                    // block does not take over its ID.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)i);
                    }
                    i += sizeof(uint);

                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("CM1MicrophoneFILTER_2");
                    }
                }
                catch
                {
                    // Restores notifications in case the exception happened while they were held
                    // back. Otherwise later property changes would stay silent.
                    _SendNotification = true;
                    ret = false;
                }
            }
            else
            {
                ret = false;
            }

            return ret;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the "8,ID," prefix for each line. For example, ID 5 gives "8,5,".
            string configBeginning = string.Format("{0},{1},", 8, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends rather than replaces, so the caller supplies the starting text. One
        /// CRLF-terminated line is added for each of parameters 1 to 5. With prefix "8,5," and the
        /// default FCY, the FCY line is "8,5,8,2,1000.00". ALL and ID are not written.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, 1, FILTER_2_TYPE);
            // The decimal values are formatted with the invariant culture, so the decimal
            // separator is always '.' whatever the current locale.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 8, 2, FILTER_2_FCY);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 8, 3, FILTER_2_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 8, 4, FILTER_2_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, 5, FILTER_2_ENABLE);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString, with "8," followed by the ID.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 8, ID);
        }

        /// <summary>
        /// Only sub-block 8 with parameter numbers 1 to 6 sets macrostring, to "prefix,value". For
        /// any other combination, including ID's parameter number 0, the caller's string is left
        /// unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string tempMacrostring;

            tempMacrostring = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 8)
            {
                switch(parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_2_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_2_FCY);
                        break;
                    case 3:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_2_GAIN);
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
            }
        }

        /// <summary>
        /// Sums the fixed field widths: 3 + 10 + 7 + 6 + 6 + 3 + 0 = 35. That sum is returned as
        /// the text "35".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = 0;
            length += FILTER_2_TYPE_MaxParameterSize;
            length += FILTER_2_FCY_MaxParameterSize;
            length += FILTER_2_GAIN_MaxParameterSize;
            length += FILTER_2_BW_MaxParameterSize;
            length += FILTER_2_ENABLE_MaxParameterSize;
            length += FILTER_2_ALL_MaxParameterSize;
            length += ID_MaxParameterSize;

            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Each number is written as a fixed-width field of its MaxParameterSize, in parameter
        /// order, and FILTER_2_ALL is padded with NUL to 3. The text is appended, so the caller
        /// supplies the starting string. SetEPACommandPayload reads the fields back in this same
        /// order.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(FILTER_2_TYPE, FILTER_2_TYPE_MaxParameterSize, FILTER_2_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_2_FCY, FILTER_2_FCY_MaxParameterSize, FILTER_2_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_2_GAIN, FILTER_2_GAIN_MaxParameterSize, FILTER_2_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_2_BW, FILTER_2_BW_MaxParameterSize, FILTER_2_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_2_ENABLE, FILTER_2_ENABLE_MaxParameterSize, FILTER_2_ENABLE.ToString().Length);
            payload += FILTER_2_ALL.PadRight(3, '\0');
        }

        /// <summary>
        /// Reads the fields in the order and widths that GetEPACommandPayload writes them. The
        /// widths 3, 10, 7, 6 and 6 total 32 characters before the three-character ALL field. Each
        /// value goes through its setter, so it is clamped and validated.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            // Convert.ToByte rounds the parsed number and throws OverflowException outside 0..255.
            // Values up to 255 are then clamped by the setter.
            FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_TYPE_MaxParameterSize));
            FILTER_2_FCY = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_FCY_MaxParameterSize);
            FILTER_2_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_GAIN_MaxParameterSize);
            FILTER_2_BW = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_BW_MaxParameterSize);
            FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_ENABLE_MaxParameterSize));
            // Substring throws if fewer than three characters remain. Trim removes the NUL padding
            // that GetEPACommandPayload adds, so "1\0\0" becomes "1".
            FILTER_2_ALL = payload.Substring(index, 3).Trim('\0');
            index += 3;
        }

        #endregion

        #region Validation Functions
 
        /// <summary>
        /// Accepts 0 through 11, the same bounds as FILTER_2_TYPE_Min and FILTER_2_TYPE_Max.
        /// </summary>
        protected bool IsValidFILTER_2_TYPE(byte filter_2_type)
        {
            bool ret = true;

            if (filter_2_type < 0 || filter_2_type > 11)
            {
                ret = false;
            }
            else if (filter_2_type % 1 != 0 && filter_2_type != 11)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Scales the value to thousandths and rounds it to a long. It must fall between 20000 and
        /// 20000000, which is 20 to 20000, and be a multiple of 10, which means whole hundredths.
        /// For example, 1000.25 gives 1000250 and passes, while 1000.255 gives 1000255 and fails.
        /// </summary>
        protected bool IsValidFILTER_2_FCY(decimal filter_2_fcy)
        {
            bool ret = true;

            if (Convert.ToInt64(filter_2_fcy * 1000) < Convert.ToInt64(20000.00M) || Convert.ToInt64(filter_2_fcy * 1000) > Convert.ToInt64(20000000.00M))
            {
                ret = false;
            }
            else if (Convert.ToInt64(filter_2_fcy * 1000) % Convert.ToInt64(10.00M) != 0 && filter_2_fcy != 20000.00M)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// The same scaled test as for FCY, over -15000 to 15000 thousandths. For example, -15
        /// gives -15000 and passes, and 0.015 gives 15 and fails the step check.
        /// </summary>
        protected bool IsValidFILTER_2_GAIN(decimal filter_2_gain)
        {
            bool ret = true;

            if (Convert.ToInt64(filter_2_gain * 1000) < Convert.ToInt64(-15000.00M) || Convert.ToInt64(filter_2_gain * 1000) > Convert.ToInt64(15000.00M))
            {
                ret = false;
            }
            else if (Convert.ToInt64(filter_2_gain * 1000) % Convert.ToInt64(10.00M) != 0 && filter_2_gain != 15.00M)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// The scaled range is 50 to 5000 thousandths, which is 0.05 to 5, in whole hundredths. The
        /// default 0.33 gives 330 and passes.
        /// </summary>
        protected bool IsValidFILTER_2_BW(decimal filter_2_bw)
        {
            bool ret = true;

            if (Convert.ToInt64(filter_2_bw * 1000) < Convert.ToInt64(50.00M) || Convert.ToInt64(filter_2_bw * 1000) > Convert.ToInt64(5000.00M))
            {
                ret = false;
            }
            else if (Convert.ToInt64(filter_2_bw * 1000) % Convert.ToInt64(10.00M) != 0 && filter_2_bw != 5.00M)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Accepts 0, 1 and 2, matching FILTER_2_ENABLE_Min and FILTER_2_ENABLE_Max.
        /// </summary>
        protected bool IsValidFILTER_2_ENABLE(byte filter_2_enable)
        {
            bool ret = true;

            if (filter_2_enable < 0 || filter_2_enable > 2)
            {
                ret = false;
            }
            else if (filter_2_enable % 1 != 0 && filter_2_enable != 2)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Null fails the check, while an empty string and any string of one to three characters
        /// pass.
        /// </summary>
        protected bool IsValidFILTER_2_ALL(string filter_2_all)
        {
            bool ret = true;

            if (filter_2_all == null)
            {
                ret = false;
            }
            else if (filter_2_all.Length < 0 || filter_2_all.Length > 3)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Accepts any uint up to the same bound as ID_Max.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool ret = true;

            if (id < 0 || id > 4294967040)
            {
                ret = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                ret = false;
            }

            return ret;
        }

        #endregion

        #region INotifyPropertyChanged Interface

        /// <summary>
        /// Event that is raised when the object changes.
        /// This event (and the INotifyPropertyChange interface)
        /// is required to for the binding to update when the value changes.
        /// <remarks>If you do not have dynamically changing parameters (unusual)
        /// you can remove the interface.
        /// </remarks>
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Function to raise the event that the properties changed.
        /// </summary>
        /// <param name="name">Name of the parameter that changed.</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Both conditions must hold. With no subscriber, or while SetPayloadData has
            // notifications held back, the change is stored silently.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

        /// <summary>
        /// Holds the values read and written by every property, Equals and the payload methods.
        /// GetPayloadData writes the bytes field by field with BitConverter and does not copy this
        /// struct's memory layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SCM1MicrophoneFILTER_2
        {
            public byte FILTER_2_TYPE;
            public decimal FILTER_2_FCY;
            public decimal FILTER_2_GAIN;
            public decimal FILTER_2_BW;
            public byte FILTER_2_ENABLE;
            public string FILTER_2_ALL;
            public uint ID;
        }
    }
}
