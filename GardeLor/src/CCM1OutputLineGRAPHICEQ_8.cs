/*
 * Holds the enable flag, gain and ID of one graphic EQ band and keeps each value clamped and
 * validated in property setters that raise PropertyChanged. Values travel two ways. GetPayloadData
 * builds a binary payload of type 33 and SetPayloadData reads it back. Comma-separated script text
 * is built around sub-block 42. SetPayloadData can mute per-property events through the shared
 * _SendNotification flag and then raise one event for the whole object. Static members publish
 * each parameter's limits, step, text width and identifiers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace GardeLor
{
    public class CCM1OutputLineGRAPHICEQ_8 : INotifyPropertyChanged
    {
        #region Structures and SetDefaultValues to maintain member data

        /// <summary>
        /// Packs the three stored values in declaration order with no padding. Only the property
        /// setters write these fields, so apart from the zeroed start state they hold values that
        /// passed clamping and validation.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct SCM1OutputLineGRAPHICEQ_8
        {
            public byte GRAPHICEQ_8_ENABLE;
            public decimal GRAPHICEQ_8_GAIN;
            public uint ID;
        }
        private SCM1OutputLineGRAPHICEQ_8 _CM1OutputLineGRAPHICEQ_8;
        /// <summary>
        /// When false, OnPropertyChanged raises nothing. SetPayloadData clears it for a silent bulk
        /// load and sets it back to true on both its success and failure paths.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// Starts from the defaults through the setters. Any PropertyChanged raised here reaches no
        /// subscriber, since none can attach before construction ends.
        /// </summary>
        public CCM1OutputLineGRAPHICEQ_8()
        {
            SetDefaultValues();
        }

        /// <summary>
        /// The default constructor runs first, then the source's values are copied through the
        /// setters, so the copy also gets the source's ID. A null source throws
        /// NullReferenceException from SetValues.
        /// </summary>
        public CCM1OutputLineGRAPHICEQ_8(CCM1OutputLineGRAPHICEQ_8 cm1outputlinegraphiceq_8) : this()
        {
            SetValues(cm1outputlinegraphiceq_8);
        }

        ~CCM1OutputLineGRAPHICEQ_8()
        {

        }

        public byte GRAPHICEQ_8_ENABLE
        {
            get { return _CM1OutputLineGRAPHICEQ_8.GRAPHICEQ_8_ENABLE; }
            // Clamps first and validates second, so an input of 5 becomes 2 and is stored. A value
            // that fails IsValidGRAPHICEQ_8_ENABLE is dropped without error; the old value stays
            // and no event is raised.
            set
            {
                byte myValue = value;
                if (myValue > (byte)2)
                {
                    myValue = (byte)2;
                }
                if (myValue < (byte)0)
                {
                    myValue = (byte)0;
                }
                if (IsValidGRAPHICEQ_8_ENABLE(myValue))
                {
                    _CM1OutputLineGRAPHICEQ_8.GRAPHICEQ_8_ENABLE = myValue;
                    OnPropertyChanged("GRAPHICEQ_8_ENABLE");
                }
            }
        }

        public decimal GRAPHICEQ_8_GAIN
        {
            get { return _CM1OutputLineGRAPHICEQ_8.GRAPHICEQ_8_GAIN; }
            // After clamping to -12..12 the value must also sit on a 0.5 step. 13 becomes 12 and
            // is stored, and 3.5 is stored. 3.25 fails the step check (3250 % 500 = 250) and is
            // silently ignored, so the property keeps its previous value.
            set
            {
                decimal myValue = value;
                if (myValue > 12.00m)
                {
                    myValue = 12.00m;
                }
                if (myValue < -12.00m)
                {
                    myValue = -12.00m;
                }
                if (IsValidGRAPHICEQ_8_GAIN(myValue))
                {
                    _CM1OutputLineGRAPHICEQ_8.GRAPHICEQ_8_GAIN = myValue;
                    OnPropertyChanged("GRAPHICEQ_8_GAIN");
                }
            }
        }

        public uint ID
        {
            get { return _CM1OutputLineGRAPHICEQ_8.ID; }
            // Values above 4294967040 are clamped down to it, and anything at or below passes
            // unchanged.
            set
            {
                uint myValue = value;
                if (myValue > (uint)4294967040)
                {
                    myValue = (uint)4294967040;
                }
                if (myValue < (uint)0)
                {
                    myValue = (uint)0;
                }
                if (IsValidID(myValue))
                {
                    _CM1OutputLineGRAPHICEQ_8.ID = myValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// These static limits, steps, sizes and identifiers repeat the literals used in the
        /// setters and the IsValid helpers, so a range change has to be made in both places to stay
        /// consistent.
        /// </summary>
        public static byte GRAPHICEQ_8_ENABLE_Max
        {
            get { return (byte)2; }
        }
        public static byte GRAPHICEQ_8_ENABLE_Min
        {
            get { return (byte)0; }
        }
        public static byte GRAPHICEQ_8_ENABLE_Default
        {
            get { return (byte)0; }
        }
        public static byte GRAPHICEQ_8_ENABLE_Increment
        {
            get { return (byte)1; }
        }
        public static byte GRAPHICEQ_8_ENABLE_Precision
        {
            get { return (byte)1; }
        }
        public static bool GRAPHICEQ_8_ENABLE_ReadOnly
        {
            get { return false; }
        }
        public static uint GRAPHICEQ_8_ENABLE_ArrayCount
        {
            get { return (uint)0; }
        }
        public static string GRAPHICEQ_8_ENABLE_Description
        {
            get { return "ENABLE"; }
        }
        /// <summary>
        /// Parameter number 1 matches the number written for enable in the script strings. Width 3
        /// is the field size GetEPACommandPayload and SetEPACommandPayload use for it.
        /// </summary>
        public static uint GRAPHICEQ_8_ENABLE_ParameterNumber
        {
            get { return (uint)1; }
        }
        public static uint GRAPHICEQ_8_ENABLE_MaxParameterSize
        {
            get { return (uint)3; }
        }
        public static uint GRAPHICEQ_8_ENABLE_PropertyID
        {
            get { return (uint)51; }
        }

        public static decimal GRAPHICEQ_8_GAIN_Max
        {
            get { return 12.00m; }
        }
        public static decimal GRAPHICEQ_8_GAIN_Min
        {
            get { return -12.00m; }
        }
        public static decimal GRAPHICEQ_8_GAIN_Default
        {
            get { return 0.00m; }
        }
        public static decimal GRAPHICEQ_8_GAIN_Increment
        {
            get { return 0.50m; }
        }
        public static byte GRAPHICEQ_8_GAIN_Precision
        {
            get { return (byte)1; }
        }
        public static bool GRAPHICEQ_8_GAIN_ReadOnly
        {
            get { return false; }
        }
        public static uint GRAPHICEQ_8_GAIN_ArrayCount
        {
            get { return (uint)0; }
        }
        public static string GRAPHICEQ_8_GAIN_Description
        {
            get { return "GAIN"; }
        }
        public static uint GRAPHICEQ_8_GAIN_ParameterNumber
        {
            get { return (uint)2; }
        }
        /// <summary>
        /// Field width 6 for gain in the text command payload. GetEPAPayloadLength adds it to the
        /// other widths.
        /// </summary>
        public static uint GRAPHICEQ_8_GAIN_MaxParameterSize
        {
            get { return (uint)6; }
        }
        public static uint GRAPHICEQ_8_GAIN_PropertyID
        {
            get { return (uint)52; }
        }

        public static uint ID_Max {
            get { return (uint)4294967040; } 
        }
        public static uint ID_Min {
            get { return (uint)0; } 
        }
        public static uint ID_Default {
            get { return (uint)0; } 
        }
        public static uint ID_Increment {
            get { return (uint)1; } 
        }
        public static byte ID_Precision {
            get { return (byte)1; } 
        }
        public static bool ID_ReadOnly {
            get { return false; } 
        }
        public static uint ID_ArrayCount {
            get { return (uint)0; } 
        }
        public static string ID_Description { 
            get { return ""; } 
        }
        public static uint ID_ParameterNumber {
            get { return (uint)0; } 
        }
        /// <summary>
        /// ID has width 0, so it adds nothing to GetEPAPayloadLength and is not part of the text
        /// command payload.
        /// </summary>
        public static uint ID_MaxParameterSize {
            get { return (uint)0; } 
        }
        public static uint ID_PropertyID { 
            get { return (uint)322; }
        }

        /// <summary>
        /// Assigns through the setters, so each assignment can raise PropertyChanged to any
        /// listener already attached. Because the method is virtual, a subclass override also runs
        /// from the constructor.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            GRAPHICEQ_8_ENABLE = 0;
            GRAPHICEQ_8_GAIN = 0.00m;
            ID = 0;
        }
        
        /// <summary>
        /// Assigns enable, gain and ID in that order through the setters, firing one
        /// PropertyChanged per accepted field. The source is read through its public properties.
        /// </summary>
        public void SetValues(CCM1OutputLineGRAPHICEQ_8 cm1outputlinegraphiceq_8)
        {
            GRAPHICEQ_8_ENABLE = cm1outputlinegraphiceq_8.GRAPHICEQ_8_ENABLE;
            GRAPHICEQ_8_GAIN = cm1outputlinegraphiceq_8.GRAPHICEQ_8_GAIN;
            ID = cm1outputlinegraphiceq_8.ID;
        }

        /// <summary>
        /// Equal only when enable, gain and ID all match. Gain compares as decimal, so 1.5m equals
        /// 1.50m.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CCM1OutputLineGRAPHICEQ_8 &&
                _CM1OutputLineGRAPHICEQ_8.GRAPHICEQ_8_ENABLE == (((CCM1OutputLineGRAPHICEQ_8)other)._CM1OutputLineGRAPHICEQ_8.GRAPHICEQ_8_ENABLE) &&
                _CM1OutputLineGRAPHICEQ_8.GRAPHICEQ_8_GAIN == (((CCM1OutputLineGRAPHICEQ_8)other)._CM1OutputLineGRAPHICEQ_8.GRAPHICEQ_8_GAIN) &&
                _CM1OutputLineGRAPHICEQ_8.ID == (((CCM1OutputLineGRAPHICEQ_8)other)._CM1OutputLineGRAPHICEQ_8.ID) &&
                true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Joins the three field checks with ||, so it returns true when any one of them passes.
        /// </summary>
        public virtual bool IsValid()
        {
            return (
                IsValidGRAPHICEQ_8_ENABLE(_CM1OutputLineGRAPHICEQ_8.GRAPHICEQ_8_ENABLE) ||
                IsValidGRAPHICEQ_8_GAIN(_CM1OutputLineGRAPHICEQ_8.GRAPHICEQ_8_GAIN) ||
                IsValidID(_CM1OutputLineGRAPHICEQ_8.ID) ||
                false);
        }

        #endregion

        #region Payload Transcoding Methods

        /// <summary>
        /// Builds a 21-byte buffer. Enable sits at offset 0 and the gain, converted to a 4-byte
        /// float, starts at offset 1. The index then steps 16, so the ID's 4 bytes start at offset
        /// 17 and bytes 5 to 16 stay zero. BitConverter writes in the machine's byte order.
        /// InitPayload tags the payload with type 33, which SetPayloadData checks on the way back.
        /// An exception while filling the buffer makes the method return false.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool myResult = true;
            C1Packet.InitPayload(out payload, 33, 3);
            try
            {
                uint myPayloadIndex = 0;
                uint myPayloadSize = 4 + 16 + 1;
                payload.Payload = new byte[myPayloadSize];
                payload.Payload[myPayloadIndex++] = _CM1OutputLineGRAPHICEQ_8.GRAPHICEQ_8_ENABLE;
                BitConverter.GetBytes((float)_CM1OutputLineGRAPHICEQ_8.GRAPHICEQ_8_GAIN).CopyTo(payload.Payload, myPayloadIndex);
                myPayloadIndex += 16;
                BitConverter.GetBytes(_CM1OutputLineGRAPHICEQ_8.ID).CopyTo(payload.Payload, myPayloadIndex);
                myPayloadIndex += 4;
                // Called only after Payload is fully written, so whatever it derives from the
                // buffer sees the final bytes.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                myResult = false;
            }
            return (myResult);
        }

        /// <summary>
        /// Accepts only payloads whose header type is 33; any other type returns false with no
        /// field touched. Reads the layout GetPayloadData writes, and each value goes through its
        /// setter, so bad values are clamped or rejected there. With isCopy true the ID at offset
        /// 17 is skipped and this object keeps its own ID. An exception, such as a buffer too short
        /// for the fields being read, returns false but leaves any fields already set.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy=false, bool sendNotifications=true)
        {
            bool myResult = true;

            if (payload.Header.PayloadType == 33)
            {
                try
                {
                    // While muted, the setters below raise nothing, and one event named after the
                    // whole object is raised at the end instead.
                    if (!sendNotifications)
                    {
                        _SendNotification=false;
                    }
                    uint myPayloadIndex = 0;
                    GRAPHICEQ_8_ENABLE = payload.Payload[myPayloadIndex++];
                    // The float at offsets 1 to 4 is converted to decimal before the setter checks
                    // it, so a stored 2.5 comes back as 2.5. The index then jumps 16 to reach the
                    // ID at offset 17.
                    GRAPHICEQ_8_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)myPayloadIndex);myPayloadIndex += 16;
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)myPayloadIndex);
                    }
                    myPayloadIndex += 4;
                    if (!sendNotifications)
                    {
                        _SendNotification=true;OnPropertyChanged("CM1OutputLineGRAPHICEQ_8");
                    }
                }
                catch
                {
                    // Notifications are switched back on whether or not muting happened first, so
                    // an exception does not leave the object silenced.
                    _SendNotification=true;
                    myResult = false;
                }
            }
            else
            {
                myResult = false;
            }

            return (myResult);
        }

        #endregion

        #region RoomR Script Support Methods

        /// <summary>
        /// Begins each line with sub-block 42 and this object's ID; ID 7 gives the prefix 42,7, to
        /// the helper.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)42, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends two CRLF-terminated lines, parameter 1 for enable and parameter 2 for gain. With
        /// prefix 42,7, enable 1 and gain -3.5 the text gains 42,7,42,1,1 and 42,7,42,2,-3.5. The
        /// gain line uses the invariant culture so its decimal separator is a period. configString
        /// is extended, not replaced.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)42, (ushort)1, GRAPHICEQ_8_ENABLE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)42, (ushort)2, GRAPHICEQ_8_GAIN);
        }

        /// <summary>
        /// Unlike the config methods this overwrites configString with only sub-block and ID, for
        /// example 42,7.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)42, ID);
        }

        /// <summary>
        /// Only sub-block 42 with parameter 1 or 2 sets macrostring, to the prefix, a comma and
        /// enable or gain. Any other combination leaves macrostring as passed in.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string myString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case 42:
                    switch (parameterNumber)
                    {
                        case 1:
                            macrostring = string.Format("{0},{1}", prefix, GRAPHICEQ_8_ENABLE);
                            break;
                        case 2:
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GRAPHICEQ_8_GAIN);
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Sums the fixed widths 3 + 6 + 0, so the result is the text 9 whatever the current values
        /// are.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint myLength = GRAPHICEQ_8_ENABLE_MaxParameterSize + GRAPHICEQ_8_GAIN_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", myLength);
        }

        /// <summary>
        /// Appends enable and then gain, each with its field width and the length of its current
        /// text form; gain -3.5 has length 4 within width 6. The order must match what
        /// SetEPACommandPayload reads back.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(
                (decimal)GRAPHICEQ_8_ENABLE,
                GRAPHICEQ_8_ENABLE_MaxParameterSize,
                GRAPHICEQ_8_ENABLE.ToString().Length
                );
            payload += C1Packet.ConvertNumberToString(
                (decimal)GRAPHICEQ_8_GAIN,
                GRAPHICEQ_8_GAIN_MaxParameterSize,
                GRAPHICEQ_8_GAIN.ToString().Length
                );
        }

        /// <summary>
        /// Reads enable and then gain from the start of the text. inputIndex is passed by ref
        /// between the two calls, so the second read begins where the first ended. Both values go
        /// through the setters, so a gain off the 0.5 step is ignored. ID is not read here.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int inputIndex = 0;
            GRAPHICEQ_8_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(
                payload,
                ref inputIndex,
                GRAPHICEQ_8_ENABLE_MaxParameterSize
                ));
            GRAPHICEQ_8_GAIN = (decimal)C1Packet.ConvertStringToNumber(
                payload,
                ref inputIndex,
                GRAPHICEQ_8_GAIN_MaxParameterSize
                );
        }

        #endregion

        #region Local Methods

        /// <summary>
        /// Accepts 0, 1 or 2. With a step of 1, every in-range byte passes the increment test.
        /// </summary>
        protected bool IsValidGRAPHICEQ_8_ENABLE(byte graphiceq_8_enable)
        {
            bool myIsValid = true;
            if (graphiceq_8_enable < (byte)0 || graphiceq_8_enable > (byte)2)
            {
                myIsValid = false; // range is invalid
            }
            else if ((graphiceq_8_enable % (byte)1) != 0 && graphiceq_8_enable != (byte)2)
            {
                myIsValid = false; // not an increment OR not max value
            }
            return (myIsValid);
        }

        /// <summary>
        /// Scales by 1000 and converts to long so the step test uses integers, making 0.5 steps
        /// multiples of 500. 7.5 gives 7500 % 500 = 0 and passes, while 7.2 gives 7200 and fails.
        /// Convert.ToInt64 rounds, so 7.5004 becomes 7500 and passes, and the setter then stores
        /// the unrounded 7.5004.
        /// </summary>
        protected bool IsValidGRAPHICEQ_8_GAIN(decimal graphiceq_8_gain)
        {
            bool myIsValid = true;
            if (Convert.ToInt64(graphiceq_8_gain * 1000) < Convert.ToInt64(-12.00m * 1000) || Convert.ToInt64(graphiceq_8_gain * 1000) > Convert.ToInt64(12.00m * 1000))
            {
                myIsValid = false; // range is invalid
            }
            else if (Convert.ToInt64(graphiceq_8_gain * 1000) % Convert.ToInt64(0.50m * 1000) != 0 && graphiceq_8_gain != 12.00m)
            {
                myIsValid = false; // not an increment OR not max value
            }
            return (myIsValid);
        }

        /// <summary>
        /// Accepts every value from 0 to 4294967040; a step of 1 divides any integer.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool myIsValid = true;
            if (id < (uint)0 || id > (uint)4294967040)
            {
                myIsValid = false; // range is invalid
            }
            else if ((id % (uint)1) != 0 && id != (uint)4294967040)
            {
                myIsValid = false; // not an increment OR not max value
            }
            return (myIsValid);
        }

        #endregion

        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises only when a handler is attached and _SendNotification is true; the null test
        /// keeps an empty delegate from being invoked.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (null != PropertyChanged && _SendNotification) // You must test for any Listeners First!!!
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        #endregion
    }
}
