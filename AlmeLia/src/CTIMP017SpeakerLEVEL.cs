/*
 * Holds one speaker level block (gain, mute, polarity, gain limits, ID and label) and moves it
 * between property setters, a binary payload and comma-separated text strings. Every write,
 * whether from callers, SetDefaultValues, SetValues, SetPayloadData or SetEPACommandPayload, goes
 * through the public setters, so clamping, step validation and PropertyChanged notification always
 * apply. All values live in one private struct, which Equals compares field by field. The
 * _SendNotification flag is shared between SetPayloadData and OnPropertyChanged, so a bulk load
 * can mute the per-field events and raise one combined event at the end. The static metadata
 * properties repeat the literals used in the setters and validators, so a range change must be
 * made in all of them together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Dynamic;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
    /// <summary>
    /// Implements INotifyPropertyChanged so that bound views see each accepted change; rejected
    /// writes raise no event.
    /// </summary>
    public class CTIMP017SpeakerLEVEL: INotifyPropertyChanged
    {
        #region Structures
        
        /// <summary>
        /// Serves only as backing storage for the properties; the binary payload is built by hand
        /// in GetPayloadData, not from this layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017SpeakerLEVEL 
        {
            public decimal TIMP017SpeakerLEVEL_LEVEL_GAIN;
            public byte TIMP017SpeakerLEVEL_LEVEL_MUTE;
            public byte LEVEL_POLARITY;
            public decimal LEVEL_MAX_GAIN;
            public decimal LEVEL_MIN_GAIN;
            public UInt32 ID;
            public string Label;
        }
        
        #endregion Structures

        //Properties

        public CTIMP017SpeakerLEVEL() {
            // Gives Label a non-null value before the virtual SetDefaultValues runs, so an
            // override that skips Label still leaves a non-null string, which IsValidLabel
            // requires.
            _TIMP017SpeakerLEVEL.Label = string.Empty;
            SetDefaultValues();
        } 

        /// <summary>
        /// Chains to the default constructor first, so defaults are set and then overwritten field
        /// by field; a null argument throws inside SetValues.
        /// </summary>
        public CTIMP017SpeakerLEVEL(CTIMP017SpeakerLEVEL timp017speakerlevel): this() {
            SetValues(timp017speakerlevel);
        } 

        ~CTIMP017SpeakerLEVEL() {
        } 

        public decimal TIMP017SpeakerLEVEL_LEVEL_GAIN { 
            get { 
                return _TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_GAIN;
            } 
            // Clamps first and validates second. For example, 25 is clamped to 21, passes the step
            // check and is stored; 3.25 stays in range but gives 3250 % 500 = 250, so it is
            // rejected and the old value and no event remain.
            set { 
                decimal value2 = value;

                if (value2 > 21.000M) {
                    value2 = 21.000M; 
                } 
                if (value2 < -65.000M) {
                    value2 = -65.000M; 
                } 

                // The validator rounds value*1000 to a whole number, so 3.2504 becomes 3250 and is
                // rejected, while 20.0002 becomes 20000, passes and is stored unrounded as
                // 20.0002.
                if (IsValidTIMP017SpeakerLEVEL_LEVEL_GAIN(value2)) {
                    _TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_GAIN = value2; 

                    OnPropertyChanged("TIMP017SpeakerLEVEL_LEVEL_GAIN");
                } 
            } 
        } 
        
        /// <summary>
        /// These static Max, Min, Default, Increment and other metadata getters duplicate the
        /// setter and validator literals; nothing in this class reads them except the
        /// MaxParameterSize values, which are read in GetEPAPayloadLength and the EPA command
        /// payload methods.
        /// </summary>
        public static decimal TIMP017SpeakerLEVEL_LEVEL_GAIN_Max 
        {
            get { return 21.000M; }
        }
        public static decimal TIMP017SpeakerLEVEL_LEVEL_GAIN_Min 
        {
            get { return -65.000M; }
        }
        public static decimal TIMP017SpeakerLEVEL_LEVEL_GAIN_Default 
        {
            get { return 0.000M; }
        }
        public static decimal TIMP017SpeakerLEVEL_LEVEL_GAIN_Increment
        {
            get { return 0.500M; }
        }
        public static byte TIMP017SpeakerLEVEL_LEVEL_GAIN_Precision 
        {
            get { return 1; }
        }
        public static bool TIMP017SpeakerLEVEL_LEVEL_GAIN_ReadOnly 
        {
            get { return false; }
        }
        public static UInt32 TIMP017SpeakerLEVEL_LEVEL_GAIN_ArrayCount 
        {
            get { return 0; }
        }
        public static string TIMP017SpeakerLEVEL_LEVEL_GAIN_Description
        {
            get { return "GAIN"; }
        }
        /// <summary>
        /// Parameter numbers 1, 2, 3, 7 and 8 for the five level fields are the same numbers
        /// hard-coded in GetEPAConfigString and the GetEPAMacroString switch.
        /// </summary>
        public static UInt32 TIMP017SpeakerLEVEL_LEVEL_GAIN_ParameterNumber
        {
            get { return 1; }
        }
        public static UInt32 TIMP017SpeakerLEVEL_LEVEL_GAIN_MaxParameterSize
        {
            get { return 7; }
        }
        public static UInt32 TIMP017SpeakerLEVEL_LEVEL_GAIN_PropertyID
        {
            get { return 0x00000133; }
        }
        
        public byte TIMP017SpeakerLEVEL_LEVEL_MUTE { 
            get { 
                return _TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_MUTE;
            } 
            // Any byte above 1 is clamped to 1, so writing 5 stores 1 rather than being rejected.
            set { 
                byte value2 = value;

                if (value2 > 1) {
                    value2 = 1; 
                } 
                if (value2 < 0) {
                    value2 = 0; 
                } 

                if (IsValidTIMP017SpeakerLEVEL_LEVEL_MUTE(value2)) {
                    _TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_MUTE = value2; 

                    OnPropertyChanged("TIMP017SpeakerLEVEL_LEVEL_MUTE");
                } 
            } 
        } 
        
        public static byte TIMP017SpeakerLEVEL_LEVEL_MUTE_Max 
        {
            get { return 1; }
        }
        public static byte TIMP017SpeakerLEVEL_LEVEL_MUTE_Min 
        {
            get { return 0; }
        }
        public static byte TIMP017SpeakerLEVEL_LEVEL_MUTE_Default 
        {
            get { return 0; }
        }
        public static byte TIMP017SpeakerLEVEL_LEVEL_MUTE_Increment
        {
            get { return 1; }
        }
        public static byte TIMP017SpeakerLEVEL_LEVEL_MUTE_Precision 
        {
            get { return 1; }
        }
        public static bool TIMP017SpeakerLEVEL_LEVEL_MUTE_ReadOnly 
        {
            get { return false; }
        }
        public static UInt32 TIMP017SpeakerLEVEL_LEVEL_MUTE_ArrayCount 
        {
            get { return 0; }
        }
        public static string TIMP017SpeakerLEVEL_LEVEL_MUTE_Description
        {
            get { return "MUTE"; }
        }
        public static UInt32 TIMP017SpeakerLEVEL_LEVEL_MUTE_ParameterNumber
        {
            get { return 2; }
        }
        public static UInt32 TIMP017SpeakerLEVEL_LEVEL_MUTE_MaxParameterSize
        {
            get { return 3; }
        }
        public static UInt32 TIMP017SpeakerLEVEL_LEVEL_MUTE_PropertyID
        {
            get { return 0x00000134; }
        }
        
        public byte LEVEL_POLARITY { 
            get { 
                return _TIMP017SpeakerLEVEL.LEVEL_POLARITY;
            } 
            // Values above 2 clamp to 2, so the stored polarity is always 0, 1 or 2; for example,
            // 7 becomes 2.
            set { 
                byte value2 = value;

                if (value2 > 2) {
                    value2 = 2; 
                } 
                if (value2 < 0) {
                    value2 = 0; 
                } 

                if (IsValidLEVEL_POLARITY(value2)) {
                    _TIMP017SpeakerLEVEL.LEVEL_POLARITY = value2; 

                    OnPropertyChanged("LEVEL_POLARITY");
                } 
            } 
        } 
        
        public static byte LEVEL_POLARITY_Max 
        {
            get { return 2; }
        }
        public static byte LEVEL_POLARITY_Min 
        {
            get { return 0; }
        }
        public static byte LEVEL_POLARITY_Default 
        {
            get { return 0; }
        }
        public static byte LEVEL_POLARITY_Increment
        {
            get { return 1; }
        }
        public static byte LEVEL_POLARITY_Precision 
        {
            get { return 1; }
        }
        public static bool LEVEL_POLARITY_ReadOnly 
        {
            get { return false; }
        }
        public static UInt32 LEVEL_POLARITY_ArrayCount 
        {
            get { return 0; }
        }
        public static string LEVEL_POLARITY_Description
        {
            get { return "POLARITY"; }
        }
        public static UInt32 LEVEL_POLARITY_ParameterNumber
        {
            get { return 3; }
        }
        public static UInt32 LEVEL_POLARITY_MaxParameterSize
        {
            get { return 3; }
        }
        public static UInt32 LEVEL_POLARITY_PropertyID
        {
            get { return 0x000000B0; }
        }
        
        public decimal LEVEL_MAX_GAIN { 
            get { 
                return _TIMP017SpeakerLEVEL.LEVEL_MAX_GAIN;
            } 
            // The upper bound is 20 here, one less than the 21 allowed for the main gain, while
            // the lower bound of -65 is the same.
            set { 
                decimal value2 = value;

                if (value2 > 20.000M) {
                    value2 = 20.000M; 
                } 
                if (value2 < -65.000M) {
                    value2 = -65.000M; 
                } 

                if (IsValidLEVEL_MAX_GAIN(value2)) {
                    _TIMP017SpeakerLEVEL.LEVEL_MAX_GAIN = value2; 

                    OnPropertyChanged("LEVEL_MAX_GAIN");
                } 
            } 
        } 
        
        public static decimal LEVEL_MAX_GAIN_Max 
        {
            get { return 20.000M; }
        }
        public static decimal LEVEL_MAX_GAIN_Min 
        {
            get { return -65.000M; }
        }
        public static decimal LEVEL_MAX_GAIN_Default 
        {
            get { return 20.000M; }
        }
        public static decimal LEVEL_MAX_GAIN_Increment
        {
            get { return 0.500M; }
        }
        public static byte LEVEL_MAX_GAIN_Precision 
        {
            get { return 1; }
        }
        public static bool LEVEL_MAX_GAIN_ReadOnly 
        {
            get { return false; }
        }
        public static UInt32 LEVEL_MAX_GAIN_ArrayCount 
        {
            get { return 0; }
        }
        public static string LEVEL_MAX_GAIN_Description
        {
            get { return "MAX_GAIN"; }
        }
        public static UInt32 LEVEL_MAX_GAIN_ParameterNumber
        {
            get { return 7; }
        }
        public static UInt32 LEVEL_MAX_GAIN_MaxParameterSize
        {
            get { return 6; }
        }
        public static UInt32 LEVEL_MAX_GAIN_PropertyID
        {
            get { return 0x00000007; }
        }
        
        public decimal LEVEL_MIN_GAIN { 
            get { 
                return _TIMP017SpeakerLEVEL.LEVEL_MIN_GAIN;
            } 
            // Uses the same range and step as LEVEL_MAX_GAIN; neither setter checks that the
            // minimum stays at or below the maximum.
            set { 
                decimal value2 = value;

                if (value2 > 20.000M) {
                    value2 = 20.000M; 
                } 
                if (value2 < -65.000M) {
                    value2 = -65.000M; 
                } 

                if (IsValidLEVEL_MIN_GAIN(value2)) {
                    _TIMP017SpeakerLEVEL.LEVEL_MIN_GAIN = value2; 

                    OnPropertyChanged("LEVEL_MIN_GAIN");
                } 
            } 
        } 
        
        public static decimal LEVEL_MIN_GAIN_Max 
        {
            get { return 20.000M; }
        }
        public static decimal LEVEL_MIN_GAIN_Min 
        {
            get { return -65.000M; }
        }
        public static decimal LEVEL_MIN_GAIN_Default 
        {
            get { return -65.000M; }
        }
        public static decimal LEVEL_MIN_GAIN_Increment
        {
            get { return 0.500M; }
        }
        public static byte LEVEL_MIN_GAIN_Precision 
        {
            get { return 1; }
        }
        public static bool LEVEL_MIN_GAIN_ReadOnly 
        {
            get { return false; }
        }
        public static UInt32 LEVEL_MIN_GAIN_ArrayCount 
        {
            get { return 0; }
        }
        public static string LEVEL_MIN_GAIN_Description
        {
            get { return "MIN_GAIN"; }
        }
        public static UInt32 LEVEL_MIN_GAIN_ParameterNumber
        {
            get { return 8; }
        }
        public static UInt32 LEVEL_MIN_GAIN_MaxParameterSize
        {
            get { return 6; }
        }
        public static UInt32 LEVEL_MIN_GAIN_PropertyID
        {
            get { return 0x00000008; }
        }
        
        public UInt32 ID { 
            get { 
                return _TIMP017SpeakerLEVEL.ID;
            } 
            // Caps at 0xFFFFFF00, so for example 0xFFFFFFFF is stored as 0xFFFFFF00.
            set { 
                UInt32 value2 = value;

                if (value2 > 0xFFFFFF00) {
                    value2 = 0xFFFFFF00; 
                } 
                if (value2 < 0x00000000) {
                    value2 = 0x00000000; 
                } 

                if (IsValidID(value2)) {
                    _TIMP017SpeakerLEVEL.ID = value2; 

                    OnPropertyChanged("ID");
                } 
            } 
        } 
        
        public static UInt32 ID_Max 
        {
            get { return 0xFFFFFF00; }
        }
        public static UInt32 ID_Min 
        {
            get { return 0x00000000; }
        }
        public static UInt32 ID_Default 
        {
            get { return 0x00000000; }
        }
        public static UInt32 ID_Increment
        {
            get { return 0x00000001; }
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
            get { return 0x0000062E; }
        }
        
        public string Label { 
            get { 
                return _TIMP017SpeakerLEVEL.Label;
            } 
            // Has no clamp step: null or a string longer than 255 characters is rejected outright
            // and the old label is kept.
            set { 
                string label = value;

                if (IsValidLabel(label)) {
                    _TIMP017SpeakerLEVEL.Label = label; 

                    OnPropertyChanged("Label");
                } 
            } 
        } 
        
        /// <summary>
        /// The 0xFF maximum matches the 255-character limit enforced by IsValidLabel.
        /// </summary>
        public static UInt32 Label_Max 
        {
            get { return 0x000000FF; }
        }
        public static UInt32 Label_Min 
        {
            get { return 0x00000000; }
        }
        public static UInt32 Label_Default 
        {
            get { return 0x00000000; }
        }
        public static UInt32 Label_Increment
        {
            get { return 0x00000001; }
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
            get { return 0x00010002; }
        }
        
        //Methods
        public virtual void SetDefaultValues() {
            // Runs through the setters, so each default is validated and raises PropertyChanged if
            // a handler is already attached.
            TIMP017SpeakerLEVEL_LEVEL_GAIN = 0.000M;
            TIMP017SpeakerLEVEL_LEVEL_MUTE = 0;
            LEVEL_POLARITY = 0;
            LEVEL_MAX_GAIN = 20.000M;
            LEVEL_MIN_GAIN = -65.000M;
            ID = 0;
            Label = "";
        } 

        /// <summary>
        /// Copies through the setters, so each value is checked again and each field raises its own
        /// event; ID is copied too, unlike SetPayloadData with isCopy set.
        /// </summary>
        public void SetValues(CTIMP017SpeakerLEVEL timp017speakerlevel) {
            TIMP017SpeakerLEVEL_LEVEL_GAIN = timp017speakerlevel.TIMP017SpeakerLEVEL_LEVEL_GAIN;
            TIMP017SpeakerLEVEL_LEVEL_MUTE = timp017speakerlevel.TIMP017SpeakerLEVEL_LEVEL_MUTE;
            LEVEL_POLARITY = timp017speakerlevel.LEVEL_POLARITY;
            LEVEL_MAX_GAIN = timp017speakerlevel.LEVEL_MAX_GAIN;
            LEVEL_MIN_GAIN = timp017speakerlevel.LEVEL_MIN_GAIN;
            ID = timp017speakerlevel.ID;
            Label = timp017speakerlevel.Label;
        } 

        /// <summary>
        /// Compares the backing fields directly; decimal equality is by value, so 1.0M equals
        /// 1.000M, and Label is compared with ordinal string equality.
        /// </summary>
        public override bool Equals( object other ) {
            CTIMP017SpeakerLEVEL obj;

            obj = other as CTIMP017SpeakerLEVEL;
            if (obj == null) 
            {  
                return false;
            }

            return (
                    _TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_GAIN == obj._TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_GAIN &&
                    _TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_MUTE == obj._TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_MUTE &&
                    _TIMP017SpeakerLEVEL.LEVEL_POLARITY == obj._TIMP017SpeakerLEVEL.LEVEL_POLARITY &&
                    _TIMP017SpeakerLEVEL.LEVEL_MAX_GAIN == obj._TIMP017SpeakerLEVEL.LEVEL_MAX_GAIN &&
                    _TIMP017SpeakerLEVEL.LEVEL_MIN_GAIN == obj._TIMP017SpeakerLEVEL.LEVEL_MIN_GAIN &&
                    _TIMP017SpeakerLEVEL.ID == obj._TIMP017SpeakerLEVEL.ID &&
                    _TIMP017SpeakerLEVEL.Label == obj._TIMP017SpeakerLEVEL.Label
                   );
        } 
        
        public override int GetHashCode() {
            return base.GetHashCode();
        } 

        public virtual Boolean IsValid() {
            return (
                    IsValidTIMP017SpeakerLEVEL_LEVEL_GAIN(_TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_GAIN) ||
                    IsValidTIMP017SpeakerLEVEL_LEVEL_MUTE(_TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_MUTE) ||
                    IsValidLEVEL_POLARITY(_TIMP017SpeakerLEVEL.LEVEL_POLARITY) ||
                    IsValidLEVEL_MAX_GAIN(_TIMP017SpeakerLEVEL.LEVEL_MAX_GAIN) ||
                    IsValidLEVEL_MIN_GAIN(_TIMP017SpeakerLEVEL.LEVEL_MIN_GAIN) ||
                    IsValidID(_TIMP017SpeakerLEVEL.ID) ||
                    IsValidLabel(_TIMP017SpeakerLEVEL.Label)
                   );
        } 

        /// <summary>
        /// Builds a type-810 payload in a fixed field order that SetPayloadData reads back. It
        /// returns false if any step throws, but payload is still initialised by InitPayload before
        /// the try.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;

            C1Packet.InitPayload(out payload, 810, 2);
            try
            {
                C1Packet.SPayload tempStringPayload = C1Packet.CreateStringPayload(_TIMP017SpeakerLEVEL.Label, 0);
                UInt32 index = 0;
                // 16 + 1 + 1 + 16 + 16 + 4 = 54 bytes of fixed fields; the label's nested payload
                // is appended after them at offset 54.
                const UInt32 payloadSize = 16 + 1 + 1 + 16 + 16 + 4;
                payload.Payload = new byte[payloadSize + tempStringPayload.Header.PayloadLength];
                // Each gain is cast from decimal to float, and its 4 BitConverter bytes are
                // written at the start of a 16-byte slot. This gives offsets 0 for gain, 16 for
                // mute, 17 for polarity, 18 for max gain, 34 for min gain and 50 for ID.
                BitConverter.GetBytes((float)_TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_GAIN).CopyTo(payload.Payload, index); index += 16;
                payload.Payload[index++] = (byte)_TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_MUTE;
                payload.Payload[index++] = (byte)_TIMP017SpeakerLEVEL.LEVEL_POLARITY;
                BitConverter.GetBytes((float)_TIMP017SpeakerLEVEL.LEVEL_MAX_GAIN).CopyTo(payload.Payload, index); index += 16;
                BitConverter.GetBytes((float)_TIMP017SpeakerLEVEL.LEVEL_MIN_GAIN).CopyTo(payload.Payload, index); index += 16;
                // BitConverter uses the platform's byte order, so the reader must use the same
                // order for the offsets to decode.
                BitConverter.GetBytes(_TIMP017SpeakerLEVEL.ID).CopyTo(payload.Payload, index); index += 4;
                // The label is embedded as its own serialised payload, which lets SetPayloadData
                // find its length through ByteArrayToPayload rather than from a fixed size.
                C1Packet.PayloadToByteArray(tempStringPayload).CopyTo(payload.Payload, index); index += tempStringPayload.Header.PayloadLength;
                // Runs after the array is fully filled, so the header length is computed from the
                // final contents.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                success = false;
            }

            return success;
        }
        
        /// <summary>
        /// Decodes the layout written by GetPayloadData, returning false for any other payload type
        /// without changing anything. Because each value goes through its setter, an out-of-range
        /// or off-step gain in the data is clamped or ignored instead of stored raw.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;

            if (payload.Header.PayloadType == 810)
            {
                try
                {
                    UInt32 index = 0;
                    // Turning off notifications affects the whole object until the flag is reset
                    // below or in the catch block, so handlers miss the individual field changes.
                    if (!sendNotifications) { _SendNotification = false; }
                    // Reads a 4-byte float at the slot start and then skips the full 16-byte slot,
                    // matching the writer's offsets.
                    TIMP017SpeakerLEVEL_LEVEL_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += 16;
                    TIMP017SpeakerLEVEL_LEVEL_MUTE = (byte ) payload.Payload[index++];
                    LEVEL_POLARITY = (byte ) payload.Payload[index++];
                    LEVEL_MAX_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += 16;
                    LEVEL_MIN_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += 16;
                    // With isCopy, the local ID is kept, but the index still advances by 4 so the
                    // label is read from offset 54 either way.
                    if (!isCopy) { ID = (UInt32) BitConverter.ToUInt32(payload.Payload, (int)index); }
                    index += 4;
                    // ByteArrayToPayload takes index by ref and parses the nested label payload
                    // starting at offset 54; the label bytes are then decoded as UTF-8.
                    C1Packet.SPayload tempStringPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Label = Encoding.UTF8.GetString(tempStringPayload.Payload);
                    // Raises one combined event named after the block in place of the suppressed
                    // per-field ones, so listeners should refresh everything.
                    if (!sendNotifications) { _SendNotification = true; OnPropertyChanged("TIMP017SpeakerLEVEL"); }
                } 
                catch
                {
                    // Fields set before the failure keep their new values, since there is no
                    // rollback; the flag is restored so later changes notify again.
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
        
        /// <summary>
        /// Starts every line with block number 1 and the current ID, so with ID 5 each line begins
        /// "1,5,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            UInt32 blockNumber = (UInt32)1;
            string configBeginning = string.Format("{0},{1},", blockNumber, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends rather than replaces, so callers can build one config string from several
        /// blocks. The literal 1 is the sub-block, and 1, 2, 3, 7 and 8 are the parameter numbers.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // InvariantCulture keeps a '.' decimal point whatever the machine culture. Decimal
            // keeps its scale, so the default gain 0.000M prints as "1,5,1,1,0.000" and a gain set
            // to -3.5M prints as "1,5,1,1,-3.5".
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 1, TIMP017SpeakerLEVEL_LEVEL_GAIN);
            // Mute and polarity are bytes, so no culture is passed here; their output is digits
            // only.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 2, TIMP017SpeakerLEVEL_LEVEL_MUTE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 3, LEVEL_POLARITY);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 7, LEVEL_MAX_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 8, LEVEL_MIN_GAIN);
        }
        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString; with ID 5 it becomes "1,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (UInt16) 1, ID );
        } 

        /// <summary>
        /// Formats a single parameter as "prefix,value" for sub-block 1. Any other sub-block
        /// returns at once, and any parameter number outside 1, 2, 3, 7 and 8 leaves macrostring
        /// unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string temp = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber != 1) { return; }
            switch (parameterNumber)
            {
                case 1:
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP017SpeakerLEVEL_LEVEL_GAIN);
                    break;
                case 2:
                    macrostring = string.Format("{0},{1}", prefix, TIMP017SpeakerLEVEL_LEVEL_MUTE);
                    break;
                case 3:
                    macrostring = string.Format("{0},{1}", prefix, LEVEL_POLARITY);
                    break;
                case 7:
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_MAX_GAIN);
                    break;
                case 8:
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_MIN_GAIN);
                    break;
            } 
        } 

        /// <summary>
        /// Sums the fixed text widths 7 + 3 + 3 + 6 + 6 + 0 = 25, the same widths
        /// GetEPACommandPayload uses for the five level fields, so the result is "25".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 length = TIMP017SpeakerLEVEL_LEVEL_GAIN_MaxParameterSize + TIMP017SpeakerLEVEL_LEVEL_MUTE_MaxParameterSize + LEVEL_POLARITY_MaxParameterSize + LEVEL_MAX_GAIN_MaxParameterSize + LEVEL_MIN_GAIN_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }
        
        /// <summary>
        /// Appends the five level fields in a fixed order, each padded or formatted by
        /// ConvertNumberToString to its MaxParameterSize; ID and Label are not included.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(TIMP017SpeakerLEVEL_LEVEL_GAIN, TIMP017SpeakerLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP017SpeakerLEVEL_LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017SpeakerLEVEL_LEVEL_MUTE, TIMP017SpeakerLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP017SpeakerLEVEL_LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_POLARITY, LEVEL_POLARITY_MaxParameterSize, LEVEL_POLARITY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_MAX_GAIN, LEVEL_MAX_GAIN_MaxParameterSize, LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_MIN_GAIN, LEVEL_MIN_GAIN_MaxParameterSize, LEVEL_MIN_GAIN.ToString().Length);
        }

        /// <summary>
        /// Must read fields in the same order and widths as GetEPACommandPayload writes them.
        /// tempIndex is shared and advanced by reference, so a wrong width on one field shifts
        /// every later field.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int tempIndex = 0;
            TIMP017SpeakerLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref tempIndex, TIMP017SpeakerLEVEL_LEVEL_GAIN_MaxParameterSize);
            // Convert.ToByte rounds the parsed number and throws OverflowException outside 0 to
            // 255; inside that range, the setter clamps values above 1.
            TIMP017SpeakerLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref tempIndex, TIMP017SpeakerLEVEL_LEVEL_MUTE_MaxParameterSize));
            LEVEL_POLARITY = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref tempIndex, LEVEL_POLARITY_MaxParameterSize));
            LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref tempIndex, LEVEL_MAX_GAIN_MaxParameterSize);
            LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref tempIndex, LEVEL_MIN_GAIN_MaxParameterSize);
        }

        //Validations
        protected bool IsValidTIMP017SpeakerLEVEL_LEVEL_GAIN(decimal timp017speakerlevel_level_gain) 
        {
            bool valid = true;

            // Works in thousandths so the range and 0.5 step can be checked with integer
            // arithmetic. For example, -65 becomes -65000, 21 becomes 21000, and the step becomes
            // 500.
            if(Convert.ToInt64(timp017speakerlevel_level_gain*1000) < Convert.ToInt64(-65.000M*1000) || Convert.ToInt64(timp017speakerlevel_level_gain*1000) > Convert.ToInt64(21.000M*1000))
            {
                valid = false;
            } 
            else if (Convert.ToInt64(timp017speakerlevel_level_gain*1000)%Convert.ToInt64(0.500M*1000) != 0 && timp017speakerlevel_level_gain != 21.000M)
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidTIMP017SpeakerLEVEL_LEVEL_MUTE(byte timp017speakerlevel_level_mute) 
        {
            bool valid = true;

            if(timp017speakerlevel_level_mute < 0 || timp017speakerlevel_level_mute > 1)
            {
                valid = false;
            } 
            else if (timp017speakerlevel_level_mute%1 != 0 && timp017speakerlevel_level_mute != 1)
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidLEVEL_POLARITY(byte level_polarity) 
        {
            bool valid = true;

            if(level_polarity < 0 || level_polarity > 2)
            {
                valid = false;
            } 
            else if (level_polarity%1 != 0 && level_polarity != 2)
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidLEVEL_MAX_GAIN(decimal level_max_gain) 
        {
            bool valid = true;

            // Same scheme with an upper bound of 20000. For example, 19.5 gives 19500 % 500 = 0
            // and is valid, while 19.7 gives 19700 % 500 = 200 and is not.
            if(Convert.ToInt64(level_max_gain*1000) < Convert.ToInt64(-65.000M*1000) || Convert.ToInt64(level_max_gain*1000) > Convert.ToInt64(20.000M*1000))
            {
                valid = false;
            } 
            else if (Convert.ToInt64(level_max_gain*1000)%Convert.ToInt64(0.500M*1000) != 0 && level_max_gain != 20.000M)
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidLEVEL_MIN_GAIN(decimal level_min_gain) 
        {
            bool valid = true;

            // Identical limits to the max-gain check, including the exception for exactly 20.000.
            if(Convert.ToInt64(level_min_gain*1000) < Convert.ToInt64(-65.000M*1000) || Convert.ToInt64(level_min_gain*1000) > Convert.ToInt64(20.000M*1000))
            {
                valid = false;
            } 
            else if (Convert.ToInt64(level_min_gain*1000)%Convert.ToInt64(0.500M*1000) != 0 && level_min_gain != 20.000M)
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidID(UInt32 id) 
        {
            bool valid = true;

            if(id < 0 || id > 0xFFFFFF00)
            {
                valid = false;
            } 
            else if (id%1 != 0 && id != 0xFFFFFF00)
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidLabel(string label) 
        {
            bool valid = true;

            // Accepts the empty string; rejects only null and lengths over 255, and does not check
            // the byte count after UTF-8 encoding.
            if(label == null || label.Length < 0  || label.Length > 255)
            {
                valid = false;
            }

            return valid;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Fires only when a handler is attached and _SendNotification is true, so events
        /// suppressed during SetPayloadData are not queued or replayed.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        
        //Class Variables
        private STIMP017SpeakerLEVEL _TIMP017SpeakerLEVEL;
        /// <summary>
        /// Shared switch between SetPayloadData and OnPropertyChanged; it starts true, so
        /// notifications are on unless a bulk load turns them off.
        /// </summary>
        private bool _SendNotification = true;

    }
}
