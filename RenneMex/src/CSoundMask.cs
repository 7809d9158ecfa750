/*
 * Holds a set of sound-mask settings (mode, timer, ID, enable flag, level, opaque future data and
 * a location path) and converts them to and from a type-31 packet payload. Each property setter
 * clamps the value to its range, checks it with a matching IsValid method, and stores it only if
 * that check passes, raising PropertyChanged when it does. GetPayloadData and SetPayloadData write
 * and read the fields in one fixed order, with nested payloads for FutureData and LocationID, so
 * the two must change together. GetValue, SetValue, GetLocalObject and SetLocalObject address the
 * object by its LocationID path and by numeric property IDs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;

namespace RenneMex
{
    public class CSoundMask : IRRoomRObj, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for all scalar properties. Within this class the struct is never
        /// marshaled; the byte layout sent on the wire comes from the manual writes in
        /// GetPayloadData, so reordering these fields does not change the packet format.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SSoundMask
        {
            public byte SoundMaskMode; //Sub SoundMaskMode
            public UInt16 SoundMaskTimer; //Sub SoundMaskTimer
            public UInt32 ID; //Sub ID
            public byte Enable; //Sub Enable
            public byte[] FutureData; //Sub FutureData
            /// <summary>
            /// Kept separately from FutureData.Length; IsValidFutureData rejects any array longer
            /// than this stored value, so this must be raised before a longer array is assigned.
            /// </summary>
            public UInt32 FutureDataLength;
            public Decimal Level; //Sub Level
        };

        private SSoundMask _SoundMask;
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// When false, OnPropertyChanged raises nothing; SetPayloadData clears it to batch
        /// per-field events into a single "SoundMask" event and sets it back afterwards, including
        /// on failure.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// FutureData starts as a non-null empty array with length 0, and SetDefaultValues then
        /// runs every setter so all fields and LocationID hold their defaults.
        /// </summary>
        public CSoundMask()
        {
            _SoundMask.FutureDataLength = 0;
            _SoundMask.FutureData = new byte[_SoundMask.FutureDataLength];
            SetDefaultValues();
        }

        /// <summary>
        /// Chains to the default constructor first, so the copy starts from defaults and SetValues
        /// then overwrites each field from the source.
        /// </summary>
        public CSoundMask(CSoundMask soundmask)
            : this()
        {
            SetValues(soundmask);
        }

        ~CSoundMask()
        {
        }

        #region Properties

        #region SoundMaskMode

        // SoundMaskMode Max, Min, Default, Precision, Increment & Read Only Properties
        public static byte SoundMaskMode_Max { get { return 1; } }
        /// <summary>
        /// These static bounds match the literals the setter and IsValidSoundMaskMode use, but the
        /// setter does not read them; changing a range means editing both places. The PropertyID
        /// here is the key GetValue and SetValue switch on.
        /// </summary>
        public static byte SoundMaskMode_Min { get { return 0; } }
        public static byte SoundMaskMode_Default { get { return 0; } }
        public static byte SoundMaskMode_Increment { get { return 1; } }
        public static byte SoundMaskMode_Precision { get { return 1; } }
        public static bool SoundMaskMode_ReadOnly { get { return false; } }
        public static uint SoundMaskMode_ArrayCount { get { return 0; } }
        public static string SoundMaskMode_Description { get { return "SoundMaskMode sets the sound mask mode. 0 = voice mode, 1 = wideband mode."; } }
        public static uint SoundMaskMode_PropertyID { get { return 92; } }

        public byte SoundMaskMode
        {
            get { return _SoundMask.SoundMaskMode; }
            // Clamps to 0..1, then stores only if IsValidSoundMaskMode accepts. A stored value
            // raises PropertyChanged even when it equals the old one; a rejected value leaves the
            // field and raises nothing.
            set
            {
                byte newValue = value;

                // Check Boundaries
                if (newValue > 1)
                {
                    newValue = 1;
                }

                if (newValue < 0)
                {
                    newValue = 0;
                }

                if (IsValidSoundMaskMode(newValue))
                {
                    _SoundMask.SoundMaskMode = newValue;
                    OnPropertyChanged("SoundMaskMode");
                }
            }
        }

        #endregion

        #region SoundMaskTimer

        // SoundMaskTimer Max, Min, Default, Precision, Increment & Read Only Properties
        public static UInt16 SoundMaskTimer_Max { get { return 1440; } }
        public static UInt16 SoundMaskTimer_Min { get { return 0; } }
        public static UInt16 SoundMaskTimer_Default { get { return 0; } }
        public static UInt16 SoundMaskTimer_Increment { get { return 1; } }
        public static byte SoundMaskTimer_Precision { get { return 1; } }
        public static bool SoundMaskTimer_ReadOnly { get { return false; } }
        public static uint SoundMaskTimer_ArrayCount { get { return 0; } }
        public static string SoundMaskTimer_Description { get { return "SoundMaskTimer sets the timer on sound mask signal in hours."; } }
        public static uint SoundMaskTimer_PropertyID { get { return 93; } }

        public UInt16 SoundMaskTimer
        {
            get { return _SoundMask.SoundMaskTimer; }
            // Out-of-range input is clamped rather than rejected: for example 2000 is stored as
            // 1440.
            set
            {
                UInt16 newValue = value;

                // Check Boundaries
                if (newValue > 1440)
                {
                    newValue = 1440;
                }

                if (newValue < 0)
                {
                    newValue = 0;
                }

                if (IsValidSoundMaskTimer(newValue))
                {
                    _SoundMask.SoundMaskTimer = newValue;
                    OnPropertyChanged("SoundMaskTimer");
                }
            }
        }

        #endregion

        #region ID

        // ID Max, Min, Default, Precision, Increment & Read Only Properties
        public static UInt32 ID_Max { get { return 4294967295; } }
        public static UInt32 ID_Min { get { return 0; } }
        public static UInt32 ID_Default { get { return 0; } }
        public static UInt32 ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
        public static uint ID_PropertyID { get { return 154; } }

        public UInt32 ID
        {
            get { return _SoundMask.ID; }
            // Every UInt32 is within 0..4294967295, so any value passes through to the validity
            // check unchanged.
            set
            {
                UInt32 newValue = value;

                // Check Boundaries
                if (newValue > 4294967295)
                {
                    newValue = 4294967295;
                }

                if (newValue < 0)
                {
                    newValue = 0;
                }

                if (IsValidID(newValue))
                {
                    _SoundMask.ID = newValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        #endregion

        #region Enable

        // Enable Max, Min, Default, Precision, Increment & Read Only Properties
        public static byte Enable_Max { get { return 2; } }
        public static byte Enable_Min { get { return 0; } }
        public static byte Enable_Default { get { return 0; } }
        public static byte Enable_Increment { get { return 1; } }
        public static byte Enable_Precision { get { return 1; } }
        public static bool Enable_ReadOnly { get { return false; } }
        public static uint Enable_ArrayCount { get { return 0; } }
        public static string Enable_Description { get { return "Enable will state whether or not to Enable the item."; } }
        public static uint Enable_PropertyID { get { return 178; } }

        public byte Enable
        {
            get { return _SoundMask.Enable; }
            // Clamps to 0..2; for example 5 is stored as 2.
            set
            {
                byte newValue = value;

                // Check Boundaries
                if (newValue > 2)
                {
                    newValue = 2;
                }

                if (newValue < 0)
                {
                    newValue = 0;
                }

                if (IsValidEnable(newValue))
                {
                    _SoundMask.Enable = newValue;
                    OnPropertyChanged("Enable");
                }
            }
        }

        #endregion

        #region FutureData

        // FutureData Max, Min, Default, Precision, Increment & Read Only Properties
        public static uint FutureData_Max { get { return 20971520; } }
        public static uint FutureData_Min { get { return 0; } }
        public static uint FutureData_Default { get { return 0; } }
        public static uint FutureData_Increment { get { return 1; } }
        public static byte FutureData_Precision { get { return 1; } }
        public static bool FutureData_ReadOnly { get { return false; } }
        public static uint FutureData_ArrayCount { get { return 0; } }
        public static string FutureData_Description { get { return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"; } }
        public static uint FutureData_PropertyID { get { return 203; } }

        public byte[] FutureData
        {
            get { return _SoundMask.FutureData; }
            // No clamping here: the array is stored only if its length does not exceed both the
            // current FutureDataLength and 20971520. A null value would throw when
            // IsValidFutureData reads its Length.
            set
            {
                byte[] newValue = value;

                if (IsValidFutureData(newValue))
                {
                    _SoundMask.FutureData = newValue;
                    OnPropertyChanged("FutureData");
                }
            }
        }

        #endregion

        #region FutureDataLength

        // FutureDataLength Max, Min, Default, Precision, Increment & Read Only Properties
        public static uint FutureDataLength_Max { get { return 20971520; } }
        public static uint FutureDataLength_Min { get { return 0; } }
        public static uint FutureDataLength_Default { get { return 0; } }
        public static uint FutureDataLength_Increment { get { return 1; } }
        public static byte FutureDataLength_Precision { get { return 1; } }
        public static bool FutureDataLength_ReadOnly { get { return false; } }
        public static uint FutureDataLength_ArrayCount { get { return 0; } }
        public static string FutureDataLength_Description { get { return "FutureDataLength is the length of the data that is contained within FutureData."; } }
        public static uint FutureDataLength_PropertyID { get { return 204; } }

        public UInt32 FutureDataLength
        {
            get { return _SoundMask.FutureDataLength; }
            // Values above 20971520 are clamped down to it. Lowering this does not trim an already
            // stored FutureData array.
            set
            {
                UInt32 newValue = value;

                // Check Boundaries
                if (newValue > 20971520)
                {
                    newValue = 20971520;
                }

                if (newValue < 0)
                {
                    newValue = 0;
                }

                if (IsValidFutureDataLength(newValue))
                {
                    _SoundMask.FutureDataLength = newValue;
                    OnPropertyChanged("FutureDataLength");
                }
            }
        }

        #endregion

        #region Level

        // Level Max, Min, Default, Precision, Increment & Read Only Properties
        public static decimal Level_Max { get { return +20.000M; } }
        public static decimal Level_Min { get { return -65.000M; } }
        public static decimal Level_Default { get { return +0.000M; } }
        public static decimal Level_Increment { get { return +0.500M; } }
        public static byte Level_Precision { get { return 1; } }
        public static bool Level_ReadOnly { get { return false; } }
        public static uint Level_ArrayCount { get { return 0; } }
        public static string Level_Description { get { return "Level will control the sound mask level of the audio within the object."; } }
        public static uint Level_PropertyID { get { return 65621; } }

        public Decimal Level
        {
            get { return _SoundMask.Level; }
            // Clamps to -65..+20, then IsValidLevel also requires a multiple of 0.5. For example
            // 25 becomes 20 and is stored, while 1.3 is rejected and the old level stays.
            set
            {
                Decimal newValue = value;

                // Check Boundaries
                if (newValue > +20.000M)
                {
                    newValue = +20.000M;
                }

                if (newValue < -65.000M)
                {
                    newValue = -65.000M;
                }

                if (IsValidLevel(newValue))
                {
                    _SoundMask.Level = newValue;
                    OnPropertyChanged("Level");
                }
            }
        }

        #endregion

        /// <summary>
        /// Assigning here raises no PropertyChanged and stores the given instance as is.
        /// </summary>
        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }

        #endregion

        #region Utility
        /// <summary>
        /// Runs through the public setters, so each default is checked and each raises
        /// PropertyChanged. FutureData is assigned while FutureDataLength is still 0, which an
        /// empty array passes.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            SoundMaskMode = 0;
            SoundMaskTimer = 0;
            ID = 0;
            Enable = 0;
            FutureData = new byte[0];
            FutureDataLength = 0;
            Level = +0.000M;
            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Copies through the setters, so values are re-clamped and re-validated. FutureData is
        /// written straight into the struct as a fresh copy of the source bytes, skipping the
        /// length check against the not-yet-copied FutureDataLength and raising no event for
        /// FutureData. A null source or null source FutureData throws.
        /// </summary>
        public void SetValues(CSoundMask soundmask)
        {
            SoundMaskMode = soundmask.SoundMaskMode;
            SoundMaskTimer = soundmask.SoundMaskTimer;
            ID = soundmask.ID;
            Enable = soundmask.Enable;
            _SoundMask.FutureData = new byte[soundmask.FutureData.Length];
            soundmask.FutureData.CopyTo(FutureData, 0);
            FutureDataLength = soundmask.FutureDataLength;
            Level = soundmask.Level;
            // Takes a new CLocationID built from the source's, rather than sharing the source's
            // instance.
            LocationID = new CLocationID(soundmask.LocationID);
        }

        /// <summary>
        /// Compares the scalar fields, FutureDataLength and LocationID; the contents of the
        /// FutureData bytes are not compared.
        /// </summary>
        public override bool Equals(object other)
        {
            return ((other is CSoundMask) && (_SoundMask.SoundMaskMode == ((CSoundMask)other)._SoundMask.SoundMaskMode)
                && (_SoundMask.SoundMaskTimer == ((CSoundMask)other)._SoundMask.SoundMaskTimer)
                && (_SoundMask.ID == ((CSoundMask)other)._SoundMask.ID)
                && (_SoundMask.Enable == ((CSoundMask)other)._SoundMask.Enable)
                && (_SoundMask.FutureDataLength == ((CSoundMask)other)._SoundMask.FutureDataLength)
                && (_SoundMask.Level == ((CSoundMask)other)._SoundMask.Level)
                && (_LocationID.Equals(((CSoundMask)other)._LocationID)));
        }

        /// <summary>
        /// Uses the hash inherited from object.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Joins the per-field checks with ||, so it returns true as soon as one check passes and
        /// the later checks are not evaluated.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidSoundMaskMode(_SoundMask.SoundMaskMode)
                || IsValidSoundMaskTimer(_SoundMask.SoundMaskTimer)
                || IsValidID(_SoundMask.ID)
                || IsValidEnable(_SoundMask.Enable)
                || IsValidFutureData(_SoundMask.FutureData)
                || IsValidFutureDataLength(_SoundMask.FutureDataLength)
                || IsValidLevel(_SoundMask.Level);
        }

        /// <summary>
        /// Builds the outer type-31 payload. Layout: mode byte at offset 0, UInt16 timer at 1,
        /// UInt32 ID at 3, Enable byte at 7, then the nested FutureData payload, UInt32
        /// FutureDataLength, a 16-byte Level slot and the nested LocationID payload. With a nested
        /// FutureData length of N, FutureDataLength sits at 8+N, Level at 12+N and LocationID at
        /// 28+N.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool ret = true;
            C1Packet.InitPayload(out payload, 31, 7);

            try
            {
                C1Packet.SPayload FutureDataPayload;
                // FutureData is wrapped in its own payload so the reader can find its end through
                // ByteArrayToPayload, whatever the array length.
                C1Packet.InitPayload(out FutureDataPayload, 9, 1);
                FutureDataPayload.Payload = _SoundMask.FutureData;
                C1Packet.CalculatePayloadLength(ref FutureDataPayload);
                C1Packet.SPayload LocationIDPayload;
                _LocationID.GetPayloadData(out LocationIDPayload);
                UInt32 length = 0;
                // Sum of the fixed 8 leading bytes, the nested FutureData length, 4 for
                // FutureDataLength, 16 for Level and the nested LocationID length; the array is
                // zero-filled, so unused bytes stay 0.
                UInt32 payloadLength = 8 + FutureDataPayload.Header.PayloadLength + 4 + 16 + LocationIDPayload.Header.PayloadLength;
                payload.Payload = new byte[payloadLength];
                payload.Payload[length++] = _SoundMask.SoundMaskMode;
                BitConverter.GetBytes(_SoundMask.SoundMaskTimer).CopyTo(payload.Payload, length);
                length = length + 2;
                BitConverter.GetBytes(_SoundMask.ID).CopyTo(payload.Payload, length);
                length = length + 4;
                payload.Payload[length++] = _SoundMask.Enable;
                C1Packet.PayloadToByteArray(FutureDataPayload).CopyTo(payload.Payload, length);
                length = length + FutureDataPayload.Header.PayloadLength;
                BitConverter.GetBytes(_SoundMask.FutureDataLength).CopyTo(payload.Payload, length);
                length = length + 4;
                // Level is narrowed to a 4-byte Single written at the start of the 16-byte slot;
                // the remaining 12 bytes keep their zero fill and are skipped by the 16-byte
                // advance.
                BitConverter.GetBytes((Single)_SoundMask.Level).CopyTo(payload.Payload, length);
                length = length + 16;
                C1Packet.PayloadToByteArray(LocationIDPayload).CopyTo(payload.Payload, length);
                length = length + LocationIDPayload.Header.PayloadLength;
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Reads fields in the same order and at the same offsets GetPayloadData writes them,
        /// assigning through the setters, so values are clamped and invalid ones (for example a
        /// Level off the 0.5 grid) are silently not applied. A payload type other than 31 returns
        /// false without touching any field.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool ret = true;
            if (payload.Header.PayloadType == 31)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    UInt32 length = 0;
                    SoundMaskMode = payload.Payload[length++];
                    SoundMaskTimer = BitConverter.ToUInt16(payload.Payload, (int)length);
                    length = length + 2;
                    // With isCopy the ID bytes are still skipped, so this object keeps its own ID
                    // while the offsets stay aligned.
                    if (!isCopy) ID = BitConverter.ToUInt32(payload.Payload, (int)length);
                    length = length + 4;
                    Enable = payload.Payload[length++];
                    // ByteArrayToPayload advances length past the nested payload by ref, so the
                    // following reads start right after it.
                    C1Packet.SPayload FutureDataPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref length);
                    // FutureDataLength is first set to the incoming array's length so that
                    // IsValidFutureData accepts that array on the next line; it is then replaced
                    // by the value carried in the payload.
                    FutureDataLength = (uint)FutureDataPayload.Payload.Length;
                    FutureData = FutureDataPayload.Payload;
                    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)length);
                    length = length + 4;
                    // Read back as a 4-byte Single and widened to Decimal, then 16 bytes are
                    // skipped to match the writer's slot size.
                    Level = (Decimal)BitConverter.ToSingle(payload.Payload, (int)length);
                    length = length + 16;
                    C1Packet.SPayload LocationIDPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref length);
                    // With isCopy the LocationID bytes are consumed but this object's location is
                    // left as it is.
                    if (!isCopy) LocationID.SetPayloadData(LocationIDPayload, isCopy, sendNotifications);
                    // Events were suppressed during the field writes; one "SoundMask" event now
                    // reports the whole update.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("SoundMask");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    ret = false;
                }
            }
            else
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Appends a node carrying this object's ID and type 31 after the given parent nodes and
        /// makes that path this object's LocationID. For example 2 parent nodes give a 3-node array
        /// with this node at index 2 and Count 3. TotalSize is taken from re-serializing the new
        /// LocationID. With addNode false nothing changes.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode IDNode = new CIDNode();
                IDNode.ObjectID = ID;
                IDNode.Type = 31;
                CIDNode[] newIDNodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    newIDNodes[i] = nodes[i];
                }
                newIDNodes[newIDNodes.Length - 1] = IDNode;
                LocationID.VersionNumber = 1;
                // Count is a byte cast of the array length.
                LocationID.Count = (byte)newIDNodes.Length;
                LocationID.IDNode = newIDNodes;
                C1Packet.SPayload locationIDPayload;
                LocationID.GetPayloadData(out locationIDPayload);
                LocationID.TotalSize = locationIDPayload.Header.PayloadLength;
            }
        }

        /// <summary>
        /// Returns this object when the requested path equals its own LocationID, and defers to
        /// GetLocalObjectFromChild when the request is longer but begins with this object's path.
        /// For example own Count 3: a request of Count 3 with matching nodes returns this, Count 4
        /// goes to the child lookup, and Count 2 or any mismatched node returns null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object obj = null;
            CLocationID newLocationID = LocationID;

            if (newLocationID.Count <= locationid.Count)
            {
                bool nodesAreUnique = true;
                for (ushort i = 0; i < newLocationID.Count; i++)
                {
                    if (!newLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        nodesAreUnique = false;
                        break;
                    }
                }
                if (nodesAreUnique)
                {
                    if (locationid.Count > newLocationID.Count)
                    {
                        obj = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        obj = this;
                    }
                }
            }
            return obj;
        }

        /// <summary>
        /// Same path matching as GetLocalObject. On an exact match it copies all values from obj
        /// only when obj is a CSoundMask, which also replaces LocationID with a copy of obj's; a
        /// longer matching path goes to SetLocalObjectToChild.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool ret = false;
            CLocationID newLocationID = LocationID;

            if (newLocationID.Count <= locationid.Count)
            {
                bool nodesAreEqual = true;
                for (ushort i = 0; i < newLocationID.Count; i++)
                {
                    if (!newLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        nodesAreEqual = false;
                        break;
                    }
                }
                if (nodesAreEqual)
                {
                    if (locationid.Count > newLocationID.Count)
                    {
                        ret = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        if (obj is CSoundMask)
                        {
                            this.SetValues((CSoundMask)obj);
                            ret = true;
                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Maps the *_PropertyID numbers to this instance's properties once the path resolves to a
        /// CSoundMask. An unknown property ID or an unresolved path returns null.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object ret = null;
            object obj = GetLocalObject(locationid);
            if (obj != null && (obj is CSoundMask))
            {
                switch (propertyid)
                {
                    case 92:
                        ret = this.SoundMaskMode;
                        break;
                    case 93:
                        ret = this.SoundMaskTimer;
                        break;
                    case 154:
                        ret = this.ID;
                        break;
                    case 178:
                        ret = this.Enable;
                        break;
                    case 203:
                        ret = this.FutureData;
                        break;
                    case 204:
                        ret = this.FutureDataLength;
                        break;
                    case 65621:
                        ret = this.Level;
                        break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Convert calls can throw for values they cannot convert or that overflow the target type,
        /// such as 300 for a byte. Returns true whenever the path resolves, even for an unknown
        /// property ID or a value the setter then rejects.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool ret = false;
            object obj = GetLocalObject(locationid);
            if (obj != null && (obj is CSoundMask))
            {
                switch (propertyid)
                {
                    case 92:
                        SoundMaskMode = Convert.ToByte(value);
                        break;
                    case 93:
                        SoundMaskTimer = Convert.ToUInt16(value);
                        break;
                    case 154:
                        ID = Convert.ToUInt32(value);
                        break;
                    case 178:
                        Enable = Convert.ToByte(value);
                        break;
                    case 203:
                        // Goes through the FutureData setter, so an array longer than the current
                        // FutureDataLength is not stored; set property 204 first when growing it.
                        FutureData = (byte[])value;
                        break;
                    case 204:
                        FutureDataLength = Convert.ToUInt32(value);
                        break;
                    case 65621:
                        Level = Convert.ToDecimal(value);
                        break;
                }
                ret = true;
            }
            return ret;
        }

        #endregion

        #region Validation
        /// <summary>
        /// Each IsValid method in this region checks one value against the same bounds as its
        /// setter; the setters call them after clamping, so for them the range test decides
        /// acceptance.
        /// </summary>
        protected bool IsValidSoundMaskMode(byte soundmaskmode)
        {
            bool valid = true;

            // Check Boundaries
            if (soundmaskmode < 0 || soundmaskmode > 1)
            {
                valid = false;
            }
            else
            {
                if (soundmaskmode % 1 != 0 && soundmaskmode != 1)
                {
                    valid = false;
                }
            }
            return valid;
        }

        protected bool IsValidSoundMaskTimer(UInt16 soundmasktimer)
        {
            bool valid = true;

            // Check Boundaries
            if (soundmasktimer < 0 || soundmasktimer > 1440)
            {
                valid = false;
            }
            else
            {
                if (soundmasktimer % 1 != 0 && soundmasktimer != 1440)
                {
                    valid = false;
                }
            }
            return valid;
        }

        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;

            // Check Boundaries
            if (id < 0 || id > 4294967295)
            {
                valid = false;
            }
            else
            {
                if (id % 1 != 0 && id != 4294967295)
                {
                    valid = false;
                }
            }
            return valid;
        }

        protected bool IsValidEnable(byte enable)
        {
            bool valid = true;

            // Check Boundaries
            if (enable < 0 || enable > 2)
            {
                valid = false;
            }
            else
            {
                if (enable % 1 != 0 && enable != 2)
                {
                    valid = false;
                }
            }
            return valid;
        }

        /// <summary>
        /// Checks the candidate array against the FutureDataLength already stored, not against a
        /// length passed alongside it, which makes the order of assignment matter.
        /// </summary>
        protected bool IsValidFutureData(byte[] futuredata)
        {
            bool valid = true;

            // Check the length of the byte array
            if ((futuredata.Length > (Int32)_SoundMask.FutureDataLength) || (futuredata.Length > 20971520))
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidFutureDataLength(UInt32 futuredatalength)
        {
            bool valid = true;

            // Check Boundaries
            if (futuredatalength < 0 || futuredatalength > 20971520)
            {
                valid = false;
            }
            else
            {
                if (futuredatalength % 1 != 0 && futuredatalength != 20971520)
                {
                    valid = false;
                }
            }
            return valid;
        }

        /// <summary>
        /// Scales to thousandths and rounds to Int64 before comparing, so the 0.5 grid becomes a
        /// test for multiples of 500. For example 0.5004 becomes 500.4, rounds to 500 and passes,
        /// while 1.3 gives 1300 with remainder 300 and fails.
        /// </summary>
        protected bool IsValidLevel(Decimal level)
        {
            bool valid = true;

            // Check Boundaries
            if (Convert.ToInt64(level * 1000) < Convert.ToInt64(-65.000M * 1000) || Convert.ToInt64(level * 1000) > Convert.ToInt64(+20.000M * 1000))
            {
                valid = false;
            }
            else
            {
                if ((Convert.ToInt64(level * 1000) % Convert.ToInt64(+0.500M * 1000) != 0) && level != +20.000M)
                {
                    valid = false;
                }
            }
            return valid;
        }

        /// <summary>
        /// Delegates to CLocationID.Equals on this object's current location.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        /// <summary>
        /// Base version has no children, so any path longer than this object's resolves to null
        /// unless a subclass overrides it.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            return null;
        }

        /// <summary>
        /// Base version has no children, so writes to a longer path return false unless a subclass
        /// overrides it.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            return false;
        }
        #endregion

        #region IRRRoomRObj

        #region INotifyPropertyChanged

        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        #endregion

        #endregion

        /// <summary>
        /// Raises nothing when there are no subscribers or while _SendNotification is false during
        /// a batched SetPayloadData.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }
    }
}
