/*
 * Holds a channel number, a 32-bit ID and a text label in one packed struct, and exposes each
 * through a setter that clamps or checks the value and then raises PropertyChanged. Static members
 * beside each property publish its limits, default, step and numbering for outside code.
 * GetPayloadData and SetPayloadData convert the three values to and from a binary C1Packet
 * payload; they must agree on the payload type and on the byte order of the fields. The GetEPA and
 * SetEPA methods build or read comma-separated text forms of the ID and channel. The
 * _SendNotification flag lets SetPayloadData hold back the per-property events during a bulk load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
    public class CTIMP014BeamformingMicEBUSS : INotifyPropertyChanged
    {
        /// <summary>
        /// Gate checked by OnPropertyChanged; SetPayloadData clears it to hold back events and sets
        /// it again when it finishes or fails.
        /// </summary>
        private bool _SendNotification = true;

        private STIMP014BeamformingMicEBUSS _TIMP014BeamformingMicEBUSS;

        /// <summary>
        /// Backing store for all three properties; every getter, setter, Equals and both payload
        /// methods read or write these fields directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct STIMP014BeamformingMicEBUSS
        {
            public ushort EBUSS_CHAN;
            public uint ID;
            public string Label;
        }

        public CTIMP014BeamformingMicEBUSS()
        {
            // The struct's string field starts as null, so it is set to empty before
            // SetDefaultValues runs the setters.
            this._TIMP014BeamformingMicEBUSS.Label = string.Empty;
            this.SetDefaultValues();
        }

        /// <summary>
        /// Copies a source object through the setters, so its values are clamped and validated
        /// again; a null source throws when SetValues reads it.
        /// </summary>
        public CTIMP014BeamformingMicEBUSS(AlmeLia.CTIMP014BeamformingMicEBUSS timp014beamformingmicebuss) : 
            this()
        {
            this.SetValues(timp014beamformingmicebuss);
        }

        ~CTIMP014BeamformingMicEBUSS()
        {
        }

        public ushort EBUSS_CHAN
        {
            get
            {
                return this._TIMP014BeamformingMicEBUSS.EBUSS_CHAN;
            }
            set
            {
                // Values above 999 are clamped rather than rejected, so 1500 is stored as 999 and
                // still raises the "EBUSS_CHAN" event.
                ushort num = value;
                if (num > 999)
                {
                    num = 999;
                }
                if (num < 0)
                {
                    num = 0;
                }
                // After the clamp the value is always within 0 to 999, so this check passes for
                // any value that reaches it from this setter.
                if (this.IsValidEBUSS_CHAN(num))
                {
                    this._TIMP014BeamformingMicEBUSS.EBUSS_CHAN = num;
                    this.OnPropertyChanged("EBUSS_CHAN");
                }
            }
        }

        /// <summary>
        /// Max, Min, Default, Increment and the rest in this group describe the channel for outside
        /// code; Max matches the 999 clamp in the setter and the 0x3e7 limit in IsValidEBUSS_CHAN.
        /// </summary>
        public static ushort EBUSS_CHAN_Max
        {
            get
            {
                return 999;
            }
        }

        public static ushort EBUSS_CHAN_Min
        {
            get
            {
                return 0;
            }
        }

        public static ushort EBUSS_CHAN_Default
        {
            get
            {
                return 0;
            }
        }

        public static ushort EBUSS_CHAN_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte EBUSS_CHAN_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool EBUSS_CHAN_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint EBUSS_CHAN_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string EBUSS_CHAN_Description
        {
            get
            {
                return "CHAN";
            }
        }

        public static uint EBUSS_CHAN_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// GetEPAPayloadLength adds this to ID_MaxParameterSize, and the EPA command methods use it
        /// as the text width of the channel.
        /// </summary>
        public static uint EBUSS_CHAN_MaxParameterSize
        {
            get
            {
                return 5;
            }
        }

        public static uint EBUSS_CHAN_PropertyID
        {
            get
            {
                return 53;
            }
        }

        public uint ID
        {
            get
            {
                return this._TIMP014BeamformingMicEBUSS.ID;
            }
            set
            {
                // Clamps at 0xffffff00, so a value of 0xffffffff is stored as 0xffffff00 instead
                // of being dropped.
                uint num = value;
                if (num > 0xffffff00)
                {
                    num = 0xffffff00;
                }
                if (num < 0)
                {
                    num = 0;
                }
                if (this.IsValidID(num))
                {
                    this._TIMP014BeamformingMicEBUSS.ID = num;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        public static uint ID_Max
        {
            get
            {
                return 0xffffff00;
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

        public string Label
        {
            get
            {
                return this._TIMP014BeamformingMicEBUSS.Label;
            }
            set
            {
                string str = value;
                // Unlike the numeric setters there is no clamp; a null label or one longer than
                // 255 characters is ignored silently, leaving the old label and raising no event.
                if (this.IsValidLabel(str))
                {
                    this._TIMP014BeamformingMicEBUSS.Label = str;
                    this.OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// For the label these limits describe its length in characters, matching the 0xff check in
        /// IsValidLabel.
        /// </summary>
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

        /// <summary>
        /// Goes through the setters, so each assignment raises its own event when notifications are
        /// on and someone is subscribed.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.EBUSS_CHAN = 0;
            this.ID = 0;
            this.Label = "";
        }

        /// <summary>
        /// Copies in the order channel, ID, label, each through its setter and each raising its own
        /// event.
        /// </summary>
        public void SetValues(AlmeLia.CTIMP014BeamformingMicEBUSS timp014beamformingmicebuss)
        {
            this.EBUSS_CHAN = timp014beamformingmicebuss.EBUSS_CHAN;
            this.ID = timp014beamformingmicebuss.ID;
            this.Label = timp014beamformingmicebuss.Label;
        }

        /// <summary>
        /// Compares the stored fields directly, without the setters; the label uses string
        /// equality, so two objects match only when all three values are equal.
        /// </summary>
        public override bool Equals(object other)
        {
            if (!(other is AlmeLia.CTIMP014BeamformingMicEBUSS))
            {
                return false;
            }
            if (this._TIMP014BeamformingMicEBUSS.EBUSS_CHAN != ((AlmeLia.CTIMP014BeamformingMicEBUSS) other)._TIMP014BeamformingMicEBUSS.EBUSS_CHAN)
            {
                return false;
            }
            if (this._TIMP014BeamformingMicEBUSS.ID != ((AlmeLia.CTIMP014BeamformingMicEBUSS) other)._TIMP014BeamformingMicEBUSS.ID)
            {
                return false;
            }
            return this._TIMP014BeamformingMicEBUSS.Label == ((AlmeLia.CTIMP014BeamformingMicEBUSS) other)._TIMP014BeamformingMicEBUSS.Label;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (this.IsValidEBUSS_CHAN(this._TIMP014BeamformingMicEBUSS.EBUSS_CHAN) || this.IsValidID(this._TIMP014BeamformingMicEBUSS.ID)) || this.IsValidLabel(this._TIMP014BeamformingMicEBUSS.Label);
        }

        public virtual bool GetPayloadData(out AlmeLia.C1Packet.SPayload payload)
        {
            bool flag = true;
            // The payload type 0x53e set here is the value SetPayloadData requires before it will
            // read a payload.
            AlmeLia.C1Packet.InitPayload(out payload, 0x53e, 2);
            try
            {
                AlmeLia.C1Packet.SPayload payload2 = AlmeLia.C1Packet.CreateStringPayload(this._TIMP014BeamformingMicEBUSS.Label, 0);
                uint destinationIndex = 0;
                // The layout is 2 bytes of channel, then 4 bytes of ID, then the nested label
                // payload; for example a label payload of 10 bytes gives a 16-byte array with the
                // label starting at offset 6.
                uint length = 6 + payload2.Header.PayloadLength;
                payload.Payload = new byte[length];
                // BitConverter writes in the machine's byte order, and SetPayloadData reads back
                // with the same class, so both sides must run with the same byte order.
                BitConverter.GetBytes(this._TIMP014BeamformingMicEBUSS.EBUSS_CHAN).CopyTo(payload.Payload, destinationIndex);
                destinationIndex += 2;
                BitConverter.GetBytes(this._TIMP014BeamformingMicEBUSS.ID).CopyTo(payload.Payload, destinationIndex);
                destinationIndex += 4;
                AlmeLia.C1Packet.PayloadToByteArray(payload2).CopyTo(payload.Payload, destinationIndex);
                destinationIndex += payload2.Header.PayloadLength;
                AlmeLia.C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                flag = false;
            }
            return flag;
        }

        public virtual bool SetPayloadData(AlmeLia.C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            AlmeLia.C1Packet.SPayload payload2;
            bool flag = true;
            // A payload of any other type is refused before any field is changed, and no event is
            // raised.
            if (payload.Header.PayloadType != 0x53e)
            {
                return false;
            }
            try
            {
                if (!sendNotifications)
                {
                    this._SendNotification = false;
                }
                uint startIndex = 0;
                this.EBUSS_CHAN = BitConverter.ToUInt16(payload.Payload, (int) startIndex);
                startIndex += 2;
                // With isCopy the stored ID is kept, but the index still moves past the 4 ID bytes
                // so the label is read from the right offset.
                if (!isCopy)
                {
                    this.ID = BitConverter.ToUInt32(payload.Payload, (int) startIndex);
                }
                startIndex += 4;
                // ByteArrayToPayload reads the nested label payload that starts at offset 6, and
                // its bytes are decoded as UTF-8.
                payload2 = AlmeLia.C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
                this.Label = Encoding.UTF8.GetString(payload2.Payload);
                // When events were held back, one event named "TIMP014BeamformingMicEBUSS" is
                // raised in place of the separate per-property events.
                if (!sendNotifications)
                {
                    this._SendNotification = true;
                    this.OnPropertyChanged("TIMP014BeamformingMicEBUSS");
                }
            }
            catch
            {
                // The flag is turned back on after a failure; fields assigned before the exception
                // keep their new values, so a short payload can leave the channel updated but not
                // the label.
                _SendNotification = true;
                flag = false;
            }
            return flag;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is "15," followed by the ID; for ID 7 and channel 12 the line appended is
            // "15,7,15,1,12\r\n".
            string configBeginning = string.Format("{0},{1},", (ushort) 15, this.ID);
            this.GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends to configString rather than replacing it, so one string can gather lines
            // from several objects.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", new object[] { configBeginning, (ushort) 15, (ushort) 1, this.EBUSS_CHAN });
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString this overwrites configString; for ID 7 it becomes "15,7".
            configString = string.Format("{0},{1}", (ushort) 15, this.ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string macroBeginning = string.Format("{0},{1},{2},", new object[] { prefix, subBlockNumber, parameterNumber });
            // Only sub-block 15 with parameter 1 maps to the channel; for a prefix "P" and channel
            // 12 the result is "P,12", and any other pair leaves macrostring unchanged.
            if ((subBlockNumber == 15) && (parameterNumber == 1))
            {
                macrostring = string.Format("{0},{1}", prefix, this.EBUSS_CHAN);
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Adds 5 for the channel and 0 for the ID, so the text is "5".
            uint num = EBUSS_CHAN_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", num);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Passes the channel, the width of 5 and its own digit count to C1Packet, then appends
            // the result; for channel 12 the digit count is 2.
            payload = payload + AlmeLia.C1Packet.ConvertNumberToString((decimal) this.EBUSS_CHAN, EBUSS_CHAN_MaxParameterSize, this.EBUSS_CHAN.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int payloadIndex = 0;
            // Reads up to 5 characters from the start of the string, and the result then goes
            // through the setter's clamp to 999.
            this.EBUSS_CHAN = Convert.ToUInt16(AlmeLia.C1Packet.ConvertStringToNumber(payload, ref payloadIndex, EBUSS_CHAN_MaxParameterSize));
        }

        protected bool IsValidEBUSS_CHAN(ushort ebuss_chan)
        {
            bool flag = true;
            // Accepts 0 to 999; any other ushort is rejected without a change to the stored value.
            if ((ebuss_chan < 0) || (ebuss_chan > 0x3e7))
            {
                return false;
            }
            if (((ebuss_chan % 1) != 0) && (ebuss_chan != 0x3e7))
            {
                flag = false;
            }
            return flag;
        }

        protected bool IsValidID(uint id)
        {
            bool flag = true;
            // Accepts values up to 0xffffff00, the same limit the ID setter clamps to.
            if ((id < 0) || (id > 0xffffff00))
            {
                return false;
            }
            if (((id % 1) != 0) && (id != 0xffffff00))
            {
                flag = false;
            }
            return flag;
        }

        protected bool IsValidLabel(string label)
        {
            bool flag = true;
            // Null and any length over 255 characters fail; an empty string is valid.
            if (((label == null) || (label.Length < 0)) || (label.Length > 0xff))
            {
                return false;
            }
            return flag;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Events go out only when there is a subscriber and _SendNotification is on, so calls made
        /// during a quiet SetPayloadData raise nothing.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((this.PropertyChanged != null) && this._SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
