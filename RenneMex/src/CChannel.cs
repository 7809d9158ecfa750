/*
 * Models one audio channel as an addressable object with gain, mute, gain limits, two names, an ID
 * and an opaque FutureData block, and moves it to and from a flat binary payload. Values live in
 * the private SChannel struct. Each public setter clamps the input to its static range, runs the
 * matching IsValid check, and only then stores it and raises PropertyChanged, so a rejected value
 * leaves the old one in place without any signal. A CLocationID path addresses the object:
 * GetLocalObject and SetLocalObject match it as a prefix, and GetValue and SetValue dispatch on
 * the numeric property IDs listed by the static *_PropertyID getters. GetPayloadData and
 * SetPayloadData must walk the fields in the same order with the same slot sizes, and
 * SetPayloadData can hold back per-field events and raise one at the end.
 */
namespace RenneMex
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Text;

    /// <summary>
    /// PropertyChanged is raised only through OnPropertyChanged, which every value setter calls
    /// after a value is accepted.
    /// </summary>
    public class CChannel : IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every public value property. Because it is a struct held in a field,
        /// assignments such as this._Channel.Gain = x change the stored copy in place, which is how
        /// the setters, the constructor and SetValues write to it.
        /// </summary>
        private SChannel _Channel;
        /// <summary>
        /// Path that places this channel in the object tree. It is matched as a prefix by
        /// GetLocalObject and SetLocalObject, built by SetLocationNodes and written last in the
        /// payload.
        /// </summary>
        private CLocationID _LocationID;
        /// <summary>
        /// Gate read by OnPropertyChanged. SetPayloadData clears it while filling fields without
        /// per-field events, and sets it back to true afterwards, on failure as well.
        /// </summary>
        private bool _SendNotification;

        /// <summary>
        /// Fills the struct's reference fields before SetDefaultValues runs, so the setters and
        /// validators never see null names or a null array. FutureDataLength starts at 0 because
        /// IsValidFutureData compares an incoming array's length with the stored length.
        /// </summary>
        public CChannel()
        {
            this._LocationID = new CLocationID();
            this._SendNotification = true;
            this._Channel.ChannelName = string.Empty;
            this._Channel.ChannelSecondaryName = string.Empty;
            this._Channel.FutureDataLength = 0;
            this._Channel.FutureData = new byte[this._Channel.FutureDataLength];
            // Defaults go through the same clamp and validation as any later value. Gain 0 and
            // GainMin -65 are multiples of 0.5, and GainMax 20 is the top of its range, so all of
            // them are accepted.
            this.SetDefaultValues();
        }

        /// <summary>
        /// First builds a default instance, then overwrites it from channel through SetValues. A
        /// null channel throws NullReferenceException at the first property read.
        /// </summary>
        public CChannel(CChannel channel)
            : this()
        {
            this.SetValues(channel);
        }

        ~CChannel()
        {
        }

        /// <summary>
        /// Hook for paths longer than this channel's own. The base returns null, so such a path
        /// resolves to nothing unless a derived class overrides this method.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            return null;
        }

        /// <summary>
        /// If this channel's path is a prefix of locationid, returns this when the lengths are
        /// equal and the child lookup when locationid is longer; otherwise returns null. Example:
        /// with an own path of A/B/C, the query A/B/C gives this, A/B/C/D goes to
        /// GetLocalObjectFromChild, and A/B or A/X/C give null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object localObject = null;
            CLocationID locationID = this.LocationID;
            // A shorter query can't contain this channel's full path, so it fails before any node
            // is compared.
            if (locationID.Count > locationid.Count)
            {
                return localObject;
            }
            var flag = true;
            // Compares node by node with Equals and stops at the first mismatch. Only the first
            // locationID.Count entries of the query are examined.
            for (ushort i = 0; i < locationID.Count; i = (ushort) (i + 1))
            {
                if (!locationID.IDNode[i].Equals((object) locationid.IDNode[i]))
                {
                    flag = false;
                    break;
                }
            }
            if (!flag)
            {
                return localObject;
            }
            localObject = locationid.Count > locationID.Count ? this.GetLocalObjectFromChild(locationid) : this;
            return localObject;
        }

        /// <summary>
        /// Compares the whole path with CLocationID.Equals, not with the prefix rule that
        /// GetLocalObject uses.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return this._LocationID.Equals(other);
        }

        /// <summary>
        /// Write-side counterpart of GetLocalObjectFromChild. The base returns false, so writes
        /// aimed below this channel fail unless a derived class overrides it.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            return false;
        }

        /// <summary>
        /// Uses the same prefix test as GetLocalObject. An exact match copies obj into this through
        /// SetValues, and a longer path is handed to SetLocalObjectToChild. Returns false on a
        /// mismatch.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            var flag = false;
            CLocationID locationID = this.LocationID;
            if (locationID.Count > locationid.Count)
            {
                return flag;
            }
            var isMatch = true;
            for (ushort i = 0; i < locationID.Count; i = (ushort) (i + 1))
            {
                if (!locationID.IDNode[i].Equals((object) locationid.IDNode[i]))
                {
                    isMatch = false;
                    break;
                }
            }
            if (!isMatch)
            {
                return flag;
            }
            if (locationid.Count > locationID.Count)
            {
                flag = this.SetLocalObjectToChild(locationid, obj);
                return flag;
            }
            // At an exact match, an object that isn't a CChannel returns false and changes
            // nothing.
            if (!(obj is CChannel)) return flag;
            // SetValues runs each value through its setter, so true here means the copy ran, not
            // that every field was accepted.
            this.SetValues((CChannel) obj);
            flag = true;
            return flag;
        }

        /// <summary>
        /// Copies the parent path in nodes and appends one node for this channel, carrying the
        /// current ID and type 11. For example, a two-node parent path gives a three-node path with
        /// Count 3. When addNode is false, the existing path is left untouched.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (!addNode) return;
            var node = new CIDNode();
            // ID is read at this point, so it should already be set; a later ID change is not
            // carried into this node by this method.
            node.ObjectID = this.ID;
            node.Type = 11;
            var idNodes = new CIDNode[nodes.Length + 1];
            for (var i = 0; i < nodes.Length; i++)
            {
                idNodes[i] = nodes[i];
            }
            idNodes[idNodes.Length - 1] = node;
            this.LocationID.VersionNumber = 1;
            this.LocationID.Count = (byte) idNodes.Length;
            this.LocationID.IDNode = idNodes;
            C1Packet.SPayload locationPayload;
            // TotalSize comes from encoding the path just built and taking that payload's length,
            // so this must run after Count and IDNode are assigned.
            this.LocationID.GetPayloadData(out locationPayload);
            this.LocationID.TotalSize = locationPayload.Header.PayloadLength;
        }

        /// <summary>
        /// Returns the boxed value of the property named by propertyid, read from this instance,
        /// when locationid resolves to a CChannel. The IDs match the static *_PropertyID getters;
        /// for example, 0xc3 is 195, ChannelName. A path that doesn't resolve, or an ID with no
        /// case, gives null.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object value2 = null;
            var localObject = this.GetLocalObject(locationid);
            if (localObject is CChannel)
            {
                switch (propertyid)
                {
                    case 154:
                        value2 = this.ID;
                        break;

                    case 0xc8:
                    case 0xc9:
                    case 0xca:
                        break;

                    case 2:
                        value2 = this.Gain;
                        break;

                    case 0xc3:
                        value2 = this.ChannelName;
                        break;

                    case 0xc4:
                        value2 = this.ChannelSecondaryName;
                        break;

                    case 0xc5:
                        value2 = this.Mute;
                        break;

                    case 0xc6:
                        value2 = this.GainMin;
                        break;

                    case 0xc7:
                        value2 = this.GainMax;
                        break;

                    case 0xcb:
                        // Returns the stored array reference, so edits made by the caller land in
                        // this channel without a setter running.
                        value2 = this.FutureData;
                        break;

                    case 0xcc:
                        value2 = this.FutureDataLength;
                        break;
                }
            }
            return value2;
        }

        /// <summary>
        /// Writes one property through its setter after the same path check as GetValue. The result
        /// is true whenever the path resolves to a CChannel, even if the ID has no case or the
        /// setter clamps or drops the value, so callers learn only that the target was found.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            var flag = false;
            var localObject = this.GetLocalObject(locationid);
            if (localObject is CChannel)
            {
                switch (propertyid)
                {
                    case 154:
                        // Convert.ToUInt32 and the other Convert calls throw on values they can't
                        // convert, such as a non-numeric string or, here, a negative number.
                        // Nothing in this method catches those exceptions.
                        this.ID = Convert.ToUInt32(value);
                        break;

                    case 0xca:
                    case 0xc8:
                    case 0xc9:
                        break;

                    case 2:
                        this.Gain = Convert.ToDecimal(value);
                        break;

                    case 0xc3:
                        this.ChannelName = Convert.ToString(value);
                        break;

                    case 0xc4:
                        this.ChannelSecondaryName = Convert.ToString(value);
                        break;

                    case 0xc5:
                        this.Mute = Convert.ToByte(value);
                        break;

                    case 0xc6:
                        this.GainMin = Convert.ToDecimal(value);
                        break;

                    case 0xc7:
                        this.GainMax = Convert.ToDecimal(value);
                        break;

                    case 0xcb:
                        // This is a direct cast, so anything other than a byte array throws
                        // InvalidCastException. The setter then drops arrays longer than the
                        // current FutureDataLength, so 0xcc must be set first to store a longer
                        // block.
                        this.FutureData = (byte[]) value;
                        break;

                    case 0xcc:
                        this.FutureDataLength = Convert.ToUInt32(value);
                        break;
                }
                flag = true;
            }
            return flag;
        }

        /// <summary>
        /// Clamps to the range -65 to 20, then requires a multiple of 0.5. For example, 25 becomes
        /// 20 and is stored. For 3.25, 3250 % 500 = 250, so it is dropped with no event and the old
        /// gain stays.
        /// </summary>
        public decimal Gain
        {
            get { return this._Channel.Gain; }
            set
            {
                var gain = value;
                if (gain > Gain_Max)
                {
                    gain = Gain_Max;
                }
                if (gain < Gain_Min)
                {
                    gain = Gain_Min;
                }
                if (!this.IsValidGain(gain)) return;
                this._Channel.Gain = gain;
                this.OnPropertyChanged("Gain");
            }
        }

        public uint ID
        {
            get { return this._Channel.ID; }
            set
            {
                var id = value;
                if (id > ID_Max)
                {
                    id = uint.MaxValue;
                }
                if (id < ID_Min)
                {
                    id = 0;
                }
                if (!this.IsValidID(id)) return;
                this._Channel.ID = id;
                this.OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Strings are not clamped: an invalid name is dropped as a whole rather than cut down to
        /// 64 characters.
        /// </summary>
        public string ChannelName
        {
            get { return this._Channel.ChannelName; }
            set
            {
                var channelname = value;
                if (!this.IsValidChannelName(channelname)) return;
                this._Channel.ChannelName = channelname;
                this.OnPropertyChanged("ChannelName");
            }
        }

        /// <summary>
        /// Same rule as ChannelName: an invalid value is dropped whole and the previous secondary
        /// name stays.
        /// </summary>
        public string ChannelSecondaryName
        {
            get { return this._Channel.ChannelSecondaryName; }
            set
            {
                var channelsecondaryname = value;
                if (!this.IsValidChannelSecondaryName(channelsecondaryname)) return;
                this._Channel.ChannelSecondaryName = channelsecondaryname;
                this.OnPropertyChanged("ChannelSecondaryName");
            }
        }

        /// <summary>
        /// Clamped to 0 or 1 before the check, so any byte above 1, for example 5, is stored as 1.
        /// </summary>
        public byte Mute
        {
            get { return this._Channel.Mute; }
            set
            {
                var mute = value;
                if (mute > Mute_Max)
                {
                    mute = Mute_Max;
                }
                if (mute < Mute_Min)
                {
                    mute = Mute_Min;
                }
                if (!this.IsValidMute(mute)) return;
                this._Channel.Mute = mute;
                this.OnPropertyChanged("Mute");
            }
        }

        /// <summary>
        /// Clamped to the range -65 to 20, then must be a multiple of 0.5 like Gain. For example,
        /// -64.3 is in range, but -64300 % 500 = -300, so it is dropped. No check here ties it to
        /// GainMax or Gain.
        /// </summary>
        public decimal GainMin
        {
            get { return this._Channel.GainMin; }
            set
            {
                var gainmin = value;
                if (gainmin > GainMin_Max)
                {
                    gainmin = GainMin_Max;
                }
                if (gainmin < GainMin_Min)
                {
                    gainmin = GainMin_Min;
                }
                if (!this.IsValidGainMin(gainmin)) return;
                this._Channel.GainMin = gainmin;
                this.OnPropertyChanged("GainMin");
            }
        }

        /// <summary>
        /// Clamped to the range -65 to 20. IsValidGainMax then accepts any in-range value, so, for
        /// example, 3.7 is stored as 3.7.
        /// </summary>
        public decimal GainMax
        {
            get { return this._Channel.GainMax; }
            set
            {
                var gainmax = value;
                if (gainmax > GainMax_Max)
                {
                    gainmax = GainMax_Max;
                }
                if (gainmax < GainMax_Min)
                {
                    gainmax = GainMax_Min;
                }
                if (!this.IsValidGainMax(gainmax)) return;
                this._Channel.GainMax = gainmax;
                this.OnPropertyChanged("GainMax");
            }
        }

        /// <summary>
        /// Accepted only when the array is no longer than the FutureDataLength stored at that
        /// moment and not over FutureData_Max. A null array makes IsValidFutureData throw
        /// NullReferenceException when it reads Length.
        /// </summary>
        public byte[] FutureData
        {
            get { return this._Channel.FutureData; }
            set
            {
                var futuredata = value;
                if (!this.IsValidFutureData(futuredata)) return;
                this._Channel.FutureData = futuredata;
                this.OnPropertyChanged("FutureData");
            }
        }

        /// <summary>
        /// Values above 20971520 are clamped to it. Lowering this value afterwards does not shorten
        /// an array already stored in FutureData.
        /// </summary>
        public uint FutureDataLength
        {
            get { return this._Channel.FutureDataLength; }
            set
            {
                var futuredatalength = value;
                if (futuredatalength > FutureDataLength_Max)
                {
                    futuredatalength = FutureDataLength_Max;
                }
                if (futuredatalength < FutureDataLength_Min)
                {
                    futuredatalength = FutureDataLength_Default;
                }
                if (!this.IsValidFutureDataLength(futuredatalength)) return;
                this._Channel.FutureDataLength = futuredatalength;
                this.OnPropertyChanged("FutureDataLength");
            }
        }

        /// <summary>
        /// Resets every field through its setter, then asks the path to reset itself. The empty
        /// FutureData passes before FutureDataLength is reset because a zero-length array fits any
        /// stored length. The path object is kept, not replaced.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.Gain = Gain_Default;
            this.ID = ID_Default;
            this.ChannelName = string.Empty;
            this.ChannelSecondaryName = string.Empty;
            this.Mute = Mute_Default;
            this.GainMin = GainMin_Default;
            this.GainMax = GainMax_Default;
            this.FutureData = new byte[0];
            this.FutureDataLength = FutureDataLength_Default;
            this.LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Copies every value from channel through the setters, so any value that fails this
        /// class's checks is dropped rather than copied. FutureData is the exception: an array of
        /// the source's length is stored straight into the struct and filled, which skips
        /// IsValidFutureData. The setter would compare against this instance's old
        /// FutureDataLength, because that is copied only afterwards.
        /// </summary>
        public void SetValues(CChannel channel)
        {
            this.Gain = channel.Gain;
            this.ID = channel.ID;
            this.ChannelName = channel.ChannelName;
            this.ChannelSecondaryName = channel.ChannelSecondaryName;
            this.Mute = channel.Mute;
            this.GainMin = channel.GainMin;
            this.GainMax = channel.GainMax;
            this._Channel.FutureData = new byte[channel.FutureData.Length];
            // this.FutureData reads back the array just stored, so the bytes go into this
            // instance's own array and not the source's.
            channel.FutureData.CopyTo(this.FutureData, 0);
            this.FutureDataLength = channel.FutureDataLength;
            // The path becomes a new CLocationID object built from the source's path, instead of a
            // shared reference to the source's object.
            this.LocationID = new CLocationID(channel.LocationID);
        }

        /// <summary>
        /// Compares the stored values field by field, with strings compared by value and the paths
        /// compared through CLocationID.Equals. For the future block, only FutureDataLength is
        /// compared, not the FutureData bytes.
        /// </summary>
        public override bool Equals(object other)
        {
            var flag = (other is CChannel) &&
                (this._Channel.Gain == ((CChannel) other)._Channel.Gain) &&
                (this._Channel.ID == ((CChannel) other)._Channel.ID) &&
                (this._Channel.ChannelName == ((CChannel) other)._Channel.ChannelName) &&
                (this._Channel.ChannelSecondaryName == ((CChannel) other)._Channel.ChannelSecondaryName) &&
                (this._Channel.Mute == ((CChannel) other)._Channel.Mute) &&
                (this._Channel.GainMin == ((CChannel) other)._Channel.GainMin) &&
                (this._Channel.GainMax == ((CChannel) other)._Channel.GainMax) &&
                (this._Channel.FutureDataLength == ((CChannel) other)._Channel.FutureDataLength) &&
                this._LocationID.Equals((object) ((CChannel) other)._LocationID);
            return flag;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The checks are joined with ||, so the result is true when at least one field passes its
        /// check, and false only when every check fails.
        /// </summary>
        public virtual bool IsValid()
        {
            return this.IsValidGain(this._Channel.Gain) ||
                   this.IsValidID(this._Channel.ID) ||
                   this.IsValidChannelName(this._Channel.ChannelName) ||
                   this.IsValidChannelSecondaryName(this._Channel.ChannelSecondaryName) ||
                   this.IsValidMute(this._Channel.Mute) ||
                   this.IsValidGainMin(this._Channel.GainMin) ||
                   this.IsValidGainMax(this._Channel.GainMax) ||
                   this.IsValidFutureData(this._Channel.FutureData) ||
                   this.IsValidFutureDataLength(this._Channel.FutureDataLength);
        }

        /// <summary>
        /// Writes the body in a fixed order: Gain, ID, ChannelName, ChannelSecondaryName, Mute,
        /// GainMin, GainMax, FutureData, FutureDataLength, LocationID. The names, FutureData and
        /// the path are nested as complete sub-payloads. Any exception inside is caught and
        /// reported as false, and payload keeps whatever had been set before the failure.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            var flag = true;
            C1Packet.InitPayload(out payload, 11, 7);
            try
            {
                // The sub-payloads are built before the buffer because their encoded lengths are
                // part of the size computed below.
                C1Packet.SPayload payload2 = C1Packet.CreateStringPayload(this._Channel.ChannelName, 0);
                C1Packet.SPayload payload3 = C1Packet.CreateStringPayload(this._Channel.ChannelSecondaryName, 0);
                C1Packet.SPayload payload4;
                C1Packet.InitPayload(out payload4, 9, 1);
                payload4.Payload = this._Channel.FutureData;
                C1Packet.CalculatePayloadLength(ref payload4);
                C1Packet.SPayload payload5;
                this._LocationID.GetPayloadData(out payload5);
                uint index = 0;
                // Size of the body. Gain, GainMin and GainMax each take a 16-byte slot, ID takes
                // 4, Mute 1 and FutureDataLength 4, so the fixed part is 20 + 1 + 16 + 16 + 4 = 57
                // bytes. The encoded lengths of the two names, the FutureData payload and the
                // location payload are added to that. If those are 10, 10, 8 and 30 bytes, the
                // body is 115 bytes. Each write below must advance index by exactly the amount
                // counted here, and SetPayloadData must skip the same amounts in the same order.
                uint payloadLength = 20u + payload2.Header.PayloadLength + payload3.Header.PayloadLength + 1u + 0x10u + 0x10u + payload4.Header.PayloadLength + 4u + payload5.Header.PayloadLength;
                payload.Payload = new byte[payloadLength];
                // Gain is narrowed to a 4-byte float at the start of its 16-byte slot, and the
                // other 12 bytes stay zero from the new array. For example, -3.5 becomes the four
                // float bytes of -3.5 followed by 12 zero bytes. BitConverter uses the machine's
                // byte order.
                BitConverter.GetBytes((float) this._Channel.Gain).CopyTo(payload.Payload, index);
                index += 0x10;
                BitConverter.GetBytes(this._Channel.ID).CopyTo(payload.Payload, index);
                index = index + 4;
                C1Packet.PayloadToByteArray(payload2).CopyTo(payload.Payload, index);
                index += payload2.Header.PayloadLength;
                C1Packet.PayloadToByteArray(payload3).CopyTo(payload.Payload, index);
                index += payload3.Header.PayloadLength;
                // Mute takes a single byte, and the postfix ++ moves index past it.
                payload.Payload[index++] = this._Channel.Mute;
                BitConverter.GetBytes((float) this._Channel.GainMin).CopyTo(payload.Payload, index);
                index += 0x10;
                BitConverter.GetBytes((float) this._Channel.GainMax).CopyTo(payload.Payload, index);
                index += 0x10;
                C1Packet.PayloadToByteArray(payload4).CopyTo(payload.Payload, index);
                index += payload4.Header.PayloadLength;
                // FutureDataLength is written as its own 4 bytes after the FutureData sub-payload,
                // so the stored length and the real array length travel separately.
                BitConverter.GetBytes(this._Channel.FutureDataLength).CopyTo(payload.Payload, index);
                index = index + 4;
                // The path goes last, nested as a sub-payload in the same way as the names.
                C1Packet.PayloadToByteArray(payload5).CopyTo(payload.Payload, index);
                index += payload5.Header.PayloadLength;
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Reads a payload written by GetPayloadData back into this channel, walking the same
        /// offsets; a payload of another type is refused before anything changes. Each value goes
        /// through its setter, so values out of range or off the step are dropped while parsing
        /// continues. Any exception, such as one from a truncated buffer, returns false and leaves
        /// the fields read so far changed.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            if (payload.Header.PayloadType != 11)
            {
                return false;
            }

            try
            {
                // With sendNotifications false, per-field PropertyChanged events are suppressed,
                // and one "Channel" event is raised once parsing succeeds.
                if (!sendNotifications)
                {
                    this._SendNotification = false;
                }
                uint index = 0;
                // Only the first 4 bytes of the 16-byte slot are read, as a float. A NaN or
                // infinity there makes the decimal cast throw OverflowException, which ends in
                // false.
                this.Gain = (decimal) BitConverter.ToSingle(payload.Payload, (int) index);
                index += 0x10;
                // With isCopy set, the ID is not read, but the 4-byte advance after this block
                // still runs so the later offsets stay aligned.
                if (!isCopy)
                {
                    this.ID = BitConverter.ToUInt32(payload.Payload, (int) index);
                }
                index = index + 4;
                // The names are parsed even when isCopy is set, because ByteArrayToPayload moves
                // index past them and every later field depends on that offset. With isCopy, the
                // existing ID, names and location are kept, and only gains, mute and future data
                // are taken.
                C1Packet.SPayload payload2 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                if (!isCopy)
                {
                    this.ChannelName = Encoding.UTF8.GetString(payload2.Payload);
                }
                C1Packet.SPayload payload3 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                if (!isCopy)
                {
                    this.ChannelSecondaryName = Encoding.UTF8.GetString(payload3.Payload);
                }
                // Mute is the single byte right after the second name, and the setter clamps it to
                // 0 or 1.
                this.Mute = payload.Payload[index++];
                this.GainMin = (decimal) BitConverter.ToSingle(payload.Payload, (int) index);
                index += 0x10;
                this.GainMax = (decimal) BitConverter.ToSingle(payload.Payload, (int) index);
                index += 0x10;
                C1Packet.SPayload payload4 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                // The length is first set to the incoming array's size so that the FutureData
                // setter accepts the array, since it refuses arrays longer than the stored length.
                // It is then overwritten with the 4-byte value stored after the sub-payload. For
                // example, 8 incoming bytes while the stored length is 0 would otherwise be
                // dropped.
                this.FutureDataLength = (uint) payload4.Payload.Length;
                this.FutureData = payload4.Payload;
                this.FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int) index);
                index = index + 4;
                C1Packet.SPayload locationIDPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                if (!isCopy)
                {
                    // sendNotifications is passed on so the path follows the same notification
                    // choice as the channel.
                    this.LocationID.SetPayloadData(locationIDPayload, isCopy, sendNotifications);
                }
                // Events are turned back on before the single "Channel" event is raised, because
                // OnPropertyChanged ignores calls while the flag is false.
                if (!sendNotifications)
                {
                    this._SendNotification = true;
                    this.OnPropertyChanged("Channel");
                }
            }
            catch
            {
                // The gate is restored on failure too, so later setters raise events again. No
                // "Channel" event is raised in this case.
                _SendNotification = true;
                return false;
            }

            return true;
        }

        public static decimal Gain_Max
        {
            get { return 20.000m; } // Gain's max property value
        }

        public static decimal Gain_Min
        {
            get { return -65.000m; } // Gain's min property value
        }

        public static decimal Gain_Default
        {
            get { return 0.000m; } // Gain's default value
        }

        /// <summary>
        /// IsValidGain and IsValidGainMin scale this by 1000 and require the value in thousandths
        /// to divide evenly by the result, 500.
        /// </summary>
        public static decimal Gain_Increment // this will return 0 if there is no increment value
        {
            get { return 0.500m; } // Gain's increment property value
        }

        public static byte Gain_Precision // this will return 0 if there is no specific precision 
        {
            get { return 1; } // Gain's precision property value
        }

        public static bool Gain_ReadOnly
        {
            get { return false; } // Gain's readonly property value
        }

        public static uint Gain_ArrayCount // this will return 0 if there is no data array
        {
            get { return 0; }
        }

        public static string Gain_Description
        {
            get { return "Gain will control the volume level of the audio within the object."; }
        }

        /// <summary>
        /// Matches case label 2 in GetValue and SetValue. The other *_PropertyID getters match
        /// labels there in the same way: 154, 0xc3 to 0xc7, 0xcb and 0xcc.
        /// </summary>
        public static uint Gain_PropertyID
        {
            get { return 2; }
        }

        public static uint ID_Max
        {
            get { return uint.MaxValue; }
            // ID's max property value
        }

        public static uint ID_Min
        {
            get { return 0; } // ID's min property value
        }


        public static uint ID_Default
        {
            get { return 0; } // ID's default value
        }

        public static uint ID_Increment // this will return 0 if there is no increment value
        {
            get { return 1; } // ID's increment property value
        }

        public static byte ID_Precision // this will return 0 if there is no specific precision 
        {
            get { return 1; } // ID's precision property value
        }

        public static bool ID_ReadOnly
        {
            get { return false; } // ID's readonly property value
        }

        public static uint ID_ArrayCount // this will return 0 if there is no data array
        {
            get { return 0; }
        }

        public static string ID_Description
        {
            get { return "ID is a value that will uniquely identify an object."; }
        }

        public static uint ID_PropertyID
        {
            get { return 154; }
        }

        public static uint ChannelName_Max
        {
            get { return 64; }
            // ChannelName's max property value
        }

        public static uint ChannelName_Min
        {
            get { return 0; } // ChannelName's min property value
        }


        public static uint ChannelName_Default
        {
            get { return 0; } // ChannelName's default value
        }

        public static uint ChannelName_Increment // this will return 0 if there is no increment value
        {
            get { return 0; } // ChannelName's increment property value
        }

        public static byte ChannelName_Precision // this will return 0 if there is no specific precision 
        {
            get { return 1; } // ChannelName's precision property value
        }

        public static bool ChannelName_ReadOnly
        {
            get { return false; } // ChannelName's readonly property value
        }

        public static uint ChannelName_ArrayCount // this will return 0 if there is no data array
        {
            get { return 0; }
        }

        public static string ChannelName_Description
        {
            get { return "Channel name property with max len 64"; }
        }

        public static uint ChannelName_PropertyID
        {
            get { return 195; }
        }

        public static uint ChannelSecondaryName_Max
        {
            get { return 64; }
            // ChannelSecondaryName's max property value
        }

        public static uint ChannelSecondaryName_Min
        {
            get { return 0; } // ChannelSecondaryName's min property value
        }


        public static uint ChannelSecondaryName_Default
        {
            get { return 0; } // ChannelSecondaryName's default value
        }

        public static uint ChannelSecondaryName_Increment // this will return 0 if there is no increment value
        {
            get { return 0; } // ChannelSecondaryName's increment property value
        }

        public static byte ChannelSecondaryName_Precision // this will return 0 if there is no specific precision 
        {
            get { return 1; } // ChannelSecondaryName's precision property value
        }

        public static bool ChannelSecondaryName_ReadOnly
        {
            get { return false; } // ChannelSecondaryName's readonly property value
        }

        public static uint ChannelSecondaryName_ArrayCount // this will return 0 if there is no data array
        {
            get { return 0; }
        }

        public static string ChannelSecondaryName_Description
        {
            get { return "Secondary name of a channel"; }
        }

        public static uint ChannelSecondaryName_PropertyID
        {
            get { return 196; }
        }

        /// <summary>
        /// The Mute setter clamps to this value before validation, so the step check never sees a
        /// value above 1.
        /// </summary>
        public static byte Mute_Max
        {
            get { return 1; } // Mute's max property value
        }

        public static byte Mute_Min
        {
            get { return 0; } // Mute's min property value
        }


        public static byte Mute_Default
        {
            get { return 0; } // Mute's default value
        }

        public static byte Mute_Increment // this will return 0 if there is no increment value
        {
            get { return 1; } // Mute's increment property value
        }

        public static byte Mute_Precision // this will return 0 if there is no specific precision 
        {
            get { return 1; } // Mute's precision property value
        }

        public static bool Mute_ReadOnly
        {
            get { return false; } // Mute's readonly property value
        }

        public static uint Mute_ArrayCount // this will return 0 if there is no data array
        {
            get { return 0; }
        }

        public static string Mute_Description
        {
            get { return "0 = off and 1 = on"; }
        }

        public static uint Mute_PropertyID
        {
            get { return 197; }
        }

        public static decimal GainMin_Max
        {
            get { return 20.000m; } // GainMin's max property value
        }

        public static decimal GainMin_Min
        {
            get { return -65.000m; } // GainMin's min property value
        }


        public static decimal GainMin_Default
        {
            get { return -65.000m; } // GainMin's default value
        }

        public static decimal GainMin_Increment // this will return 0 if there is no increment value
        {
            get { return 0.500m; } // GainMin's increment property value
        }

        public static byte GainMin_Precision // this will return 0 if there is no specific precision 
        {
            get { return 2; } // GainMin's precision property value
        }

        public static bool GainMin_ReadOnly
        {
            get { return false; } // GainMin's readonly property value
        }

        public static uint GainMin_ArrayCount // this will return 0 if there is no data array
        {
            get { return 0; }
        }

        public static string GainMin_Description
        {
            get { return "User specified minimum gain"; }
        }

        public static uint GainMin_PropertyID
        {
            get { return 198; }
        }

        public static decimal GainMax_Max
        {
            get { return 20.000m; } // GainMax's max property value
        }

        public static decimal GainMax_Min
        {
            get { return -65.000m; } // GainMax's min property value
        }


        public static decimal GainMax_Default
        {
            get { return 20.000m; } // GainMax's default value
        }

        public static decimal GainMax_Increment // this will return 0 if there is no increment value
        {
            get { return 1.000m; } // GainMax's increment property value
        }

        public static byte GainMax_Precision // this will return 0 if there is no specific precision 
        {
            get { return 2; } // GainMax's precision property value
        }

        public static bool GainMax_ReadOnly
        {
            get { return false; } // GainMax's readonly property value
        }

        public static uint GainMax_ArrayCount // this will return 0 if there is no data array
        {
            get { return 0; }
        }

        public static string GainMax_Description
        {
            get { return "User specified max gain"; }
        }

        public static uint GainMax_PropertyID
        {
            get { return 199; }
        }

        /// <summary>
        /// IsValidFutureData compares the array length in bytes against this value.
        /// </summary>
        public static uint FutureData_Max
        {
            get { return 20971520; } // FutureData's max property value
        }

        public static uint FutureData_Min
        {
            get { return 0; } // FutureData's min property value
        }


        public static uint FutureData_Default
        {
            get { return 0; } // FutureData's default value
        }

        public static uint FutureData_Increment // this will return 0 if there is no increment value
        {
            get { return 1; } // FutureData's increment property value
        }

        public static byte FutureData_Precision // this will return 0 if there is no specific precision 
        {
            get { return 1; } // FutureData's precision property value
        }

        public static bool FutureData_ReadOnly
        {
            get { return false; } // FutureData's readonly property value
        }

        public static uint FutureData_ArrayCount // this will return 0 if there is no data array
        {
            get { return 0; }
        }

        public static string FutureData_Description
        {
            get { return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"; }
        }

        public static uint FutureData_PropertyID
        {
            get { return 203; }
        }

        /// <summary>
        /// The FutureDataLength setter clamps incoming values to this limit.
        /// </summary>
        public static uint FutureDataLength_Max
        {
            get { return 20971520; } // FutureDataLength's max property value
        }

        public static uint FutureDataLength_Min
        {
            get { return 0; } // FutureDataLength's min property value
        }


        public static uint FutureDataLength_Default
        {
            get { return 0; } // FutureDataLength's default value
        }

        public static uint FutureDataLength_Increment // this will return 0 if there is no increment value
        {
            get { return 1; } // FutureDataLength's increment property value
        }

        public static byte FutureDataLength_Precision // this will return 0 if there is no specific precision 
        {
            get { return 1; } // FutureDataLength's precision property value
        }

        public static bool FutureDataLength_ReadOnly
        {
            get { return false; } // FutureDataLength's readonly property value
        }

        public static uint FutureDataLength_ArrayCount // this will return 0 if there is no data array
        {
            get { return 0; }
        }

        public static string FutureDataLength_Description
        {
            get { return "FutureDataLength is the length of the data that is contained within FutureData."; }
        }

        public static uint FutureDataLength_PropertyID
        {
            get { return 204; }
        }

        /// <summary>
        /// Works in thousandths so that decimal steps compare as integers. The value times 1000 is
        /// rounded to a long by Convert.ToInt64, checked against -65000 to 20000, and must then
        /// divide evenly by 500. For example, 19.5 gives 19500 with remainder 0 and is valid, while
        /// 0.25 gives 250 with remainder 250 and is invalid. Gain_Max itself is exempt from the
        /// step rule.
        /// </summary>
        protected bool IsValidGain(decimal gain)
        {
            var flag = true;
            if (Convert.ToInt64(gain*1000M) < Convert.ToInt64(Gain_Min*1000M) ||
                Convert.ToInt64(gain*1000M) > Convert.ToInt64(Gain_Max*1000M))
            {
                flag = false;
            }
            else if (((Convert.ToInt64(gain*1000M)%Convert.ToInt64(Gain_Increment*1000M)) != 0L) &&
                     (gain != Gain_Max))
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Range and step are checked with integer arithmetic. With ID_Min 0, ID_Max uint.MaxValue
        /// and a step of 1, every uint passes.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            var flag = true;
            if ((id < ID_Min) || (id > ID_Max))
            {
                flag = false;
            }
            else if (((id%ID_Increment) != 0) && (id != ID_Max))
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Null fails first, so Length is never read on null. Lengths of 0 to 64 UTF-16 code units
        /// pass, which includes the empty string.
        /// </summary>
        protected bool IsValidChannelName(string channelname)
        {
            var flag = true;
            if ((channelname == null) || (channelname.Length < ChannelName_Min) || (channelname.Length > ChannelName_Max))
            {
                flag = false;
            }
            return flag;
        }

        protected bool IsValidChannelSecondaryName(string channelsecondaryname)
        {
            var flag = true;
            if ((channelsecondaryname == null) ||
                (channelsecondaryname.Length < ChannelSecondaryName_Min) ||
                (channelsecondaryname.Length > ChannelSecondaryName_Max))
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// After the setter's clamping, only 0 and 1 reach this check, and both are in range and
        /// divisible by the step of 1.
        /// </summary>
        protected bool IsValidMute(byte mute)
        {
            var flag = true;
            if ((mute < Mute_Min) || (mute > Mute_Max))
            {
                flag = false;
            }
            else if (((mute%Mute_Increment) != 0) && (mute != Mute_Max))
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Uses the same thousandths test as IsValidGain, with Gain's limits and step. These equal
        /// the GainMin_* values of -65, 20 and 0.5, and 20 is exempt from the step rule.
        /// </summary>
        protected bool IsValidGainMin(decimal gainmin)
        {
            var flag = true;
            if (Convert.ToInt64(gainmin*1000M) < Convert.ToInt64(Gain_Min*1000M) ||
                Convert.ToInt64(gainmin*1000M) > Convert.ToInt64(Gain_Max*1000M))
            {
                flag = false;
            }
            else if (((Convert.ToInt64(gainmin*1000M)%Convert.ToInt64(Gain_Increment*1000M)) != 0L) &&
                     (gainmin != Gain_Max))
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Both gainmax and GainMax_Min are truncated to int before subtracting, so the difference
        /// is a whole number and its remainder by the 1.000 step is 0. For example, 3.7 gives 3 -
        /// (-65) = 68, and 68 % 1 = 0. Any value from -65 to 20 therefore passes.
        /// </summary>
        protected bool IsValidGainMax(decimal gainmax)
        {
            var flag = true;
            if ((gainmax < GainMax_Min) || (gainmax > GainMax_Max))
            {
                flag = false;
            }
            else if ((((int) gainmax - (int) GainMax_Min)%GainMax_Increment != 0m) && (gainmax != GainMax_Max))
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Checks against the stored FutureDataLength, not a new one, so the order in which
        /// FutureData and FutureDataLength are set decides the outcome. An array exactly as long as
        /// the stored length passes.
        /// </summary>
        protected bool IsValidFutureData(byte[] futuredata)
        {
            var flag = true;
            if ((futuredata.Length > _Channel.FutureDataLength) || (futuredata.Length > FutureData_Max))
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Any uint up to 20971520 passes, since the minimum is 0 and the step is 1.
        /// </summary>
        protected bool IsValidFutureDataLength(uint futuredatalength)
        {
            var flag = true;
            if ((futuredatalength < FutureDataLength_Min) || (futuredatalength > FutureDataLength_Max))
            {
                flag = false;
            }
            else if (((futuredatalength%FutureDataLength_Increment) != 0) &&
                     (futuredatalength != FutureDataLength_Max))
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Exposes the path object itself, and the setter stores the given reference as is.
        /// GetLocalObject, SetLocalObject, SetLocationNodes and the payload code all read the path
        /// through this property.
        /// </summary>
        public CLocationID LocationID
        {
            get { return this._LocationID; }
            set { this._LocationID = value; }
        }

        /// <summary>
        /// Sequential layout with Pack = 1 matters only if the struct is marshalled. Its string and
        /// array members are references, so copying the struct would share them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SChannel
        {
            public decimal Gain;
            public uint ID;
            public string ChannelName;
            public string ChannelSecondaryName;
            public byte Mute;
            public decimal GainMin;
            public decimal GainMax;
            public byte[] FutureData;
            public uint FutureDataLength;
        }

        /// <summary>
        /// Raised with a property's name after each accepted set, or with "Channel" once after a
        /// SetPayloadData call that suppressed events.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises nothing when there are no subscribers or while _SendNotification is false.
        /// Changes made during that time are not queued, so no later event reports them
        /// individually.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (this.PropertyChanged != null && this._SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
