/*
 * Holds one level block's settings (gain, mute, max gain, min gain, ID and label) in a private
 * packed struct and exposes them as change-notifying properties. Each setter clamps its input to
 * the static limits, then validates it, and stores only values that pass. The class converts these
 * settings to and from a binary C1Packet payload of type 1531, and writes them out as text config
 * lines, a group string, macro strings and a fixed-width command payload. SetValues,
 * SetPayloadData and SetEPACommandPayload all assign through the setters, so imported values are
 * clamped and validated the same way. SetPayloadData can also collapse the per-field notifications
 * into one event.
 */
using System;
using System.Text;
using System.Collections.Generic;
using LibReflection = System.Reflection;
using System.Reflection.Emit;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    /// <summary>
    /// Every public property reads and writes the single _TIMP017PLinkInLEVEL struct field, so a
    /// copy of this object shares no state with the original.
    /// </summary>
    public class CTIMP017PLinkInLEVEL : INotifyPropertyChanged
    {
        #region Properties

        /// <summary>
        /// Gain in steps of 0.5 between -65 and 20. For example, 30 clamps to 20 and -70 clamps to
        /// -65, and both are stored. A value such as 1.25 passes the clamps but fails the step
        /// check, so the old value stays and no event fires.
        /// </summary>
        public decimal TIMP017PLinkInLEVEL_LEVEL_GAIN
        {
            get { return _TIMP017PLinkInLEVEL.TIMP017PLinkInLEVEL_LEVEL_GAIN; }
            set
            {
                decimal timp017plinkinlevel_level_gain = value;

                if (timp017plinkinlevel_level_gain > TIMP017PLinkInLEVEL_LEVEL_GAIN_Max)
                {
                    timp017plinkinlevel_level_gain = TIMP017PLinkInLEVEL_LEVEL_GAIN_Max;
                }
                if (timp017plinkinlevel_level_gain < TIMP017PLinkInLEVEL_LEVEL_GAIN_Min)
                {
                    timp017plinkinlevel_level_gain = TIMP017PLinkInLEVEL_LEVEL_GAIN_Min;
                }

                if (IsValidTIMP017PLinkInLEVEL_LEVEL_GAIN(timp017plinkinlevel_level_gain))
                {
                    _TIMP017PLinkInLEVEL.TIMP017PLinkInLEVEL_LEVEL_GAIN = timp017plinkinlevel_level_gain;
                    OnPropertyChanged("TIMP017PLinkInLEVEL_LEVEL_GAIN");
                }
            }
        }

        /// <summary>
        /// Mute is clamped to the range 0..2. For example, 3 is stored as 2.
        /// </summary>
        public byte TIMP017PLinkInLEVEL_LEVEL_MUTE
        {
            get { return _TIMP017PLinkInLEVEL.TIMP017PLinkInLEVEL_LEVEL_MUTE; }
            set
            {
                byte timp017plinkinlevel_level_mute = value;

                if (timp017plinkinlevel_level_mute > TIMP017PLinkInLEVEL_LEVEL_MUTE_Max)
                {
                    timp017plinkinlevel_level_mute = TIMP017PLinkInLEVEL_LEVEL_MUTE_Max;
                }
                if (timp017plinkinlevel_level_mute < TIMP017PLinkInLEVEL_LEVEL_MUTE_Min)
                {
                    timp017plinkinlevel_level_mute = TIMP017PLinkInLEVEL_LEVEL_MUTE_Min;
                }

                if (IsValidTIMP017PLinkInLEVEL_LEVEL_MUTE(timp017plinkinlevel_level_mute))
                {
                    _TIMP017PLinkInLEVEL.TIMP017PLinkInLEVEL_LEVEL_MUTE = timp017plinkinlevel_level_mute;
                    OnPropertyChanged("TIMP017PLinkInLEVEL_LEVEL_MUTE");
                }
            }
        }

        /// <summary>
        /// Uses the same range, step and clamping as the gain property. Its default is the top of
        /// the range (20) instead of 0.
        /// </summary>
        public decimal TIMP017PLinkInLEVEL_LEVEL_MAX_GAIN
        {
            get { return _TIMP017PLinkInLEVEL.TIMP017PLinkInLEVEL_LEVEL_MAX_GAIN; }
            set
            {
                decimal timp017plinkinlevel_level_max_gain = value;

                if (timp017plinkinlevel_level_max_gain > TIMP017PLinkInLEVEL_LEVEL_MAX_GAIN_Max)
                {
                    timp017plinkinlevel_level_max_gain = TIMP017PLinkInLEVEL_LEVEL_MAX_GAIN_Max;
                }
                if (timp017plinkinlevel_level_max_gain < TIMP017PLinkInLEVEL_LEVEL_MAX_GAIN_Min)
                {
                    timp017plinkinlevel_level_max_gain = TIMP017PLinkInLEVEL_LEVEL_MAX_GAIN_Min;
                }

                if (IsValidTIMP017PLinkInLEVEL_LEVEL_MAX_GAIN(timp017plinkinlevel_level_max_gain))
                {
                    _TIMP017PLinkInLEVEL.TIMP017PLinkInLEVEL_LEVEL_MAX_GAIN = timp017plinkinlevel_level_max_gain;
                    OnPropertyChanged("TIMP017PLinkInLEVEL_LEVEL_MAX_GAIN");
                }
            }
        }

        /// <summary>
        /// Uses the same range, step and clamping as the gain property. Its default is the bottom
        /// of the range (-65).
        /// </summary>
        public decimal TIMP017PLinkInLEVEL_LEVEL_MIN_GAIN
        {
            get { return _TIMP017PLinkInLEVEL.TIMP017PLinkInLEVEL_LEVEL_MIN_GAIN; }
            set
            {
                decimal timp017plinkinlevel_level_min_gain = value;

                if (timp017plinkinlevel_level_min_gain > TIMP017PLinkInLEVEL_LEVEL_MIN_GAIN_Max)
                {
                    timp017plinkinlevel_level_min_gain = TIMP017PLinkInLEVEL_LEVEL_MIN_GAIN_Max;
                }
                if (timp017plinkinlevel_level_min_gain < TIMP017PLinkInLEVEL_LEVEL_MIN_GAIN_Min)
                {
                    timp017plinkinlevel_level_min_gain = TIMP017PLinkInLEVEL_LEVEL_MIN_GAIN_Min;
                }

                if (IsValidTIMP017PLinkInLEVEL_LEVEL_MIN_GAIN(timp017plinkinlevel_level_min_gain))
                {
                    _TIMP017PLinkInLEVEL.TIMP017PLinkInLEVEL_LEVEL_MIN_GAIN = timp017plinkinlevel_level_min_gain;
                    OnPropertyChanged("TIMP017PLinkInLEVEL_LEVEL_MIN_GAIN");
                }
            }
        }

        /// <summary>
        /// Clamped to ID_Max before validation. SetPayloadData skips this setter when isCopy is
        /// true, so copied payloads keep the receiver's own ID.
        /// </summary>
        public uint ID
        {
            get { return _TIMP017PLinkInLEVEL.ID; }
            set
            {
                uint id = value;

                if (id > ID_Max)
                {
                    id = ID_Max;
                }
                if (id < ID_Min)
                {
                    id = ID_Min;
                }

                if (IsValidID(id))
                {
                    _TIMP017PLinkInLEVEL.ID = id;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Has no clamping step. A null label or one longer than 255 characters is dropped without
        /// notice, and the previous label stays.
        /// </summary>
        public string Label
        {
            get { return _TIMP017PLinkInLEVEL.Label; }
            set
            {
                string label = value;

                if (IsValidLabel(label))
                {
                    _TIMP017PLinkInLEVEL.Label = label;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// Limits are written as thousandths divided by 1000. So 20000/1000 gives a maximum of 20,
        /// -65000/1000 gives -65, and the 500/1000 increment gives 0.5. The IsValid checks repeat
        /// these same numbers in thousandths.
        /// </summary>
        public static decimal TIMP017PLinkInLEVEL_LEVEL_GAIN_Max { get { return ((decimal)20000 / 1000); } }

        public static decimal TIMP017PLinkInLEVEL_LEVEL_GAIN_Min { get { return ((decimal)-65000 / 1000); } }

        public static decimal TIMP017PLinkInLEVEL_LEVEL_GAIN_Default { get { return ((decimal)0 / 1000); } }

        public static decimal TIMP017PLinkInLEVEL_LEVEL_GAIN_Increment { get { return ((decimal)500 / 1000); } }

        public static byte TIMP017PLinkInLEVEL_LEVEL_GAIN_Precision { get { return 1; } }

        public static bool TIMP017PLinkInLEVEL_LEVEL_GAIN_ReadOnly { get { return false; } }

        public static uint TIMP017PLinkInLEVEL_LEVEL_GAIN_ArrayCount { get { return 0; } }

        public static string TIMP017PLinkInLEVEL_LEVEL_GAIN_Description { get { return "GAIN"; } }

        /// <summary>
        /// The parameter numbers 1, 2, 5 and 6 are the same values that GetEPAConfigString and
        /// GetEPAMacroString use to tag each field.
        /// </summary>
        public static uint TIMP017PLinkInLEVEL_LEVEL_GAIN_ParameterNumber { get { return 1; } }

        /// <summary>
        /// The MaxParameterSize values set the field widths in GetEPACommandPayload and
        /// SetEPACommandPayload. Their sum is the figure that GetEPAPayloadLength reports.
        /// </summary>
        public static uint TIMP017PLinkInLEVEL_LEVEL_GAIN_MaxParameterSize { get { return 8; } }

        public static uint TIMP017PLinkInLEVEL_LEVEL_GAIN_PropertyID { get { return 870; } }

        /// <summary>
        /// Mute allows three values: 0, 1 and 2.
        /// </summary>
        public static byte TIMP017PLinkInLEVEL_LEVEL_MUTE_Max { get { return 2; } }

        public static byte TIMP017PLinkInLEVEL_LEVEL_MUTE_Min { get { return 0; } }

        public static byte TIMP017PLinkInLEVEL_LEVEL_MUTE_Default { get { return 0; } }

        public static byte TIMP017PLinkInLEVEL_LEVEL_MUTE_Increment { get { return 1; } }

        public static byte TIMP017PLinkInLEVEL_LEVEL_MUTE_Precision { get { return 1; } }

        public static bool TIMP017PLinkInLEVEL_LEVEL_MUTE_ReadOnly { get { return false; } }

        public static uint TIMP017PLinkInLEVEL_LEVEL_MUTE_ArrayCount { get { return 0; } }

        public static string TIMP017PLinkInLEVEL_LEVEL_MUTE_Description { get { return "MUTE"; } }

        public static uint TIMP017PLinkInLEVEL_LEVEL_MUTE_ParameterNumber { get { return 2; } }

        public static uint TIMP017PLinkInLEVEL_LEVEL_MUTE_MaxParameterSize { get { return 8; } }

        public static uint TIMP017PLinkInLEVEL_LEVEL_MUTE_PropertyID { get { return 871; } }

        public static decimal TIMP017PLinkInLEVEL_LEVEL_MAX_GAIN_Max { get { return ((decimal)20000 / 1000); } }

        public static decimal TIMP017PLinkInLEVEL_LEVEL_MAX_GAIN_Min { get { return ((decimal)-65000 / 1000); } }

        public static decimal TIMP017PLinkInLEVEL_LEVEL_MAX_GAIN_Default { get { return ((decimal)20000 / 1000); } }

        public static decimal TIMP017PLinkInLEVEL_LEVEL_MAX_GAIN_Increment { get { return ((decimal)500 / 1000); } }

        public static byte TIMP017PLinkInLEVEL_LEVEL_MAX_GAIN_Precision { get { return 1; } }

        public static bool TIMP017PLinkInLEVEL_LEVEL_MAX_GAIN_ReadOnly { get { return false; } }

        public static uint TIMP017PLinkInLEVEL_LEVEL_MAX_GAIN_ArrayCount { get { return 0; } }

        public static string TIMP017PLinkInLEVEL_LEVEL_MAX_GAIN_Description { get { return "MAX_GAIN"; } }

        public static uint TIMP017PLinkInLEVEL_LEVEL_MAX_GAIN_ParameterNumber { get { return 5; } }

        public static uint TIMP017PLinkInLEVEL_LEVEL_MAX_GAIN_MaxParameterSize { get { return 6; } }

        public static uint TIMP017PLinkInLEVEL_LEVEL_MAX_GAIN_PropertyID { get { return 872; } }

        public static decimal TIMP017PLinkInLEVEL_LEVEL_MIN_GAIN_Max { get { return ((decimal)20000 / 1000); } }

        public static decimal TIMP017PLinkInLEVEL_LEVEL_MIN_GAIN_Min { get { return ((decimal)-65000 / 1000); } }

        public static decimal TIMP017PLinkInLEVEL_LEVEL_MIN_GAIN_Default { get { return ((decimal)-65000 / 1000); } }

        public static decimal TIMP017PLinkInLEVEL_LEVEL_MIN_GAIN_Increment { get { return ((decimal)500 / 1000); } }

        public static byte TIMP017PLinkInLEVEL_LEVEL_MIN_GAIN_Precision { get { return 1; } }

        public static bool TIMP017PLinkInLEVEL_LEVEL_MIN_GAIN_ReadOnly { get { return false; } }

        public static uint TIMP017PLinkInLEVEL_LEVEL_MIN_GAIN_ArrayCount { get { return 0; } }

        public static string TIMP017PLinkInLEVEL_LEVEL_MIN_GAIN_Description { get { return "MIN_GAIN"; } }

        public static uint TIMP017PLinkInLEVEL_LEVEL_MIN_GAIN_ParameterNumber { get { return 6; } }

        public static uint TIMP017PLinkInLEVEL_LEVEL_MIN_GAIN_MaxParameterSize { get { return 6; } }

        public static uint TIMP017PLinkInLEVEL_LEVEL_MIN_GAIN_PropertyID { get { return 873; } }

        /// <summary>
        /// ID and Label carry no description, parameter number or size. They are left out of the
        /// command payload, the config lines and the macro strings.
        /// </summary>
        public static uint ID_Max { get { return 4294967040; } }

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

        public static uint Label_Max { get { return 255; } }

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

        #region FieldsDeclaration
        /// <summary>
        /// Sequential layout with Pack = 1 keeps the fields in declaration order with no padding.
        /// It holds all instance data that the properties, Equals and the payload methods work on.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017PLinkInLEVEL
        {
            public decimal TIMP017PLinkInLEVEL_LEVEL_GAIN;
            public byte TIMP017PLinkInLEVEL_LEVEL_MUTE;
            public decimal TIMP017PLinkInLEVEL_LEVEL_MAX_GAIN;
            public decimal TIMP017PLinkInLEVEL_LEVEL_MIN_GAIN;
            public UInt32 ID;
            public string Label;
        };

        /// <summary>
        /// Being a struct field rather than a property, its members can be assigned in place by the
        /// setters.
        /// </summary>
        private STIMP017PLinkInLEVEL _TIMP017PLinkInLEVEL;
        /// <summary>
        /// When false, OnPropertyChanged raises nothing. SetPayloadData clears it to batch
        /// notifications and sets it back to true afterwards, including when an exception occurs.
        /// </summary>
        private bool _SendNotification = true;
        #endregion

        #region Constructors
        /// <summary>
        /// Label is set on the struct first so it is never null. SetDefaultValues then sets gain 0,
        /// mute 0, max gain 20, min gain -65, ID 0 and an empty label. These pass through the
        /// setters, but nothing can be subscribed yet, so no events reach a listener.
        /// </summary>
        public CTIMP017PLinkInLEVEL()
        {
            _TIMP017PLinkInLEVEL.Label = string.Empty;


            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies every field from the source through its
        /// setter. A null source throws NullReferenceException.
        /// </summary>
        public CTIMP017PLinkInLEVEL(CTIMP017PLinkInLEVEL timp017plinkinlevel)
            : this()
        {
            SetValues(timp017plinkinlevel);
        }
        #endregion

        #region Destructors
        ~CTIMP017PLinkInLEVEL()
        {

        }
        #endregion

        #region APIs

        /// <summary>
        ///  Sets a group of properties to their default values. 
        /// </summary>
        public virtual void SetDefaultValues()
        {

            // Every default lies within its own limits and on a 0.5 step, so each assignment
            // passes validation and is stored.
            TIMP017PLinkInLEVEL_LEVEL_GAIN = TIMP017PLinkInLEVEL_LEVEL_GAIN_Default;
            TIMP017PLinkInLEVEL_LEVEL_MUTE = TIMP017PLinkInLEVEL_LEVEL_MUTE_Default;
            TIMP017PLinkInLEVEL_LEVEL_MAX_GAIN = TIMP017PLinkInLEVEL_LEVEL_MAX_GAIN_Default;
            TIMP017PLinkInLEVEL_LEVEL_MIN_GAIN = TIMP017PLinkInLEVEL_LEVEL_MIN_GAIN_Default;
            ID = ID_Default;
            Label = "";
        }

        /// <summary>
        ///  Sets all the properties of a TIMP017PLinkInLEVEL to those of a given TIMP017PLinkInLEVEL instance.
        /// </summary>
        public void SetValues(CTIMP017PLinkInLEVEL timp017plinkinlevel)
        {
            // Copies go through the setters, so each field is clamped and validated again and
            // raises its own PropertyChanged event.
            TIMP017PLinkInLEVEL_LEVEL_GAIN = timp017plinkinlevel.TIMP017PLinkInLEVEL_LEVEL_GAIN;
            TIMP017PLinkInLEVEL_LEVEL_MUTE = timp017plinkinlevel.TIMP017PLinkInLEVEL_LEVEL_MUTE;
            TIMP017PLinkInLEVEL_LEVEL_MAX_GAIN = timp017plinkinlevel.TIMP017PLinkInLEVEL_LEVEL_MAX_GAIN;
            TIMP017PLinkInLEVEL_LEVEL_MIN_GAIN = timp017plinkinlevel.TIMP017PLinkInLEVEL_LEVEL_MIN_GAIN;
            ID = timp017plinkinlevel.ID;
            Label = timp017plinkinlevel.Label;
        }

        /// <summary>
        /// Two instances are equal when all six stored fields match. The label is compared by
        /// string value, not by reference.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP017PLinkInLEVEL &&
                   this._TIMP017PLinkInLEVEL.TIMP017PLinkInLEVEL_LEVEL_GAIN == ((CTIMP017PLinkInLEVEL)other)._TIMP017PLinkInLEVEL.TIMP017PLinkInLEVEL_LEVEL_GAIN &&
                   this._TIMP017PLinkInLEVEL.TIMP017PLinkInLEVEL_LEVEL_MUTE == ((CTIMP017PLinkInLEVEL)other)._TIMP017PLinkInLEVEL.TIMP017PLinkInLEVEL_LEVEL_MUTE &&
                   this._TIMP017PLinkInLEVEL.TIMP017PLinkInLEVEL_LEVEL_MAX_GAIN == ((CTIMP017PLinkInLEVEL)other)._TIMP017PLinkInLEVEL.TIMP017PLinkInLEVEL_LEVEL_MAX_GAIN &&
                   this._TIMP017PLinkInLEVEL.TIMP017PLinkInLEVEL_LEVEL_MIN_GAIN == ((CTIMP017PLinkInLEVEL)other)._TIMP017PLinkInLEVEL.TIMP017PLinkInLEVEL_LEVEL_MIN_GAIN &&
                   this._TIMP017PLinkInLEVEL.ID == ((CTIMP017PLinkInLEVEL)other)._TIMP017PLinkInLEVEL.ID &&
                   this._TIMP017PLinkInLEVEL.Label == ((CTIMP017PLinkInLEVEL)other)._TIMP017PLinkInLEVEL.Label;

        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// This API checks whether any of the settable values is valid. 
        /// </summary>
        /// <returns></returns>
        public virtual bool IsValid()
        {
            // The results are combined with |=, so the method returns true when at least one field
            // passes its check, not only when all of them do.
            bool bRetVal = false;

            bRetVal |= IsValidTIMP017PLinkInLEVEL_LEVEL_GAIN(_TIMP017PLinkInLEVEL.TIMP017PLinkInLEVEL_LEVEL_GAIN);

            bRetVal |= IsValidTIMP017PLinkInLEVEL_LEVEL_MUTE(_TIMP017PLinkInLEVEL.TIMP017PLinkInLEVEL_LEVEL_MUTE);

            bRetVal |= IsValidTIMP017PLinkInLEVEL_LEVEL_MAX_GAIN(_TIMP017PLinkInLEVEL.TIMP017PLinkInLEVEL_LEVEL_MAX_GAIN);

            bRetVal |= IsValidTIMP017PLinkInLEVEL_LEVEL_MIN_GAIN(_TIMP017PLinkInLEVEL.TIMP017PLinkInLEVEL_LEVEL_MIN_GAIN);

            bRetVal |= IsValidID(_TIMP017PLinkInLEVEL.ID);
            bRetVal |= IsValidLabel(_TIMP017PLinkInLEVEL.Label);

            return bRetVal;
        }

        /// <summary>
        /// This API fetches the property values from a TIMP017PLinkInLEVEL and returns C1Packet.SPayload.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool bRetVal = true;
            // The payload is tagged with type 1531. SetPayloadData accepts only this type, so the
            // two methods form a matched pair.
            C1Packet.InitPayload(out payload, 1531, 2);

            try
            {

                // The label is wrapped in its own string payload, and that payload is appended
                // after the fixed-size fields.
                C1Packet.SPayload stringTag = C1Packet.CreateStringPayload(_TIMP017PLinkInLEVEL.Label, 0);
                
                uint uMessageOffset = 0;
                // 53 is the fixed part: three 16-byte gain slots, 1 mute byte and a 4-byte ID
                // (16+1+16+16+4). The string tag's PayloadLength is added after that.
                uint uMessageLen = 53 + stringTag.Header.PayloadLength;

                payload.Payload = new byte[uMessageLen];

                //For each field in TIMP017PLinkInLEVEL, convert to bytes;
                System.BitConverter.GetBytes((float)(_TIMP017PLinkInLEVEL.TIMP017PLinkInLEVEL_LEVEL_GAIN)).CopyTo(payload.Payload, uMessageOffset);
                // Each gain is written as a 4-byte float at the start of a 16-byte slot, and the
                // offset then moves past the whole slot. Multiples of 0.5 within range are exact
                // as float, so they survive the round trip.
                uMessageOffset += (128 / 8);
                // The mute byte sits at offset 16, the max gain slot at 17, the min gain slot at
                // 33 and the ID at 49. The label tag starts at 53.
                payload.Payload[uMessageOffset++] = (_TIMP017PLinkInLEVEL.TIMP017PLinkInLEVEL_LEVEL_MUTE);
                System.BitConverter.GetBytes((float)(_TIMP017PLinkInLEVEL.TIMP017PLinkInLEVEL_LEVEL_MAX_GAIN)).CopyTo(payload.Payload, uMessageOffset);
                uMessageOffset += (128 / 8);
                System.BitConverter.GetBytes((float)(_TIMP017PLinkInLEVEL.TIMP017PLinkInLEVEL_LEVEL_MIN_GAIN)).CopyTo(payload.Payload, uMessageOffset);
                uMessageOffset += (128 / 8);
                System.BitConverter.GetBytes((_TIMP017PLinkInLEVEL.ID)).CopyTo(payload.Payload, uMessageOffset);
                uMessageOffset += (32 / 8);
                C1Packet.PayloadToByteArray(stringTag).CopyTo(payload.Payload, uMessageOffset);
                uMessageOffset += stringTag.Header.PayloadLength;
               // Called only after all bytes are in place, so the header length matches the filled
               // buffer.
               C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception during serialization is reported as a false return. The payload
                // may then be partly filled.
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// This API takes in a C1Packet.SPayload and sets the property values of a timp017plinkinlevel.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool bRetVal = true;
            // A payload of any other type is rejected with false, and no field is touched.
            if (payload.Header.PayloadType == 1531)
            {
                try
                {

                    // Per-field events are held back here. One combined event named
                    // TIMP017PLinkInLEVEL is raised after all fields are read.
                    if (sendNotifications == false)
                        _SendNotification = false;

                    uint uMessageOffset = 0;

                    // Reads follow the same offsets GetPayloadData writes: a 4-byte float at the
                    // start of each 16-byte slot. Each value goes through its setter, so
                    // out-of-range values are clamped and off-step values are dropped.
                    TIMP017PLinkInLEVEL_LEVEL_GAIN = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)uMessageOffset); uMessageOffset += (128/8);
                    TIMP017PLinkInLEVEL_LEVEL_MUTE = (payload.Payload[uMessageOffset++]);
                    TIMP017PLinkInLEVEL_LEVEL_MAX_GAIN = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)uMessageOffset); uMessageOffset += (128/8);
                    TIMP017PLinkInLEVEL_LEVEL_MIN_GAIN = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)uMessageOffset); uMessageOffset += (128/8);
                    // With isCopy the stored ID is kept. The offset still advances by 4 so the
                    // label is read from the right place.
                    if (!isCopy)
                        ID = System.BitConverter.ToUInt32(payload.Payload, (int)uMessageOffset);
                    uMessageOffset += (32/8);

                    // ByteArrayToPayload takes the offset by ref and reads the label tag starting
                    // at offset 53. Its bytes are decoded as UTF-8, and a result longer than 255
                    // characters is rejected by the Label setter.
                    C1Packet.SPayload stringTag = C1Packet.ByteArrayToPayload(payload.Payload, ref uMessageOffset);

                    Label = System.Text.Encoding.UTF8.GetString(stringTag.Payload);

                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP017PLinkInLEVEL");
                    }
            
                }
                catch
                {
                    // Fields assigned before the exception keep their new values. Only the
                    // notification flag is restored, and false is returned.
                    _SendNotification = true;
                    bRetVal = false;
                }
            }
            else
            {
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// This API fetches the values from a TIMP017PLinkInLEVEL and puts the into a string in IXDEZO format.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the line prefix "1,ID,". For example, ID 7 gives "1,7,".
            string sConfigBeginning = string.Format("{0},{1},", (UInt16)1, ID);
            GetEPAConfigString(sConfigBeginning, ref configString);
        }

        /// <summary>
        /// This API fetches the values from a TIMP017PLinkInLEVEL and puts the into a string in IXDEZO format.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends four CRLF-terminated lines, one each for gain, mute, max gain and min gain.
            // They are tagged with sub-block 1 and parameter numbers 1, 2, 5 and 6. For example,
            // ID 7 with gain -3.5 adds "1,7,1,1,-3.5". The invariant culture keeps a dot as the
            // decimal separator.
            configString +=
                            string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)1, TIMP017PLinkInLEVEL_LEVEL_GAIN) +
                            string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)2, TIMP017PLinkInLEVEL_LEVEL_MUTE) +
                            string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)5, TIMP017PLinkInLEVEL_LEVEL_MAX_GAIN) +
                            string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)6, TIMP017PLinkInLEVEL_LEVEL_MIN_GAIN);
        }

        /// <summary>
        /// This API fetches the link name group configuration.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this replaces the string instead of appending to it. For
            // example, ID 7 gives "1,7".
            configString = string.Format("{0},{1}", (UInt16)1, ID);
        }
        /// <summary>
        /// This API fetches the parameter name for the given sub block and parameter.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {

            // Only sub-block 1 with parameter 1, 2, 5 or 6 writes a value. For any other
            // combination, macrostring keeps whatever the caller passed in. For example, prefix
            // "P" with parameter 5 and max gain -3.5 gives "P,-3.5".
            switch (subBlockNumber)
            {
                case 1:
                    switch (parameterNumber)
                    {
                        case 1:
                            {
                                macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP017PLinkInLEVEL_LEVEL_GAIN);
                                break;
                            }
                        case 2:
                            {
                                macrostring = string.Format("{0},{1}", prefix, TIMP017PLinkInLEVEL_LEVEL_MUTE);
                                break;
                            }
                        case 5:
                            {
                                macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP017PLinkInLEVEL_LEVEL_MAX_GAIN);
                                break;
                            }
                        case 6:
                            {
                                macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP017PLinkInLEVEL_LEVEL_MIN_GAIN);
                                break;
                            }
                    }
                    break;
            };
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the declared sizes: 8 + 8 + 6 + 6 + 0 = 28. ID contributes nothing.
            UInt32 payloadLenInBits =
                TIMP017PLinkInLEVEL_LEVEL_GAIN_MaxParameterSize +
                 TIMP017PLinkInLEVEL_LEVEL_MUTE_MaxParameterSize +
                 TIMP017PLinkInLEVEL_LEVEL_MAX_GAIN_MaxParameterSize +
                 TIMP017PLinkInLEVEL_LEVEL_MIN_GAIN_MaxParameterSize +
                 ID_MaxParameterSize;
            // The total is returned as text, so the current values give "28".
            payloadLength = string.Format("{0}", payloadLenInBits);
        }

       /// <summary>
       /// Appends to the existing string instead of replacing it. Field order and widths must match
       /// SetEPACommandPayload.
       /// </summary>
       public virtual void GetEPACommandPayload(ref string payload)
        {
            //TIMP017PLinkInLEVEL_LEVEL_GAIN
            payload += C1Packet.ConvertNumberToString(TIMP017PLinkInLEVEL_LEVEL_GAIN, TIMP017PLinkInLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP017PLinkInLEVEL_LEVEL_GAIN.ToString().Length);
            //TIMP017PLinkInLEVEL_LEVEL_MUTE
            payload += C1Packet.ConvertNumberToString(TIMP017PLinkInLEVEL_LEVEL_MUTE, TIMP017PLinkInLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP017PLinkInLEVEL_LEVEL_MUTE.ToString().Length);
            //TIMP017PLinkInLEVEL_LEVEL_MAX_GAIN
            payload += C1Packet.ConvertNumberToString(TIMP017PLinkInLEVEL_LEVEL_MAX_GAIN, TIMP017PLinkInLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP017PLinkInLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            //TIMP017PLinkInLEVEL_LEVEL_MIN_GAIN
            payload += C1Packet.ConvertNumberToString(TIMP017PLinkInLEVEL_LEVEL_MIN_GAIN, TIMP017PLinkInLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP017PLinkInLEVEL_LEVEL_MIN_GAIN.ToString().Length);
        }

       /// <summary>
       /// Every value goes through its setter, so out-of-range numbers are clamped and off-step
       /// gains leave the old value in place. A mute number outside the byte range makes
       /// Convert.ToByte throw, and nothing in this method catches that.
       /// </summary>
       public virtual void SetEPACommandPayload(string payload)
       {
           // Fields are read in the same order GetEPACommandPayload writes them, all sharing
           // one index. Each read advances the index by that field's MaxParameterSize, so the
           // order and the sizes must match the writer. The ID is not part of this payload.
           int index = 0;
           //TIMP017PLinkInLEVEL_LEVEL_GAIN
           TIMP017PLinkInLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP017PLinkInLEVEL_LEVEL_GAIN_MaxParameterSize);
           //TIMP017PLinkInLEVEL_LEVEL_MUTE
           TIMP017PLinkInLEVEL_LEVEL_MUTE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017PLinkInLEVEL_LEVEL_MUTE_MaxParameterSize));
           //TIMP017PLinkInLEVEL_LEVEL_MAX_GAIN
           TIMP017PLinkInLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP017PLinkInLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
           //TIMP017PLinkInLEVEL_LEVEL_MIN_GAIN
           TIMP017PLinkInLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP017PLinkInLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
       }

        #endregion

        #region ValidityChecks

        protected bool IsValidTIMP017PLinkInLEVEL_LEVEL_GAIN(decimal timp017plinkinlevel_level_gain)
        {
            bool bRetVal = true;
            // The value is scaled to thousandths and rounded to a whole number, then compared with
            // -65000 and 20000. For example, -65.5 becomes -65500, which is below the limit and
            // fails.
            if ((System.Convert.ToInt64(timp017plinkinlevel_level_gain * 1000) < System.Convert.ToInt64(-65000000 / 1000)) || (System.Convert.ToInt64(timp017plinkinlevel_level_gain * 1000) > System.Convert.ToInt64(20000000 / 1000)))
            {
                bRetVal = false;
            }
            else if ((System.Convert.ToInt64(timp017plinkinlevel_level_gain * 1000) % System.Convert.ToInt64(500000 / 1000) != 0) && (timp017plinkinlevel_level_gain != (((decimal)20000 / 1000))))
            {
                bRetVal = false;
            }
            return bRetVal;
        }

        protected bool IsValidTIMP017PLinkInLEVEL_LEVEL_MUTE(byte timp017plinkinlevel_level_mute)
        {
            bool bRetVal = true;
            if ((timp017plinkinlevel_level_mute < 0) || (timp017plinkinlevel_level_mute > 2))
            {
                bRetVal = false;
            }
            else if ((timp017plinkinlevel_level_mute % 1 != 0) && (timp017plinkinlevel_level_mute != (2)))
            {
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// Uses the same range and step rule as the gain check, with the same worked numbers.
        /// </summary>
        protected bool IsValidTIMP017PLinkInLEVEL_LEVEL_MAX_GAIN(decimal timp017plinkinlevel_level_max_gain)
        {
            bool bRetVal = true;
            if ((System.Convert.ToInt64(timp017plinkinlevel_level_max_gain * 1000) < System.Convert.ToInt64(-65000000 / 1000)) || (System.Convert.ToInt64(timp017plinkinlevel_level_max_gain * 1000) > System.Convert.ToInt64(20000000 / 1000)))
            {
                bRetVal = false;
            }
            else if ((System.Convert.ToInt64(timp017plinkinlevel_level_max_gain * 1000) % System.Convert.ToInt64(500000 / 1000) != 0) && (timp017plinkinlevel_level_max_gain != (((decimal)20000 / 1000))))
            {
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// Uses the same range and step rule as the gain check, with the same worked numbers.
        /// </summary>
        protected bool IsValidTIMP017PLinkInLEVEL_LEVEL_MIN_GAIN(decimal timp017plinkinlevel_level_min_gain)
        {
            bool bRetVal = true;
            if ((System.Convert.ToInt64(timp017plinkinlevel_level_min_gain * 1000) < System.Convert.ToInt64(-65000000 / 1000)) || (System.Convert.ToInt64(timp017plinkinlevel_level_min_gain * 1000) > System.Convert.ToInt64(20000000 / 1000)))
            {
                bRetVal = false;
            }
            else if ((System.Convert.ToInt64(timp017plinkinlevel_level_min_gain * 1000) % System.Convert.ToInt64(500000 / 1000) != 0) && (timp017plinkinlevel_level_min_gain != (((decimal)20000 / 1000))))
            {
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// Accepts any ID up to 4294967040. The setter has already clamped the input to that
        /// maximum before this runs.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool bRetVal = true;
            if ((id < 0) || (id > 4294967040))
            {
                bRetVal = false;
            }
            else if ((id % 1 != 0) && (id != (4294967040)))
            {
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// Checks only for null and a maximum length of 255 characters. The content of the label is
        /// not examined.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool bRetVal = true;
            if (label == null || ((label).Length < 0) || ((label).Length > 255))
            {
                bRetVal = false;
            }
            return bRetVal;
        }
        #endregion

        #region INotifyPropertyChanged

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when there is a subscriber and notifications are enabled.
        /// SetPayloadData uses this to collapse its per-field events into one.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }

}
