/*
 * Carries a gate presence command (a success flag, an Enable level from 0 to 2, a message of up to
 * 256 characters, and a list of CGatePresence entries) and converts it to and from a C1Packet.
 * GetPacketData writes the flag, Enable, the message as a string payload, the entry count and then
 * each entry's own payload. SetPacketData reads them back in that order and rebuilds the entry
 * array. The GatePresence setter and SetPacketData keep the entry array and its count equal.
 * Scalar setters validate their values and raise PropertyChanged; the entry list raises no events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Runtime.InteropServices;

namespace RenneMex
{
    using STREAM_TYPE = System.Byte;

    public class CGatePresenceCmd : IRCommand, INotifyPropertyChanged
    {
        #region Operators
        #endregion

        #region Members
        private SGatePresenceCmd _GatePresenceCmd;
        private CGatePresence[] _GatePresence;
        /// <summary>
        /// Entry count written to the packet; it must equal _GatePresence.Length, which the
        /// GatePresence setter and SetPacketData keep true.
        /// </summary>
        private UInt32 _GatePresenceCount;
        private bool _SendNotification = true;
        #endregion

        #region Constructors and Destructor
        public CGatePresenceCmd()
        {
            // Message starts empty, not null, before SetDefaultValues runs.
            _GatePresenceCmd.Message = string.Empty;
            _GatePresenceCount = 0;
            _GatePresence = new CGatePresence[_GatePresenceCount];

            SetDefaultValues();
        }

        public CGatePresenceCmd(CGatePresenceCmd gatepresencecmd) : this()
        {
            SetValues(gatepresencecmd);
        }

        ~CGatePresenceCmd()
        {
        }
        #endregion

        #region Properties
        public bool SuccessStatus
        {
            get { return _GatePresenceCmd.SuccessStatus; }
            set
            {

                bool val = value;

                if (IsValidSuccessStatus(val))
                {
                    _GatePresenceCmd.SuccessStatus = val;
                    OnPropertyChanged("SuccessStatus");
                }
            }
        }

        public byte Enable
        {
            get { return _GatePresenceCmd.Enable; }
            set
            {

                byte val = value;
                if (val > 2)
                    val = 2;
                if (val < 0)
                    val = 0;

                if (IsValidEnable(val))
                {
                    _GatePresenceCmd.Enable = val;
                    OnPropertyChanged("Enable");
                }
            }
        }

        public string Message
        {
            get { return _GatePresenceCmd.Message; }
            set
            {

                string val = value;

                // Null and strings over 256 characters are ignored, leaving the old message in
                // place.
                if (IsValidMessage(val))
                {
                    _GatePresenceCmd.Message = val;
                    OnPropertyChanged("Message");
                }
            }
        }

        public CGatePresence[] GatePresence
        {
            get { return _GatePresence; }
            // Keeps the count in step with the array; a null array throws on Length, and no change
            // event is raised.
            set { _GatePresence = value; _GatePresenceCount = (uint)value.Length; }
        }
        #endregion

        #region Constants and Read-Only Properties

        #endregion

        #region Public Methods

        public virtual void SetDefaultValues()
        {
            SuccessStatus = false;
            Enable = 0;
            Message = "";


            _GatePresenceCount = 0;
            // With the count at 0, the loop below creates no entries; a nonzero count would give
            // each new entry its index as ID.
            GatePresence = new CGatePresence[_GatePresenceCount];

            for (int i = 0; i < _GatePresence.Length; ++i)
            {
                GatePresence[i] = new CGatePresence();
                GatePresence[i].ID = (uint)i;
            }
        }

        public void SetValues(CGatePresenceCmd gatepresencecmd)
        {
            SuccessStatus = gatepresencecmd.SuccessStatus;
            Enable = gatepresencecmd.Enable;
            Message = gatepresencecmd.Message;


            // Deep copy: each entry is cloned through the CGatePresence copy constructor, so the
            // two commands share no entries.
            GatePresence = new CGatePresence[gatepresencecmd.GatePresence.Length];
            for (int i = 0; i < gatepresencecmd.GatePresence.Length; ++i)
                GatePresence[i] = new CGatePresence(gatepresencecmd.GatePresence[i]);
        }

        /// <summary>
        /// Entries are compared position by position through GatePresenceEquals, so their order
        /// matters.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CGatePresenceCmd && 
                _GatePresenceCmd.SuccessStatus == ((CGatePresenceCmd)other)._GatePresenceCmd.SuccessStatus &&
                _GatePresenceCmd.Enable == ((CGatePresenceCmd)other)._GatePresenceCmd.Enable &&
                _GatePresenceCmd.Message == ((CGatePresenceCmd)other)._GatePresenceCmd.Message &&
                GatePresenceEquals(((CGatePresenceCmd)other)._GatePresence);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Hashes the entry count rather than the entries' contents, so commands that
                // Equals treats as equal still get equal hashes; unchecked lets the multiply-by-31
                // chain wrap instead of throwing.
                int hash = _GatePresenceCmd.SuccessStatus.GetHashCode();
                hash = hash * 31 + _GatePresenceCmd.Enable;
                hash = hash * 31 + (_GatePresenceCmd.Message != null ? _GatePresenceCmd.Message.GetHashCode() : 0);
                hash = hash * 31 + (_GatePresence != null ? _GatePresence.Length : 0);
                return hash;
            }
        }

        public virtual bool IsValid()
        {
            return IsValidSuccessStatus(_GatePresenceCmd.SuccessStatus) ||
            IsValidEnable(_GatePresenceCmd.Enable) ||
            IsValidMessage(_GatePresenceCmd.Message);
        }

        /// <summary>
        /// Layout: SuccessStatus (1 byte), Enable (1 byte), the message string payload, the entry
        /// count (4 bytes), then each entry's payload; with message length M and entry lengths P1
        /// and P2 the buffer is 1 + 1 + M + 4 + P1 + P2 bytes.
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;

            C1Packet.InitPacket(out packet, (ushort)Constants.EPayloadType.GatePresence, 0x07);

            C1Packet.SPayload _message_payload = C1Packet.CreateStringPayload(_GatePresenceCmd.Message, 0x00);

            {
                uint payloadlength = 0;
                // Entries are serialized first so that their lengths are known before the buffer
                // is sized.
                C1Packet.SPayload[] gatepresence_payload = new C1Packet.SPayload[_GatePresence.Length];
                for (int i = 0; i < _GatePresence.Length; ++i)
                {
                    _GatePresence[i].GetPayloadData(out gatepresence_payload[i]);
                    payloadlength += gatepresence_payload[i].Header.PayloadLength;
                }

                uint index = 0;
                uint payloadsize = sizeof(bool) + sizeof(byte) + _message_payload.Header.PayloadLength + sizeof(uint) + payloadlength;

                packet.Payload.Payload = new byte[payloadsize];
                BitConverter.GetBytes(_GatePresenceCmd.SuccessStatus).CopyTo(packet.Payload.Payload, index); index += sizeof(bool);
                packet.Payload.Payload[index++] = (_GatePresenceCmd.Enable);
                C1Packet.PayloadToByteArray(_message_payload).CopyTo(packet.Payload.Payload, (int)index); index += _message_payload.Header.PayloadLength;
                // Writes the stored count, which matches the number of entry payloads written
                // below only while the count and the array are in step.
                BitConverter.GetBytes(_GatePresenceCount).CopyTo(packet.Payload.Payload, index); index += sizeof(uint);
                for (int i = 0; i < gatepresence_payload.Length; ++i)
                {
                    C1Packet.PayloadToByteArray(gatepresence_payload[i]).CopyTo(packet.Payload.Payload, (int)index); index += gatepresence_payload[i].Header.PayloadLength;
                }
            }

            // The header length is computed last, from the finished buffer.
            C1Packet.CalculatePacketLength(ref packet);

            return packet;
        }

        /// <summary>
        /// Scalars go through their setters, so rejected values leave the old ones, while the entry
        /// array is replaced. Any exception or failing entry gives false, and fields already read
        /// keep their new values.
        /// </summary>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool success = true;

            if (packet.Payload.Header.PayloadType == (ushort)Constants.EPayloadType.GatePresence)
            {
                try
                {
                    uint index = 0;
                    SuccessStatus = (BitConverter.ToBoolean(packet.Payload.Payload, (int)index)); index += sizeof(bool);
                    Enable = (packet.Payload.Payload[index++]);
                    C1Packet.SPayload _message_payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    // The message bytes are decoded as UTF-8.
                    Message = (Encoding.UTF8.GetString(_message_payload.Payload));
                    uint gatepresencecount = (BitConverter.ToUInt32(packet.Payload.Payload, (int )index)); index += sizeof(uint);
                    // Each entry takes at least one byte, so a count larger than the bytes left
                    // cannot fit; for example, 1000 entries with 10 bytes left throws here, before
                    // the array is allocated, and the catch reports false.
                    if (gatepresencecount > (uint)packet.Payload.Payload.Length - index)
                        throw new ArgumentOutOfRangeException("packet");
                    _GatePresenceCount = gatepresencecount;
                    _GatePresence = new CGatePresence[_GatePresenceCount];
                    for (int i = 0; i < _GatePresenceCount; ++i)
                    {
                        C1Packet.SPayload _gatepresence_payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);

                        GatePresence[i] = new CGatePresence();
                        // Entries are loaded with isCopy false, so each keeps the ID and
                        // LocationID carried on the wire.
                        if (!GatePresence[i].SetPayloadData(_gatepresence_payload, false, true))
                        {
                            // A failing entry marks the result false, but the loop goes on with
                            // the remaining entries.
                            success = false;
                        }
                    }
                }
                catch
                {
                    success = false;
                }
            }
            else
            {
                success = false;
            }

            return success;
        }
        #endregion

        #region Protected and Private Methods
        protected bool IsValidSuccessStatus(bool successstatus)
        {
            bool success = true;


            return success;
        }
        protected bool IsValidEnable(byte enable)
        {
            bool success = true;

            if (enable < 0 || enable > 2)
                success = false;
            else
            {
                if ((enable % 1) != 0)
                {
                    if (enable != 2)
                        success = false;
                }
            }

            return success;
        }
        protected bool IsValidMessage(string message)
        {
            bool success = true;

            // Length counts UTF-16 chars, so the 256 limit applies to chars, not encoded bytes.
            if (message == null || message.Length < 0 || message.Length > 256)
                success = false;

            return success;
        }

        /// <summary>
        /// Replaces the array with _GatePresenceCount fresh default entries, discarding the old
        /// ones.
        /// </summary>
        private void SetGatePresenceArray()
        {
            _GatePresence = new CGatePresence[_GatePresenceCount];
            for (UInt32 i = 0; i < _GatePresenceCount; ++i)
                _GatePresence[i] = new CGatePresence();
        }

        /// <summary>
        /// Positional comparison through CGatePresence.Equals: arrays of different length are
        /// unequal, two empty arrays are equal, and a null other throws on Length.
        /// </summary>
        public bool GatePresenceEquals(CGatePresence[] other)
        {
            bool success = true;

            if (_GatePresence.Length != other.Length)
                return false;

            for (int i = 0; i < other.Length; ++i)
            {
                success = _GatePresence[i].Equals(other[i]);
                if (!success)
                    break;
            }

            return success;
        }

        #endregion

        #region Events
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises only when there are subscribers and _SendNotification is true.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

        #region Structs and Enums
        /// <summary>
        /// Backing values for the scalar properties; the entry list and its count live in separate
        /// fields.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct SGatePresenceCmd
        {
            public bool SuccessStatus;// System.Boolean
            public byte Enable;// System.Byte
            public string Message;// System.String
        }
        #endregion
    }
}
