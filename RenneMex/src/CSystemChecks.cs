/*
 * Holds the outcome of a system check (a success flag and two strings of at most 256 characters)
 * together with four variable-length object arrays and three single output objects, and converts
 * all of it to and from a C1Packet of the SystemChecks payload type. GetPacketData asks every
 * child object for its own payload, sums their lengths, allocates one buffer and writes everything
 * in a fixed order. SetPacketData reads the same order back. Each array is paired with a count
 * field that is written on the wire, and the property setters and SetPacketData keep that count
 * equal to the array's length. Accepted property changes raise PropertyChanged, and the copy
 * constructor and SetValues rebuild every array and child from another instance.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenneMex
{
    public class CSystemChecks : IRCommand, INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the three scalar values. GetPacketData writes each of them by hand, so the wire
        /// format follows the write order there and does not depend on this struct's layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SSystemChecks
        {
            public bool SuccessStatus;
            public string Message;
            public string Result;
        };

        private SSystemChecks _SystemChecks;

        /// <summary>
        /// Paired with _MicrophoneCount. GetPacketData writes the count and then one payload per
        /// array entry, so if the two disagreed, SetPacketData on the receiving side would read the
        /// wrong bytes for everything that follows.
        /// </summary>
        private CMicrophone[] _Microphone;

        private uint _MicrophoneCount;

        /// <summary>
        /// Paired with _TelcoReceiveCount in the same way as the microphone array and its count.
        /// </summary>
        private CTelcoReceive[] _TelcoReceive;

        private uint _TelcoReceiveCount;

        /// <summary>
        /// Paired with _BasicMicrophoneCount in the same way as the microphone array and its count.
        /// </summary>
        private CBasicMicrophone[] _BasicMicrophone;

        private uint _BasicMicrophoneCount;

        /// <summary>
        /// Paired with _StandardMicrophoneCount in the same way as the microphone array and its
        /// count.
        /// </summary>
        private CStandardMicrophone[] _StandardMicrophone;

        private uint _StandardMicrophoneCount;
        /// <summary>
        /// These three are created by field initializers, which run before the constructor body.
        /// They therefore already exist when the constructor calls SetDefaultValues, which in turn
        /// calls SetDefaultValues on each of them.
        /// </summary>
        private COutput _Output = new COutput();
        private CSpeakerOutput _SpeakerOutput = new CSpeakerOutput();
        private COutputGR _OutputGR = new COutputGR();
        /// <summary>
        /// Checked by OnPropertyChanged before raising the event. It starts true and nothing in
        /// this class changes it.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// Empty strings and zero-length arrays are put in place first, so no field is null even
        /// before SetDefaultValues runs. SetDefaultValues then assigns the scalars through their
        /// setters and replaces the arrays with new empty ones.
        /// </summary>
        public CSystemChecks()
        {
            _SystemChecks.Message = string.Empty;
            _SystemChecks.Result = string.Empty;
            _MicrophoneCount = 0;
            _Microphone = new CMicrophone[_MicrophoneCount];
            _TelcoReceiveCount = 0;
            _TelcoReceive = new CTelcoReceive[_TelcoReceiveCount];
            _BasicMicrophoneCount = 0;
            _BasicMicrophone = new CBasicMicrophone[_BasicMicrophoneCount];
            _StandardMicrophoneCount = 0;
            _StandardMicrophone = new CStandardMicrophone[_StandardMicrophoneCount];
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first and then overwrites every value from the source.
        /// Because every array and child object is rebuilt, later replacement of entries in the
        /// source's arrays does not show up here.
        /// </summary>
        public CSystemChecks(CSystemChecks systemchecks)
            : this()
        {
            SetValues(systemchecks);
        }
        ~CSystemChecks()
        {
        }
        public bool SuccessStatus
        {
            get
            {
                return _SystemChecks.SuccessStatus;
            }
            // Every setter in this class follows the same pattern. The value is checked by its
            // IsValid method, and a rejected value is dropped without error, leaving the old value
            // and raising no notification. An accepted value raises PropertyChanged even when it
            // equals the current one.
            set
            {
                bool limitedNewValue = value;

                if (IsValidSuccessStatus(limitedNewValue))
                {
                    _SystemChecks.SuccessStatus = limitedNewValue;
                    OnPropertyChanged("SuccessStatus");
                }
            }
        }


        public string Message
        {
            get
            {
                return _SystemChecks.Message;
            }
            // A null string, or one longer than 256 characters, is ignored. For example, assigning
            // a 300-character string keeps the previous message.
            set
            {
                string limitedNewValue = value;

                if (IsValidMessage(limitedNewValue))
                {
                    _SystemChecks.Message = limitedNewValue;
                    OnPropertyChanged("Message");
                }
            }
        }


        public string Result
        {
            get
            {
                return _SystemChecks.Result;
            }
            // Same null and 256-character rule as Message, applied through IsValidResult.
            set
            {
                string limitedNewValue = value;

                if (IsValidResult(limitedNewValue))
                {
                    _SystemChecks.Result = limitedNewValue;
                    OnPropertyChanged("Result");
                }
            }
        }

        /// <summary>
        /// Returns the live array, so a caller that replaces entries changes this object directly.
        /// Assigning a new array also sets _MicrophoneCount to its length, which keeps the count
        /// written by GetPacketData in step.
        /// </summary>
        public CMicrophone[] Microphone
        {
            get
            {
                return _Microphone;
            }
            set
            {
                _Microphone = value;
                _MicrophoneCount = (uint)value.Length;
            }
        }

        /// <summary>
        /// The three single output objects have no count field; GetPacketData serializes each of
        /// them as exactly one payload.
        /// </summary>
        public COutput Output
        {
            get
            {
                return _Output;
            }
            set
            {
                _Output = value;
            }
        }

        /// <summary>
        /// Like Microphone: returns the live array, and assignment updates _TelcoReceiveCount.
        /// </summary>
        public CTelcoReceive[] TelcoReceive
        {
            get
            {
                return _TelcoReceive;
            }
            set
            {
                _TelcoReceive = value;
                _TelcoReceiveCount = (uint)value.Length;
            }
        }

        public CSpeakerOutput SpeakerOutput
        {
            get
            {
                return _SpeakerOutput;
            }
            set
            {
                _SpeakerOutput = value;
            }
        }

        /// <summary>
        /// Like Microphone: returns the live array, and assignment updates _BasicMicrophoneCount.
        /// </summary>
        public CBasicMicrophone[] BasicMicrophone
        {
            get
            {
                return _BasicMicrophone;
            }
            set
            {
                _BasicMicrophone = value;
                _BasicMicrophoneCount = (uint)value.Length;
            }
        }

        public COutputGR OutputGR
        {
            get
            {
                return _OutputGR;
            }
            set
            {
                _OutputGR = value;
            }
        }

        /// <summary>
        /// Like Microphone: returns the live array, and assignment updates
        /// _StandardMicrophoneCount.
        /// </summary>
        public CStandardMicrophone[] StandardMicrophone
        {
            get
            {
                return _StandardMicrophone;
            }
            set
            {
                _StandardMicrophone = value;
                _StandardMicrophoneCount = (uint)value.Length;
            }
        }

        /// <summary>
        /// Resets the scalars through their setters, so each one raises PropertyChanged. Every
        /// count is set to zero, so each array becomes empty and its fill loop, which would give
        /// entry i the ID i, does not run. The three single outputs are reset through their own
        /// SetDefaultValues and then given ID 1.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            SuccessStatus = false;
            Message = "";
            Result = "";
            _MicrophoneCount = 0;
            Microphone = new CMicrophone[_MicrophoneCount];
            for (uint i = 0; i < _Microphone.Length; i++)
            {
                Microphone[i] = new CMicrophone();
                Microphone[i].ID = i;
            }

            Output.SetDefaultValues();
            Output.ID = 1;
            _TelcoReceiveCount = 0;
            TelcoReceive = new CTelcoReceive[_TelcoReceiveCount];
            for (uint i = 0; i < _TelcoReceive.Length; i++)
            {
                TelcoReceive[i] = new CTelcoReceive();
                TelcoReceive[i].ID = i;
            }

            SpeakerOutput.SetDefaultValues();
            SpeakerOutput.ID = 1;
            _BasicMicrophoneCount = 0;
            BasicMicrophone = new CBasicMicrophone[_BasicMicrophoneCount];
            for (uint i = 0; i < _BasicMicrophone.Length; i++)
            {
                BasicMicrophone[i] = new CBasicMicrophone();
                BasicMicrophone[i].ID = i;
            }

            OutputGR.SetDefaultValues();
            OutputGR.ID = 1;
            _StandardMicrophoneCount = 0;
            StandardMicrophone = new CStandardMicrophone[_StandardMicrophoneCount];
            for (uint i = 0; i < _StandardMicrophone.Length; i++)
            {
                StandardMicrophone[i] = new CStandardMicrophone();
                StandardMicrophone[i].ID = i;
            }
        }

        /// <summary>
        /// Copies by rebuilding. Each array is replaced through its property with one of the
        /// source's length, which also updates the count, and each entry is built with the element
        /// type's copy constructor. Scalars pass through the validating setters, so a source value
        /// that fails validation leaves this object's value in place.
        /// </summary>
        public void SetValues(CSystemChecks systemchecks)
        {
            SuccessStatus = systemchecks.SuccessStatus;
            Message = systemchecks.Message;
            Result = systemchecks.Result;
            Microphone = new CMicrophone[systemchecks.Microphone.Length];
            for (uint i = 0; i < Microphone.Length; i++)
            {
                Microphone[i] = new CMicrophone(systemchecks.Microphone[i]);
            }

            Output = new COutput(systemchecks.Output);
            TelcoReceive = new CTelcoReceive[systemchecks.TelcoReceive.Length];
            for (uint i = 0; i < TelcoReceive.Length; i++)
            {
                TelcoReceive[i] = new CTelcoReceive(systemchecks.TelcoReceive[i]);
            }

            SpeakerOutput = new CSpeakerOutput(systemchecks.SpeakerOutput);
            BasicMicrophone = new CBasicMicrophone[systemchecks.BasicMicrophone.Length];
            for (uint i = 0; i < BasicMicrophone.Length; i++)
            {
                BasicMicrophone[i] = new CBasicMicrophone(systemchecks.BasicMicrophone[i]);
            }

            OutputGR = new COutputGR(systemchecks.OutputGR);
            StandardMicrophone = new CStandardMicrophone[systemchecks.StandardMicrophone.Length];
            for (uint i = 0; i < StandardMicrophone.Length; i++)
            {
                StandardMicrophone[i] = new CStandardMicrophone(systemchecks.StandardMicrophone[i]);
            }
        }

        /// <summary>
        /// Compares the scalars field by field and the arrays entry by entry through the helper
        /// methods below. Two instances whose arrays are different objects still match when the
        /// lengths and entries are equal, and two empty arrays compare equal.
        /// </summary>
        public override bool Equals(System.Object other)
        {
            return other is CSystemChecks
                && _SystemChecks.SuccessStatus == ((CSystemChecks)other)._SystemChecks.SuccessStatus
                && _SystemChecks.Message == ((CSystemChecks)other)._SystemChecks.Message
                && _SystemChecks.Result == ((CSystemChecks)other)._SystemChecks.Result
                && MicrophoneEquals(((CSystemChecks)other)._Microphone)
                && _Output.Equals(((CSystemChecks)other)._Output)
                && TelcoReceiveEquals(((CSystemChecks)other)._TelcoReceive)
                && _SpeakerOutput.Equals(((CSystemChecks)other)._SpeakerOutput)
                && BasicMicrophoneEquals(((CSystemChecks)other)._BasicMicrophone)
                && _OutputGR.Equals(((CSystemChecks)other)._OutputGR)
                && StandardMicrophoneEquals(((CSystemChecks)other)._StandardMicrophone);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidSuccessStatus(_SystemChecks.SuccessStatus)
                || IsValidMessage(_SystemChecks.Message)
                || IsValidResult(_SystemChecks.Result);

        }

        /// <summary>
        /// Builds the wire form. All child payloads are created first so their lengths can be
        /// summed before the buffer is allocated. The bytes are then written as: flag, Message,
        /// Result, then each of the four arrays as its count followed by its entries, with Output
        /// after the first array, SpeakerOutput after the second and OutputGR after the third.
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            C1Packet.InitPacket(out packet,
                (ushort)Constants.EPayloadType.SystemChecks,
                7);

            C1Packet.SPayload tempPayload1 = C1Packet.CreateStringPayload(_SystemChecks.Message, 0);

            C1Packet.SPayload tempPayload2 = C1Packet.CreateStringPayload(_SystemChecks.Result, 0);

            // Sums the array entries only; the fixed parts are added in payloadLength below.
            uint dynamicPayloadLength = 0;

            C1Packet.SPayload[] tempPayload5 = new C1Packet.SPayload[_Microphone.Length];

            for (int i = 0; i < _Microphone.Length; i++)
            {
                _Microphone[i].GetPayloadData(out tempPayload5[i]);
                dynamicPayloadLength += tempPayload5[i].Header.PayloadLength;
            }

            C1Packet.SPayload tempPayload9;
            _Output.GetPayloadData(out tempPayload9);
            C1Packet.SPayload[] tempPayload10 = new C1Packet.SPayload[_TelcoReceive.Length];

            for (int i = 0; i < _TelcoReceive.Length; i++)
            {
                _TelcoReceive[i].GetPayloadData(out tempPayload10[i]);
                dynamicPayloadLength += tempPayload10[i].Header.PayloadLength;
            }

            C1Packet.SPayload tempPayload12;
            _SpeakerOutput.GetPayloadData(out tempPayload12);
            C1Packet.SPayload[] tempPayload13 = new C1Packet.SPayload[_BasicMicrophone.Length];

            for (int i = 0; i < _BasicMicrophone.Length; i++)
            {
                _BasicMicrophone[i].GetPayloadData(out tempPayload13[i]);
                dynamicPayloadLength += tempPayload13[i].Header.PayloadLength;
            }

            C1Packet.SPayload tempPayload15;
            _OutputGR.GetPayloadData(out tempPayload15);
            C1Packet.SPayload[] tempPayload16 = new C1Packet.SPayload[_StandardMicrophone.Length];

            for (int i = 0; i < _StandardMicrophone.Length; i++)
            {
                _StandardMicrophone[i].GetPayloadData(out tempPayload16[i]);
                dynamicPayloadLength += tempPayload16[i].Header.PayloadLength;
            }

            uint currentDataPosition = 0;
            // Worked case: with all four arrays empty, dynamicPayloadLength is 0 and the buffer is
            // 1 + 4 × 4 = 17 bytes plus the lengths of the Message, Result, Output, SpeakerOutput
            // and OutputGR payloads.
            uint payloadLength = 1                                       //   SuccessStatus
                               + tempPayload1.Header.PayloadLength       //   Message
                               + tempPayload2.Header.PayloadLength       //   Result
                               + sizeof(uint)                            //   _MicrophoneCount
                               + tempPayload9.Header.PayloadLength       //   Output
                               + sizeof(uint)                            //   _TelcoReceiveCount
                               + tempPayload12.Header.PayloadLength      //   SpeakerOutput
                               + sizeof(uint)                            //   _BasicMicrophoneCount
                               + tempPayload15.Header.PayloadLength      //   OutputGR
                               + sizeof(uint)                            //   _StandardMicrophoneCount
                                   + dynamicPayloadLength;
            packet.Payload.Payload = new Byte[payloadLength];

            // BitConverter.GetBytes on a bool yields one byte, which matches the single byte
            // reserved above and the one-step advance that follows.
            BitConverter.GetBytes(_SystemChecks.SuccessStatus).CopyTo(packet.Payload.Payload, currentDataPosition);
            currentDataPosition++;

            C1Packet.PayloadToByteArray(tempPayload1).CopyTo(packet.Payload.Payload, currentDataPosition);
            currentDataPosition += tempPayload1.Header.PayloadLength;

            C1Packet.PayloadToByteArray(tempPayload2).CopyTo(packet.Payload.Payload, currentDataPosition);
            currentDataPosition += tempPayload2.Header.PayloadLength;

            // The count field is written here, not _Microphone.Length. The two are equal as long
            // as the array is only replaced through its property, the constructor or
            // SetPacketData.
            BitConverter.GetBytes(_MicrophoneCount).CopyTo(packet.Payload.Payload, currentDataPosition);
            currentDataPosition += sizeof(uint);

            // Each entry is copied at the running offset, and the offset grows by the same header
            // PayloadLength that was summed into dynamicPayloadLength. This keeps the write
            // positions in step with the buffer size computed above.
            for (int i = 0; i < tempPayload5.Length; i++)
            {
                C1Packet.PayloadToByteArray(tempPayload5[i]).CopyTo(packet.Payload.Payload, currentDataPosition);
                currentDataPosition += tempPayload5[i].Header.PayloadLength;
            }

            C1Packet.PayloadToByteArray(tempPayload9).CopyTo(packet.Payload.Payload, currentDataPosition);
            currentDataPosition += tempPayload9.Header.PayloadLength;

            BitConverter.GetBytes(_TelcoReceiveCount).CopyTo(packet.Payload.Payload, currentDataPosition);
            currentDataPosition += sizeof(uint);

            for (int i = 0; i < tempPayload10.Length; i++)
            {
                C1Packet.PayloadToByteArray(tempPayload10[i]).CopyTo(packet.Payload.Payload, currentDataPosition);
                currentDataPosition += tempPayload10[i].Header.PayloadLength;
            }

            C1Packet.PayloadToByteArray(tempPayload12).CopyTo(packet.Payload.Payload, currentDataPosition);
            currentDataPosition += tempPayload12.Header.PayloadLength;

            BitConverter.GetBytes(_BasicMicrophoneCount).CopyTo(packet.Payload.Payload, currentDataPosition);
            currentDataPosition += sizeof(uint);

            for (int i = 0; i < tempPayload13.Length; i++)
            {
                C1Packet.PayloadToByteArray(tempPayload13[i]).CopyTo(packet.Payload.Payload, currentDataPosition);
                currentDataPosition += tempPayload13[i].Header.PayloadLength;
            }

            C1Packet.PayloadToByteArray(tempPayload15).CopyTo(packet.Payload.Payload, currentDataPosition);
            currentDataPosition += tempPayload15.Header.PayloadLength;

            BitConverter.GetBytes(_StandardMicrophoneCount).CopyTo(packet.Payload.Payload, currentDataPosition);
            currentDataPosition += sizeof(uint);

            for (int i = 0; i < tempPayload16.Length; i++)
            {
                C1Packet.PayloadToByteArray(tempPayload16[i]).CopyTo(packet.Payload.Payload, currentDataPosition);
                currentDataPosition += tempPayload16[i].Header.PayloadLength;
            }

            // Called only after all payload bytes are in place.
            C1Packet.CalculatePacketLength(ref packet);

            return packet;
        }

        /// <summary>
        /// Reads the layout written by GetPacketData in the same order. Any exception from a short
        /// or malformed buffer, including the FormatException from ReadElementCount, is caught and
        /// turns into a false return. Values assigned before the failure are kept, so a rejected
        /// packet can leave this object partly updated. A packet of another payload type is
        /// rejected without touching any field.
        /// </summary>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool packetFormatAccepted = true;

            if (packet.Payload.Header.PayloadType == (ushort)Constants.EPayloadType.SystemChecks)
            {
                try
                {
                    uint currentDataPosition = 0;
                    // BitConverter.ToBoolean treats any non-zero byte as true.
                    SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)currentDataPosition);
                    currentDataPosition++;

                    // The offset is passed by reference, and the next read relies on
                    // ByteArrayToPayload to leave it just past the payload it consumed.
                    C1Packet.SPayload tempPayload1 = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref currentDataPosition);
                    // A decoded string that fails IsValidMessage, such as one over 256 characters,
                    // leaves Message unchanged and does not by itself make the packet rejected.
                    Message = System.Text.Encoding.UTF8.GetString(tempPayload1.Payload);

                    C1Packet.SPayload tempPayload2 = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref currentDataPosition);
                    Result = System.Text.Encoding.UTF8.GetString(tempPayload2.Payload);

                    // The count is read and checked against the bytes left before an array of that
                    // size is created. The count field and the array are then set together, so
                    // they stay equal.
                    _MicrophoneCount = ReadElementCount(packet.Payload.Payload, ref currentDataPosition);
                    _Microphone = new CMicrophone[_MicrophoneCount];
                    for (int i = 0; i < _MicrophoneCount; i++)
                    {
                        C1Packet.SPayload tempPayload5 = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref currentDataPosition);
                        Microphone[i] = new CMicrophone();

                        if (!Microphone[i].SetPayloadData(tempPayload5, false, true))
                        {
                            // The call returns false, and the later entries are still read.
                            packetFormatAccepted = false;
                        }
                    }

                    C1Packet.SPayload tempPayload9 = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref currentDataPosition);
                    // Only the array entries' SetPayloadData results feed packetFormatAccepted;
                    // the return value of this call is not used.
                    Output.SetPayloadData(tempPayload9, false, true);

                    _TelcoReceiveCount = ReadElementCount(packet.Payload.Payload, ref currentDataPosition);
                    _TelcoReceive = new CTelcoReceive[_TelcoReceiveCount];
                    for (int i = 0; i < _TelcoReceiveCount; i++)
                    {
                        C1Packet.SPayload tempPayload10 = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref currentDataPosition);
                        TelcoReceive[i] = new CTelcoReceive();

                        if (!TelcoReceive[i].SetPayloadData(tempPayload10, false, true))
                        {
                            packetFormatAccepted = false;
                        }
                    }

                    C1Packet.SPayload tempPayload12 = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref currentDataPosition);
                    SpeakerOutput.SetPayloadData(tempPayload12, false, true);

                    _BasicMicrophoneCount = ReadElementCount(packet.Payload.Payload, ref currentDataPosition);
                    _BasicMicrophone = new CBasicMicrophone[_BasicMicrophoneCount];
                    for (int i = 0; i < _BasicMicrophoneCount; i++)
                    {
                        C1Packet.SPayload tempPayload13 = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref currentDataPosition);
                        BasicMicrophone[i] = new CBasicMicrophone();

                        if (!BasicMicrophone[i].SetPayloadData(tempPayload13, false, true))
                        {
                            packetFormatAccepted = false;
                        }
                    }

                    C1Packet.SPayload tempPayload15 = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref currentDataPosition);
                    OutputGR.SetPayloadData(tempPayload15, false, true);

                    _StandardMicrophoneCount = ReadElementCount(packet.Payload.Payload, ref currentDataPosition);
                    _StandardMicrophone = new CStandardMicrophone[_StandardMicrophoneCount];
                    for (int i = 0; i < _StandardMicrophoneCount; i++)
                    {
                        C1Packet.SPayload tempPayload16 = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref currentDataPosition);
                        StandardMicrophone[i] = new CStandardMicrophone();

                        if (!StandardMicrophone[i].SetPayloadData(tempPayload16, false, true))
                        {
                            packetFormatAccepted = false;
                        }
                    }
                }
                catch
                {
                    packetFormatAccepted = false;
                }
            }
            else
            {
                packetFormatAccepted = false;
            }

            return packetFormatAccepted;
        }

        /// <summary>
        /// Accepts every bool, so an assignment to SuccessStatus is always stored.
        /// </summary>
        protected bool IsValidSuccessStatus(bool successstatus)
        {
            bool validData = true;

            return validData;
        }

        /// <summary>
        /// Null is tested before Length is read, so the check itself cannot throw. The 256 limit
        /// counts UTF-16 characters, not encoded bytes.
        /// </summary>
        protected bool IsValidMessage(string message)
        {
            bool validData = true;
            if (message == null
                || message.Length > 256)
            {
                validData = false;
            }



            return validData;
        }

        protected bool IsValidResult(string result)
        {
            bool validData = true;
            if (result == null
                || result.Length > 256)
            {
                validData = false;
            }



            return validData;
        }

        /// <summary>
        /// Reads a four-byte element count at position and moves position past it; BitConverter
        /// throws if fewer than four bytes remain. The count is rejected if it exceeds the bytes
        /// still left. For example, in a 20-byte buffer read at position 12, position becomes 16
        /// and any count above 4 throws. The subtraction is done as long, so it cannot wrap around.
        /// </summary>
        private static uint ReadElementCount(byte[] data, ref uint position)
        {
            uint count = BitConverter.ToUInt32(data, (int)position);
            position += sizeof(uint);
            if (count > (long)data.Length - position)
            {
                throw new FormatException("Element count exceeds the remaining payload.");
            }
            return count;
        }

        private void SetMicrophoneArray()
        {
            _Microphone = new CMicrophone[_MicrophoneCount];
            for (uint i = 0; i < _MicrophoneCount; i++)
            {
                _Microphone[i] = new CMicrophone();
            }
        }

        private void SetTelcoReceiveArray()
        {
            _TelcoReceive = new CTelcoReceive[_TelcoReceiveCount];
            for (uint i = 0; i < _TelcoReceiveCount; i++)
            {
                _TelcoReceive[i] = new CTelcoReceive();
            }
        }

        private void SetBasicMicrophoneArray()
        {
            _BasicMicrophone = new CBasicMicrophone[_BasicMicrophoneCount];
            for (uint i = 0; i < _BasicMicrophoneCount; i++)
            {
                _BasicMicrophone[i] = new CBasicMicrophone();
            }
        }

        private void SetStandardMicrophoneArray()
        {
            _StandardMicrophone = new CStandardMicrophone[_StandardMicrophoneCount];
            for (uint i = 0; i < _StandardMicrophoneCount; i++)
            {
                _StandardMicrophone[i] = new CStandardMicrophone();
            }
        }

        /// <summary>
        /// Returns false at once on a length mismatch. Otherwise it compares entry by entry using
        /// each entry's Equals and stops at the first difference. A pair of empty arrays is equal.
        /// </summary>
        public bool MicrophoneEquals(CMicrophone[] other)
        {
            bool equal = true;
            if (_Microphone.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                equal = _Microphone[i].Equals(other[i]);
                if (!equal)
                {
                    break;
                }
            }
            return equal;
        }

        public bool OutputEquals(COutput other)
        {
            return _Output.Equals(other);
        }

        /// <summary>
        /// Same length-then-entries comparison as MicrophoneEquals.
        /// </summary>
        public bool TelcoReceiveEquals(CTelcoReceive[] other)
        {
            bool equal = true;
            if (_TelcoReceive.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                equal = _TelcoReceive[i].Equals(other[i]);
                if (!equal)
                {
                    break;
                }
            }
            return equal;
        }

        public bool SpeakerOutputEquals(CSpeakerOutput other)
        {
            return _SpeakerOutput.Equals(other);
        }

        /// <summary>
        /// Same length-then-entries comparison as MicrophoneEquals.
        /// </summary>
        public bool BasicMicrophoneEquals(CBasicMicrophone[] other)
        {
            bool equal = true;
            if (_BasicMicrophone.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                equal = _BasicMicrophone[i].Equals(other[i]);
                if (!equal)
                {
                    break;
                }
            }
            return equal;
        }

        public bool OutputGREquals(COutputGR other)
        {
            return _OutputGR.Equals(other);
        }

        /// <summary>
        /// Same length-then-entries comparison as MicrophoneEquals.
        /// </summary>
        public bool StandardMicrophoneEquals(CStandardMicrophone[] other)
        {
            bool equal = true;
            if (_StandardMicrophone.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                equal = _StandardMicrophone[i].Equals(other[i]);
                if (!equal)
                {
                    break;
                }
            }
            return equal;
        }
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with the given name only when a handler is attached and
        /// _SendNotification is set.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null
                && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
