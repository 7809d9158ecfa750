/*
 * Holds one receive-level block: gain, mute state, maximum gain, minimum gain, an ID and a label.
 * Every property setter clamps the incoming value to its static Min/Max, checks it with the
 * matching IsValid method, and only then stores it in one private struct and raises
 * PropertyChanged. The same fields are converted to and from a binary C1Packet payload and to and
 * from comma-separated EPA text. The static per-field properties (ParameterNumber,
 * MaxParameterSize and so on) fix the field order and widths of those text formats, so reader and
 * writer methods must stay in step. A flag in the struct's owner can silence notifications during
 * bulk loads.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    public class CTIMP013USBRxLEVEL : INotifyPropertyChanged
    {
        // Private Members

        /// <summary>
        /// Level
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP013USBRxLEVEL
        {
            /// <summary>
            /// Single backing store for every public property; Equals and GetPayloadData read these
            /// fields directly, bypassing the getters, and the binary payload layout is built by
            /// hand in GetPayloadData rather than from this struct's declared layout.
            /// </summary>
            public decimal LEVEL_GAIN;
            public byte LEVEL_MUTE;
            public decimal TIMP013USBRxLEVEL_LEVEL_MAX_GAIN;
            public decimal TIMP013USBRxLEVEL_LEVEL_MIN_GAIN;
            public UInt32 ID;
            public string Label;
        };

        /// <summary>
        /// Starts as all zeros with a null Label until the constructor runs.
        /// </summary>
        private STIMP013USBRxLEVEL _TIMP013USBRxLEVEL;
        /// <summary>
        /// When false, OnPropertyChanged raises nothing; SetPayloadData clears it to batch many
        /// setter calls into one notification.
        /// </summary>
        private bool _SendNotification = true;

        // Constructors

        public CTIMP013USBRxLEVEL()
        {
            // Gives Label a non-null value before SetDefaultValues runs, so it is set even if a
            // derived override of that virtual method does not assign Label.
            _TIMP013USBRxLEVEL.Label = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: this() first applies the defaults, then SetValues copies each field
        /// through the setters, so copied values are clamped and validated again; a null argument
        /// throws when SetValues reads from it.
        /// </summary>
        public CTIMP013USBRxLEVEL(CTIMP013USBRxLEVEL timp013usbrxlevel)
            : this()
        {
            // No handler can be attached yet on a new object, so the PropertyChanged calls raised
            // here reach no one.
            SetValues(timp013usbrxlevel);
        }

        ~CTIMP013USBRxLEVEL()
        {
        }

        // Public Members

        #region LEVEL GAIN

        /// <summary>
        /// Gets or sets LEVEL_GAIN
        /// </summary>
        public decimal LEVEL_GAIN
        {
            // Returns the stored value without rounding or conversion.
            get { return _TIMP013USBRxLEVEL.LEVEL_GAIN; }
            set
            {
                // Clip
                decimal newval = value;
                // Clamping happens before validation, so an out-of-range value is pulled to the
                // nearest limit rather than rejected; for example 25.0 becomes 20.0 and is then
                // stored.
                if (value > CTIMP013USBRxLEVEL.LEVEL_GAIN_Max)
                {
                    newval = CTIMP013USBRxLEVEL.LEVEL_GAIN_Max;
                }
                if (value < CTIMP013USBRxLEVEL.LEVEL_GAIN_Min)
                {
                    newval = CTIMP013USBRxLEVEL.LEVEL_GAIN_Min;
                }

                // Validate
                if (IsValidLEVEL_GAIN(newval))
                {
                    _TIMP013USBRxLEVEL.LEVEL_GAIN = newval;

                    // Notify
                    OnPropertyChanged("LEVEL_GAIN");
                }
            }
        }
        /// <summary>
        /// Upper limit used both for clamping in the setter and for the bound test in
        /// IsValidLEVEL_GAIN.
        /// </summary>
        public static decimal LEVEL_GAIN_Max
        {
            get { return 20.000m; }
        }
        public static decimal LEVEL_GAIN_Min
        {
            get { return -65.000m; }
        }
        public static decimal LEVEL_GAIN_Default
        {
            get { return 0.000m; }
        }
        /// <summary>
        /// Step size; IsValidLEVEL_GAIN compares in thousandths, so a step of 0.5 becomes 500
        /// there.
        /// </summary>
        public static decimal LEVEL_GAIN_Increment
        {
            get { return 0.500m; }
        }
        public static byte LEVEL_GAIN_Precision
        {
            get { return 1; }
        }
        public static bool LEVEL_GAIN_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 LEVEL_GAIN_ArrayCount
        {
            get { return 0; }
        }
        public static string LEVEL_GAIN_Description
        {
            get { return "GAIN"; }
        }
        /// <summary>
        /// Used as the parameter field in GetEPAConfigString and must match case 1 in
        /// GetEPAMacroString.
        /// </summary>
        public static UInt32 LEVEL_GAIN_ParameterNumber
        {
            get { return 1; }
        }
        public static UInt32 LEVEL_GAIN_MaxParameterSize
        {
            // Character width of this field in GetEPACommandPayload and SetEPACommandPayload, and
            // one term of the total reported by GetEPAPayloadLength.
            get { return 7; }
        }
        public static UInt32 LEVEL_GAIN_PropertyID
        {
            // The shift of zero leaves only the low part, so this evaluates to 54.
            get { return ((0 << 10) | 54); }
        }
        #endregion LEVEL GAIN

        #region LEVEL MUTE

        /// <summary>
        /// Gets or sets LEVEL_MUTE
        /// </summary>
        public byte LEVEL_MUTE
        {
            get { return _TIMP013USBRxLEVEL.LEVEL_MUTE; }
            set
            {
                // Clip
                byte newval = value;
                // For a byte, the Min check can never change the value since Min is 0; only values
                // 3 to 255 are clamped, down to 2.
                if (value > CTIMP013USBRxLEVEL.LEVEL_MUTE_Max)
                {
                    newval = CTIMP013USBRxLEVEL.LEVEL_MUTE_Max;
                }
                if (value < CTIMP013USBRxLEVEL.LEVEL_MUTE_Min)
                {
                    newval = CTIMP013USBRxLEVEL.LEVEL_MUTE_Min;
                }

                // Validate
                if (IsValidLEVEL_MUTE(newval))
                {
                    _TIMP013USBRxLEVEL.LEVEL_MUTE = newval;

                    // Notify
                    OnPropertyChanged("LEVEL_MUTE");
                }
            }
        }
        /// <summary>
        /// Mute accepts three states, 0 through 2; any larger byte is clamped to 2 by the setter.
        /// </summary>
        public static byte LEVEL_MUTE_Max
        {
            get { return (byte)2; }
        }
        public static byte LEVEL_MUTE_Min
        {
            get { return (byte)0; }
        }
        public static byte LEVEL_MUTE_Default
        {
            get { return (byte)0; }
        }
        public static byte LEVEL_MUTE_Increment
        {
            get { return (byte)1; }
        }
        public static byte LEVEL_MUTE_Precision
        {
            get { return 1; }
        }
        public static bool LEVEL_MUTE_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 LEVEL_MUTE_ArrayCount
        {
            get { return 0; }
        }
        public static string LEVEL_MUTE_Description
        {
            get { return "MUTE"; }
        }
        public static UInt32 LEVEL_MUTE_ParameterNumber
        {
            // Matches case 2 in GetEPAMacroString.
            get { return 2; }
        }
        public static UInt32 LEVEL_MUTE_MaxParameterSize
        {
            // Width 3 in the EPA command payload string, the smallest of the four fixed-width
            // fields.
            get { return 3; }
        }
        public static UInt32 LEVEL_MUTE_PropertyID
        {
            get { return ((0 << 10) | 2); }
        }
        #endregion LEVEL MUTE

        #region TIMP013USBRxLEVEL_LEVEL_MAX_GAIN

        /// <summary>
        /// Gets or sets TIMP013USBRxLEVEL_LEVEL_MAX_GAIN
        /// </summary>
        public decimal TIMP013USBRxLEVEL_LEVEL_MAX_GAIN
        {
            get { return _TIMP013USBRxLEVEL.TIMP013USBRxLEVEL_LEVEL_MAX_GAIN; }
            set
            {
                // Clip
                decimal newval = value;
                // Same clamp and validation path as LEVEL_GAIN, with the same -65 to 20 range and
                // 0.5 step.
                if (value > CTIMP013USBRxLEVEL.TIMP013USBRxLEVEL_LEVEL_MAX_GAIN_Max)
                {
                    newval = CTIMP013USBRxLEVEL.TIMP013USBRxLEVEL_LEVEL_MAX_GAIN_Max;
                }
                if (value < CTIMP013USBRxLEVEL.TIMP013USBRxLEVEL_LEVEL_MAX_GAIN_Min)
                {
                    newval = CTIMP013USBRxLEVEL.TIMP013USBRxLEVEL_LEVEL_MAX_GAIN_Min;
                }

                // Validate
                if (IsValidTIMP013USBRxLEVEL_LEVEL_MAX_GAIN(newval))
                {
                    _TIMP013USBRxLEVEL.TIMP013USBRxLEVEL_LEVEL_MAX_GAIN = newval;

                    // Notify
                    OnPropertyChanged("TIMP013USBRxLEVEL_LEVEL_MAX_GAIN");
                }
            }
        }
        public static decimal TIMP013USBRxLEVEL_LEVEL_MAX_GAIN_Max
        {
            get { return 20.000m; }
        }
        public static decimal TIMP013USBRxLEVEL_LEVEL_MAX_GAIN_Min
        {
            get { return -65.000m; }
        }
        /// <summary>
        /// Default is the top of the range, whereas LEVEL_GAIN defaults to 0.
        /// </summary>
        public static decimal TIMP013USBRxLEVEL_LEVEL_MAX_GAIN_Default
        {
            get { return 20.000m; }
        }
        public static decimal TIMP013USBRxLEVEL_LEVEL_MAX_GAIN_Increment
        {
            get { return 0.500m; }
        }
        public static byte TIMP013USBRxLEVEL_LEVEL_MAX_GAIN_Precision
        {
            get { return 1; }
        }
        public static bool TIMP013USBRxLEVEL_LEVEL_MAX_GAIN_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 TIMP013USBRxLEVEL_LEVEL_MAX_GAIN_ArrayCount
        {
            get { return 0; }
        }
        public static string TIMP013USBRxLEVEL_LEVEL_MAX_GAIN_Description
        {
            get { return "MAX_GAIN"; }
        }
        public static UInt32 TIMP013USBRxLEVEL_LEVEL_MAX_GAIN_ParameterNumber
        {
            // Parameter numbers here are 1, 2, 5 and 6; GetEPAMacroString switches on exactly
            // these four.
            get { return 5; }
        }
        public static UInt32 TIMP013USBRxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
        {
            get { return 6; }
        }
        public static UInt32 TIMP013USBRxLEVEL_LEVEL_MAX_GAIN_PropertyID
        {
            get { return ((0 << 10) | 766); }
        }
        #endregion TIMP013USBRxLEVEL_LEVEL_MAX_GAIN

        #region TIMP013USBRxLEVEL_LEVEL_MIN_GAIN

        /// <summary>
        /// Gets or sets TIMP013USBRxLEVEL_LEVEL_MIN_GAIN
        /// </summary>
        public decimal TIMP013USBRxLEVEL_LEVEL_MIN_GAIN
        {
            get { return _TIMP013USBRxLEVEL.TIMP013USBRxLEVEL_LEVEL_MIN_GAIN; }
            set
            {
                // Clip
                decimal newval = value;
                // Shares the -65 to 20 range and 0.5 step with the other gain fields.
                if (value > CTIMP013USBRxLEVEL.TIMP013USBRxLEVEL_LEVEL_MIN_GAIN_Max)
                {
                    newval = CTIMP013USBRxLEVEL.TIMP013USBRxLEVEL_LEVEL_MIN_GAIN_Max;
                }
                if (value < CTIMP013USBRxLEVEL.TIMP013USBRxLEVEL_LEVEL_MIN_GAIN_Min)
                {
                    newval = CTIMP013USBRxLEVEL.TIMP013USBRxLEVEL_LEVEL_MIN_GAIN_Min;
                }

                // Validate
                if (IsValidTIMP013USBRxLEVEL_LEVEL_MIN_GAIN(newval))
                {
                    _TIMP013USBRxLEVEL.TIMP013USBRxLEVEL_LEVEL_MIN_GAIN = newval;

                    // Notify
                    OnPropertyChanged("TIMP013USBRxLEVEL_LEVEL_MIN_GAIN");
                }
            }
        }
        public static decimal TIMP013USBRxLEVEL_LEVEL_MIN_GAIN_Max
        {
            get { return 20.000m; }
        }
        public static decimal TIMP013USBRxLEVEL_LEVEL_MIN_GAIN_Min
        {
            get { return -65.000m; }
        }
        /// <summary>
        /// Default is the bottom of the range, mirroring the maximum-gain default of 20.
        /// </summary>
        public static decimal TIMP013USBRxLEVEL_LEVEL_MIN_GAIN_Default
        {
            get { return -65.000m; }
        }
        public static decimal TIMP013USBRxLEVEL_LEVEL_MIN_GAIN_Increment
        {
            get { return 0.500m; }
        }
        public static byte TIMP013USBRxLEVEL_LEVEL_MIN_GAIN_Precision
        {
            get { return 1; }
        }
        public static bool TIMP013USBRxLEVEL_LEVEL_MIN_GAIN_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 TIMP013USBRxLEVEL_LEVEL_MIN_GAIN_ArrayCount
        {
            get { return 0; }
        }
        public static string TIMP013USBRxLEVEL_LEVEL_MIN_GAIN_Description
        {
            get { return "MIN_GAIN"; }
        }
        public static UInt32 TIMP013USBRxLEVEL_LEVEL_MIN_GAIN_ParameterNumber
        {
            get { return 6; }
        }
        public static UInt32 TIMP013USBRxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
        {
            get { return 6; }
        }
        public static UInt32 TIMP013USBRxLEVEL_LEVEL_MIN_GAIN_PropertyID
        {
            get { return ((0 << 10) | 767); }
        }
        #endregion TIMP013USBRxLEVEL_LEVEL_MIN_GAIN

        #region ID

        /// <summary>
        /// Gets or sets ID
        /// </summary>
        public UInt32 ID
        {
            get { return _TIMP013USBRxLEVEL.ID; }
            set
            {
                // Clip
                UInt32 newval = value;
                // ID is unsigned so the Min test never fires; only values above ID_Max are pulled
                // down to it.
                if (value > CTIMP013USBRxLEVEL.ID_Max)
                {
                    newval = CTIMP013USBRxLEVEL.ID_Max;
                }
                if (value < CTIMP013USBRxLEVEL.ID_Min)
                {
                    newval = CTIMP013USBRxLEVEL.ID_Min;
                }

                // Validate
                if (IsValidID(newval))
                {
                    _TIMP013USBRxLEVEL.ID = newval;

                    // Notify
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Upper bound for clamping in the setter and the range test in IsValidID.
        /// </summary>
        public static UInt32 ID_Max
        {
            get { return (UInt32)4294967040; }
        }
        public static UInt32 ID_Min
        {
            get { return (UInt32)0; }
        }
        public static UInt32 ID_Default
        {
            get { return (UInt32)0; }
        }
        public static UInt32 ID_Increment
        {
            get { return (UInt32)1; }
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
        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 ID_PropertyID
        {
            // Not expressed with the shift-and-or form used by the four level properties.
            get { return 1582; }
        }
        #endregion ID

        #region Label

        /// <summary>
        /// Gets or sets Label
        /// </summary>
        public string Label
        {
            get { return _TIMP013USBRxLEVEL.Label; }
            // No clamping step for strings; an over-length or null label is rejected outright by
            // IsValidLabel and the old label is kept.
            set
            {
                
                // Clip
                string newval = value;

                // Validate
                if (IsValidLabel(newval))
                {
                    // Only reached for a non-null label of at most 255 characters.
                    _TIMP013USBRxLEVEL.Label = newval;

                    // Notify
                    OnPropertyChanged("Label");
                }
            }
        }
        /// <summary>
        /// For Label these limits are lengths, not values: IsValidLabel rejects strings longer than
        /// Label_Max characters.
        /// </summary>
        public static UInt32 Label_Max
        {
            get { return (UInt32)255; }
        }
        public static UInt32 Label_Min
        {
            get { return (UInt32)0; }
        }
        public static UInt32 Label_Default
        {
            get { return (UInt32)0; }
        }
        public static UInt32 Label_Increment
        {
            get { return (UInt32)1; }
        }
        public static byte Label_Precision
        {
            get { return 1; }
        }
        public static bool Label_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 Label_ArrayCount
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
        #endregion Label

        /// <summary>
        /// Assigns through the setters, so each default is validated and each raises
        /// PropertyChanged; the literals here are the same values returned by the matching _Default
        /// properties for the four level fields.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            LEVEL_GAIN = 0.000m;
            LEVEL_MUTE = 0;
            TIMP013USBRxLEVEL_LEVEL_MAX_GAIN = 20.000m;
            TIMP013USBRxLEVEL_LEVEL_MIN_GAIN = -65.000m;
            ID = 0;
            Label = "";
        }

        /// <summary>
        /// Field-by-field copy through the setters, so the target raises one notification per
        /// changed property and applies its own clamping; a null argument throws.
        /// </summary>
        public void SetValues(CTIMP013USBRxLEVEL timp013usbrxlevel)
        {
            LEVEL_GAIN = timp013usbrxlevel.LEVEL_GAIN;
            LEVEL_MUTE = timp013usbrxlevel.LEVEL_MUTE;
            TIMP013USBRxLEVEL_LEVEL_MAX_GAIN = timp013usbrxlevel.TIMP013USBRxLEVEL_LEVEL_MAX_GAIN;
            TIMP013USBRxLEVEL_LEVEL_MIN_GAIN = timp013usbrxlevel.TIMP013USBRxLEVEL_LEVEL_MIN_GAIN;
            ID = timp013usbrxlevel.ID;
            Label = timp013usbrxlevel.Label;
        }

        public override bool Equals(object other)
        {
            // Compares the raw struct fields; decimal equality ignores trailing zeros (20.0 equals
            // 20.000) and Label uses ordinal string equality, so a null label on one side only
            // compares unequal.
            return other is CTIMP013USBRxLEVEL &&
                    _TIMP013USBRxLEVEL.LEVEL_GAIN == ((CTIMP013USBRxLEVEL)other)._TIMP013USBRxLEVEL.LEVEL_GAIN &&
    _TIMP013USBRxLEVEL.LEVEL_MUTE == ((CTIMP013USBRxLEVEL)other)._TIMP013USBRxLEVEL.LEVEL_MUTE &&
    _TIMP013USBRxLEVEL.TIMP013USBRxLEVEL_LEVEL_MAX_GAIN == ((CTIMP013USBRxLEVEL)other)._TIMP013USBRxLEVEL.TIMP013USBRxLEVEL_LEVEL_MAX_GAIN &&
    _TIMP013USBRxLEVEL.TIMP013USBRxLEVEL_LEVEL_MIN_GAIN == ((CTIMP013USBRxLEVEL)other)._TIMP013USBRxLEVEL.TIMP013USBRxLEVEL_LEVEL_MIN_GAIN &&
    _TIMP013USBRxLEVEL.ID == ((CTIMP013USBRxLEVEL)other)._TIMP013USBRxLEVEL.ID &&
    _TIMP013USBRxLEVEL.Label == ((CTIMP013USBRxLEVEL)other)._TIMP013USBRxLEVEL.Label;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (IsValidLEVEL_GAIN(_TIMP013USBRxLEVEL.LEVEL_GAIN) || 
    IsValidLEVEL_MUTE(_TIMP013USBRxLEVEL.LEVEL_MUTE) || 
    IsValidTIMP013USBRxLEVEL_LEVEL_MAX_GAIN(_TIMP013USBRxLEVEL.TIMP013USBRxLEVEL_LEVEL_MAX_GAIN) || 
    IsValidTIMP013USBRxLEVEL_LEVEL_MIN_GAIN(_TIMP013USBRxLEVEL.TIMP013USBRxLEVEL_LEVEL_MIN_GAIN) || 
    IsValidID(_TIMP013USBRxLEVEL.ID) || 
    IsValidLabel(_TIMP013USBRxLEVEL.Label));
        }

        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;

            // Initialized before the try block so the out parameter is assigned even when
            // serialization fails; SetPayloadData accepts only payloads whose type is the 1457
            // passed here.
            C1Packet.InitPayload(out payload, 1457, 2);
            try
            {
                // Create Payload Array (Leave space for variable payload data)
    C1Packet.SPayload Label_sub_payload = C1Packet.CreateStringPayload(_TIMP013USBRxLEVEL.Label, 0);
    UInt32 idx = 0;
    // Fixed part is 53 bytes: gain at offset 0, mute at 16, maximum gain at 17, minimum gain at
    // 33, ID at 49, then the label sub-payload from offset 53.
    UInt32 payloadSize = (16 + 1 + 16 + 16 + 4) + Label_sub_payload.Header.PayloadLength;
                payload.Payload = new byte[payloadSize];
                // BitConverter writes the four bytes of a float in the machine's byte order; the
                // index then advances 16, so bytes 4 to 15 of each gain slot stay zero from the
                // array allocation.
                BitConverter.GetBytes((float)_TIMP013USBRxLEVEL.LEVEL_GAIN).CopyTo(payload.Payload, idx);
    idx += 16;
    // Mute takes exactly one byte, which shifts every later field to an odd offset.
    payload.Payload[idx++] = _TIMP013USBRxLEVEL.LEVEL_MUTE;
    BitConverter.GetBytes((float)_TIMP013USBRxLEVEL.TIMP013USBRxLEVEL_LEVEL_MAX_GAIN).CopyTo(payload.Payload, idx);
    idx += 16;
    BitConverter.GetBytes((float)_TIMP013USBRxLEVEL.TIMP013USBRxLEVEL_LEVEL_MIN_GAIN).CopyTo(payload.Payload, idx);
    idx += 16;
    // Four bytes of the unsigned ID, again in the machine's byte order.
    BitConverter.GetBytes(_TIMP013USBRxLEVEL.ID).CopyTo(payload.Payload, idx);
    idx += 4;
    // The serialized label sub-payload is copied in last, so it alone has variable length.
    C1Packet.PayloadToByteArray(Label_sub_payload).CopyTo(payload.Payload, idx);
    idx += (UInt32)Label_sub_payload.Header.PayloadLength;

                // Complete
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch 
            {
                // Any exception, such as a copy past the end of the array, turns into a false
                // return instead of propagating.
                success = false;
            }

            return success;
        }
        
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;

            // Payloads of any other type are rejected without touching a field.
            if (payload.Header.PayloadType == 1457)
            {
                try
                {
                    // Determine if we need to send notifications or not
                    if (sendNotifications == false)
                    {
                        // Suppresses per-property events while the fields below are assigned one
                        // by one.
                        _SendNotification = false;
                    }

                    UInt32 idx = 0;
                    // Reads the same offsets GetPayloadData writes; each value passes through its
                    // setter, so a decoded gain outside -65 to 20 is clamped and one off the 0.5
                    // grid is ignored.
                    LEVEL_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)idx);
                    idx += 16;
                    // Post-increment reads the mute byte at offset 16 and moves the index to 17.
                    LEVEL_MUTE = payload.Payload[idx++];
                    TIMP013USBRxLEVEL_LEVEL_MAX_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)idx);
                    idx += 16;
                    TIMP013USBRxLEVEL_LEVEL_MIN_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)idx);
                    idx += 16;

                    // With isCopy true the stored ID is kept, yet the four ID bytes are still
                    // skipped below so the label offset stays at 53.
                    if (isCopy == false) // Skip ID for Copy operation
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)idx);
                    }
                    idx += 4;
                    // Parses the nested label payload starting at offset 53 and advances idx past
                    // it by reference.
                    C1Packet.SPayload payloadTemp = C1Packet.ByteArrayToPayload(payload.Payload, ref idx);
                    // Label bytes are decoded as UTF-8; a result longer than 255 characters is
                    // rejected by the Label setter.
                    Label = Encoding.UTF8.GetString(payloadTemp.Payload); 

                    // Determine if we need to send notifications or not
                    if (sendNotifications == false)
                    {
                        // Re-enables notifications and raises one event named after the whole
                        // block in place of the individual property events.
                        _SendNotification = true;
                        OnPropertyChanged("TIMP013USBRxLEVEL");
                    }
                }
                catch 
                {
                    // Restores notifications so a failed load does not leave the object silent;
                    // fields assigned before the exception keep their new values.
                    _SendNotification = true;
                    success = false;
                }
            }
            else
            {
                // Wrong payload type yields false with the object unchanged.
                success = false;
            }

            return success;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the group prefix "1,<ID>,"; with ID 7 the prefix is "1,7,".
            string groupConfig = String.Format("{0},{1},", (UInt16)1, ID);
            GetEPAConfigString(groupConfig, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {

// Each line is prefix, "1", parameter number and value, ending with CRLF; with ID 7 and LEVEL_GAIN
// set to -3.5 this line is "1,7,1,1,-3.5". Invariant culture keeps the decimal point a dot, which
// would otherwise clash with the comma separators.
configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)CTIMP013USBRxLEVEL.LEVEL_GAIN_ParameterNumber, LEVEL_GAIN);
// Mute is a byte, so only digits 0 to 2 are written and no decimal separator arises.
configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)CTIMP013USBRxLEVEL.LEVEL_MUTE_ParameterNumber, LEVEL_MUTE);
// Only the four level parameters are emitted; ID and Label appear only in the prefix or not at
// all.
configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)CTIMP013USBRxLEVEL.TIMP013USBRxLEVEL_LEVEL_MAX_GAIN_ParameterNumber, TIMP013USBRxLEVEL_LEVEL_MAX_GAIN);
configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)CTIMP013USBRxLEVEL.TIMP013USBRxLEVEL_LEVEL_MIN_GAIN_ParameterNumber, TIMP013USBRxLEVEL_LEVEL_MIN_GAIN);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString rather than appending, and has no trailing comma, unlike the
            // prefix built by GetEPAConfigString.
            configString = String.Format("{0},{1}", (UInt16)1, ID);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Only sub-block 1 exists here; any other number leaves macrostring unchanged.
            if (subBlockNumber == 1)
            {
                // Cases follow the ParameterNumber values 1, 2, 5 and 6; an unknown parameter
                // number also leaves macrostring unchanged.
                switch (parameterNumber)
                {
                    case 1:
                            macrostring = (new StringBuilder()).AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_GAIN).ToString();
                        break;
                    case 2:
                            macrostring = (new StringBuilder()).AppendFormat("{0},{1}", prefix, LEVEL_MUTE).ToString();
                        break;
                    case 5:
                            macrostring = (new StringBuilder()).AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP013USBRxLEVEL_LEVEL_MAX_GAIN).ToString();
                        break;
                    case 6:
                            macrostring = (new StringBuilder()).AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP013USBRxLEVEL_LEVEL_MIN_GAIN).ToString();
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the fixed widths 7 + 3 + 6 + 6 + 0 = 22; Label has no width and is not counted.
            UInt32 epaPayloadLength = LEVEL_GAIN_MaxParameterSize + 
    LEVEL_MUTE_MaxParameterSize + 
    TIMP013USBRxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + 
    TIMP013USBRxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + 
    ID_MaxParameterSize;

            // Returned as a plain decimal string, for example "22".
            payloadLength = String.Format("{0}", epaPayloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {

// Appends the fields in the fixed order gain, mute, maximum gain, minimum gain, each at its
// MaxParameterSize width; SetEPACommandPayload must read them in this same order.
payload += C1Packet.ConvertNumberToString(LEVEL_GAIN, LEVEL_GAIN_MaxParameterSize, LEVEL_GAIN.ToString().Length);
payload += C1Packet.ConvertNumberToString(LEVEL_MUTE, LEVEL_MUTE_MaxParameterSize, LEVEL_MUTE.ToString().Length);
payload += C1Packet.ConvertNumberToString(TIMP013USBRxLEVEL_LEVEL_MAX_GAIN, TIMP013USBRxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP013USBRxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
payload += C1Packet.ConvertNumberToString(TIMP013USBRxLEVEL_LEVEL_MIN_GAIN, TIMP013USBRxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP013USBRxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int idx = 0;

// idx is shared by reference across the four reads, so each call starts where the previous field
// ended; reordering these lines would misalign every later field.
LEVEL_GAIN = (decimal)C1Packet.ConvertStringToNumber(payload, ref idx, LEVEL_GAIN_MaxParameterSize);
// Values pass through the setters, so a mute above 2 is clamped to 2.
LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref idx, LEVEL_MUTE_MaxParameterSize));
TIMP013USBRxLEVEL_LEVEL_MAX_GAIN = (decimal)C1Packet.ConvertStringToNumber(payload, ref idx, TIMP013USBRxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
TIMP013USBRxLEVEL_LEVEL_MIN_GAIN = (decimal)C1Packet.ConvertStringToNumber(payload, ref idx, TIMP013USBRxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
        }

        /// <summary>
        /// Scales by 1000 and compares as whole numbers so the range and step tests work in
        /// thousandths; Convert.ToInt64 rounds to the nearest integer first. Example: -64.75 gives
        /// -64750, which is in range but leaves -250 modulo 500, so the value is invalid.
        /// </summary>
        protected bool IsValidLEVEL_GAIN(decimal level_gain)
        {
            bool valid = true;

            // See if value is in bounds
            if (Convert.ToInt64(level_gain * 1000) < Convert.ToInt64(LEVEL_GAIN_Min * 1000))
            {
                valid = false;
            }
            else if(Convert.ToInt64(level_gain * 1000) > Convert.ToInt64(LEVEL_GAIN_Max * 1000))
            {
                valid = false;
            }
            // See if value is in an increment
            else if (Convert.ToInt64(level_gain * 1000) % Convert.ToInt64(LEVEL_GAIN_Increment * 1000) != 0)
            {
                // 20.0 is accepted even when the step test fails.
                if (level_gain != 20.0m)
                {
                    valid = false;
                }
            }
            

            return valid;
        }

        /// <summary>
        /// Increment is 1, so every byte from 0 to 2 passes the step test and only the range
        /// decides.
        /// </summary>
        protected bool IsValidLEVEL_MUTE(byte level_mute)
        {
            bool valid = true;

            // See if value is in bounds
            if (level_mute < LEVEL_MUTE_Min)
            {
                valid = false;
            }
            else if (level_mute > LEVEL_MUTE_Max)
            {
                valid = false;
            }
            // See if value is in an increment
            else if (level_mute % LEVEL_MUTE_Increment != 0)
            {
                if (level_mute != 2)
                {
                    valid = false;
                }
            }
            

            return valid;
        }

        /// <summary>
        /// Same thousandths-based range and 0.5-step check as IsValidLEVEL_GAIN, against this
        /// property's own limits.
        /// </summary>
        protected bool IsValidTIMP013USBRxLEVEL_LEVEL_MAX_GAIN(decimal timp013usbrxlevel_level_max_gain)
        {
            bool valid = true;

            // See if value is in bounds
            if (Convert.ToInt64(timp013usbrxlevel_level_max_gain * 1000) < Convert.ToInt64(TIMP013USBRxLEVEL_LEVEL_MAX_GAIN_Min * 1000))
            {
                valid = false;
            }
            else if(Convert.ToInt64(timp013usbrxlevel_level_max_gain * 1000) > Convert.ToInt64(TIMP013USBRxLEVEL_LEVEL_MAX_GAIN_Max * 1000))
            {
                valid = false;
            }
            // See if value is in an increment
            else if (Convert.ToInt64(timp013usbrxlevel_level_max_gain * 1000) % Convert.ToInt64(TIMP013USBRxLEVEL_LEVEL_MAX_GAIN_Increment * 1000) != 0)
            {
                if (timp013usbrxlevel_level_max_gain != 20.0m)
                {
                    valid = false;
                }
            }
            

            return valid;
        }

        /// <summary>
        /// Same thousandths-based range and step check; for example -65.0 gives -65000, which is on
        /// the grid and at the lower limit, so it is valid.
        /// </summary>
        protected bool IsValidTIMP013USBRxLEVEL_LEVEL_MIN_GAIN(decimal timp013usbrxlevel_level_min_gain)
        {
            bool valid = true;

            // See if value is in bounds
            if (Convert.ToInt64(timp013usbrxlevel_level_min_gain * 1000) < Convert.ToInt64(TIMP013USBRxLEVEL_LEVEL_MIN_GAIN_Min * 1000))
            {
                valid = false;
            }
            else if(Convert.ToInt64(timp013usbrxlevel_level_min_gain * 1000) > Convert.ToInt64(TIMP013USBRxLEVEL_LEVEL_MIN_GAIN_Max * 1000))
            {
                valid = false;
            }
            // See if value is in an increment
            else if (Convert.ToInt64(timp013usbrxlevel_level_min_gain * 1000) % Convert.ToInt64(TIMP013USBRxLEVEL_LEVEL_MIN_GAIN_Increment * 1000) != 0)
            {
                if (timp013usbrxlevel_level_min_gain != 20.0m)
                {
                    valid = false;
                }
            }
            

            return valid;
        }

        /// <summary>
        /// With ID_Min 0 and an increment of 1, any ID up to ID_Max is valid.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;

            // See if value is in bounds
            if (id < ID_Min)
            {
                valid = false;
            }
            else if (id > ID_Max)
            {
                valid = false;
            }
            // See if value is in an increment
            else if (id % ID_Increment != 0)
            {
                if (id != (UInt32)4294967040)
                {
                    valid = false;
                }
            }
            

            return valid;
        }

        /// <summary>
        /// Checks only null and length; the content of the label is not inspected, so an empty
        /// string is valid.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool valid = true;

            // See if array is in count
            if (label == null || label.Length < 0 || label.Length > Label_Max)
            {
                valid = false;
            }

            return valid;
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Virtual so derived classes may override the event accessors.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Raises only when there is a subscriber and notifications are not suspended by
            // SetPayloadData.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion INotifyPropertyChanged Members
    }
}
