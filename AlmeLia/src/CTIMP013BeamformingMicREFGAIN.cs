/*
 * Holds one record made of a gain byte, a numeric ID and a text label, clamps numeric writes to
 * fixed ranges, and converts the record to and from two other forms: a type-1318 binary payload,
 * and comma-separated text that uses sub-block number 6. All writes pass through the property
 * setters, including those from SetDefaultValues, SetValues and both decoders. Clamping,
 * validation and PropertyChanged events therefore apply on every path. The _SendNotification flag
 * is shared by all setters, which lets SetPayloadData silence them during a decode and raise one
 * record-wide event afterwards.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    public class CTIMP013BeamformingMicREFGAIN : INotifyPropertyChanged
    {
        #region STIMP013BeamformingMicREFGAIN Structure

        /// <summary>
        /// Backing store for the three values. GetPayloadData serializes the fields one by one, so
        /// the payload layout is defined there and not by this struct's layout attributes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013BeamformingMicREFGAIN
        {
            public byte REFGAIN_GAIN;
            public uint ID;
            public string Label;
        }

        #endregion
        #region STIMP013BeamformingMicREFGAIN Private Data

        /// <summary>
        /// Equals compares this struct's fields directly on both objects, bypassing the property
        /// getters.
        /// </summary>
        private STIMP013BeamformingMicREFGAIN _TIMP013BeamformingMicREFGAIN;
        /// <summary>
        /// Shared by every setter on this instance. Only SetPayloadData turns it off, and it turns
        /// it back on whether the decode succeeds or throws.
        /// </summary>
        private bool _SendNotification = true;

        #endregion

        #region Constructor

        /// <summary>
        /// Label is made non-null before the virtual SetDefaultValues runs, so it stays non-null
        /// even if an override does not set it.
        /// </summary>
        public CTIMP013BeamformingMicREFGAIN()
        {
            _TIMP013BeamformingMicREFGAIN.Label = string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies through the setters, so the copy is
        /// clamped and validated like any other write.
        /// </summary>
        public CTIMP013BeamformingMicREFGAIN(CTIMP013BeamformingMicREFGAIN timp013beamformingmicrefgain)
             : this()
        {
            SetValues(timp013beamformingmicrefgain);
        }

        #endregion
        #region Destructor

        ~CTIMP013BeamformingMicREFGAIN()
        {
        }
        #endregion

        #region Public Properties

        public byte REFGAIN_GAIN
        {
            get
            {
                return _TIMP013BeamformingMicREFGAIN.REFGAIN_GAIN;
            }
            set
            {
                // Values above 24 are stored as 24, so 30 becomes 24. Every byte from 0 to 24
                // passes the check below unchanged.
                byte refgain_gain = value;

                // Check Max/Min
                if (refgain_gain > REFGAIN_GAIN_Max)
                {
                    refgain_gain = REFGAIN_GAIN_Max;
                }
                if (refgain_gain < REFGAIN_GAIN_Min)
                {
                    refgain_gain = REFGAIN_GAIN_Min;
                }

                if (IsValidREFGAIN_GAIN(refgain_gain))
                {
                    _TIMP013BeamformingMicREFGAIN.REFGAIN_GAIN = refgain_gain;
                    OnPropertyChanged("REFGAIN_GAIN");
                }
            }
        }
        public uint ID
        {
            get
            {
                return _TIMP013BeamformingMicREFGAIN.ID;
            }
            set
            {
                // A value above ID_Max is stored as ID_Max instead of being refused.
                uint id = value;

                // Check Max/Min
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
                    _TIMP013BeamformingMicREFGAIN.ID = id;
                    OnPropertyChanged("ID");
                }
            }
        }
        public string Label
        {
            get
            {
                return _TIMP013BeamformingMicREFGAIN.Label;
            }
            set
            {
                // No clamping here. A null label, or one longer than 255 characters, is dropped
                // silently, leaving the old value and raising no event.
                string label = value;

                if (IsValidLabel(label))
                {
                    _TIMP013BeamformingMicREFGAIN.Label = label;
                    OnPropertyChanged("Label");
                }
            }
        }

        #endregion
        #region Public Static Properties

        public static byte REFGAIN_GAIN_Max
        {
            get
            {
                return 24;
            }
        }
        public static byte REFGAIN_GAIN_Min
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Lies inside the 0 to 24 range, so SetDefaultValues stores 18 unchanged.
        /// </summary>
        public static byte REFGAIN_GAIN_Default
        {
            get
            {
                return 18;
            }
        }
        public static byte REFGAIN_GAIN_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte REFGAIN_GAIN_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool REFGAIN_GAIN_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint REFGAIN_GAIN_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string REFGAIN_GAIN_Description
        {
            get
            {
                return "GAIN";
            }
        }
        /// <summary>
        /// Used as the third field of the EPA config line, and matched as case 1 in
        /// GetEPAMacroString.
        /// </summary>
        public static uint REFGAIN_GAIN_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// The field width for the gain in the EPA command payload, and the only nonzero term in
        /// GetEPAPayloadLength.
        /// </summary>
        public static uint REFGAIN_GAIN_MaxParameterSize
        {
            get
            {
                return 5;
            }
        }
        public static uint REFGAIN_GAIN_PropertyID
        {
            get
            {
                return 501;
            }
        }
        public static uint ID_Max
        {
            get
            {
                return 4294967040;
            }
        }
        public static uint ID_Min
        {
            get
            {
                return 0;
            }
        }
        public static uint ID_Default
        {
            get
            {
                return 0;
            }
        }
        public static uint ID_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte ID_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string ID_Description
        {
            get
            {
                return "";
            }
        }
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static uint ID_PropertyID
        {
            get
            {
                return 1582;
            }
        }
        public static uint Label_Max
        {
            get
            {
                return 255;
            }
        }
        public static uint Label_Min
        {
            get
            {
                return 0;
            }
        }
        public static uint Label_Default
        {
            get
            {
                return 0;
            }
        }
        public static uint Label_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte Label_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool Label_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint Label_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string Label_Description
        {
            get
            {
                return "";
            }
        }
        public static uint Label_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        public static uint Label_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static uint Label_PropertyID
        {
            get
            {
                return 65538;
            }
        }

        #endregion
        #region Public Methods

        /// <summary>
        /// Each default goes through its setter, so it is validated and raises PropertyChanged if a
        /// handler is attached.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            REFGAIN_GAIN = REFGAIN_GAIN_Default;
            ID = ID_Default;
            Label = "";
        }
        /// <summary>
        /// Copies all three fields, including ID, through the setters. A null source throws when
        /// its first property is read.
        /// </summary>
        public void SetValues(CTIMP013BeamformingMicREFGAIN timp013beamformingmicrefgain)
        {
            REFGAIN_GAIN = timp013beamformingmicrefgain.REFGAIN_GAIN;
            ID = timp013beamformingmicrefgain.ID;
            Label = timp013beamformingmicrefgain.Label;
        }
        /// <summary>
        /// True only for another object of this type whose gain, ID and label all match. Labels use
        /// ordinal, case-sensitive string ==.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP013BeamformingMicREFGAIN &&
                _TIMP013BeamformingMicREFGAIN.REFGAIN_GAIN == ((CTIMP013BeamformingMicREFGAIN)other)._TIMP013BeamformingMicREFGAIN.REFGAIN_GAIN &&
                _TIMP013BeamformingMicREFGAIN.ID == ((CTIMP013BeamformingMicREFGAIN)other)._TIMP013BeamformingMicREFGAIN.ID &&
                _TIMP013BeamformingMicREFGAIN.Label == ((CTIMP013BeamformingMicREFGAIN)other)._TIMP013BeamformingMicREFGAIN.Label);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            return (
                IsValidREFGAIN_GAIN(_TIMP013BeamformingMicREFGAIN.REFGAIN_GAIN) ||
                IsValidID(_TIMP013BeamformingMicREFGAIN.ID) ||
                IsValidLabel(_TIMP013BeamformingMicREFGAIN.Label));
        }

        /// <summary>
        /// Builds a type-1318 payload whose body is the gain (1 byte), the ID (4 bytes in
        /// BitConverter's machine byte order), then the label as a nested string payload, which is
        /// the order SetPayloadData expects. Any exception turns into a false return, with payload
        /// holding only what was written before the failure.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;

            C1Packet.InitPayload(out payload, 1318, 2);

            try
            {
                uint index = 0;
                C1Packet.SPayload StringPayload = C1Packet.CreateStringPayload(_TIMP013BeamformingMicREFGAIN.Label, 0);
                // The 5 covers the fixed part, 1 + 4 bytes. A label whose string payload reports a
                // length of 8 gives a 13-byte buffer.
                uint size = 5 + StringPayload.Header.PayloadLength;
                payload.Payload = new byte[size];
                payload.Payload[index++] = _TIMP013BeamformingMicREFGAIN.REFGAIN_GAIN;
                BitConverter.GetBytes(_TIMP013BeamformingMicREFGAIN.ID).CopyTo(payload.Payload, index); index += sizeof(uint);
                C1Packet.PayloadToByteArray(StringPayload).CopyTo(payload.Payload, index); index += StringPayload.Header.PayloadLength;
                C1Packet.CalculatePayloadLength(ref payload);
            }

            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// Accepts only payloads of type 1318 and returns false for any other type without touching
        /// the fields. The decoded gain is clamped to 24 by the setter. With isCopy true, the
        /// stored ID is left as it is.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;

            if (payload.Header.PayloadType == 1318)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    uint index = 0;
                    REFGAIN_GAIN = payload.Payload[index++];
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    // Skips the 4 ID bytes whether or not they were read, so the label always
                    // starts at offset 5.
                    index += sizeof(uint);
                    // The label comes from the nested string payload at the current index, decoded
                    // as UTF-8.
                    C1Packet.SPayload StringPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Label = Encoding.UTF8.GetString(StringPayload.Payload);

                    // Stands in for the per-property events that were suppressed during the
                    // decode.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP013BeamformingMicREFGAIN");
                    }
                }

                catch
                {
                    // Turns notifications back on after a failure. Any field assigned before the
                    // exception keeps its new value, for example the gain when the body is too
                    // short to hold the ID.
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
        /// Builds the prefix "6,&lt;ID&gt;," and delegates to the overload below. For ID 3 and gain
        /// 18, it appends "6,3,6,1,18\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", 6, this.ID);

            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends a single CRLF-terminated line for the gain after whatever leading text the
        /// caller passes.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 6, REFGAIN_GAIN_ParameterNumber, this.REFGAIN_GAIN);
        }

        /// <summary>
        /// Overwrites configString with "6,&lt;ID&gt;" instead of appending, and adds no line
        /// break.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 6, this.ID);
        }

        /// <summary>
        /// Sets macrostring to "&lt;prefix&gt;,&lt;gain&gt;" only for sub-block 6 and parameter 1.
        /// Any other combination leaves macrostring unchanged, so prefix "G" with gain 12 gives
        /// "G,12".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string commonconfig = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 6)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, this.REFGAIN_GAIN);
                        break;
                    default:
                        break;
                }
            }


        }

        /// <summary>
        /// The total is 5 + 0 = 5, written as decimal text. The label does not count toward it.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payloadsize = REFGAIN_GAIN_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadsize);
        }

        /// <summary>
        /// Appends the gain through C1Packet.ConvertNumberToString with a field width of 5 and the
        /// value's decimal digit count. SetEPACommandPayload reads it back from the start of the
        /// string.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(this.REFGAIN_GAIN, REFGAIN_GAIN_MaxParameterSize, Convert.ToString(this.REFGAIN_GAIN).Length);
        }

        /// <summary>
        /// Convert.ToByte throws if the parsed number does not fit in a byte. A value that does fit
        /// but exceeds 24 is clamped by the setter.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            this.REFGAIN_GAIN = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, REFGAIN_GAIN_MaxParameterSize));
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// With a minimum of 0 and a step of 1, the step test never fails, so any byte from 0 to 24
        /// is valid.
        /// </summary>
        protected bool IsValidREFGAIN_GAIN(byte refgain_gain)
        {
            bool success = true;

            if ((refgain_gain < REFGAIN_GAIN_Min) || (refgain_gain > REFGAIN_GAIN_Max))
            {
                success = false;
            }

            else if ((refgain_gain - REFGAIN_GAIN_Min) % REFGAIN_GAIN_Increment != 0)
            {
                if (refgain_gain != REFGAIN_GAIN_Max)
                {
                    success = false;
                }
            }

            return success;
        }
        protected bool IsValidID(uint id)
        {
            bool success = true;

            if ((id < ID_Min) || (id > ID_Max))
            {
                success = false;
            }

            else if ((id - ID_Min) % ID_Increment != 0)
            {
                if (id != ID_Max)
                {
                    success = false;
                }
            }

            return success;
        }
        /// <summary>
        /// Rejects null, and with a minimum length of 0 accepts every string of at most 255
        /// characters, including the empty one.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool success = true;

            if ((label == null) || (label.Length < Label_Min) || (label.Length > Label_Max))
            {
                success = false;
            }

            return success;
        }

        #endregion

        #region PropertyChanged

        public virtual event PropertyChangedEventHandler PropertyChanged;
		
        /// <summary>
        /// Skips raising the event when no handler is attached or while SetPayloadData has
        /// notifications turned off.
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
