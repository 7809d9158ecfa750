/*
 * Keeps eight settings in one private struct and exposes each through a property that clamps,
 * validates, stores and then raises PropertyChanged. The eight are three decimal gains on a 0.5
 * grid, three small byte values, a 32-bit Id and a text Label. The constructors, SetValues,
 * SetPayloadData and SetEPACommandPayload all write through those same setters, so the range rules
 * hold wherever a value comes from. GetPayloadData and SetPayloadData turn the settings into and
 * out of a type-410 binary payload: a fixed 55-byte head followed by the label. The GetEPA methods
 * and SetEPACommandPayload produce or read comma-separated and C1Packet-encoded text that carries
 * the six numeric settings but not the Label. Static properties give each setting's limits,
 * default, step, parameter number and text field size.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace AlmeLia
{
    /// <summary>
    /// Numeric setters never throw for out-of-range input: they clamp first. A value that still
    /// fails its check is dropped without an event, and the old value stays.
    /// </summary>
    public class CTIMP013MicrophoneLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Held as a field, not a property, so the setters' member assignments change this
        /// instance's struct in place rather than a copy. Its Label member is null until the
        /// constructor sets it.
        /// </summary>
        private STIMP013MicrophoneLEVEL _TIMP013MicrophoneLEVEL;
        /// <summary>
        /// Set false only while SetPayloadData runs with sendNotifications false. OnPropertyChanged
        /// raises nothing while it is false, and SetPayloadData sets it back on both success and
        /// exception.
        /// </summary>
        private bool _SendNotification = true;

        public CTIMP013MicrophoneLEVEL()
        {
            // The default struct's Label is null. Setting it to empty first keeps it non-null even
            // if an override of SetDefaultValues does not assign Label.
            _TIMP013MicrophoneLEVEL.Label = String.Empty;
            // SetDefaultValues is virtual, so a derived override runs here before the derived
            // constructor's body. No handler can be attached yet, so these assignments raise no
            // events.
            SetDefaultValues();
        }

        /// <summary>
        /// After this() applies the defaults, the source's values are copied through the public
        /// setters, so they are rechecked against the limits and the copy takes the source's Id and
        /// Label. A null argument throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP013MicrophoneLEVEL(CTIMP013MicrophoneLEVEL timp013microphonelevel)
            :this()
        {
            SetValues(timp013microphonelevel);
        }
        
        ~CTIMP013MicrophoneLEVEL()
        {
        }
        
        public decimal LEVEL_GAIN_FINE
        {
            get
            {
                return _TIMP013MicrophoneLEVEL.LEVEL_GAIN_FINE;
            }
            set
            {
                decimal level_gain_fine = value;
                // Clamping before the check means an out-of-range number is pulled to the nearest
                // limit and kept: 30 becomes 20.000 and is stored. A value inside the range but
                // off the 0.5 grid, such as 3.3, fails IsValidLEVEL_GAIN_FINE and is ignored with
                // no event.
                if (level_gain_fine > LEVEL_GAIN_FINE_Max)
                    level_gain_fine = LEVEL_GAIN_FINE_Max;
                if (level_gain_fine < LEVEL_GAIN_FINE_Min)
                    level_gain_fine = LEVEL_GAIN_FINE_Min;
                if (IsValidLEVEL_GAIN_FINE(level_gain_fine))
                {
                    _TIMP013MicrophoneLEVEL.LEVEL_GAIN_FINE = level_gain_fine;
                    // Raised on every accepted assignment, even when the new value equals the old
                    // one.
                    OnPropertyChanged("LEVEL_GAIN_FINE");
                }
            }
        }
        
        public byte LEVEL_MUTE
        {
            get
            {
                return _TIMP013MicrophoneLEVEL.LEVEL_MUTE;
            }
            set
            {
                byte level_mute = value;
                // Any byte above 2 becomes 2, so 7 is stored as 2. With a minimum of 0 and a step
                // of 1, the validity check that follows cannot fail.
                if (level_mute > LEVEL_MUTE_Max)
                    level_mute = LEVEL_MUTE_Max;
                if (level_mute < LEVEL_MUTE_Min)
                    level_mute = LEVEL_MUTE_Min;
                if (IsValidLEVEL_MUTE(level_mute))
                {
                    _TIMP013MicrophoneLEVEL.LEVEL_MUTE = level_mute;
                    OnPropertyChanged("LEVEL_MUTE");
                }
            }
        }
        
        public byte LEVEL_PHAN_PWR
        {
            get
            {
                return _TIMP013MicrophoneLEVEL.LEVEL_PHAN_PWR;
            }
            set
            {
                byte level_phan_pwr = value;
                // Same rule as LEVEL_MUTE: 0 to 2, and larger bytes become 2.
                if (level_phan_pwr > LEVEL_PHAN_PWR_Max)
                    level_phan_pwr = LEVEL_PHAN_PWR_Max;
                if (level_phan_pwr < LEVEL_PHAN_PWR_Min)
                    level_phan_pwr = LEVEL_PHAN_PWR_Min;
                if (IsValidLEVEL_PHAN_PWR(level_phan_pwr))
                {
                    _TIMP013MicrophoneLEVEL.LEVEL_PHAN_PWR = level_phan_pwr;
                    OnPropertyChanged("LEVEL_PHAN_PWR");
                }
            }
        }
        
        public byte LEVEL_GAIN_COARSE
        {
            get
            {
                return _TIMP013MicrophoneLEVEL.LEVEL_GAIN_COARSE;
            }
            set
            {
                byte level_gain_coarse = value;
                // Range is 0 to 56, so 200 is stored as 56.
                if (level_gain_coarse > LEVEL_GAIN_COARSE_Max)
                    level_gain_coarse = LEVEL_GAIN_COARSE_Max;
                if (level_gain_coarse < LEVEL_GAIN_COARSE_Min)
                    level_gain_coarse = LEVEL_GAIN_COARSE_Min;
                if (IsValidLEVEL_GAIN_COARSE(level_gain_coarse))
                {
                    _TIMP013MicrophoneLEVEL.LEVEL_GAIN_COARSE = level_gain_coarse;
                    OnPropertyChanged("LEVEL_GAIN_COARSE");
                }
            }
        }
        
        public decimal LEVEL_MAX_GAIN
        {
            get
            {
                return _TIMP013MicrophoneLEVEL.LEVEL_MAX_GAIN;
            }
            set
            {
                decimal level_max_gain = value;
                // Uses the same -65 to 20 range and 0.5 step as LEVEL_GAIN_FINE. Nothing here
                // compares it with LEVEL_MIN_GAIN, so the two are independent and can be set in
                // either order.
                if (level_max_gain > LEVEL_MAX_GAIN_Max)
                    level_max_gain = LEVEL_MAX_GAIN_Max;
                if (level_max_gain < LEVEL_MAX_GAIN_Min)
                    level_max_gain = LEVEL_MAX_GAIN_Min;
                if (IsValidLEVEL_MAX_GAIN(level_max_gain))
                {
                    _TIMP013MicrophoneLEVEL.LEVEL_MAX_GAIN = level_max_gain;
                    OnPropertyChanged("LEVEL_MAX_GAIN");
                }
            }
        }
        
        public decimal LEVEL_MIN_GAIN
        {
            get
            {
                return _TIMP013MicrophoneLEVEL.LEVEL_MIN_GAIN;
            }
            set
            {
                decimal level_min_gain = value;
                // The default is -65.000, the bottom of the range, while LEVEL_MAX_GAIN defaults
                // to the top, 20.000.
                if (level_min_gain > LEVEL_MIN_GAIN_Max)
                    level_min_gain = LEVEL_MIN_GAIN_Max;
                if (level_min_gain < LEVEL_MIN_GAIN_Min)
                    level_min_gain = LEVEL_MIN_GAIN_Min;
                if (IsValidLEVEL_MIN_GAIN(level_min_gain))
                {
                    _TIMP013MicrophoneLEVEL.LEVEL_MIN_GAIN = level_min_gain;
                    OnPropertyChanged("LEVEL_MIN_GAIN");
                }
            }
        }
        
        public UInt32 Id
        {
            get
            {
                return _TIMP013MicrophoneLEVEL.ID;
            }
            set
            {
                UInt32 id = value;
                // Values above ID_Max are stored as ID_Max. Every value from 0 up to it passes the
                // step-1 check.
                if (id > ID_Max)
                    id = ID_Max;
                if (id < ID_Min)
                    id = ID_Min;
                if (IsValidID(id))
                {
                    _TIMP013MicrophoneLEVEL.ID = id;
                    // The event carries the property name Id, not the struct member name ID.
                    OnPropertyChanged("Id");
                }
            }
        }
        
        public String Label
        {
            get
            {
                return _TIMP013MicrophoneLEVEL.Label;
            }
            set
            {
                String label = value;
                // Label is not clamped or trimmed. Null, or a string longer than 255 characters,
                // is ignored, keeping the previous label and raising no event; an empty string is
                // accepted.
                if (IsValidLabel(label))
                {
                    _TIMP013MicrophoneLEVEL.Label = label;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// Per-setting metadata. Min, Max and Increment drive the setters and IsValid checks, and
        /// Default drives SetDefaultValues. ParameterNumber matches the numbers hard-coded in the
        /// EPA string methods. MaxParameterSize is the text field size used by GetEPAPayloadLength
        /// and the EPA command payload methods.
        /// </summary>
        public static decimal LEVEL_GAIN_FINE_Max { get { return 20.000M; } }
        public static decimal LEVEL_GAIN_FINE_Min { get { return -65.000M; } }
        public static decimal LEVEL_GAIN_FINE_Default { get { return 0.000M; } }
        public static decimal LEVEL_GAIN_FINE_Increment { get { return 0.500M; } }
        public static byte LEVEL_GAIN_FINE_Precision { get { return 1; } }
        public static bool LEVEL_GAIN_FINE_ReadOnly { get { return false; } }
        public static UInt32 LEVEL_GAIN_FINE_ArrayCount { get { return 0; } }
        public static String LEVEL_GAIN_FINE_Description { get { return "GAIN_FINE"; } }
        public static UInt32 LEVEL_GAIN_FINE_ParameterNumber { get { return 1; } }
        public static UInt32 LEVEL_GAIN_FINE_MaxParameterSize { get { return 8; } }
        public static UInt32 LEVEL_GAIN_FINE_PropertyID { get { return 1; } }

        public static byte LEVEL_MUTE_Max { get { return 2; } }
        public static byte LEVEL_MUTE_Min { get { return 0; } }
        public static byte LEVEL_MUTE_Default { get { return 0; } }
        public static byte LEVEL_MUTE_Increment { get { return 1; } }
        public static byte LEVEL_MUTE_Precision { get { return 1; } }
        public static bool LEVEL_MUTE_ReadOnly { get { return false; } }
        public static UInt32 LEVEL_MUTE_ArrayCount { get { return 0; } }
        public static String LEVEL_MUTE_Description { get { return "MUTE"; } }
        public static UInt32 LEVEL_MUTE_ParameterNumber { get { return 2; } }
        public static UInt32 LEVEL_MUTE_MaxParameterSize { get { return 3; } }
        public static UInt32 LEVEL_MUTE_PropertyID { get { return 2; } }

        public static byte LEVEL_PHAN_PWR_Max { get { return 2; } }
        public static byte LEVEL_PHAN_PWR_Min { get { return 0; } }
        public static byte LEVEL_PHAN_PWR_Default { get { return 0; } }
        public static byte LEVEL_PHAN_PWR_Increment { get { return 1; } }
        public static byte LEVEL_PHAN_PWR_Precision { get { return 1; } }
        public static bool LEVEL_PHAN_PWR_ReadOnly { get { return false; } }
        public static UInt32 LEVEL_PHAN_PWR_ArrayCount { get { return 0; } }
        public static String LEVEL_PHAN_PWR_Description { get { return "PHAN_PWR"; } }
        public static UInt32 LEVEL_PHAN_PWR_ParameterNumber { get { return 3; } }
        public static UInt32 LEVEL_PHAN_PWR_MaxParameterSize { get { return 6; } }
        public static UInt32 LEVEL_PHAN_PWR_PropertyID { get { return 3; } }

        public static byte LEVEL_GAIN_COARSE_Max { get { return 56; } }
        public static byte LEVEL_GAIN_COARSE_Min { get { return 0; } }
        public static byte LEVEL_GAIN_COARSE_Default { get { return 0; } }
        public static byte LEVEL_GAIN_COARSE_Increment { get { return 1; } }
        public static byte LEVEL_GAIN_COARSE_Precision { get { return 1; } }
        public static bool LEVEL_GAIN_COARSE_ReadOnly { get { return false; } }
        public static UInt32 LEVEL_GAIN_COARSE_ArrayCount { get { return 0; } }
        public static String LEVEL_GAIN_COARSE_Description { get { return "GAIN_COARSE"; } }
        public static UInt32 LEVEL_GAIN_COARSE_ParameterNumber { get { return 4; } }
        public static UInt32 LEVEL_GAIN_COARSE_MaxParameterSize { get { return 6; } }
        public static UInt32 LEVEL_GAIN_COARSE_PropertyID { get { return 4; } }

        public static decimal LEVEL_MAX_GAIN_Max { get { return 20.000M; } }
        public static decimal LEVEL_MAX_GAIN_Min { get { return -65.000M; } }
        public static decimal LEVEL_MAX_GAIN_Default { get { return 20.000M; } }
        public static decimal LEVEL_MAX_GAIN_Increment { get { return 0.500M; } }
        public static byte LEVEL_MAX_GAIN_Precision { get { return 1; } }
        public static bool LEVEL_MAX_GAIN_ReadOnly { get { return false; } }
        public static UInt32 LEVEL_MAX_GAIN_ArrayCount { get { return 0; } }
        public static String LEVEL_MAX_GAIN_Description { get { return "MAX_GAIN"; } }
        public static UInt32 LEVEL_MAX_GAIN_ParameterNumber { get { return 7; } }
        public static UInt32 LEVEL_MAX_GAIN_MaxParameterSize { get { return 6; } }
        public static UInt32 LEVEL_MAX_GAIN_PropertyID { get { return 7; } }

        public static decimal LEVEL_MIN_GAIN_Max { get { return 20.000M; } }
        public static decimal LEVEL_MIN_GAIN_Min { get { return -65.000M; } }
        public static decimal LEVEL_MIN_GAIN_Default { get { return -65.000M; } }
        public static decimal LEVEL_MIN_GAIN_Increment { get { return 0.500M; } }
        public static byte LEVEL_MIN_GAIN_Precision { get { return 1; } }
        public static bool LEVEL_MIN_GAIN_ReadOnly { get { return false; } }
        public static UInt32 LEVEL_MIN_GAIN_ArrayCount { get { return 0; } }
        public static String LEVEL_MIN_GAIN_Description { get { return "MIN_GAIN"; } }
        public static UInt32 LEVEL_MIN_GAIN_ParameterNumber { get { return 8; } }
        public static UInt32 LEVEL_MIN_GAIN_MaxParameterSize { get { return 6; } }
        public static UInt32 LEVEL_MIN_GAIN_PropertyID { get { return 8; } }

        /// <summary>
        /// ID has parameter number 0 and a text field size of 0. It is not part of the EPA command
        /// payload, so it adds nothing in GetEPAPayloadLength.
        /// </summary>
        public static UInt32 ID_Max { get { return 4294967040; } }
        public static UInt32 ID_Min { get { return 0; } }
        public static UInt32 ID_Default { get { return 0; } }
        public static UInt32 ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static UInt32 ID_ArrayCount { get { return 0; } }
        public static String ID_Description { get { return ""; } }
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 1582; } }

        /// <summary>
        /// For Label, Min and Max are bounds on string length in characters, checked in
        /// IsValidLabel.
        /// </summary>
        public static UInt32 Label_Max { get { return 255; } }
        public static UInt32 Label_Min { get { return 0; } }
        public static UInt32 Label_Default { get { return 0; } }
        public static UInt32 Label_Increment { get { return 1; } }
        public static byte Label_Precision { get { return 1; } }
        public static bool Label_ReadOnly { get { return false; } }
        public static UInt32 Label_ArrayCount { get { return 0; } }
        public static String Label_Description { get { return ""; } }
        public static UInt32 Label_ParameterNumber { get { return 0; } }
        public static UInt32 Label_MaxParameterSize { get { return 0; } }
        public static UInt32 Label_PropertyID { get { return 65538; } }

        /// <summary>
        /// Assigns through the setters, so each default is validated and raises PropertyChanged for
        /// any attached handler. Calling it on a live object also resets Id to 0 and Label to
        /// empty.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.LEVEL_GAIN_FINE = CTIMP013MicrophoneLEVEL.LEVEL_GAIN_FINE_Default;
            this.LEVEL_MUTE = CTIMP013MicrophoneLEVEL.LEVEL_MUTE_Default;
            this.LEVEL_PHAN_PWR = CTIMP013MicrophoneLEVEL.LEVEL_PHAN_PWR_Default;
            this.LEVEL_GAIN_COARSE = CTIMP013MicrophoneLEVEL.LEVEL_GAIN_COARSE_Default;
            this.LEVEL_MAX_GAIN = CTIMP013MicrophoneLEVEL.LEVEL_MAX_GAIN_Default;
            this.LEVEL_MIN_GAIN = CTIMP013MicrophoneLEVEL.LEVEL_MIN_GAIN_Default;
            this.Id = CTIMP013MicrophoneLEVEL.ID_Default;
            this.Label = "";
        }

        /// <summary>
        /// Copies all eight values, Id included, through the setters, raising one event per
        /// property. SetPayloadData with isCopy true differs by keeping this object's Id.
        /// </summary>
        public void SetValues(CTIMP013MicrophoneLEVEL timp013microphonelevel)
        {
            this.LEVEL_GAIN_FINE = timp013microphonelevel.LEVEL_GAIN_FINE;
            this.LEVEL_MUTE = timp013microphonelevel.LEVEL_MUTE;
            this.LEVEL_PHAN_PWR = timp013microphonelevel.LEVEL_PHAN_PWR;
            this.LEVEL_GAIN_COARSE = timp013microphonelevel.LEVEL_GAIN_COARSE;
            this.LEVEL_MAX_GAIN = timp013microphonelevel.LEVEL_MAX_GAIN;
            this.LEVEL_MIN_GAIN = timp013microphonelevel.LEVEL_MIN_GAIN;
            this.Id = timp013microphonelevel.Id;
            this.Label = timp013microphonelevel.Label;
        }
        
        public override bool Equals(object other)
        {
            bool equal = false;
            // A null or a different type gives false. Members are compared directly: decimal ==
            // compares numerically, so 0.0M and 0.000M count as equal, and Label uses ordinal
            // string equality.
            if (other is CTIMP013MicrophoneLEVEL)
            {
                equal = (this._TIMP013MicrophoneLEVEL.LEVEL_GAIN_FINE == ((CTIMP013MicrophoneLEVEL)other)._TIMP013MicrophoneLEVEL.LEVEL_GAIN_FINE) &&
                        (this._TIMP013MicrophoneLEVEL.LEVEL_MUTE == ((CTIMP013MicrophoneLEVEL)other)._TIMP013MicrophoneLEVEL.LEVEL_MUTE) &&
                        (this._TIMP013MicrophoneLEVEL.LEVEL_PHAN_PWR == ((CTIMP013MicrophoneLEVEL)other)._TIMP013MicrophoneLEVEL.LEVEL_PHAN_PWR) &&
                        (this._TIMP013MicrophoneLEVEL.LEVEL_GAIN_COARSE == ((CTIMP013MicrophoneLEVEL)other)._TIMP013MicrophoneLEVEL.LEVEL_GAIN_COARSE) &&
                        (this._TIMP013MicrophoneLEVEL.LEVEL_MAX_GAIN == ((CTIMP013MicrophoneLEVEL)other)._TIMP013MicrophoneLEVEL.LEVEL_MAX_GAIN) &&
                        (this._TIMP013MicrophoneLEVEL.LEVEL_MIN_GAIN == ((CTIMP013MicrophoneLEVEL)other)._TIMP013MicrophoneLEVEL.LEVEL_MIN_GAIN) &&
                        (this._TIMP013MicrophoneLEVEL.ID == ((CTIMP013MicrophoneLEVEL)other)._TIMP013MicrophoneLEVEL.ID) &&
                        (this._TIMP013MicrophoneLEVEL.Label == ((CTIMP013MicrophoneLEVEL)other)._TIMP013MicrophoneLEVEL.Label);
            }
            return equal;
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        public virtual bool IsValid()
        {
            return (IsValidLEVEL_GAIN_FINE(_TIMP013MicrophoneLEVEL.LEVEL_GAIN_FINE) ||
                    IsValidLEVEL_MUTE(_TIMP013MicrophoneLEVEL.LEVEL_MUTE) ||
                    IsValidLEVEL_PHAN_PWR(_TIMP013MicrophoneLEVEL.LEVEL_PHAN_PWR) ||
                    IsValidLEVEL_GAIN_COARSE(_TIMP013MicrophoneLEVEL.LEVEL_GAIN_COARSE) ||
                    IsValidLEVEL_MAX_GAIN(_TIMP013MicrophoneLEVEL.LEVEL_MAX_GAIN) ||
                    IsValidLEVEL_MIN_GAIN(_TIMP013MicrophoneLEVEL.LEVEL_MIN_GAIN) ||
                    IsValidID(_TIMP013MicrophoneLEVEL.ID) ||
                    IsValidLabel(_TIMP013MicrophoneLEVEL.Label));
        }

        /// <summary>
        /// Builds the binary form that SetPayloadData reads. LEVEL_GAIN_FINE is a 4-byte float at
        /// 0, with the rest of its 16-byte slot left as zeros from the new array. The three bytes
        /// follow at 16, 17 and 18, then LEVEL_MAX_GAIN at 19, LEVEL_MIN_GAIN at 35, Id at 51 and
        /// the label payload from 55. That gives 16 + 3 + 16 + 16 + 4 = 55 plus the label's length.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            // Type 410 is the value SetPayloadData checks before reading anything.
            C1Packet.InitPayload(out payload, 410, 2);
            try
            {
                C1Packet.SPayload labelPayload = C1Packet.CreateStringPayload(_TIMP013MicrophoneLEVEL.Label, 0);
                UInt32 index = 0;
                UInt32 payloadDataLength = (55 + labelPayload.Header.PayloadLength);
                payload.Payload = new byte[payloadDataLength];
                
                // BitConverter writes in the machine's byte order. Every multiple of 0.5 between
                // -65 and 20 is exact as a float, so grid values survive the decimal-float-decimal
                // round trip.
                BitConverter.GetBytes((float)_TIMP013MicrophoneLEVEL.LEVEL_GAIN_FINE).CopyTo(payload.Payload, index);
                index += 128/8;
                payload.Payload[index++] = _TIMP013MicrophoneLEVEL.LEVEL_MUTE;
                payload.Payload[index++] = _TIMP013MicrophoneLEVEL.LEVEL_PHAN_PWR;
                payload.Payload[index++] = _TIMP013MicrophoneLEVEL.LEVEL_GAIN_COARSE;
                BitConverter.GetBytes((float)_TIMP013MicrophoneLEVEL.LEVEL_MAX_GAIN).CopyTo(payload.Payload, index);
                index += 128/8;
                BitConverter.GetBytes((float)_TIMP013MicrophoneLEVEL.LEVEL_MIN_GAIN).CopyTo(payload.Payload, index);
                index += 128/8;
                BitConverter.GetBytes(_TIMP013MicrophoneLEVEL.ID).CopyTo(payload.Payload, index);
                index += 32/8;
                // The buffer reserves labelPayload.Header.PayloadLength bytes at offset 55 for
                // this copy. Any exception from here or above is caught, and the method returns
                // false with payload partly filled.
                C1Packet.PayloadToByteArray(labelPayload).CopyTo(payload.Payload, index);
                index += labelPayload.Header.PayloadLength;
                
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Returns false without touching any setting when the type is not 410. Values go through
        /// the setters, so a stored float of 25 becomes 20.000 and off-grid gains are dropped. With
        /// sendNotifications false, the per-property events are muted and one event named
        /// TIMP013MicrophoneLEVEL is raised after all fields are read.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            if (payload.Header.PayloadType == 410)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    UInt32 index = 0;
                    // Reads the offsets GetPayloadData writes: floats at 0, 19 and 35, bytes at 16
                    // to 18, Id at 51 and the label from 55.
                    LEVEL_GAIN_FINE = (decimal)BitConverter.ToSingle(payload.Payload, (Int32)index);
                    index += 128/8;
                    LEVEL_MUTE = payload.Payload[index++];
                    LEVEL_PHAN_PWR = payload.Payload[index++];
                    LEVEL_GAIN_COARSE = payload.Payload[index++];
                    LEVEL_MAX_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (Int32)index);
                    index += 128/8;
                    LEVEL_MIN_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (Int32)index);
                    index += 128/8;
                    // With isCopy true the Id already held is kept. The index still moves past the
                    // four Id bytes, so the label is read from the right offset.
                    if (!isCopy)
                    {
                        Id = BitConverter.ToUInt32(payload.Payload, (Int32)index);
                    }
                    index += 32/8;
                    // ByteArrayToPayload advances index past the embedded label payload and its
                    // bytes are decoded as UTF-8. A label over 255 characters is dropped by the
                    // Label setter without making this call fail.
                    C1Packet.SPayload labelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Label = System.Text.Encoding.UTF8.GetString(labelPayload.Payload);
                    
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP013MicrophoneLEVEL");
                    }
                }
                catch
                {
                    // A short buffer or bad label payload lands here. Notifications are turned
                    // back on, but settings already read keep their new values and no summary
                    // event is raised.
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

        public virtual void GetEPAConfigString(ref String configString)
        {
            // The prefix is "1,<Id>,", so with Id 5 the first line is "1,5,1,1,0.000" and a line
            // break: sub-block 1, parameter 1, then the value.
            String configBeginning = String.Format("{0},{1},", (UInt16)1, Id);
            GetEPAConfigString(configBeginning, ref configString);
        }
        
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
            // Lines are appended to configString rather than replacing it; a null start works
            // because string concatenation treats null as empty. Decimals use the invariant
            // culture, so the separator is always a point and the scale is kept, for example
            // 20.000 for the default maximum gain.
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 1, LEVEL_GAIN_FINE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 2, LEVEL_MUTE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 3, LEVEL_PHAN_PWR);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 4, LEVEL_GAIN_COARSE);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 7, LEVEL_MAX_GAIN);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 8, LEVEL_MIN_GAIN);
        }
        
        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString, giving only "1,&lt;Id&gt;" with
        /// no trailing comma.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            configString = String.Format("{0},{1}", (UInt16)1, Id);
        }

        /// <summary>
        /// Only sub-block 1 with parameter 1, 2, 3, 4, 7 or 8 writes macrostring, as
        /// "&lt;prefix&gt;,&lt;value&gt;": prefix P with LEVEL_MUTE 2 gives "P,2". Any other pair
        /// leaves macrostring as the caller passed it.
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            String commonMacroString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case 1:
                {
                    switch (parameterNumber)
                    {
                        case 1:
                            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_GAIN_FINE);
                            break;
                        case 2:
                            macrostring = String.Format("{0},{1}", prefix, LEVEL_MUTE);
                            break;
                        case 3:
                            macrostring = String.Format("{0},{1}", prefix, LEVEL_PHAN_PWR);
                            break;
                        case 4:
                            macrostring = String.Format("{0},{1}", prefix, LEVEL_GAIN_COARSE);
                            break;
                        case 7:
                            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_MAX_GAIN);
                            break;
                        case 8:
                            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_MIN_GAIN);
                            break;
                    }
                    break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref String payloadLength)
        { 
            // Sums the text field sizes, 8 + 3 + 6 + 6 + 6 + 6 + 0 = 35, returned as the string
            // "35". These are the same sizes the EPA command payload methods pass for each field.
            UInt32 payloadLen = CTIMP013MicrophoneLEVEL.LEVEL_GAIN_FINE_MaxParameterSize + 
                CTIMP013MicrophoneLEVEL.LEVEL_MUTE_MaxParameterSize + 
                CTIMP013MicrophoneLEVEL.LEVEL_PHAN_PWR_MaxParameterSize + 
                CTIMP013MicrophoneLEVEL.LEVEL_GAIN_COARSE_MaxParameterSize + 
                CTIMP013MicrophoneLEVEL.LEVEL_MAX_GAIN_MaxParameterSize + 
                CTIMP013MicrophoneLEVEL.LEVEL_MIN_GAIN_MaxParameterSize + 
                CTIMP013MicrophoneLEVEL.ID_MaxParameterSize;
            payloadLength = String.Format("{0}", payloadLen);
        }

        public virtual void GetEPACommandPayload(ref String payload)
        {
            // Fields are appended in the same order and with the same sizes that
            // SetEPACommandPayload reads. Id and Label are not part of this payload. The
            // length argument follows the decimal's scale, so 0.000M passes 5 and 0M passes 1.
            payload += C1Packet.ConvertNumberToString(LEVEL_GAIN_FINE, CTIMP013MicrophoneLEVEL.LEVEL_GAIN_FINE_MaxParameterSize, LEVEL_GAIN_FINE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_MUTE, CTIMP013MicrophoneLEVEL.LEVEL_MUTE_MaxParameterSize, LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_PHAN_PWR, CTIMP013MicrophoneLEVEL.LEVEL_PHAN_PWR_MaxParameterSize, LEVEL_PHAN_PWR.ToString().Length);
            // For byte fields the length argument is the digit count, so LEVEL_GAIN_COARSE at 56
            // passes 2 and at 0 passes 1.
            payload += C1Packet.ConvertNumberToString(LEVEL_GAIN_COARSE, CTIMP013MicrophoneLEVEL.LEVEL_GAIN_COARSE_MaxParameterSize, LEVEL_GAIN_COARSE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_MAX_GAIN, CTIMP013MicrophoneLEVEL.LEVEL_MAX_GAIN_MaxParameterSize, LEVEL_MAX_GAIN.ToString().Length);
            // The default -65.000M passes a length of 7, because the minus sign is counted.
            payload += C1Packet.ConvertNumberToString(LEVEL_MIN_GAIN, CTIMP013MicrophoneLEVEL.LEVEL_MIN_GAIN_MaxParameterSize, LEVEL_MIN_GAIN.ToString().Length);
        }

        public virtual void SetEPACommandPayload(String payload)
        {
            // One index advances through every field, so the read order must match
            // GetEPACommandPayload. Convert.ToByte throws OverflowException for a value
            // outside 0 to 255, and nothing here catches it; fields set before that keep their new
            // values.
            Int32 index = 0;
            // Values read here go through the setters, so out-of-range decimals are clamped and
            // off-grid decimals leave the old value in place.
            LEVEL_GAIN_FINE = C1Packet.ConvertStringToNumber(payload, ref index, CTIMP013MicrophoneLEVEL.LEVEL_GAIN_FINE_MaxParameterSize);
            LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CTIMP013MicrophoneLEVEL.LEVEL_MUTE_MaxParameterSize));
            LEVEL_PHAN_PWR = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CTIMP013MicrophoneLEVEL.LEVEL_PHAN_PWR_MaxParameterSize));
            LEVEL_GAIN_COARSE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CTIMP013MicrophoneLEVEL.LEVEL_GAIN_COARSE_MaxParameterSize));
            LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, CTIMP013MicrophoneLEVEL.LEVEL_MAX_GAIN_MaxParameterSize);
            LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, CTIMP013MicrophoneLEVEL.LEVEL_MIN_GAIN_MaxParameterSize);
        }

        protected bool IsValidLEVEL_GAIN_FINE(decimal level_gain_fine)
        {
            bool valid = true;
            // Works in thousandths as Int64 so the step test is an exact integer modulo: 19.5
            // gives 19500 % 500 = 0 and passes, while 3.3 gives 3300 % 500 = 300 and fails.
            // Convert.ToInt64 rounds to the nearest integer, so 0.5004 is tested as 500 and
            // passes, and the setter then stores 0.5004 unchanged.
            if ((Convert.ToInt64(level_gain_fine * 1000) < Convert.ToInt64(LEVEL_GAIN_FINE_Min * 1000)) ||
                (Convert.ToInt64(level_gain_fine * 1000) > Convert.ToInt64(LEVEL_GAIN_FINE_Max * 1000)))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(level_gain_fine * 1000) % Convert.ToInt64(LEVEL_GAIN_FINE_Increment * 1000) != 0) &&
                     (level_gain_fine != LEVEL_GAIN_FINE_Max))
            {
                valid = false;
            }
            return valid;
        }
        
        /// <summary>
        /// Same shape as the decimal checks, but a step of 1 makes the modulo 0 for every byte, so
        /// only the 0 to 2 range decides.
        /// </summary>
        protected bool IsValidLEVEL_MUTE(byte level_mute)
        {
            bool valid = true;
            if ((level_mute < LEVEL_MUTE_Min) ||
                (level_mute > LEVEL_MUTE_Max))
            {
                valid = false;
            }
            else if ((level_mute % LEVEL_MUTE_Increment != 0) &&
                     (level_mute != LEVEL_MUTE_Max))
            {
                valid = false;
            }
            return valid;
        }
        
        protected bool IsValidLEVEL_PHAN_PWR(byte level_phan_pwr)
        {
            bool valid = true;
            if ((level_phan_pwr < LEVEL_PHAN_PWR_Min) ||
                (level_phan_pwr > LEVEL_PHAN_PWR_Max))
            {
                valid = false;
            }
            else if ((level_phan_pwr % LEVEL_PHAN_PWR_Increment != 0) &&
                     (level_phan_pwr != LEVEL_PHAN_PWR_Max))
            {
                valid = false;
            }
            return valid;
        }
        
        /// <summary>
        /// Same rule, with the range 0 to 56.
        /// </summary>
        protected bool IsValidLEVEL_GAIN_COARSE(byte level_gain_coarse)
        {
            bool valid = true;
            if ((level_gain_coarse < LEVEL_GAIN_COARSE_Min) ||
                (level_gain_coarse > LEVEL_GAIN_COARSE_Max))
            {
                valid = false;
            }
            else if ((level_gain_coarse % LEVEL_GAIN_COARSE_Increment != 0) &&
                     (level_gain_coarse != LEVEL_GAIN_COARSE_Max))
            {
                valid = false;
            }
            return valid;
        }
        
        /// <summary>
        /// Same thousandths test as IsValidLEVEL_GAIN_FINE, with the same -65 to 20 range and 0.5
        /// step.
        /// </summary>
        protected bool IsValidLEVEL_MAX_GAIN(decimal level_max_gain)
        {
            bool valid = true;
            if ((Convert.ToInt64(level_max_gain * 1000) < Convert.ToInt64(LEVEL_MAX_GAIN_Min * 1000)) ||
                (Convert.ToInt64(level_max_gain * 1000) > Convert.ToInt64(LEVEL_MAX_GAIN_Max * 1000)))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(level_max_gain * 1000) % Convert.ToInt64(LEVEL_MAX_GAIN_Increment * 1000) != 0) &&
                     (level_max_gain != LEVEL_MAX_GAIN_Max))
            {
                valid = false;
            }
            return valid;
        }
        
        protected bool IsValidLEVEL_MIN_GAIN(decimal level_min_gain)
        {
            bool valid = true;
            if ((Convert.ToInt64(level_min_gain * 1000) < Convert.ToInt64(LEVEL_MIN_GAIN_Min * 1000)) ||
                (Convert.ToInt64(level_min_gain * 1000) > Convert.ToInt64(LEVEL_MIN_GAIN_Max * 1000)))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(level_min_gain * 1000) % Convert.ToInt64(LEVEL_MIN_GAIN_Increment * 1000) != 0) &&
                     (level_min_gain != LEVEL_MIN_GAIN_Max))
            {
                valid = false;
            }
            return valid;
        }
        
        /// <summary>
        /// ID_Min is 0, so for a UInt32 only the upper bound can fail.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            if ((id < ID_Min) ||
                (id > ID_Max))
            {
                valid = false;
            }
            else if ((id % ID_Increment != 0) &&
                     (id != ID_Max))
            {
                valid = false;
            }
            return valid;
        }
        
        protected bool IsValidLabel(String label)
        {
            bool valid = true;
            // Length counts UTF-16 chars, so the 255 limit applies to chars, not to the UTF-8
            // bytes the payload carries.
            if (label == null || label.Length < Label_Min || label.Length > Label_Max)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Raised by OnPropertyChanged with a property's name, or with TIMP013MicrophoneLEVEL after
        /// a muted SetPayloadData.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged(String name)
        {
            // Handlers run synchronously inside the setter that raised the event, after the new
            // value is stored, so a handler reading the property sees the new value.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// GetPayloadData and SetPayloadData move each member by hand at explicit offsets, so the
        /// packet layout comes from those methods, not from this attribute.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        private struct STIMP013MicrophoneLEVEL
        {
            public decimal LEVEL_GAIN_FINE;

            public byte LEVEL_MUTE;

            public byte LEVEL_PHAN_PWR;

            public byte LEVEL_GAIN_COARSE;

            public decimal LEVEL_MAX_GAIN;

            public decimal LEVEL_MIN_GAIN;

            public UInt32 ID;

            public String Label;
        }
    }
}
