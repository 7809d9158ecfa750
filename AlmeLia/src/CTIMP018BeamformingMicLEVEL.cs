/*
 * Holds one set of level parameters (gain, mute, maximum gain and minimum gain) plus an ID and a
 * label, and converts them to and from a binary packet payload and several comma-separated text
 * formats. Every write goes through a property setter. The setter clamps numbers to their static
 * Min/Max, checks them with the matching IsValid method, stores accepted values in a private
 * struct and raises PropertyChanged. The static properties supply the ranges, defaults and
 * parameter numbers that the setters, SetDefaultValues and the EPA string methods read.
 * GetPayloadData and SetPayloadData share one byte layout and payload type.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows;

namespace AlmeLia
{
    public class CTIMP018BeamformingMicLEVEL : INotifyPropertyChanged
    {
        #region Constructor / Destructor

        /// <summary>
        /// AlmeLia.CTIMP018BeamformingMicLEVEL constructor
        /// </summary>
        public CTIMP018BeamformingMicLEVEL()
        {
            // Writes the struct field directly, with no validation or event, so Label holds an
            // empty string rather than null even if an override of the virtual SetDefaultValues
            // does not set it.
            _TIMP018BeamformingMicLEVEL.Label = string.Empty;
            // SetDefaultValues is virtual, so an override in a derived class runs here before that
            // class's own constructor body. No handler can be attached yet, so its PropertyChanged
            // calls reach nobody.
            SetDefaultValues();
        }

        /// <summary>
        /// AlmeLia.CTIMP018BeamformingMicLEVEL constructor
        /// </summary>
        public CTIMP018BeamformingMicLEVEL(CTIMP018BeamformingMicLEVEL timp018beamformingmiclevel) : this()
        {
            // Copies through the public setters after this() has applied the defaults, so each
            // value is clamped and validated again. A null argument throws NullReferenceException.
            SetValues(timp018beamformingmiclevel);
        }

        /// <summary>
        /// AlmeLia.CTIMP018BeamformingMicLEVEL descructor
        /// </summary>
        ~CTIMP018BeamformingMicLEVEL()
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The value is clamped to [-6.5, 2.0] and must then be a multiple of 0.5. A value that
        /// fails is dropped silently, so the old value stays and no event is raised. For example, 5
        /// becomes 2.0 and is stored, -7 becomes -6.5 and is stored, and 0.3 stays 0.3 and is
        /// rejected. Accepted values raise PropertyChanged even when they equal the current one.
        /// </summary>
        public decimal TIMP018BeamformingMicLEVEL_LEVEL_GAIN
        {
            get { return _TIMP018BeamformingMicLEVEL.TIMP018BeamformingMicLEVEL_LEVEL_GAIN; }
            set
            {
                Decimal changedValue = value;
                if (changedValue > TIMP018BeamformingMicLEVEL_LEVEL_GAIN_Max)
                {
                    changedValue = TIMP018BeamformingMicLEVEL_LEVEL_GAIN_Max;
                }
                if (changedValue < TIMP018BeamformingMicLEVEL_LEVEL_GAIN_Min)
                {
                    changedValue = TIMP018BeamformingMicLEVEL_LEVEL_GAIN_Min;
                }
                if (IsValidTIMP018BeamformingMicLEVEL_LEVEL_GAIN(changedValue))
                {
                    _TIMP018BeamformingMicLEVEL.TIMP018BeamformingMicLEVEL_LEVEL_GAIN = changedValue;
                    OnPropertyChanged("TIMP018BeamformingMicLEVEL_LEVEL_GAIN");
                }
            }
        }

        /// <summary>
        /// Clamped to 0–2 with step 1, so every byte ends up stored: 7 becomes 2.
        /// </summary>
        public byte LEVEL_MUTE
        {
            get { return _TIMP018BeamformingMicLEVEL.LEVEL_MUTE; }
            set
            {
                byte changedValue = value;
                if (changedValue > LEVEL_MUTE_Max)
                {
                    changedValue = LEVEL_MUTE_Max;
                }
                if (changedValue < LEVEL_MUTE_Min)
                {
                    changedValue = LEVEL_MUTE_Min;
                }
                if (IsValidLEVEL_MUTE(changedValue))
                {
                    _TIMP018BeamformingMicLEVEL.LEVEL_MUTE = changedValue;
                    OnPropertyChanged("LEVEL_MUTE");
                }
            }
        }

        /// <summary>
        /// Same clamp-then-validate path as the gain, over the same -6.5 to 2.0 range in 0.5 steps.
        /// It is checked on its own; no setter compares it with MIN_GAIN.
        /// </summary>
        public decimal TIMP018BeamformingMicLEVEL_LEVEL_MAX_GAIN
        {
            get { return _TIMP018BeamformingMicLEVEL.TIMP018BeamformingMicLEVEL_LEVEL_MAX_GAIN; }
            set
            {
                Decimal changedValue = value;
                if (changedValue > TIMP018BeamformingMicLEVEL_LEVEL_MAX_GAIN_Max)
                {
                    changedValue = TIMP018BeamformingMicLEVEL_LEVEL_MAX_GAIN_Max;
                }
                if (changedValue < TIMP018BeamformingMicLEVEL_LEVEL_MAX_GAIN_Min)
                {
                    changedValue = TIMP018BeamformingMicLEVEL_LEVEL_MAX_GAIN_Min;
                }
                if (IsValidTIMP018BeamformingMicLEVEL_LEVEL_MAX_GAIN(changedValue))
                {
                    _TIMP018BeamformingMicLEVEL.TIMP018BeamformingMicLEVEL_LEVEL_MAX_GAIN = changedValue;
                    OnPropertyChanged("TIMP018BeamformingMicLEVEL_LEVEL_MAX_GAIN");
                }
            }
        }

        /// <summary>
        /// Same path and range as MAX_GAIN. Its default sits at the bottom of the range, while
        /// MAX_GAIN's sits at the top.
        /// </summary>
        public decimal TIMP018BeamformingMicLEVEL_LEVEL_MIN_GAIN
        {
            get { return _TIMP018BeamformingMicLEVEL.TIMP018BeamformingMicLEVEL_LEVEL_MIN_GAIN; }
            set
            {
                Decimal changedValue = value;
                if (changedValue > TIMP018BeamformingMicLEVEL_LEVEL_MIN_GAIN_Max)
                {
                    changedValue = TIMP018BeamformingMicLEVEL_LEVEL_MIN_GAIN_Max;
                }
                if (changedValue < TIMP018BeamformingMicLEVEL_LEVEL_MIN_GAIN_Min)
                {
                    changedValue = TIMP018BeamformingMicLEVEL_LEVEL_MIN_GAIN_Min;
                }
                if (IsValidTIMP018BeamformingMicLEVEL_LEVEL_MIN_GAIN(changedValue))
                {
                    _TIMP018BeamformingMicLEVEL.TIMP018BeamformingMicLEVEL_LEVEL_MIN_GAIN = changedValue;
                    OnPropertyChanged("TIMP018BeamformingMicLEVEL_LEVEL_MIN_GAIN");
                }
            }
        }

        /// <summary>
        /// Values above ID_Max are clamped to it, so uint.MaxValue becomes ID_Max. With step 1
        /// every clamped value passes and is stored.
        /// </summary>
        public UInt32 ID
        {
            get { return _TIMP018BeamformingMicLEVEL.ID; }
            set
            {
                UInt32 changedValue = value;
                if (changedValue > ID_Max)
                {
                    changedValue = ID_Max;
                }
                if (changedValue < ID_Min)
                {
                    changedValue = ID_Min;
                }
                if (IsValidID(changedValue))
                {
                    _TIMP018BeamformingMicLEVEL.ID = changedValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Not clamped: null or a string longer than Label_Max (255) characters is ignored, leaving
        /// the previous label in place. Length counts UTF-16 code units, not encoded bytes.
        /// </summary>
        public string Label
        {
            get { return _TIMP018BeamformingMicLEVEL.Label; }
            set
            {
                string changedValue = value;
                if (IsValidLabel(changedValue))
                {
                    _TIMP018BeamformingMicLEVEL.Label = changedValue;
                    OnPropertyChanged("Label");
                }
            }
        }

        #endregion

        #region Static Public Properties

        /// <summary>
        /// Range, step and metadata for GAIN. Max and Min drive the setter's clamping and the
        /// validator's range test, and Default is used by SetDefaultValues. ParameterNumber 1
        /// matches the number written in the EPA config and macro strings. MaxParameterSize feeds
        /// GetEPAPayloadLength and the EPA command payload.
        /// </summary>
        public static decimal TIMP018BeamformingMicLEVEL_LEVEL_GAIN_Max
        {
            get { return 2.0000M; }
        }

        public static decimal TIMP018BeamformingMicLEVEL_LEVEL_GAIN_Min
        {
            get { return -6.5000M; }
        }

        public static Decimal TIMP018BeamformingMicLEVEL_LEVEL_GAIN_Default
        {
            get { return 0.0000M; }
        }

        /// <summary>
        /// The validators use the literal 0.5000M, not this property, so changing only the
        /// increment does not change which values are accepted.
        /// </summary>
        public static Decimal TIMP018BeamformingMicLEVEL_LEVEL_GAIN_Increment
        {
            get { return 0.5000M; }
        }

        public static byte TIMP018BeamformingMicLEVEL_LEVEL_GAIN_Precision
        {
            get { return 1; }
        }

        public static bool TIMP018BeamformingMicLEVEL_LEVEL_GAIN_ReadOnly
        {
            get { return false; }
        }

        public static uint TIMP018BeamformingMicLEVEL_LEVEL_GAIN_ArrayCount
        {
            get { return 0; }
        }

        public static string TIMP018BeamformingMicLEVEL_LEVEL_GAIN_Description
        {
            get { return "GAIN"; }
        }

        public static uint TIMP018BeamformingMicLEVEL_LEVEL_GAIN_ParameterNumber
        {
            get { return 1; }
        }

        public static uint TIMP018BeamformingMicLEVEL_LEVEL_GAIN_MaxParameterSize
        {
            get { return 8; }
        }

        public static uint TIMP018BeamformingMicLEVEL_LEVEL_GAIN_PropertyID
        {
            get { return 0x2B8; }
        }

        /// <summary>
        /// MUTE metadata. ParameterNumber 2 and MaxParameterSize 3 are used by the EPA methods in
        /// the same way as GAIN's.
        /// </summary>
        public static byte LEVEL_MUTE_Max
        {
            get { return 2; }
        }

        public static byte LEVEL_MUTE_Min
        {
            get { return 0; }
        }

        public static byte LEVEL_MUTE_Default
        {
            get { return 0; }
        }

        public static byte LEVEL_MUTE_Increment
        {
            get { return 1; }
        }

        public static byte LEVEL_MUTE_Precision
        {
            get { return 1; }
        }

        public static bool LEVEL_MUTE_ReadOnly
        {
            get { return false; }
        }

        public static uint LEVEL_MUTE_ArrayCount
        {
            get { return 0; }
        }

        public static string LEVEL_MUTE_Description
        {
            get { return "MUTE"; }
        }

        public static uint LEVEL_MUTE_ParameterNumber
        {
            get { return 2; }
        }

        public static uint LEVEL_MUTE_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint LEVEL_MUTE_PropertyID
        {
            get { return 0x02; }
        }

        /// <summary>
        /// MAX_GAIN shares GAIN's range and step but defaults to the top of the range.
        /// ParameterNumber 5 and MaxParameterSize 6 feed the EPA methods.
        /// </summary>
        public static decimal TIMP018BeamformingMicLEVEL_LEVEL_MAX_GAIN_Max
        {
            get { return 2.0000M; }
        }

        public static decimal TIMP018BeamformingMicLEVEL_LEVEL_MAX_GAIN_Min
        {
            get { return -6.5000M; }
        }

        public static Decimal TIMP018BeamformingMicLEVEL_LEVEL_MAX_GAIN_Default
        {
            get { return 2.0000M; }
        }

        public static Decimal TIMP018BeamformingMicLEVEL_LEVEL_MAX_GAIN_Increment
        {
            get { return 0.5000M; }
        }

        public static byte TIMP018BeamformingMicLEVEL_LEVEL_MAX_GAIN_Precision
        {
            get { return 1; }
        }

        public static bool TIMP018BeamformingMicLEVEL_LEVEL_MAX_GAIN_ReadOnly
        {
            get { return false; }
        }

        public static uint TIMP018BeamformingMicLEVEL_LEVEL_MAX_GAIN_ArrayCount
        {
            get { return 0; }
        }

        public static string TIMP018BeamformingMicLEVEL_LEVEL_MAX_GAIN_Description
        {
            get { return "MAX_GAIN"; }
        }

        public static uint TIMP018BeamformingMicLEVEL_LEVEL_MAX_GAIN_ParameterNumber
        {
            get { return 5; }
        }

        public static uint TIMP018BeamformingMicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
        {
            get { return 6; }
        }

        public static uint TIMP018BeamformingMicLEVEL_LEVEL_MAX_GAIN_PropertyID
        {
            get { return 0x2B9; }
        }

        /// <summary>
        /// MIN_GAIN defaults to the bottom of the range. ParameterNumber 6 and MaxParameterSize 6
        /// feed the EPA methods.
        /// </summary>
        public static decimal TIMP018BeamformingMicLEVEL_LEVEL_MIN_GAIN_Max
        {
            get { return 2.0000M; }
        }

        public static decimal TIMP018BeamformingMicLEVEL_LEVEL_MIN_GAIN_Min
        {
            get { return -6.5000M; }
        }

        public static Decimal TIMP018BeamformingMicLEVEL_LEVEL_MIN_GAIN_Default
        {
            get { return -6.5000M; }
        }

        public static Decimal TIMP018BeamformingMicLEVEL_LEVEL_MIN_GAIN_Increment
        {
            get { return 0.5000M; }
        }

        public static byte TIMP018BeamformingMicLEVEL_LEVEL_MIN_GAIN_Precision
        {
            get { return 1; }
        }

        public static bool TIMP018BeamformingMicLEVEL_LEVEL_MIN_GAIN_ReadOnly
        {
            get { return false; }
        }

        public static uint TIMP018BeamformingMicLEVEL_LEVEL_MIN_GAIN_ArrayCount
        {
            get { return 0; }
        }

        public static string TIMP018BeamformingMicLEVEL_LEVEL_MIN_GAIN_Description
        {
            get { return "MIN_GAIN"; }
        }

        public static uint TIMP018BeamformingMicLEVEL_LEVEL_MIN_GAIN_ParameterNumber
        {
            get { return 6; }
        }

        public static uint TIMP018BeamformingMicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
        {
            get { return 6; }
        }

        public static uint TIMP018BeamformingMicLEVEL_LEVEL_MIN_GAIN_PropertyID
        {
            get { return 0x2BA; }
        }

        /// <summary>
        /// ID metadata. MaxParameterSize 0 means ID adds nothing to GetEPAPayloadLength, and ID is
        /// not part of the EPA command payload.
        /// </summary>
        public static UInt32 ID_Max
        {
            get { return 4294967040; }
        }

        public static UInt32 ID_Min
        {
            get { return 0; }
        }

        public static UInt32 ID_Default
        {
            get { return 0; }
        }

        public static UInt32 ID_Increment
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

        public static UInt32 ID_ArrayCount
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
            get { return 0x62E; }
        }

        /// <summary>
        /// For Label, Max and Min bound the string's length in IsValidLabel rather than a numeric
        /// value. Label_Default is not read by SetDefaultValues, which assigns an empty string.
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
            get { return 0x10002; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Goes through the setters, so each default is validated and, when handlers are attached,
        /// raises its own PropertyChanged. The empty label passes IsValidLabel because its length 0
        /// is within 0–255.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP018BeamformingMicLEVEL_LEVEL_GAIN = TIMP018BeamformingMicLEVEL_LEVEL_GAIN_Default;
            LEVEL_MUTE = LEVEL_MUTE_Default;
            TIMP018BeamformingMicLEVEL_LEVEL_MAX_GAIN = TIMP018BeamformingMicLEVEL_LEVEL_MAX_GAIN_Default;
            TIMP018BeamformingMicLEVEL_LEVEL_MIN_GAIN = TIMP018BeamformingMicLEVEL_LEVEL_MIN_GAIN_Default;
            ID = ID_Default;
            Label = "";
        }

        /// <summary>
        /// Copies all six values including ID, in the order gain, mute, max, min, ID, label. Each
        /// goes through its setter and raises its own event. SetPayloadData, by contrast, can skip
        /// ID.
        /// </summary>
        public void SetValues(CTIMP018BeamformingMicLEVEL timp018beamformingmiclevel)
        {
            TIMP018BeamformingMicLEVEL_LEVEL_GAIN = timp018beamformingmiclevel.TIMP018BeamformingMicLEVEL_LEVEL_GAIN;
            LEVEL_MUTE = timp018beamformingmiclevel.LEVEL_MUTE;
            TIMP018BeamformingMicLEVEL_LEVEL_MAX_GAIN = timp018beamformingmiclevel.TIMP018BeamformingMicLEVEL_LEVEL_MAX_GAIN;
            TIMP018BeamformingMicLEVEL_LEVEL_MIN_GAIN = timp018beamformingmiclevel.TIMP018BeamformingMicLEVEL_LEVEL_MIN_GAIN;
            ID = timp018beamformingmiclevel.ID;
            Label = timp018beamformingmiclevel.Label;
        }

        public override bool Equals(Object other)
        {
            // Compares the stored struct fields directly, bypassing the getters. Label uses string
            // ==, which compares contents ordinally.
            return other is CTIMP018BeamformingMicLEVEL &&
                   _TIMP018BeamformingMicLEVEL.TIMP018BeamformingMicLEVEL_LEVEL_GAIN == ((CTIMP018BeamformingMicLEVEL)other)._TIMP018BeamformingMicLEVEL.TIMP018BeamformingMicLEVEL_LEVEL_GAIN &&
                   _TIMP018BeamformingMicLEVEL.LEVEL_MUTE == ((CTIMP018BeamformingMicLEVEL)other)._TIMP018BeamformingMicLEVEL.LEVEL_MUTE &&
                   _TIMP018BeamformingMicLEVEL.TIMP018BeamformingMicLEVEL_LEVEL_MAX_GAIN == ((CTIMP018BeamformingMicLEVEL)other)._TIMP018BeamformingMicLEVEL.TIMP018BeamformingMicLEVEL_LEVEL_MAX_GAIN &&
                   _TIMP018BeamformingMicLEVEL.TIMP018BeamformingMicLEVEL_LEVEL_MIN_GAIN == ((CTIMP018BeamformingMicLEVEL)other)._TIMP018BeamformingMicLEVEL.TIMP018BeamformingMicLEVEL_LEVEL_MIN_GAIN &&
                   _TIMP018BeamformingMicLEVEL.ID == ((CTIMP018BeamformingMicLEVEL)other)._TIMP018BeamformingMicLEVEL.ID &&
                   _TIMP018BeamformingMicLEVEL.Label == ((CTIMP018BeamformingMicLEVEL)other)._TIMP018BeamformingMicLEVEL.Label;
        }

        public override Int32 GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            // Combines the per-field checks with ||, so the result is true as soon as any one
            // stored value passes its check.
            return (IsValidTIMP018BeamformingMicLEVEL_LEVEL_GAIN(_TIMP018BeamformingMicLEVEL.TIMP018BeamformingMicLEVEL_LEVEL_GAIN) ||
                    IsValidLEVEL_MUTE(_TIMP018BeamformingMicLEVEL.LEVEL_MUTE) ||
                    IsValidTIMP018BeamformingMicLEVEL_LEVEL_MAX_GAIN(_TIMP018BeamformingMicLEVEL.TIMP018BeamformingMicLEVEL_LEVEL_MAX_GAIN) ||
                    IsValidTIMP018BeamformingMicLEVEL_LEVEL_MIN_GAIN(_TIMP018BeamformingMicLEVEL.TIMP018BeamformingMicLEVEL_LEVEL_MIN_GAIN) ||
                    IsValidID(_TIMP018BeamformingMicLEVEL.ID) ||
                    IsValidLabel(_TIMP018BeamformingMicLEVEL.Label));
        }

        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;

            // 1388 is the payload type SetPayloadData requires. The payload is initialized before
            // the try, so it is set even when building fails.
            C1Packet.InitPayload(out payload, 1388, 2);

            try
            {
                C1Packet.SPayload labelPayload = C1Packet.CreateStringPayload(_TIMP018BeamformingMicLEVEL.Label, 0);

                // Length uses sizeof(decimal), which is 16, for each gain slot: 16 + 1 + 16 + 16 +
                // 4 = 53 bytes before the label, plus the label payload's length.
                uint byteOffset = 0;
                uint payloadLength = 0;
                payloadLength += sizeof(decimal);
                payloadLength += sizeof(byte);
                payloadLength += sizeof(decimal);
                payloadLength += sizeof(decimal);
                payloadLength += sizeof(uint);
                payloadLength += labelPayload.Header.PayloadLength;

                // new byte[] zero-fills the array, which matters because the gain slots are only
                // partly written below.
                payload.Payload = new byte[payloadLength];

                // datatype - setting to external
                BitConverter.GetBytes((float)_TIMP018BeamformingMicLEVEL.TIMP018BeamformingMicLEVEL_LEVEL_GAIN).CopyTo(payload.Payload, byteOffset);
                // Each gain is written as a 4-byte float, but the offset moves 16 bytes, so bytes
                // 4–15 of the slot stay zero. Offsets: gain 0, mute 16, max 17, min 33, ID 49,
                // label 53. SetPayloadData reads with the same strides, so both must change
                // together. Accepted gains such as -6.5 convert to float exactly.
                byteOffset += sizeof(decimal);
                // datatype - setting to external
                payload.Payload[byteOffset++] = _TIMP018BeamformingMicLEVEL.LEVEL_MUTE;
                // datatype - setting to external
                BitConverter.GetBytes((float)_TIMP018BeamformingMicLEVEL.TIMP018BeamformingMicLEVEL_LEVEL_MAX_GAIN).CopyTo(payload.Payload, byteOffset);
                byteOffset += sizeof(decimal);
                // datatype - setting to external
                BitConverter.GetBytes((float)_TIMP018BeamformingMicLEVEL.TIMP018BeamformingMicLEVEL_LEVEL_MIN_GAIN).CopyTo(payload.Payload, byteOffset);
                byteOffset += sizeof(decimal);
                // datatype - setting to external
                BitConverter.GetBytes(_TIMP018BeamformingMicLEVEL.ID).CopyTo(payload.Payload, byteOffset);
                // Both this method and SetPayloadData use BitConverter, so the gains and the ID
                // follow the host's byte order on both sides.
                byteOffset += sizeof(UInt32);
                C1Packet.PayloadToByteArray(labelPayload).CopyTo(payload.Payload, byteOffset);
                // Advances by the label header's PayloadLength, the same amount added to the array
                // size above.
                byteOffset += labelPayload.Header.PayloadLength;

                // Called only after the whole array is filled.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception turns into a false return; payload may then hold a partly written
                // array.
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Reads the layout written by GetPayloadData back through the setters. Out-of-range
        /// numbers are clamped, and off-step or over-long values are skipped while the rest are
        /// still applied. isCopy keeps the current ID. sendNotifications false replaces the
        /// per-property events with a single summary event.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;

            // A payload of any other type is rejected with false and nothing changed.
            if (payload.Header.PayloadType == 1388)
            {
                try
                {
                    // Clears the flag that OnPropertyChanged checks, muting the per-property
                    // events raised by the setters below.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    uint byteOffset = 0;
                    // Reads the float at the start of the 16-byte gain slot and converts it to
                    // decimal, so 1.5f becomes 1.5M. The offset then skips the whole slot.
                    TIMP018BeamformingMicLEVEL_LEVEL_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)byteOffset);
                    byteOffset += sizeof(decimal);

                    LEVEL_MUTE = (payload.Payload[byteOffset++]);

                    TIMP018BeamformingMicLEVEL_LEVEL_MAX_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)byteOffset);
                    byteOffset += sizeof(decimal);

                    TIMP018BeamformingMicLEVEL_LEVEL_MIN_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)byteOffset);
                    byteOffset += sizeof(decimal);

                    // With isCopy the ID bytes are skipped, but the offset still advances, so the
                    // label is found at the same place.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)byteOffset);
                    }
                    byteOffset += sizeof(UInt32);

                    // ByteArrayToPayload takes the offset by ref. The label text is decoded as
                    // UTF-8 from that nested payload's bytes.
                    C1Packet.SPayload labelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteOffset);
                    Label = Encoding.UTF8.GetString(labelPayload.Payload);


                    // Restores events and raises one event whose name is not a property name, in
                    // place of the muted per-property events.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP018BeamformingMicLEVEL");

                    }
                }
                catch
                {
                    // A short array makes BitConverter throw. The flag is restored, but no summary
                    // event is raised, and values assigned before the failure stay changed.
                    _SendNotification = true;
                    success = false;
                }
            }
            else
            {
                success = false;
            }

            return success;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix "1,{ID}," and delegates to the overload; for example, ID 7 gives
            // "1,7,".
            string configBeginning = string.Format("{0},{1},", (ushort)1, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends, rather than replaces, four CRLF-terminated lines of the form prefix, 1,
        /// parameter number, value, for parameters 1, 2, 5 and 6. With prefix "1,7," and the
        /// defaults, the lines are "1,7,1,1,0.0000", "1,7,1,2,0", "1,7,1,5,2.0000" and
        /// "1,7,1,6,-6.5000". Decimals keep their stored scale and use invariant formatting, so the
        /// separator is a dot. ID and Label are not written.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)1, TIMP018BeamformingMicLEVEL_LEVEL_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)2, LEVEL_MUTE);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)5, TIMP018BeamformingMicLEVEL_LEVEL_MAX_GAIN);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)6, TIMP018BeamformingMicLEVEL_LEVEL_MIN_GAIN);
        }
        
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString with "1,{ID}", with no trailing comma, unlike the appending
            // GetEPAConfigString.
            configString = String.Format("{0},{1}", (ushort)1, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Only sub-block 1 with parameter number 1, 2, 5 or 6 writes anything; any other
            // combination leaves macrostring unchanged. For example, prefix "P", parameter 5 and
            // the default max gain give "P,2.0000".
            if (subBlockNumber == 1)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP018BeamformingMicLEVEL_LEVEL_GAIN);
                        break;
                    case 2:
                        macrostring = String.Format("{0},{1}", prefix, LEVEL_MUTE);
                        break;
                    case 5:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP018BeamformingMicLEVEL_LEVEL_MAX_GAIN);
                        break;
                    case 6:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP018BeamformingMicLEVEL_LEVEL_MIN_GAIN);
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the MaxParameterSize values: 8 + 3 + 6 + 6 + 0 = 23, returned as the text "23".
            // Label has no share in it.
            uint payloadSize = 0;
            payloadSize += TIMP018BeamformingMicLEVEL_LEVEL_GAIN_MaxParameterSize;
            payloadSize += LEVEL_MUTE_MaxParameterSize;
            payloadSize += TIMP018BeamformingMicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize;
            payloadSize += TIMP018BeamformingMicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize;
            payloadSize += ID_MaxParameterSize;

            payloadLength = String.Format("{0}", payloadSize);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the four level values in the fixed order gain, mute, max, min. Each is
            // passed with its MaxParameterSize and the length of its ToString text.
            // SetEPACommandPayload reads them back in this order with the same sizes.
            payload += C1Packet.ConvertNumberToString(TIMP018BeamformingMicLEVEL_LEVEL_GAIN, TIMP018BeamformingMicLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP018BeamformingMicLEVEL_LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_MUTE, LEVEL_MUTE_MaxParameterSize, LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018BeamformingMicLEVEL_LEVEL_MAX_GAIN, TIMP018BeamformingMicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP018BeamformingMicLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018BeamformingMicLEVEL_LEVEL_MIN_GAIN, TIMP018BeamformingMicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP018BeamformingMicLEVEL_LEVEL_MIN_GAIN.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // The offset is passed by ref so each read starts where the previous one ended.
            // Reordering these lines would misread the fields.
            int offset = 0;
            TIMP018BeamformingMicLEVEL_LEVEL_GAIN = (C1Packet.ConvertStringToNumber(payload, ref offset, TIMP018BeamformingMicLEVEL_LEVEL_GAIN_MaxParameterSize));
            // Convert.ToByte throws OverflowException for a number outside 0–255 before the setter
            // can clamp. The gain set on the line above stays changed, since nothing here catches
            // the exception.
            LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, LEVEL_MUTE_MaxParameterSize));
            TIMP018BeamformingMicLEVEL_LEVEL_MAX_GAIN = (C1Packet.ConvertStringToNumber(payload, ref offset, TIMP018BeamformingMicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize));
            TIMP018BeamformingMicLEVEL_LEVEL_MIN_GAIN = (C1Packet.ConvertStringToNumber(payload, ref offset, TIMP018BeamformingMicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize));
        }

        #endregion

        #region Protected Methods

        //*************************************
        // Validity Checks
        //*************************************

        protected bool IsValidTIMP018BeamformingMicLEVEL_LEVEL_GAIN(decimal timp018beamformingmiclevel_level_gain)
        {
            bool valid = true;
                            
            // Compares in whole thousandths: the value times 1000 is converted to Int64, so -6.5
            // becomes -6500 and 2.0 becomes 2000. Convert.ToInt64 rounds to the nearest integer,
            // so differences below a thousandth disappear: 0.0004 counts as 0.
            if (Convert.ToInt64((timp018beamformingmiclevel_level_gain * 1000)) < Convert.ToInt64(TIMP018BeamformingMicLEVEL_LEVEL_GAIN_Min * 1000) ||
                Convert.ToInt64((timp018beamformingmiclevel_level_gain * 1000)) > Convert.ToInt64(TIMP018BeamformingMicLEVEL_LEVEL_GAIN_Max * 1000))
            {
                valid = false;
            }
            else
            {
                // Step check in thousandths against 500: 1.5 gives 1500 % 500 = 0 and passes,
                // while 1.25 gives 250 and fails. C# % keeps the sign, so -1.25 gives -250 and
                // fails too. A value equal to Max is exempt, though 2.0 is a whole step anyway.
                if (Convert.ToInt64((timp018beamformingmiclevel_level_gain * 1000)) % Convert.ToInt64(0.5000M * 1000) != 0 && timp018beamformingmiclevel_level_gain != TIMP018BeamformingMicLEVEL_LEVEL_GAIN_Max)
                {
                    valid = false;
                }
            }

            return valid;
        }

        protected bool IsValidLEVEL_MUTE(byte level_mute)
        {
            bool valid = true;

            // A byte is never below 0, so only values above 2 fail. With Increment 1 the step test
            // never rejects anything.
            if (level_mute < LEVEL_MUTE_Min || level_mute > LEVEL_MUTE_Max)
            {
                valid = false;
            }
            else
            {
                if (level_mute % LEVEL_MUTE_Increment != 0 && level_mute != LEVEL_MUTE_Max)
                {
                    valid = false;
                }
            }

            return valid;
        }

        protected bool IsValidTIMP018BeamformingMicLEVEL_LEVEL_MAX_GAIN(decimal timp018beamformingmiclevel_level_max_gain)
        {
            bool valid = true;
                            
            // Same thousandths range and step test as the GAIN validator, against MAX_GAIN's
            // limits.
            if (Convert.ToInt64((timp018beamformingmiclevel_level_max_gain * 1000)) < Convert.ToInt64(TIMP018BeamformingMicLEVEL_LEVEL_MAX_GAIN_Min * 1000) ||
                Convert.ToInt64((timp018beamformingmiclevel_level_max_gain * 1000)) > Convert.ToInt64(TIMP018BeamformingMicLEVEL_LEVEL_MAX_GAIN_Max * 1000))
            {
                valid = false;
            }
            else
            {
                if (Convert.ToInt64((timp018beamformingmiclevel_level_max_gain * 1000)) % Convert.ToInt64(0.5000M * 1000) != 0 && timp018beamformingmiclevel_level_max_gain != TIMP018BeamformingMicLEVEL_LEVEL_MAX_GAIN_Max)
                {
                    valid = false;
                }
            }

            return valid;
        }

        protected bool IsValidTIMP018BeamformingMicLEVEL_LEVEL_MIN_GAIN(decimal timp018beamformingmiclevel_level_min_gain)
        {
            bool valid = true;
                            
            // Same thousandths range and step test, against MIN_GAIN's limits.
            if (Convert.ToInt64((timp018beamformingmiclevel_level_min_gain * 1000)) < Convert.ToInt64(TIMP018BeamformingMicLEVEL_LEVEL_MIN_GAIN_Min * 1000) ||
                Convert.ToInt64((timp018beamformingmiclevel_level_min_gain * 1000)) > Convert.ToInt64(TIMP018BeamformingMicLEVEL_LEVEL_MIN_GAIN_Max * 1000))
            {
                valid = false;
            }
            else
            {
                if (Convert.ToInt64((timp018beamformingmiclevel_level_min_gain * 1000)) % Convert.ToInt64(0.5000M * 1000) != 0 && timp018beamformingmiclevel_level_min_gain != TIMP018BeamformingMicLEVEL_LEVEL_MIN_GAIN_Max)
                {
                    valid = false;
                }
            }

            return valid;
        }

        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;

            // Same shape as the mute check: only values above ID_Max fail, since step 1 divides
            // every value.
            if (id < ID_Min || id > ID_Max)
            {
                valid = false;
            }
            else
            {
                if (id % ID_Increment != 0 && id != ID_Max)
                {
                    valid = false;
                }
            }

            return valid;
        }

        protected bool IsValidLabel(string label)
        {
            bool valid = true;

            // Length is never below Label_Min (0), so this rejects null and strings over 255
            // characters.
            if (label == null || label.Length < Label_Min || label.Length > Label_Max)
            {
                valid = false;
            }

            return valid;
        }

        #endregion

        #region INotification Implementation

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Events go out only when a handler is attached and SetPayloadData has not cleared
            // _SendNotification.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

        #region Private Members

        // Actual Parameters
        [StructLayoutAttribute(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP018BeamformingMicLEVEL
        {
            /// <summary>
            /// The layout attributes do not shape the bytes sent: GetPayloadData writes each field
            /// by hand, with the gains as floats.
            /// </summary>
            public decimal TIMP018BeamformingMicLEVEL_LEVEL_GAIN;
            public byte LEVEL_MUTE;
            public decimal TIMP018BeamformingMicLEVEL_LEVEL_MAX_GAIN;
            public decimal TIMP018BeamformingMicLEVEL_LEVEL_MIN_GAIN;
            public UInt32 ID;
            public string Label;
        }
        /// <summary>
        /// Backing store for every property. Apart from the constructor's Label assignment, it is
        /// written only by the setters, so its values have passed their checks.
        /// </summary>
        private STIMP018BeamformingMicLEVEL _TIMP018BeamformingMicLEVEL;

        /// <summary>
        /// True except while SetPayloadData runs with sendNotifications false; it is set back at
        /// the end of that call or in its catch.
        /// </summary>
        private bool _SendNotification = true;

        #endregion
    }
}
