/*
 * Holds a set of level values (LEVEL_GAIN, LEVEL_MUTE, LEVEL_POLARITY, LEVEL_MICLINE and an ID)
 * and converts them to and from a binary C1Packet payload and several EPA text formats. Every
 * write goes through the property setters: from code, from SetPayloadData or from
 * SetEPACommandPayload. Each setter clamps the value to its range, checks the step grid, stores it
 * in the private struct and raises PropertyChanged. GetPayloadData and SetPayloadData share one
 * 23-byte layout. The EPA methods emit parameter numbers 1 to 4 taken from the static metadata. A
 * private flag lets SetPayloadData mute per-field events during a bulk load and send one event at
 * the end instead.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace GardeLor
{
    public class CCM1OutputLineLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for all five values; Equals and GetHashCode compare only these fields. Its
        /// field order is not the payload byte order, because GetPayloadData writes the buffer
        /// field by field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SCM1OutputLineLEVEL
        {
            public decimal LEVEL_GAIN;    //1
	        public byte LEVEL_MUTE;    //2
	        public byte LEVEL_POLARITY;    //3
	        public byte LEVEL_MICLINE;    //4
            public uint ID;    //0
        }
        private SCM1OutputLineLEVEL _CM1OutputLineLEVEL;
        /// <summary>
        /// While false, OnPropertyChanged raises nothing. Only SetPayloadData clears it, and it
        /// sets it back to true on both its success and its exception path.
        /// </summary>
        private bool _SendNotification = true;

        public CCM1OutputLineLEVEL()
        {
            SetDefaultValues();
        }

        /// <summary>
        /// The default constructor runs first and sets the defaults, then every field, ID included,
        /// is copied through the setters. No event reaches anyone here because a new instance has
        /// no subscribers yet.
        /// </summary>
        public CCM1OutputLineLEVEL(CCM1OutputLineLEVEL cm1outputlinelevel)
            : this()
        {
            SetValues(cm1outputlinelevel);
        }

        ~CCM1OutputLineLEVEL()
        {

        }

        public decimal LEVEL_GAIN
        {
            get { return _CM1OutputLineLEVEL.LEVEL_GAIN; }
            set
            {
                // Out-of-range input is clamped rather than rejected, so 25 becomes 20 and -80
                // becomes -65. A value inside the range but off the 0.5 grid, such as 3.25, fails
                // IsValidLEVEL_GAIN and is dropped silently, keeping the old gain and raising no
                // event.
                decimal tmpGAIN = value;
                if (tmpGAIN > 20.00m)
                {
                    tmpGAIN = 20.00m;
                }

                if (tmpGAIN < -65.00m)
                {
                    tmpGAIN = -65.00m;
                }

                if (IsValidLEVEL_GAIN(tmpGAIN))
                {
                    _CM1OutputLineLEVEL.LEVEL_GAIN = tmpGAIN;
                    OnPropertyChanged("LEVEL_GAIN");
                }
            }
        }
        /// <summary>
        /// These constants mirror the literals in the setter and in IsValidLEVEL_GAIN, which do not
        /// read them. A change to a range or step therefore has to be made in both places, and the
        /// same holds for the metadata of the other properties.
        /// </summary>
        public static decimal LEVEL_GAIN_Max { get { return 20.00m; } }
        public static decimal LEVEL_GAIN_Min { get { return -65.00m; } }
        public static decimal LEVEL_GAIN_Default { get { return 0.00m; } }
        public static decimal LEVEL_GAIN_Increment { get { return 0.50m; } }
        public static byte LEVEL_GAIN_Precision { get { return 1; } }
        public static bool LEVEL_GAIN_ReadOnly { get { return false; } }
        public static uint LEVEL_GAIN_ArrayCount { get { return 0; } }
        public static string LEVEL_GAIN_Description { get { return "GAIN"; } }
        public static uint LEVEL_GAIN_ParameterNumber { get { return 1; } }
        /// <summary>
        /// Used as the text width of gain by GetEPAPayloadLength and GetEPACommandPayload.
        /// </summary>
        public static uint LEVEL_GAIN_MaxParameterSize { get { return 7; } }
        public static uint LEVEL_GAIN_PropertyID { get { return 34; } }

        public byte LEVEL_MUTE
        {
            get { return _CM1OutputLineLEVEL.LEVEL_MUTE; }
            set
            {
                // Any byte above 2 is stored as 2, so 5 becomes 2. The values 0, 1 and 2 pass
                // IsValidLEVEL_MUTE unchanged, so this setter always stores something.
                byte tmpMUTE = value;
                if (tmpMUTE > 2)
                {
                    tmpMUTE = 2;
                }

                if (tmpMUTE < 0)
                {
                    tmpMUTE = 0;
                }

                if (IsValidLEVEL_MUTE(tmpMUTE))
                {
                    _CM1OutputLineLEVEL.LEVEL_MUTE = tmpMUTE;
                    OnPropertyChanged("LEVEL_MUTE");
                }
            }
        }
        public static byte LEVEL_MUTE_Max { get { return 2; } }
        public static byte LEVEL_MUTE_Min { get { return 0; } }
        public static byte LEVEL_MUTE_Default { get { return 0; } }
        public static byte LEVEL_MUTE_Increment { get { return 1; } }
        public static byte LEVEL_MUTE_Precision { get { return 1; } }
        public static bool LEVEL_MUTE_ReadOnly { get { return false; } }
        public static uint LEVEL_MUTE_ArrayCount { get { return 0; } }
        public static string LEVEL_MUTE_Description { get { return "MUTE"; } }
        public static uint LEVEL_MUTE_ParameterNumber { get { return 2; } }
        public static uint LEVEL_MUTE_MaxParameterSize { get { return 3; } }
        public static uint LEVEL_MUTE_PropertyID { get { return 2; } }

        public byte LEVEL_POLARITY
        {
            get { return _CM1OutputLineLEVEL.LEVEL_POLARITY; }
            set
            {
                // Same clamping as LEVEL_MUTE: anything above 2 is stored as 2.
                byte tmpPOLARITY = value;
                if (tmpPOLARITY > 2)
                {
                    tmpPOLARITY = 2;
                }

                if (tmpPOLARITY < 0)
                {
                    tmpPOLARITY = 0;
                }

                if (IsValidLEVEL_POLARITY(tmpPOLARITY))
                {
                    _CM1OutputLineLEVEL.LEVEL_POLARITY = tmpPOLARITY;
                    OnPropertyChanged("LEVEL_POLARITY");
                }
            }
        }
        public static byte LEVEL_POLARITY_Max { get { return 2; } }
        public static byte LEVEL_POLARITY_Min { get { return 0; } }
        public static byte LEVEL_POLARITY_Default { get { return 0; } }
        public static byte LEVEL_POLARITY_Increment { get { return 1; } }
        public static byte LEVEL_POLARITY_Precision { get { return 1; } }
        public static bool LEVEL_POLARITY_ReadOnly { get { return false; } }
        public static uint LEVEL_POLARITY_ArrayCount { get { return 0; } }
        public static string LEVEL_POLARITY_Description { get { return "POLARITY"; } }
        public static uint LEVEL_POLARITY_ParameterNumber { get { return 3; } }
        public static uint LEVEL_POLARITY_MaxParameterSize { get { return 3; } }
        public static uint LEVEL_POLARITY_PropertyID { get { return 35; } }

        public byte LEVEL_MICLINE
        {
            get { return _CM1OutputLineLEVEL.LEVEL_MICLINE; }
            set
            {
                // Same clamping as LEVEL_MUTE: anything above 2 is stored as 2.
                byte tmpMICLINE = value;
                if (tmpMICLINE > 2)
                {
                    tmpMICLINE = 2;
                }

                if (tmpMICLINE < 0)
                {
                    tmpMICLINE = 0;
                }

                if (IsValidLEVEL_MICLINE(tmpMICLINE))
                {
                    _CM1OutputLineLEVEL.LEVEL_MICLINE = tmpMICLINE;
                    OnPropertyChanged("LEVEL_MICLINE");
                }
            }
        }
        public static byte LEVEL_MICLINE_Max { get { return 2; } }
        public static byte LEVEL_MICLINE_Min { get { return 0; } }
        public static byte LEVEL_MICLINE_Default { get { return 0; } }
        public static byte LEVEL_MICLINE_Increment { get { return 1; } }
        public static byte LEVEL_MICLINE_Precision { get { return 1; } }
        public static bool LEVEL_MICLINE_ReadOnly { get { return false; } }
        public static uint LEVEL_MICLINE_ArrayCount { get { return 0; } }
        public static string LEVEL_MICLINE_Description { get { return "MICLINE"; } }
        public static uint LEVEL_MICLINE_ParameterNumber { get { return 4; } }
        public static uint LEVEL_MICLINE_MaxParameterSize { get { return 3; } }
        public static uint LEVEL_MICLINE_PropertyID { get { return 36; } }

        public uint ID
        {
            get { return _CM1OutputLineLEVEL.ID; }
            set
            {
                // Values above 0xFFFFFF00 are stored as 0xFFFFFF00; every other value is stored as
                // given.
                uint tmpID = value;
                if (tmpID > 0xFFFFFF00)
                {
                    tmpID = 0xFFFFFF00;
                }

                if (tmpID < 0x00000000)
                {
                    tmpID = 0x00000000;
                }

                if (IsValidID(tmpID))
                {
                    _CM1OutputLineLEVEL.ID = tmpID;
                    OnPropertyChanged("ID");
                }
            }
        }
        public static uint ID_Max { get { return 0xFFFFFF00; } }
        public static uint ID_Min { get { return 0x00000000; } }
        public static uint ID_Default { get { return 0; } }
        public static uint ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return ""; } }
        /// <summary>
        /// ID has parameter number 0 and size 0, so it adds nothing to GetEPAPayloadLength and is
        /// absent from the per-parameter EPA strings. It appears only in the config prefix.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 322; } }

        /// <summary>
        /// Every value goes through its setter, so each one raises PropertyChanged when subscribers
        /// exist and notifications are on.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            LEVEL_GAIN = 0.00m;
            LEVEL_MUTE = 0;
            LEVEL_POLARITY = 0;
            LEVEL_MICLINE = 0;
            ID = 0;
        }

        /// <summary>
        /// Copies through the setters, so values are clamped and validated again. A null argument
        /// throws NullReferenceException on the first read.
        /// </summary>
        public void SetValues(CCM1OutputLineLEVEL cm1outputlinelevel)
        {
            LEVEL_GAIN = cm1outputlinelevel.LEVEL_GAIN;
            LEVEL_MUTE = cm1outputlinelevel.LEVEL_MUTE;
            LEVEL_POLARITY = cm1outputlinelevel.LEVEL_POLARITY;
            LEVEL_MICLINE = cm1outputlinelevel.LEVEL_MICLINE;
            ID = cm1outputlinelevel.ID;
        }

        /// <summary>
        /// Value equality over the five stored fields; subscribers and the notification flag are
        /// ignored. Gain is compared with decimal ==, so 0.0 and 0.00 are equal.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CCM1OutputLineLEVEL && _CM1OutputLineLEVEL.LEVEL_GAIN == ((CCM1OutputLineLEVEL)other)._CM1OutputLineLEVEL.LEVEL_GAIN && _CM1OutputLineLEVEL.LEVEL_MUTE == ((CCM1OutputLineLEVEL)other)._CM1OutputLineLEVEL.LEVEL_MUTE && _CM1OutputLineLEVEL.LEVEL_POLARITY == ((CCM1OutputLineLEVEL)other)._CM1OutputLineLEVEL.LEVEL_POLARITY && _CM1OutputLineLEVEL.LEVEL_MICLINE == ((CCM1OutputLineLEVEL)other)._CM1OutputLineLEVEL.LEVEL_MICLINE && _CM1OutputLineLEVEL.ID == ((CCM1OutputLineLEVEL)other)._CM1OutputLineLEVEL.ID);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Combines the same five fields as Equals with the multiply-by-31 scheme. The
                // unchecked block lets the products wrap instead of throwing in a checked build.
                int hash = _CM1OutputLineLEVEL.LEVEL_GAIN.GetHashCode();
                hash = hash * 31 + _CM1OutputLineLEVEL.LEVEL_MUTE;
                hash = hash * 31 + _CM1OutputLineLEVEL.LEVEL_POLARITY;
                hash = hash * 31 + _CM1OutputLineLEVEL.LEVEL_MICLINE;
                hash = hash * 31 + _CM1OutputLineLEVEL.ID.GetHashCode();
                return hash;
            }
        }

        public virtual bool IsValid()
        {
            return (IsValidLEVEL_GAIN(_CM1OutputLineLEVEL.LEVEL_GAIN) || IsValidLEVEL_MUTE(_CM1OutputLineLEVEL.LEVEL_MUTE) || IsValidLEVEL_POLARITY(_CM1OutputLineLEVEL.LEVEL_POLARITY) || IsValidLEVEL_MICLINE(_CM1OutputLineLEVEL.LEVEL_MICLINE) || IsValidID(_CM1OutputLineLEVEL.ID));
        }

        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retVal = true;

            // 21 is the payload type that SetPayloadData requires on input.
            C1Packet.InitPayload(out payload, 21, 3);

            try
            {
                uint offset = 0;
                // 23 bytes: 16 for gain, one each for mute, polarity and MICLINE, and 4 for ID.
                uint length = 23;

                payload.Payload = new byte[length];

                // Gain is narrowed to a 4-byte float in machine byte order and written at offset
                // 0. Bytes 4 to 15 stay zero because a new byte array is zero-filled. Gains on the
                // 0.5 grid, such as -12.5, are exact as a float.
                BitConverter.GetBytes((float)_CM1OutputLineLEVEL.LEVEL_GAIN).CopyTo(payload.Payload, offset);
                offset += 16;
                payload.Payload[offset++] = _CM1OutputLineLEVEL.LEVEL_MUTE;

                payload.Payload[offset++] = _CM1OutputLineLEVEL.LEVEL_POLARITY;

                payload.Payload[offset++] = _CM1OutputLineLEVEL.LEVEL_MICLINE;

                // ID fills bytes 19 to 22.
                BitConverter.GetBytes(_CM1OutputLineLEVEL.ID).CopyTo(payload.Payload, offset);
                offset += 4;
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception makes the result false, and payload keeps whatever was built
                // before the throw.
                retVal = false;
            }

            return retVal;
        }

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;
            // A payload of any other type is refused without touching a field.
            if (payload.Header.PayloadType == 21)
            {
                try
                {
                    // With sendNotifications false, per-field events are muted for the whole read
                    // and replaced by a single CM1OutputLineLEVEL event at the end.
                    if (!sendNotifications)
                        _SendNotification = false;

                    uint offset = 0;

                    // Reads the layout GetPayloadData writes: a float at 0, a skip to 16, three
                    // bytes, then ID at 19. Each value passes through its setter, so a gain off
                    // the 0.5 grid leaves the old gain in place.
                    LEVEL_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
                    offset += 16;

                    LEVEL_MUTE = payload.Payload[offset++];

                    LEVEL_POLARITY = payload.Payload[offset++];

                    LEVEL_MICLINE = payload.Payload[offset++];

                    // With isCopy true the ID bytes are skipped, so the object keeps its current
                    // ID.
                    if (!isCopy)
                        ID = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    offset += 4;

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("CM1OutputLineLEVEL");
                    }
                }
                catch
                {
                    // A buffer shorter than 23 bytes makes BitConverter or the indexer throw.
                    // Fields read before that point keep their new values, and notifications are
                    // switched back on.
                    retVal = false;
                    _SendNotification = true;
                }
            }
            else
            {
                retVal = false;
            }

            return retVal;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is "1,<ID>,", so ID 7 gives "1,7,".
            string configBeginning = String.Format("{0},{1},", (ushort)1, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends one line per parameter: prefix, 1, parameter number, value. With prefix
            // "1,7," and a gain of -12.5 the first line is "1,7,1,1,-12.5" followed by CRLF. Only
            // gain uses the invariant culture, which keeps a period as its decimal separator. A
            // gain still at its default prints "0.00" because a decimal keeps the scale it was
            // given.
            configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)LEVEL_GAIN_ParameterNumber, LEVEL_GAIN);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)LEVEL_MUTE_ParameterNumber, LEVEL_MUTE);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)LEVEL_POLARITY_ParameterNumber, LEVEL_POLARITY);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)LEVEL_MICLINE_ParameterNumber, LEVEL_MICLINE);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString instead of appending; ID 7
            // gives "1,7".
            configString = String.Format("{0},{1}", (ushort)1, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Only sub-block 1 with parameter numbers 1 to 4 produces output. Any other
            // combination leaves macrostring unchanged.
            if (subBlockNumber == 1)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_GAIN);
                        break;
                    case 2:
                        macrostring = String.Format("{0},{1}", prefix, LEVEL_MUTE);
                        break;
                    case 3:
                        macrostring = String.Format("{0},{1}", prefix, LEVEL_POLARITY);
                        break;
                    case 4:
                        macrostring = String.Format("{0},{1}", prefix, LEVEL_MICLINE);
                        break;
                    default: break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 7 + 3 + 3 + 3 + 0 gives "16".
            uint length = LEVEL_GAIN_MaxParameterSize +
            LEVEL_MUTE_MaxParameterSize +
            LEVEL_POLARITY_MaxParameterSize +
            LEVEL_MICLINE_MaxParameterSize +
            ID_MaxParameterSize;

            payloadLength = String.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the four parameters in parameter-number order, passing each value with its
            // MaxParameterSize and the length of its current-culture text. ID is left out,
            // matching its size of 0 in GetEPAPayloadLength.
            payload = payload + C1Packet.ConvertNumberToString(LEVEL_GAIN, LEVEL_GAIN_MaxParameterSize, LEVEL_GAIN.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(LEVEL_MUTE, LEVEL_MUTE_MaxParameterSize, LEVEL_MUTE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(LEVEL_POLARITY, LEVEL_POLARITY_MaxParameterSize, LEVEL_POLARITY.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(LEVEL_MICLINE, LEVEL_MICLINE_MaxParameterSize, LEVEL_MICLINE.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // start is shared by ref across the four reads, which take the fields in the same
            // order and widths that GetEPACommandPayload writes them.
            int start = 0;
            LEVEL_GAIN = (Decimal)C1Packet.ConvertStringToNumber(payload, ref start, LEVEL_GAIN_MaxParameterSize);
            // Convert.ToByte throws OverflowException for a number outside 0 to 255 before the
            // setter can clamp it. Gain has then already been updated and the later fields stay
            // untouched.
            LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, LEVEL_MUTE_MaxParameterSize));
            LEVEL_POLARITY = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, LEVEL_POLARITY_MaxParameterSize));
            LEVEL_MICLINE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, LEVEL_MICLINE_MaxParameterSize));
        }

        protected bool IsValidLEVEL_GAIN(decimal level_gain)
        {
            bool retVal = true;
            // Both sides are scaled by 1000 and passed to Convert.ToInt64, which rounds to the
            // nearest integer, so the range and 0.5-step checks run on whole thousandths. For
            // example, -12.5 gives -12500, a multiple of 500, and passes, while 3.25 gives 3250
            // and fails.
            if (Convert.ToInt64(level_gain * 1000) < Convert.ToInt64(-65.00m * 1000) ||       //min value
                Convert.ToInt64(level_gain * 1000) > Convert.ToInt64(20.00m * 1000))     //max value
            {
                retVal = false;
            }
            else if ((Convert.ToInt64(level_gain * 1000) % Convert.ToInt64(0.50m * 1000) != 0) &&       //interval value
                level_gain != 20.00m)                //max value
            {
                retVal = false;
            }
            return retVal;
        }


        protected bool IsValidLEVEL_MUTE(byte level_mute)
        {
            // For a byte only the 0 to 2 range decides the result, and values coming from the
            // setter are already inside it.
            bool retVal = true;
            if (level_mute < 0 || level_mute > 2)
            {
                retVal = false;
            }
            else if (level_mute % 1 != 0 &&            //warning for selecting between discrete values, (< 1, as receiving floats)
                level_mute != 2)             //Max value
            {
                retVal = false;
            }

            return retVal;
        }


        protected bool IsValidLEVEL_POLARITY(byte level_polarity)
        {
            // As with LEVEL_MUTE, only the 0 to 2 range decides the result.
            bool retVal = true;
            if (level_polarity < 0 || level_polarity > 2)
            {
                retVal = false;
            }
            else if (level_polarity % 1 != 0 &&            //warning for selecting between discrete values, (< 1, as receiving floats)
                level_polarity != 2)             //Max value
            {
                retVal = false;
            }

            return retVal;
        }


        protected bool IsValidLEVEL_MICLINE(byte level_micline)
        {
            // As with LEVEL_MUTE, only the 0 to 2 range decides the result.
            bool retVal = true;
            if (level_micline < 0 || level_micline > 2)
            {
                retVal = false;
            }
            else if (level_micline % 1 != 0 &&            //warning for selecting between discrete values, (< 1, as receiving floats)
                level_micline != 2)             //Max value
            {
                retVal = false;
            }

            return retVal;
        }


        protected bool IsValidID(uint id)
        {
            // Only the upper bound decides the result, and the setter clamps to it first, so every
            // stored ID passes.
            bool retVal = true;
            if (id < 0x00000000 || id > 0xFFFFFF00)
            {
                retVal = false;
            }
            else if (id % 1 != 0 &&            //warning for selecting between discrete values, (< 1, as receiving floats)
                id != 0xFFFFFF00)             //Max value
            {
                retVal = false;
            }

            return retVal;
        }


        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Raises nothing when no handler is attached or while SetPayloadData has muted
            // notifications.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
