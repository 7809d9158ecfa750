/*
 * Holds one reference-gain value together with an ID and a label, checks each assignment and
 * reports changes through PropertyChanged. Values come in through the setters, a copy, the binary
 * payload read by SetPayloadData, or the EPA text read by SetEPACommandPayload. Every one of these
 * passes through the same clamping setters. Values go out as a binary payload and as EPA config,
 * macro and command strings. All state sits in one private struct, and a flag lets a bulk payload
 * load replace the per-field events with one event.
 */
namespace AlmeLia
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Text;

    public class CTIMP018BeamformingMicREFGAIN : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing record read by every getter and written by every accepted setter. Equals
        /// compares its members directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
        private struct STIMP018BeamformingMicREFGAIN
        {
            public byte REFGAIN_GAIN;
            public uint ID;
            public string Label;
        }

        /// <summary>
        /// As a struct field, this is updated in place by assignments such as this._X.ID = id.
        /// </summary>
        private CTIMP018BeamformingMicREFGAIN.STIMP018BeamformingMicREFGAIN _TIMP018BeamformingMicREFGAIN = new CTIMP018BeamformingMicREFGAIN.STIMP018BeamformingMicREFGAIN();

        /// <summary>
        /// Set to false only during a muted SetPayloadData call. It is restored on both the success
        /// path and the failure path.
        /// </summary>
        private bool _SendNotification = true;

        public virtual event PropertyChangedEventHandler PropertyChanged;

        public CTIMP018BeamformingMicREFGAIN()
        {
            // Label is made non-null before the virtual SetDefaultValues runs, so an override that
            // skips Label still leaves an empty string.
            this._TIMP018BeamformingMicREFGAIN.Label = string.Empty;
            this.SetDefaultValues();
        }

        /// <summary>
        /// Defaults run first, and then each source value is copied through its setter and clamped
        /// again. A null source throws NullReferenceException in SetValues.
        /// </summary>
        public CTIMP018BeamformingMicREFGAIN(CTIMP018BeamformingMicREFGAIN timp018beamformingmicrefgain) : this()
        {
            this.SetValues(timp018beamformingmicrefgain);
        }

        ~CTIMP018BeamformingMicREFGAIN()
        {
        }

        public byte REFGAIN_GAIN
        {
            get
            {
                return this._TIMP018BeamformingMicREFGAIN.REFGAIN_GAIN;
            }
            set
            {
                // Values above 24 are clamped to 24, so 30 is stored as 24, and every byte then
                // passes validation. The event is raised even when the value is unchanged.
                byte refgain_gain = value;
                if (refgain_gain > 24)
                {
                    refgain_gain = 24;
                }
                if (refgain_gain < 0)
                {
                    refgain_gain = 0;
                }
                if (this.IsValidREFGAIN_GAIN(refgain_gain))
                {
                    this._TIMP018BeamformingMicREFGAIN.REFGAIN_GAIN = refgain_gain;
                    this.OnPropertyChanged("REFGAIN_GAIN");
                }
            }
        }

        public uint ID
        {
            get
            {
                return this._TIMP018BeamformingMicREFGAIN.ID;
            }
            set
            {
                // Values above ID_Max are clamped to it; every other uint is kept as given.
                uint id = value;
                if (id > 4294967040u)
                {
                    id = 4294967040u;
                }
                if (id < 0u)
                {
                    id = 0u;
                }
                if (this.IsValidID(id))
                {
                    this._TIMP018BeamformingMicREFGAIN.ID = id;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        public string Label
        {
            get
            {
                return this._TIMP018BeamformingMicREFGAIN.Label;
            }
            set
            {
                // A null label, or one longer than 255 characters, is rejected: the old label
                // stays and no event fires.
                string label = value;
                if (this.IsValidLabel(label))
                {
                    this._TIMP018BeamformingMicREFGAIN.Label = label;
                    this.OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// Static descriptors for each field. REFGAIN_GAIN_MaxParameterSize (5) is the width used
        /// by GetEPAPayloadLength and by the EPA command encoding and decoding.
        /// </summary>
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
                return 0U;
            }
        }

        public static string REFGAIN_GAIN_Description
        {
            get
            {
                return "GAIN";
            }
        }

        public static uint REFGAIN_GAIN_ParameterNumber
        {
            get
            {
                return 1U;
            }
        }

        public static uint REFGAIN_GAIN_MaxParameterSize
        {
            get
            {
                return 5U;
            }
        }

        public static uint REFGAIN_GAIN_PropertyID
        {
            get
            {
                return 501U;
            }
        }

        public static uint ID_Max
        {
            get
            {
                return 4294967040U;
            }
        }

        public static uint ID_Min
        {
            get
            {
                return 0U;
            }
        }

        public static uint ID_Default
        {
            get
            {
                return 0U;
            }
        }

        public static uint ID_Increment
        {
            get
            {
                return 1U;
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
                return 0U;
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
                return 0U;
            }
        }

        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0U;
            }
        }

        public static uint ID_PropertyID
        {
            get
            {
                return 1582U;
            }
        }

        public static uint Label_Max
        {
            get
            {
                return 255U;
            }
        }

        public static uint Label_Min
        {
            get
            {
                return 0U;
            }
        }

        public static uint Label_Default
        {
            get
            {
                return 0U;
            }
        }

        public static uint Label_Increment
        {
            get
            {
                return 1U;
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
                return 0U;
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
                return 0U;
            }
        }

        public static uint Label_MaxParameterSize
        {
            get
            {
                return 0U;
            }
        }

        public static uint Label_PropertyID
        {
            get
            {
                return 65538U;
            }
        }

        public virtual void SetDefaultValues()
        {
            // 18 matches REFGAIN_GAIN_Default. A new object therefore holds gain 18, ID 0 and an
            // empty label.
            this.REFGAIN_GAIN = 18;
            this.ID = 0U;
            this.Label = "";
        }

        /// <summary>
        /// Copies through the setters, raising one event per field when there are listeners. The ID
        /// is always taken from the source.
        /// </summary>
        public void SetValues(CTIMP018BeamformingMicREFGAIN timp018beamformingmicrefgain)
        {
            this.REFGAIN_GAIN = timp018beamformingmicrefgain.REFGAIN_GAIN;
            this.ID = timp018beamformingmicrefgain.ID;
            this.Label = timp018beamformingmicrefgain.Label;
        }

        /// <summary>
        /// Compares the gain, the ID and the label (by ordinal equality); null or any other type
        /// gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP018BeamformingMicREFGAIN && this._TIMP018BeamformingMicREFGAIN.REFGAIN_GAIN == ((CTIMP018BeamformingMicREFGAIN)other)._TIMP018BeamformingMicREFGAIN.REFGAIN_GAIN && this._TIMP018BeamformingMicREFGAIN.ID == ((CTIMP018BeamformingMicREFGAIN)other)._TIMP018BeamformingMicREFGAIN.ID && this._TIMP018BeamformingMicREFGAIN.Label == ((CTIMP018BeamformingMicREFGAIN)other)._TIMP018BeamformingMicREFGAIN.Label;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return this.IsValidREFGAIN_GAIN(this._TIMP018BeamformingMicREFGAIN.REFGAIN_GAIN) || this.IsValidID(this._TIMP018BeamformingMicREFGAIN.ID) || this.IsValidLabel(this._TIMP018BeamformingMicREFGAIN.Label);
        }

        /// <summary>
        /// Builds the type-1393 payload in this order: one gain byte, four ID bytes in
        /// BitConverter's machine byte order, then the label as a nested C1Packet string payload.
        /// The buffer is sized 5 fixed bytes plus that payload's length. An exception returns false
        /// and can leave the buffer partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool result = true;
            C1Packet.InitPayload(out payload, 1393, 2);
            try
            {
                C1Packet.SPayload spayload = C1Packet.CreateStringPayload(this._TIMP018BeamformingMicREFGAIN.Label, 0);
                uint index = 0U;
                uint size = 5U + spayload.Header.PayloadLength;
                payload.Payload = new byte[size];
                payload.Payload[index++] = this._TIMP018BeamformingMicREFGAIN.REFGAIN_GAIN;
                BitConverter.GetBytes(this._TIMP018BeamformingMicREFGAIN.ID).CopyTo(payload.Payload, (int)index);
                index += 4U;
                C1Packet.PayloadToByteArray(spayload).CopyTo(payload.Payload, index);
                index += spayload.Header.PayloadLength;
                // Runs after the buffer is filled, so the header length is worked out from the
                // final array.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Reads the gain, the ID and the label in the order GetPayloadData writes them. It returns
        /// false with no change when the type is not 1393. If reading throws part way through, the
        /// fields set before the failure keep their new values.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;
            if (payload.Header.PayloadType == 1393)
            {
                try
                {
                    // Muting replaces the three per-field events with one event named after the
                    // struct, raised after the last field.
                    if (!sendNotifications)
                    {
                        this._SendNotification = false;
                    }
                    uint num = 0U;
                    this.REFGAIN_GAIN = payload.Payload[(int)num++];
                    // With isCopy set, the local ID is kept, but the offset still skips the four
                    // ID bytes so the label lines up.
                    if (!isCopy)
                    {
                        this.ID = BitConverter.ToUInt32(payload.Payload, (int)num);
                    }
                    num += 4U;
                    // num moves past the nested label payload through ref, and the label's bytes
                    // are decoded as UTF-8.
                    C1Packet.SPayload spayload = C1Packet.ByteArrayToPayload(payload.Payload, ref num);
                    this.Label = Encoding.UTF8.GetString(spayload.Payload);
                    if (!sendNotifications)
                    {
                        this._SendNotification = true;
                        this.OnPropertyChanged("TIMP018BeamformingMicREFGAIN");
                    }
                }
                catch
                {
                    // Turns notifications back on after a failed muted load.
                    _SendNotification = true;
                    result = false;
                }
            }
            else
            {
                result = false;
            }
            return result;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Each line starts with the literal 6 and the ID. For ID 7 and gain 18, the appended
            // line is "6,7,6,1,18" followed by CRLF.
            string configBeginning = string.Format("{0},{1},", 6, this.ID);
            this.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends a single line for parameter 1 and leaves any existing text in place. The ID and
        /// Label are not written.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", new object[]
            {
                configBeginning,
                6,
                1,
                this.REFGAIN_GAIN
            });
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString with the block number and the ID, giving "6,7" for ID 7.
            configString = string.Format("{0},{1}", 6, this.ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 6 with parameter 1 sets macrostring. With prefix "M" and gain 18 the
            // result is "M,18", and any other pair leaves the string unchanged.
            if (subBlockNumber == 6U && parameterNumber == 1U)
            {
                macrostring = string.Format("{0},{1}", prefix, this.REFGAIN_GAIN);
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 5 + 0 gives "5". The label is not counted.
            uint num = CTIMP018BeamformingMicREFGAIN.REFGAIN_GAIN_MaxParameterSize + CTIMP018BeamformingMicREFGAIN.ID_MaxParameterSize;
            payloadLength = string.Format("{0}", num);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Converts the gain with a maximum size of 5 and its digit count (2 for 18).
            // SetEPACommandPayload reads it back with the same size.
            payload += C1Packet.ConvertNumberToString((decimal)this.REFGAIN_GAIN, CTIMP018BeamformingMicREFGAIN.REFGAIN_GAIN_MaxParameterSize, this.REFGAIN_GAIN.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // Reads from position 0 using the width that GetEPACommandPayload wrote. The parsed
            // value goes through the setter, so anything above 24 is stored as 24.
            int num = 0;
            this.REFGAIN_GAIN = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref num, CTIMP018BeamformingMicREFGAIN.REFGAIN_GAIN_MaxParameterSize));
        }

        protected bool IsValidREFGAIN_GAIN(byte refgain_gain)
        {
            bool result = true;
            // Accepts only 0..24. Because the setter clamps first, a call from the setter always
            // passes.
            if (refgain_gain < 0 || refgain_gain > 24)
            {
                result = false;
            }
            else if ((int)refgain_gain % 1 != 0 && refgain_gain != 24)
            {
                result = false;
            }
            return result;
        }

        protected bool IsValidID(uint id)
        {
            bool result = true;
            if (id < 0U || id > 4294967040U)
            {
                result = false;
            }
            else if (id % 1U != 0U && id != 4294967040U)
            {
                result = false;
            }
            return result;
        }

        protected bool IsValidLabel(string label)
        {
            bool result = true;
            // Rejects null and any label longer than 255 UTF-16 characters; the empty string
            // passes.
            if (label == null || (long)label.Length < 0L || (long)label.Length > 255L)
            {
                result = false;
            }
            return result;
        }

        protected virtual void OnPropertyChanged(string name)
        {
            // Raises nothing when there are no subscribers, or while SetPayloadData has
            // notifications muted.
            if (this.PropertyChanged != null && this._SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
