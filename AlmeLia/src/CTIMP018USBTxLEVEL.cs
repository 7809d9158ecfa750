/*
 * Holds the values named gain, mute, max gain, min gain, ID and label, and moves them between
 * several formats. Every write goes through a property setter that clamps the value to the static
 * _Max/_Min bounds, checks its step with an IsValid method, stores it in the private struct and
 * raises PropertyChanged. GetPayloadData and SetPayloadData convert to and from a binary C1Packet
 * payload of type 0x05C7. The GetEPA and SetEPA methods build and parse comma-separated config and
 * macro lines and a fixed-width command string. SetPayloadData can silence the per-property events
 * through a shared flag and raise one summary event instead.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    /// <summary>
    /// Implements INotifyPropertyChanged so that listeners see each accepted write. The static
    /// members below carry per-field metadata (limits, step, default, parameter number, width,
    /// property ID), which the setters, validators and EPA methods read.
    /// </summary>
    public class CTIMP018USBTxLEVEL : INotifyPropertyChanged
    {
        #region Member Variables & Constructors / Destructors

        /// <summary>
        /// Backing store for all six values. The setters write it only after validation, while
        /// Equals, IsValid and GetPayloadData read its fields directly instead of using the
        /// getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018USBTxLEVEL
        {
            public decimal LEVEL_GAIN;
            public byte LEVEL_MUTE;
            public decimal TIMP018USBTxLEVEL_LEVEL_MAX_GAIN;
            public decimal TIMP018USBTxLEVEL_LEVEL_MIN_GAIN;
            public uint ID;
            public string Label;
        }



        /// <summary>
        /// The single struct instance holding the current values. As a value type it needs no
        /// allocation, but its Label member starts out null until the constructor assigns it.
        /// </summary>
        private STIMP018USBTxLEVEL _TIMP018USBTxLEVEL;

        /// <summary>
        /// Gate checked by OnPropertyChanged. It starts true and is switched off only inside
        /// SetPayloadData when the caller asks for no notifications. It is restored there both on
        /// success and on an exception.
        /// </summary>
        private bool _SendNotification = true;

        public CTIMP018USBTxLEVEL()
        {
            // The struct's string member is null by default, so it gets an empty value before
            // SetDefaultValues runs the setters.
            _TIMP018USBTxLEVEL.Label = string.Empty;
            // Runs through the public setters, so the defaults are clamped and validated like any
            // other write; no handler is attached yet, so no events reach anyone here.
            SetDefaultValues();
        }
        /// <summary>
        /// Copy constructor. this() first installs the defaults, then SetValues overwrites them
        /// field by field, ID and Label included.
        /// </summary>
        public CTIMP018USBTxLEVEL(CTIMP018USBTxLEVEL timp018usbtxlevel) : this()
        {
            SetValues(timp018usbtxlevel);
        }
        ~CTIMP018USBTxLEVEL()
        {
        }
        #endregion //Member Variables & Constructors / Destructors

        #region Public Properties

        public decimal LEVEL_GAIN
        {
            get { return _TIMP018USBTxLEVEL.LEVEL_GAIN; }
            // Out-of-range values are clamped rather than rejected, and the step check then
            // decides whether to store. Example: 25 is clamped to 20 and stored. 0.3 is in range
            // but 300 % 500 = 300, so it is dropped silently: the old value stays and no event is
            // raised.
            set
            {
                decimal adjustedValue = value;
                if (adjustedValue > LEVEL_GAIN_Max)
                {
                    adjustedValue = LEVEL_GAIN_Max;
                }
                if (adjustedValue < LEVEL_GAIN_Min)
                {
                    adjustedValue = LEVEL_GAIN_Min;
                }
                if (IsValidLEVEL_GAIN(adjustedValue))
                {
                    _TIMP018USBTxLEVEL.LEVEL_GAIN = adjustedValue;
                    // The event fires on every accepted write, even when the new value equals the
                    // old one.
                    OnPropertyChanged("LEVEL_GAIN");
                }
            }
        }
        public byte LEVEL_MUTE
        {
            get { return _TIMP018USBTxLEVEL.LEVEL_MUTE; }
            // Same clamp-then-validate pattern on 0..2. With an increment of 1 every clamped byte
            // passes, so 7 becomes 2.
            set
            {
                byte adjustedValue = value;
                if (adjustedValue > LEVEL_MUTE_Max)
                {
                    adjustedValue = LEVEL_MUTE_Max;
                }
                if (adjustedValue < LEVEL_MUTE_Min)
                {
                    adjustedValue = LEVEL_MUTE_Min;
                }
                if (IsValidLEVEL_MUTE(adjustedValue))
                {
                    _TIMP018USBTxLEVEL.LEVEL_MUTE = adjustedValue;
                    OnPropertyChanged("LEVEL_MUTE");
                }
            }
        }
        public decimal TIMP018USBTxLEVEL_LEVEL_MAX_GAIN
        {
            get { return _TIMP018USBTxLEVEL.TIMP018USBTxLEVEL_LEVEL_MAX_GAIN; }
            // Clamped to -65..20 and checked on the same 0.5 step as LEVEL_GAIN. No comparison
            // with TIMP018USBTxLEVEL_LEVEL_MIN_GAIN is made here.
            set
            {
                decimal adjustedValue = value;
                if (adjustedValue > TIMP018USBTxLEVEL_LEVEL_MAX_GAIN_Max)
                {
                    adjustedValue = TIMP018USBTxLEVEL_LEVEL_MAX_GAIN_Max;
                }
                if (adjustedValue < TIMP018USBTxLEVEL_LEVEL_MAX_GAIN_Min)
                {
                    adjustedValue = TIMP018USBTxLEVEL_LEVEL_MAX_GAIN_Min;
                }
                if (IsValidTIMP018USBTxLEVEL_LEVEL_MAX_GAIN(adjustedValue))
                {
                    _TIMP018USBTxLEVEL.TIMP018USBTxLEVEL_LEVEL_MAX_GAIN = adjustedValue;
                    OnPropertyChanged("TIMP018USBTxLEVEL_LEVEL_MAX_GAIN");
                }
            }
        }
        public decimal TIMP018USBTxLEVEL_LEVEL_MIN_GAIN
        {
            get { return _TIMP018USBTxLEVEL.TIMP018USBTxLEVEL_LEVEL_MIN_GAIN; }
            // Shares the -65..20 range and 0.5 step of the other gain fields; only its default
            // differs (-65 instead of 20).
            set
            {
                decimal adjustedValue = value;
                if (adjustedValue > TIMP018USBTxLEVEL_LEVEL_MIN_GAIN_Max)
                {
                    adjustedValue = TIMP018USBTxLEVEL_LEVEL_MIN_GAIN_Max;
                }
                if (adjustedValue < TIMP018USBTxLEVEL_LEVEL_MIN_GAIN_Min)
                {
                    adjustedValue = TIMP018USBTxLEVEL_LEVEL_MIN_GAIN_Min;
                }
                if (IsValidTIMP018USBTxLEVEL_LEVEL_MIN_GAIN(adjustedValue))
                {
                    _TIMP018USBTxLEVEL.TIMP018USBTxLEVEL_LEVEL_MIN_GAIN = adjustedValue;
                    OnPropertyChanged("TIMP018USBTxLEVEL_LEVEL_MIN_GAIN");
                }
            }
        }
        public uint ID
        {
            get { return _TIMP018USBTxLEVEL.ID; }
            // Clamps to 0..0xFFFFFF00. With a step of 1 every clamped value is accepted, so
            // 0xFFFFFFFF is stored as 0xFFFFFF00.
            set
            {
                uint adjustedValue = value;
                if (adjustedValue > ID_Max)
                {
                    adjustedValue = ID_Max;
                }
                if (adjustedValue < ID_Min)
                {
                    adjustedValue = ID_Min;
                }
                if (IsValidID(adjustedValue))
                {
                    _TIMP018USBTxLEVEL.ID = adjustedValue;
                    OnPropertyChanged("ID");
                }
            }
        }
        public string Label
        {
            get { return _TIMP018USBTxLEVEL.Label; }
            // Strings are not clamped. A null, or a string longer than 255 characters, is rejected
            // by IsValidLabel, and the old label is kept.
            set
            {
                string adjustedValue = value;
                if (IsValidLabel(adjustedValue))
                {
                    _TIMP018USBTxLEVEL.Label = adjustedValue;
                    OnPropertyChanged("Label");
                }
            }
        }
        /// <summary>
        /// Limits and step used by the LEVEL_GAIN setter and IsValidLEVEL_GAIN. ParameterNumber 1
        /// matches the number written by the EPA config and macro methods, and MaxParameterSize 7
        /// is the width passed for the fixed-width command string.
        /// </summary>
        public static decimal LEVEL_GAIN_Max { get { return 20.000M; } }
        public static decimal LEVEL_GAIN_Min { get { return -65.000M; } }
        public static decimal LEVEL_GAIN_Default { get { return 0.000M; } }
        public static decimal LEVEL_GAIN_Increment { get { return 0.500M; } }
        public static Byte LEVEL_GAIN_Precision { get { return 1; } }
        public static bool LEVEL_GAIN_ReadOnly { get { return false; } }
        public static uint LEVEL_GAIN_ArrayCount { get { return 0; } }
        public static string LEVEL_GAIN_Description { get { return "GAIN"; } }
        public static uint LEVEL_GAIN_ParameterNumber { get { return 0x0001; } }
        public static uint LEVEL_GAIN_MaxParameterSize { get { return 7; } }
        public static uint LEVEL_GAIN_PropertyID { get { return 0x0036; } }

        /// <summary>
        /// Mute accepts 0, 1 and 2. Its parameter number 2 and width 3 are used by the EPA methods
        /// in the same way.
        /// </summary>
        public static byte LEVEL_MUTE_Max { get { return 2; } }
        public static byte LEVEL_MUTE_Min { get { return 0; } }
        public static byte LEVEL_MUTE_Default { get { return 0; } }
        public static byte LEVEL_MUTE_Increment { get { return 1; } }
        public static Byte LEVEL_MUTE_Precision { get { return 1; } }
        public static bool LEVEL_MUTE_ReadOnly { get { return false; } }
        public static uint LEVEL_MUTE_ArrayCount { get { return 0; } }
        public static string LEVEL_MUTE_Description { get { return "MUTE"; } }
        public static uint LEVEL_MUTE_ParameterNumber { get { return 0x0002; } }
        public static uint LEVEL_MUTE_MaxParameterSize { get { return 3; } }
        public static uint LEVEL_MUTE_PropertyID { get { return 0x0002; } }

        /// <summary>
        /// The two gain-limit fields share the gain range and step. Their parameter numbers 5 and 6
        /// and their widths of 6 feed the EPA methods.
        /// </summary>
        public static decimal TIMP018USBTxLEVEL_LEVEL_MAX_GAIN_Max { get { return 20.000M; } }
        public static decimal TIMP018USBTxLEVEL_LEVEL_MAX_GAIN_Min { get { return -65.000M; } }
        public static decimal TIMP018USBTxLEVEL_LEVEL_MAX_GAIN_Default { get { return 20.000M; } }
        public static decimal TIMP018USBTxLEVEL_LEVEL_MAX_GAIN_Increment { get { return 0.500M; } }
        public static Byte TIMP018USBTxLEVEL_LEVEL_MAX_GAIN_Precision { get { return 1; } }
        public static bool TIMP018USBTxLEVEL_LEVEL_MAX_GAIN_ReadOnly { get { return false; } }
        public static uint TIMP018USBTxLEVEL_LEVEL_MAX_GAIN_ArrayCount { get { return 0; } }
        public static string TIMP018USBTxLEVEL_LEVEL_MAX_GAIN_Description { get { return "MAX_GAIN"; } }
        public static uint TIMP018USBTxLEVEL_LEVEL_MAX_GAIN_ParameterNumber { get { return 0x0005; } }
        public static uint TIMP018USBTxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize { get { return 6; } }
        public static uint TIMP018USBTxLEVEL_LEVEL_MAX_GAIN_PropertyID { get { return 0x032A; } }

        public static decimal TIMP018USBTxLEVEL_LEVEL_MIN_GAIN_Max { get { return 20.000M; } }
        public static decimal TIMP018USBTxLEVEL_LEVEL_MIN_GAIN_Min { get { return -65.000M; } }
        public static decimal TIMP018USBTxLEVEL_LEVEL_MIN_GAIN_Default { get { return -65.000M; } }
        public static decimal TIMP018USBTxLEVEL_LEVEL_MIN_GAIN_Increment { get { return 0.500M; } }
        public static Byte TIMP018USBTxLEVEL_LEVEL_MIN_GAIN_Precision { get { return 1; } }
        public static bool TIMP018USBTxLEVEL_LEVEL_MIN_GAIN_ReadOnly { get { return false; } }
        public static uint TIMP018USBTxLEVEL_LEVEL_MIN_GAIN_ArrayCount { get { return 0; } }
        public static string TIMP018USBTxLEVEL_LEVEL_MIN_GAIN_Description { get { return "MIN_GAIN"; } }
        public static uint TIMP018USBTxLEVEL_LEVEL_MIN_GAIN_ParameterNumber { get { return 0x0006; } }
        public static uint TIMP018USBTxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize { get { return 6; } }
        public static uint TIMP018USBTxLEVEL_LEVEL_MIN_GAIN_PropertyID { get { return 0x032B; } }

        /// <summary>
        /// ID has width 0, so it adds nothing to GetEPAPayloadLength and is not part of the command
        /// string. It travels in the binary payload and in the config prefixes.
        /// </summary>
        public static uint ID_Max { get { return 0xFFFFFF00; } }
        public static uint ID_Min { get { return 0x00000000; } }
        public static uint ID_Default { get { return 0x00000000; } }
        public static uint ID_Increment { get { return 0x00000001; } }
        public static Byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return ""; } }
        public static uint ID_ParameterNumber { get { return 0x0000; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 0x0626; } }

        /// <summary>
        /// For Label, Max and Min are used by IsValidLabel as bounds on the string length, not on a
        /// value.
        /// </summary>
        public static uint Label_Max { get { return 0x000000FF; } }
        public static uint Label_Min { get { return 0x00000000; } }
        public static uint Label_Default { get { return 0x00000000; } }
        public static uint Label_Increment { get { return 0x00000001; } }
        public static Byte Label_Precision { get { return 1; } }
        public static bool Label_ReadOnly { get { return false; } }
        public static uint Label_ArrayCount { get { return 0; } }
        public static string Label_Description { get { return ""; } }
        public static uint Label_ParameterNumber { get { return 0x0000; } }
        public static uint Label_MaxParameterSize { get { return 0; } }
        public static uint Label_PropertyID { get { return 0x00010002; } }
        #endregion //Public Properties

        #region Public Methods

        //Public Methods
        public virtual void SetDefaultValues()
        {
            // These literals repeat the _Default constants, so keep both in step when changing a
            // default.
            LEVEL_GAIN = 0.000M;
            LEVEL_MUTE = 0;
            TIMP018USBTxLEVEL_LEVEL_MAX_GAIN = 20.000M;
            TIMP018USBTxLEVEL_LEVEL_MIN_GAIN = -65.000M;
            ID = 0x00000000;
            Label = "";
        }
        public void SetValues(CTIMP018USBTxLEVEL timp018usbtxlevel)
        {
            // Copies through the setters, so the source's values are re-validated. A null source
            // throws NullReferenceException on this first read.
            LEVEL_GAIN = timp018usbtxlevel.LEVEL_GAIN;
            LEVEL_MUTE = timp018usbtxlevel.LEVEL_MUTE;
            TIMP018USBTxLEVEL_LEVEL_MAX_GAIN = timp018usbtxlevel.TIMP018USBTxLEVEL_LEVEL_MAX_GAIN;
            TIMP018USBTxLEVEL_LEVEL_MIN_GAIN = timp018usbtxlevel.TIMP018USBTxLEVEL_LEVEL_MIN_GAIN;
            ID = timp018usbtxlevel.ID;
            Label = timp018usbtxlevel.Label;
        }
        public override bool Equals(Object other)
        {
            bool isEqual = false;

            if (other is CTIMP018USBTxLEVEL)
            {
                // Compares the private structs field by field. Label uses string ==, which
                // compares content ordinally, so two distinct instances holding identical values
                // are equal. Objects of other types, and null, give false.
                isEqual = ((_TIMP018USBTxLEVEL.LEVEL_GAIN == ((CTIMP018USBTxLEVEL)other)._TIMP018USBTxLEVEL.LEVEL_GAIN) && (_TIMP018USBTxLEVEL.LEVEL_MUTE == ((CTIMP018USBTxLEVEL)other)._TIMP018USBTxLEVEL.LEVEL_MUTE) && (_TIMP018USBTxLEVEL.TIMP018USBTxLEVEL_LEVEL_MAX_GAIN == ((CTIMP018USBTxLEVEL)other)._TIMP018USBTxLEVEL.TIMP018USBTxLEVEL_LEVEL_MAX_GAIN) && (_TIMP018USBTxLEVEL.TIMP018USBTxLEVEL_LEVEL_MIN_GAIN == ((CTIMP018USBTxLEVEL)other)._TIMP018USBTxLEVEL.TIMP018USBTxLEVEL_LEVEL_MIN_GAIN) && (_TIMP018USBTxLEVEL.ID == ((CTIMP018USBTxLEVEL)other)._TIMP018USBTxLEVEL.ID) && (_TIMP018USBTxLEVEL.Label == ((CTIMP018USBTxLEVEL)other)._TIMP018USBTxLEVEL.Label));
            }
            return isEqual;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            bool isValid = true;
            isValid &= (IsValidLEVEL_GAIN(_TIMP018USBTxLEVEL.LEVEL_GAIN) || IsValidLEVEL_MUTE(_TIMP018USBTxLEVEL.LEVEL_MUTE) || IsValidTIMP018USBTxLEVEL_LEVEL_MAX_GAIN(_TIMP018USBTxLEVEL.TIMP018USBTxLEVEL_LEVEL_MAX_GAIN) || IsValidTIMP018USBTxLEVEL_LEVEL_MIN_GAIN(_TIMP018USBTxLEVEL.TIMP018USBTxLEVEL_LEVEL_MIN_GAIN) || IsValidID(_TIMP018USBTxLEVEL.ID) || IsValidLabel(_TIMP018USBTxLEVEL.Label));
            return isValid;
        }


        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            // 0x05C7 is the payload type that SetPayloadData checks for, so both methods must keep
            // the same value.
            C1Packet.InitPayload(out payload, 0x05C7, 2);

            try
            {
                // The label is built as a nested payload first, because its length is needed to
                // size the outer buffer.
                C1Packet.SPayload cLabelPayload = C1Packet.CreateStringPayload(_TIMP018USBTxLEVEL.Label, 0);

                //Calculate the payload size
                uint offset = 0;
                // Each gain takes a 16-byte slot, mute takes 1 byte and ID takes 4 bytes, followed
                // by the nested label. When the label payload length is 5, the buffer is
                // 16+1+16+16+4+5 = 58 bytes.
                uint totalPayloadSize = 16 + 1 + 16 + 16 + 4 + cLabelPayload.Header.PayloadLength;
                payload.Payload = new byte[totalPayloadSize];

                //Serialize the struct members into the payload
                BitConverter.GetBytes((float)_TIMP018USBTxLEVEL.LEVEL_GAIN).CopyTo(payload.Payload, offset);
                // The gain is written as a 4-byte float at the start of its slot, and the offset
                // then moves by the full 16, so bytes 4..15 keep the zeros of the new array.
                // Values on the 0.5 grid within -65..20 are exact as floats.
                offset += 16;
                // Mute is the single byte at offset 16, which is why the later slots start at
                // offsets 17, 33 and 49.
                payload.Payload[offset++] = _TIMP018USBTxLEVEL.LEVEL_MUTE;
                BitConverter.GetBytes((float)_TIMP018USBTxLEVEL.TIMP018USBTxLEVEL_LEVEL_MAX_GAIN).CopyTo(payload.Payload, offset);
                offset += 16;
                BitConverter.GetBytes((float)_TIMP018USBTxLEVEL.TIMP018USBTxLEVEL_LEVEL_MIN_GAIN).CopyTo(payload.Payload, offset);
                offset += 16;
                // ID is written at offset 49 as 4 bytes in the machine's byte order, as
                // BitConverter produces them.
                BitConverter.GetBytes(_TIMP018USBTxLEVEL.ID).CopyTo(payload.Payload, offset);
                offset += 4;
                // The nested label payload begins at offset 53.
                C1Packet.PayloadToByteArray(cLabelPayload).CopyTo(payload.Payload, offset);
                offset += cLabelPayload.Header.PayloadLength;
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception in the block turns into a false return. The out payload keeps
                // whatever was filled in before the failure.
                success = false;
            }

            return success;
        }
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;

            // Only payloads of type 0x05C7, the type GetPayloadData writes, are accepted. Anything
            // else returns false without touching the fields.
            if (payload.Header.PayloadType == 0x05C7)
            {
                try
                {
                    // With notifications off, each setter below still stores its value but raises
                    // nothing. One event named after the block is raised at the end instead.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    uint offset = 0;

                    // Reads mirror the offsets written by GetPayloadData: 0, 16, 17, 33, 49, then
                    // the label at 53. Each value passes through its setter, so a received gain of
                    // 0.3 is dropped and the old value kept, while success stays true.
                    LEVEL_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
                    offset += 16;
                    LEVEL_MUTE = (byte)(payload.Payload[offset++]);
                    TIMP018USBTxLEVEL_LEVEL_MAX_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
                    offset += 16;
                    TIMP018USBTxLEVEL_LEVEL_MIN_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
                    offset += 16;
                    // With isCopy set, the current ID is kept, so copying another block's payload
                    // leaves the target's ID unchanged. The offset still moves past the 4 ID
                    // bytes.
                    if (!isCopy)
                    {
                        ID = (uint)BitConverter.ToUInt32(payload.Payload, (int)offset);
                    }
                    offset += 4;
                    // ByteArrayToPayload is given offset by reference to read the nested label
                    // payload, whose bytes are then decoded as UTF-8.
                    C1Packet.SPayload cLabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    Label = (string)(new System.Text.UTF8Encoding()).GetString(cLabelPayload.Payload);

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // Silenced listeners get one change notice named TIMP018USBTxLEVEL rather
                        // than the per-property names.
                        OnPropertyChanged("TIMP018USBTxLEVEL");
                    }
                }
                catch
                {
                    // The flag is restored here too, so a failed parse does not leave
                    // notifications off. Fields assigned before the failure keep their new values.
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
            // The prefix is the sub-block number 1 followed by the ID, for example "1,7," for ID
            // 7. The overload below appends the parameter lines to it.
            string configBeginning = string.Format("{0},{1},", (ushort)1, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// The parameter numbers 1, 2, 5 and 6 match the _ParameterNumber constants. Decimals are
        /// formatted with the invariant culture.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each call appends (+=) four lines, each holding the prefix, the block, the parameter
            // and the value. With ID 7 and the defaults, the first line is 1,7,1,1,0.000 followed
            // by CR LF, because a decimal keeps the scale of the 0.000M it was set from.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n"
                                         , configBeginning, (ushort)1, (ushort)1, LEVEL_GAIN);
            // Mute is a byte, so it is formatted without a culture argument.
            configString += string.Format("{0}{1},{2},{3}\r\n"
                                         , configBeginning, (ushort)1, (ushort)2, LEVEL_MUTE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n"
                                         , configBeginning, (ushort)1, (ushort)5, TIMP018USBTxLEVEL_LEVEL_MAX_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n"
                                         , configBeginning, (ushort)1, (ushort)6, TIMP018USBTxLEVEL_LEVEL_MIN_GAIN);
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the config methods, this assigns rather than appends, replacing whatever
            // configString held.
            configString = string.Format("{0},{1}", (ushort)1, ID);
        }
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string macrodefinition = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 1 with parameter 1, 2, 5 or 6 writes macrostring, as the prefix, a
            // comma and the value. For example, prefix P with parameter 5 at its default gives
            // P,20.000. Any other combination leaves macrostring as it was passed in.
            switch (subBlockNumber)
            {
                case 1:
                    switch (parameterNumber)
                    {
                        case 0x01:
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_GAIN);
                            break;
                        case 0x02:
                            macrostring = string.Format("{0},{1}", prefix, LEVEL_MUTE);
                            break;
                        case 0x05:
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP018USBTxLEVEL_LEVEL_MAX_GAIN);
                            break;
                        case 0x06:
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP018USBTxLEVEL_LEVEL_MIN_GAIN);
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sum of the four widths plus ID's width of 0: 7 + 3 + 6 + 6 + 0 = 22. These are the
            // same widths that GetEPACommandPayload passes to C1Packet.ConvertNumberToString.
            uint currentPayloadLength = LEVEL_GAIN_MaxParameterSize + LEVEL_MUTE_MaxParameterSize + TIMP018USBTxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + TIMP018USBTxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", currentPayloadLength);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the four values in parameter order 1, 2, 5, 6. Each one goes to
            // C1Packet.ConvertNumberToString with its MaxParameterSize and the length of its
            // current text, and SetEPACommandPayload reads them back in the same order.
            payload += C1Packet.ConvertNumberToString(LEVEL_GAIN, LEVEL_GAIN_MaxParameterSize, LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_MUTE, LEVEL_MUTE_MaxParameterSize, LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018USBTxLEVEL_LEVEL_MAX_GAIN, TIMP018USBTxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP018USBTxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018USBTxLEVEL_LEVEL_MIN_GAIN, TIMP018USBTxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP018USBTxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            // index is shared by reference across the four reads, so the order and widths here
            // must match GetEPACommandPayload. Each result still passes through its setter's clamp
            // and step check.
            LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, LEVEL_GAIN_MaxParameterSize);
            // Convert.ToByte rounds the number and throws OverflowException outside 0..255. A
            // value from 3 to 255 is then clamped to 2 by the setter.
            LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, LEVEL_MUTE_MaxParameterSize));
            TIMP018USBTxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP018USBTxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            TIMP018USBTxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP018USBTxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
        }
        #endregion //Public Methods

        #region Protected Methods



        /// <summary>
        /// Works in thousandths so that the step test can use an integer remainder. -3.5 becomes
        /// -3500, and -3500 % 500 = 0, so it is valid; 0.25 gives 250 % 500 = 250 and fails.
        /// Convert.ToInt64 rounds to the nearest integer, so only three decimals count. A value
        /// equal to the maximum passes regardless of step.
        /// </summary>
        protected bool IsValidLEVEL_GAIN(decimal level_gain)
        {
            bool valid = true;
            if ((Convert.ToInt64(level_gain * 1000) < Convert.ToInt64(LEVEL_GAIN_Min * 1000)) || (Convert.ToInt64(level_gain * 1000) > Convert.ToInt64(LEVEL_GAIN_Max * 1000)))
            {
                valid = false;
            }
            else if (0 != ((Convert.ToInt64(level_gain * 1000) % Convert.ToInt64(LEVEL_GAIN_Increment * 1000))) && level_gain != LEVEL_GAIN_Max)
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// With the 0..2 range and an increment of 1, every in-range byte passes the step test.
        /// </summary>
        protected bool IsValidLEVEL_MUTE(byte level_mute)
        {
            bool valid = true;
            if (level_mute < LEVEL_MUTE_Min || level_mute > LEVEL_MUTE_Max)
            {
                valid = false;
            }
            else if ((0 != (level_mute % LEVEL_MUTE_Increment)) && level_mute != LEVEL_MUTE_Max)
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// Same thousandths-based range check and 0.5 step check as IsValidLEVEL_GAIN, applied to
        /// the upper gain setting.
        /// </summary>
        protected bool IsValidTIMP018USBTxLEVEL_LEVEL_MAX_GAIN(decimal timp018usbtxlevel_level_max_gain)
        {
            bool valid = true;
            if ((Convert.ToInt64(timp018usbtxlevel_level_max_gain * 1000) < Convert.ToInt64(TIMP018USBTxLEVEL_LEVEL_MAX_GAIN_Min * 1000)) || (Convert.ToInt64(timp018usbtxlevel_level_max_gain * 1000) > Convert.ToInt64(TIMP018USBTxLEVEL_LEVEL_MAX_GAIN_Max * 1000)))
            {
                valid = false;
            }
            else if (0 != ((Convert.ToInt64(timp018usbtxlevel_level_max_gain * 1000) % Convert.ToInt64(TIMP018USBTxLEVEL_LEVEL_MAX_GAIN_Increment * 1000))) && timp018usbtxlevel_level_max_gain != TIMP018USBTxLEVEL_LEVEL_MAX_GAIN_Max)
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// Same check again for the lower gain setting. The value exempt from the step test is the
        /// range maximum of 20, not this field's default.
        /// </summary>
        protected bool IsValidTIMP018USBTxLEVEL_LEVEL_MIN_GAIN(decimal timp018usbtxlevel_level_min_gain)
        {
            bool valid = true;
            if ((Convert.ToInt64(timp018usbtxlevel_level_min_gain * 1000) < Convert.ToInt64(TIMP018USBTxLEVEL_LEVEL_MIN_GAIN_Min * 1000)) || (Convert.ToInt64(timp018usbtxlevel_level_min_gain * 1000) > Convert.ToInt64(TIMP018USBTxLEVEL_LEVEL_MIN_GAIN_Max * 1000)))
            {
                valid = false;
            }
            else if (0 != ((Convert.ToInt64(timp018usbtxlevel_level_min_gain * 1000) % Convert.ToInt64(TIMP018USBTxLEVEL_LEVEL_MIN_GAIN_Increment * 1000))) && timp018usbtxlevel_level_min_gain != TIMP018USBTxLEVEL_LEVEL_MIN_GAIN_Max)
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// Any uint up to 0xFFFFFF00 passes, since every value is a multiple of the step 1.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            if (id < ID_Min || id > ID_Max)
            {
                valid = false;
            }
            else if (0 != (id % ID_Increment) && id != ID_Max)
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// The bounds apply to the string length. Empty strings are valid; null and strings over
        /// 255 characters are not.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool valid = true;
            if (label == null || label.Length < Label_Min || label.Length > Label_Max)
            {
                valid = false;
            }
            return valid;
        }
        #endregion //Protected Methods

        #region INotifyPropertyChanged Implementation

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and _SendNotification is set. The
        /// setters call this after every accepted write.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (this.PropertyChanged != null && _SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion //INotifyPropertyChanged Implementation
    }
}
