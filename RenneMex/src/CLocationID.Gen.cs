/*
 * Holds a location identifier made of a size, an opaque byte blob kept for data from newer
 * versions, a count, a version number and an array of CIDNode children, and converts it to and
 * from a C1Packet payload. Scalar setters clamp values to their bounds, check them with the
 * matching IsValid method and raise PropertyChanged, and the static _Max, _Min and _Default
 * members describe those same bounds. GetPayloadData writes the fields in struct order, followed
 * by each node's own payload. SetPayloadData reads them back in that order and rebuilds the node
 * array. It can mute per-property events through a shared flag and raise one combined event at the
 * end. FutureData is checked against the current FutureDataLength, so that length must be raised
 * before a longer blob is assigned.
 */
namespace RenneMex
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Text;

    /// <summary>
    /// Implements IRRoomRObj and INotifyPropertyChanged; the scalar values live in one private
    /// struct, while the child nodes are kept in a separate array with its own count.
    /// </summary>
    public class CLocationID : IRRoomRObj, INotifyPropertyChanged
    {
        #region Structure Definition
        
        /// <summary>
        /// Sequential layout with no padding; GetPayloadData writes these fields in this same order
        /// and SetPayloadData reads them in it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SLocationID
        {
            public uint TotalSize;
            public byte[] FutureData;
            public uint FutureDataLength;
            public ushort Count;
            public byte VersionNumber;
        }
        #endregion
        #region Class Members
        /// <summary>
        /// Backing store for every scalar property; setters write here only after clamping and
        /// validation.
        /// </summary>
        private SLocationID _LocationID;
        private CIDNode[] _IDNode;
        /// <summary>
        /// Node count written into the payload; the IDNode setter, SetDefaultValues and
        /// SetPayloadData keep it equal to the array length.
        /// </summary>
        private UInt32 _IDNodeCount;
        /// <summary>
        /// When false, OnPropertyChanged raises nothing; SetPayloadData clears it for a quiet load
        /// and restores it afterwards, including when an exception is caught.
        /// </summary>
        private bool _SendNotification = true;
        #endregion
        #region Constructors and Finalizers
        public CLocationID()
            : base()
        {
            // Empty arrays are created first so FutureData and IDNode are not null when
            // SetDefaultValues and later readers touch them.
            _LocationID.FutureDataLength = 0;
            _LocationID.FutureData = new byte[_LocationID.FutureDataLength];
            _IDNodeCount = 0;
            _IDNode = new CIDNode[_IDNodeCount];
            
            // SetDefaultValues is virtual, so an override in a derived class runs here, before
            // that class's own constructor body.
            this.SetDefaultValues();
        }

        /// <summary>
        /// Builds the defaults through the parameterless constructor, then overwrites them with
        /// copies of the source's values.
        /// </summary>
        public CLocationID(CLocationID locationid)
            : this()
        {
            this.SetValues(locationid);
        }

        ~CLocationID()
        {
        }

        #endregion
        #region Properties
        
        public UInt32 TotalSize
        {
            get
            {
                return _LocationID.TotalSize;
            }
            set
            {
                // Any UInt32 passes these clamps and IsValidTotalSize, so every assigned value is
                // stored and announced.
                UInt32 truncate = value;
                if (truncate > UInt32.MaxValue)
                {
                    truncate = UInt32.MaxValue;
                }
                if (truncate < 0)
                {
                    truncate = 0;
                }
                if (this.IsValidTotalSize(truncate))
                {
                    _LocationID.TotalSize = truncate;
                    this.OnPropertyChanged("TotalSize");
                }
            }
        }
        
        public byte[] FutureData
        {
            get
            {
                return _LocationID.FutureData;
            }
            set
            {
                // Stored only when the array is no longer than the current FutureDataLength and at
                // most 20971520 bytes; otherwise the assignment is silently ignored and no event
                // is raised. For example, with FutureDataLength 0, assigning a 3-byte array keeps
                // the old array. A null value throws inside IsValidFutureData.
                byte[] truncate = value;
                if (this.IsValidFutureData(truncate))
                {
                    _LocationID.FutureData = truncate;
                    this.OnPropertyChanged("FutureData");
                }
            }
        }
        
        public UInt32 FutureDataLength
        {
            get
            {
                return _LocationID.FutureDataLength;
            }
            set
            {
                // Values above 20971520 are cut down to it before validation, so 30000000 is
                // stored as 20971520; lowering the length does not touch the FutureData array
                // already held.
                UInt32 truncate = value;
                if (truncate > 20971520)
                {
                    truncate = 20971520;
                }
                if (truncate < 0)
                {
                    truncate = 0;
                }
                if (this.IsValidFutureDataLength(truncate))
                {
                    _LocationID.FutureDataLength = truncate;
                    this.OnPropertyChanged("FutureDataLength");
                }
            }
        }
        
        public UInt16 Count
        {
            get
            {
                return _LocationID.Count;
            }
            set
            {
                // Out-of-range values are clamped rather than rejected: 0 becomes 1 and 15 becomes
                // 10, and the result always passes IsValidCount.
                UInt16 truncate = value;
                if (truncate > 10)
                {
                    truncate = 10;
                }
                if (truncate < 1)
                {
                    truncate = 1;
                }
                if (this.IsValidCount(truncate))
                {
                    _LocationID.Count = truncate;
                    this.OnPropertyChanged("Count");
                }
            }
        }
        
        public byte VersionNumber
        {
            get
            {
                return _LocationID.VersionNumber;
            }
            set
            {
                // Every byte value is in range, so any assignment is stored and raises an event.
                byte truncate = value;
                if (truncate > 255)
                {
                    truncate = 255;
                }
                if (truncate < 0)
                {
                    truncate = 0;
                }
                if (this.IsValidVersionNumber(truncate))
                {
                    _LocationID.VersionNumber = truncate;
                    this.OnPropertyChanged("VersionNumber");
                }
            }
        }

        /// <summary>
        /// Replaces the node array by reference, without copying it or raising PropertyChanged.
        /// </summary>
        public CIDNode[] IDNode 
        { 
            get 
            {
                return _IDNode;
            } 
            set
            {
                _IDNode = value;
                // Keeps the stored count equal to the new array's length; a null value throws
                // here, after _IDNode has already been assigned.
                _IDNodeCount = (UInt32)value.Length;
            }
        }

        #endregion
        #region Property Definitions
        
        /// <summary>
        /// Static metadata for TotalSize; the Max, Min and Default values match what the setter and
        /// SetDefaultValues apply.
        /// </summary>
        public static UInt32 TotalSize_Max
        {
            get
            {
                return UInt32.MaxValue;
            }
        }

        public static UInt32 TotalSize_Min
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 TotalSize_Default
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 TotalSize_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte TotalSize_Precision
        {
            get
            {
                return 0x01;
            }
        }      

        public static bool TotalSize_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 TotalSize_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string TotalSize_Description
        {
            get
            {
                return "TotalSize will store the total size of an item.";
            }
        }

        public static UInt32 TotalSize_PropertyID
        {
            get
            {
                return 0x00000000000091;
            }
        }

        /// <summary>
        /// The 20971520 maximum here is the same limit IsValidFutureData applies to the array
        /// length.
        /// </summary>
        public static UInt32 FutureData_Max
        {
            get
            {
                return 20971520;
            }
        }

        public static UInt32 FutureData_Min
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 FutureData_Default
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 FutureData_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte FutureData_Precision
        {
            get
            {
                return 0x01;
            }
        }      

        public static bool FutureData_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 FutureData_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string FutureData_Description
        {
            get
            {
                return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss";
            }
        }

        public static UInt32 FutureData_PropertyID
        {
            get
            {
                return 0x000000000000CB;
            }
        }

        public static UInt32 FutureDataLength_Max
        {
            get
            {
                return 20971520;
            }
        }

        public static UInt32 FutureDataLength_Min
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 FutureDataLength_Default
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 FutureDataLength_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte FutureDataLength_Precision
        {
            get
            {
                return 0x01;
            }
        }      

        public static bool FutureDataLength_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 FutureDataLength_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string FutureDataLength_Description
        {
            get
            {
                return "FutureDataLength is the length of the data that is contained within FutureData.";
            }
        }

        public static UInt32 FutureDataLength_PropertyID
        {
            get
            {
                return 0x000000000000CC;
            }
        }

        /// <summary>
        /// Count_Max and Count_Min equal the clamp bounds in the Count setter, and Count_Default
        /// matches the value SetDefaultValues assigns.
        /// </summary>
        public static UInt16 Count_Max
        {
            get
            {
                return 10;
            }
        }

        public static UInt16 Count_Min
        {
            get
            {
                return 1;
            }
        }

        public static UInt16 Count_Default
        {
            get
            {
                return 1;
            }
        }

        public static UInt16 Count_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte Count_Precision
        {
            get
            {
                return 0x01;
            }
        }      

        public static bool Count_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 Count_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string Count_Description
        {
            get
            {
                return "Count is the number of objects in the Software ID Array";
            }
        }

        public static UInt32 Count_PropertyID
        {
            get
            {
                return 0x000000000100BA;
            }
        }

        public static byte VersionNumber_Max
        {
            get
            {
                return 255;
            }
        }

        public static byte VersionNumber_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// A default of 1 is what SetDefaultValues assigns, even though the minimum is 0.
        /// </summary>
        public static byte VersionNumber_Default
        {
            get
            {
                return 1;
            }
        }

        public static byte VersionNumber_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte VersionNumber_Precision
        {
            get
            {
                return 0x01;
            }
        }      

        public static bool VersionNumber_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 VersionNumber_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string VersionNumber_Description
        {
            get
            {
                return "VersionNumber is the version of this object.";
            }
        }

        public static UInt32 VersionNumber_PropertyID
        {
            get
            {
                return 0x000000000100BB;
            }
        }

        #endregion
        #region Functions

        /// <summary>
        /// Assigns through the property setters, so each value is validated and raises
        /// PropertyChanged when notifications are on. FutureData is assigned before
        /// FutureDataLength; this works because an empty array passes the length check whatever the
        /// current length is.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.TotalSize = 0;
            this.FutureData = new byte[0];
            this.FutureDataLength = 0;
            this.Count = 1;
            this.VersionNumber = 1;
            _IDNodeCount = 0;
            // Goes through the IDNode setter, which resets _IDNodeCount from the array length;
            // with a count of 0 the following loop does not run.
            IDNode = new CIDNode[_IDNodeCount];
            for (int _i = 0; _i < _IDNode.Length; _i++)
            {
                IDNode[_i] = new CIDNode();
            }
        }

        /// <summary>
        /// Throws if locationid is null or its FutureData or IDNode is null.
        /// </summary>
        public void SetValues(CLocationID locationid)
        {
            this.TotalSize = locationid.TotalSize;
            // Writes the backing field directly because the FutureData setter would reject a
            // source array longer than this object's current FutureDataLength. The bytes are
            // copied into a new array, so the two objects do not share it, and no FutureData event
            // is raised for this step.
            _LocationID.FutureData = new byte[locationid.FutureData.Length];
            locationid.FutureData.CopyTo(this.FutureData, 0);
            // Set after the blob, so the length equals the source's stored length even if it
            // differs from the copied array's size.
            this.FutureDataLength = locationid.FutureDataLength;
            this.Count = locationid.Count;
            this.VersionNumber = locationid.VersionNumber;
            // A new array of new CIDNode objects built from the source's nodes, so replacing an
            // element in one array does not affect the other.
            IDNode = new CIDNode[locationid.IDNode.Length];
            for (int _i = 0; _i < IDNode.Length; _i++)
            {
                IDNode[_i] = new CIDNode(locationid.IDNode[_i]);
            }
        }

        /// <summary>
        /// Compares the scalar fields and the node arrays element by element; FutureData enters
        /// only through FutureDataLength, not its bytes. For an argument that is not a CLocationID,
        /// the first test fails and no cast runs.
        /// </summary>
        public override bool Equals(object other)
        {
            return ((other is CLocationID) &&
                    (_LocationID.TotalSize == ((CLocationID)other)._LocationID.TotalSize) &&
                    (_LocationID.FutureDataLength == ((CLocationID)other)._LocationID.FutureDataLength) &&
                    (_LocationID.Count == ((CLocationID)other)._LocationID.Count) &&
                    (_LocationID.VersionNumber == ((CLocationID)other)._LocationID.VersionNumber) &&
                    (IDNodeEquals(((CLocationID)other)._IDNode)));
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Checks the scalar fields only; child nodes are not examined.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidTotalSize(_LocationID.TotalSize) &&
                IsValidFutureData(_LocationID.FutureData) &&
                IsValidFutureDataLength(_LocationID.FutureDataLength) &&
                IsValidCount(_LocationID.Count) &&
                IsValidVersionNumber(_LocationID.VersionNumber);
        }

        /// <summary>
        /// Any exception while building the bytes makes the result false, and payload may then hold
        /// a partly filled buffer.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.LocationID, 7);

            try
            {
                C1Packet.SPayload fdpayload;
                // FutureData is wrapped in its own BinaryBlob payload rather than written raw, so
                // its header travels with it and the reader can find its end through
                // ByteArrayToPayload.
                C1Packet.InitPayload(out fdpayload, (ushort)Constants.EDataType.BinaryBlob, 1);
                fdpayload.Payload = this._LocationID.FutureData;
                C1Packet.CalculatePayloadLength(ref fdpayload);
                UInt32 IDNodeSize = 0;
                // Each node builds its own payload first, so the total node size is known before
                // the outer buffer is allocated.
                C1Packet.SPayload[] IDNodepayload = new C1Packet.SPayload[_IDNode.Length];
                for (int i = 0; i < _IDNode.Length; i++)
                {
                    _IDNode[i].GetPayloadData(out IDNodepayload[i]);
                    IDNodeSize += IDNodepayload[i].Header.PayloadLength;
                }
                UInt32 i1 = 0;
                // Field sizes in order are TotalSize 4, the blob's PayloadLength, FutureDataLength
                // 4, Count 2, VersionNumber 1, node count 4, then the nodes. For example, with a
                // blob length B and two nodes of 20 each, the buffer is 15 + B + 40 bytes.
                UInt32 payloadLength = 4 +
                                        fdpayload.Header.PayloadLength +
                                        4 +
                                        2 +
                                        1 +
                                         4 +
                                        IDNodeSize;
                               
                payload.Payload = new byte[payloadLength];

                // BitConverter uses the platform's byte order, so the reading side must use the
                // same order for the values to round-trip.
                BitConverter.GetBytes(this._LocationID.TotalSize).CopyTo(payload.Payload, i1);
                i1 += 4;
                
                C1Packet.PayloadToByteArray(fdpayload).CopyTo(payload.Payload, i1);
                
                // Advances by the blob's recorded PayloadLength, the same amount counted into
                // payloadLength above.
                i1 += fdpayload.Header.PayloadLength;
                
                BitConverter.GetBytes(this._LocationID.FutureDataLength).CopyTo(payload.Payload, i1);
                i1 += 4;
                
                BitConverter.GetBytes(this._LocationID.Count).CopyTo(payload.Payload, i1);
                i1 += 2;
                
                payload.Payload[i1++] = this._LocationID.VersionNumber;
               
                // The node count comes from _IDNodeCount, not from the Count property;
                // SetPayloadData reads this value to size its node array.
                BitConverter.GetBytes(_IDNodeCount).CopyTo(payload.Payload, i1);
                i1 += 4;
                
                for (int i2 = 0; i2 < IDNodepayload.Length; i2++)
                {
                    C1Packet.PayloadToByteArray(IDNodepayload[i2]).CopyTo(payload.Payload, i1);
                    i1 += IDNodepayload[i2].Header.PayloadLength;
                }
                
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Reads fields in the order GetPayloadData writes them, advancing ptr past each one.
        /// isCopy is not used here directly and is passed on to each node.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            // Payloads whose header type is not 55 are rejected without touching any field.
            if (payload.Header.PayloadType == 55)
            {
                try
                {
                    // With notifications off, each setter below stays silent, and a single
                    // "LocationID" event is raised at the end instead.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    UInt32 ptr = 0;
                    this.TotalSize = BitConverter.ToUInt32(payload.Payload, (int)ptr);
                    ptr += 4;

                    // Reads the nested blob, including its header, and advances ptr past it.
                    C1Packet.SPayload fdpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref ptr);
                    // The length is first raised to the blob's size because the FutureData setter
                    // refuses arrays longer than the current FutureDataLength. For example, with a
                    // current length of 0 and a 12-byte blob, the length becomes 12 and the blob
                    // is accepted; the value read next then overwrites the length.
                    this.FutureDataLength = (UInt32)fdpayload.Payload.Length;
                    this.FutureData = fdpayload.Payload;
                    // The stored value may differ from the blob's actual size, and the setter
                    // clamps it to 20971520.
                    this.FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)ptr);
                    ptr += 4;
                    // Passes through the Count setter, so a stored 0 becomes 1 and anything above
                    // 10 becomes 10.
                    this.Count = BitConverter.ToUInt16(payload.Payload, (int)ptr);
                    ptr += 2;
                    this.VersionNumber = payload.Payload[ptr++];
                    UInt32 idNodeCount = BitConverter.ToUInt32(payload.Payload, (int)ptr);
                    ptr += 4;
                    // A count larger than the number of bytes left is rejected before any array is
                    // allocated. For example, 50 nodes with 30 bytes left gives false and leaves
                    // the existing node array in place.
                    if (idNodeCount > (UInt32)payload.Payload.Length - ptr)
                    {
                        success = false;
                    }
                    else
                    {
                        // Fields are updated directly, so no IDNode event is raised.
                        _IDNodeCount = idNodeCount;
                        _IDNode = new CIDNode[_IDNodeCount];
                        // Nodes are read in order, each advancing ptr past its own block. A node
                        // that fails makes the result false, and the remaining nodes are still read.
                        for (int x = 0; x < _IDNodeCount; x++)
                        {
                            C1Packet.SPayload IDNodepayload = C1Packet.ByteArrayToPayload(payload.Payload, ref ptr);
                            IDNode[x] = new CIDNode();
                            if (!IDNode[x].SetPayloadData(IDNodepayload, isCopy, sendNotifications))
                            {
                                success = false;
                            }
                        }
                    }
                    // Restores notifications before raising the combined event, so
                    // OnPropertyChanged does not drop it. This step also runs when the count check
                    // or a node failed.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        this.OnPropertyChanged("LocationID");
                    }
                }
                catch
                {
                    // Fields read before the exception keep their new values; the flag is
                    // restored, but no combined event is raised.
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
        /// Every UInt32 satisfies both tests, so this returns true for any input.
        /// </summary>
        protected bool IsValidTotalSize(UInt32 totalsize)
        {
            bool retval = true;
            
            if ((totalsize < 0) || (totalsize > UInt32.MaxValue))
            {
                retval = false;
            }
            else if ((totalsize % 1 != 0) &&
                    (totalsize != UInt32.MaxValue))
            {
                retval = false;
            }
           
            return retval;
        }

        /// <summary>
        /// A null array throws here rather than returning false. The comparison uses the current
        /// FutureDataLength, which is why the loading code raises the length before assigning a
        /// longer array.
        /// </summary>
        protected bool IsValidFutureData(byte[] futuredata)
        {
            bool retval = true;
            
            if ((futuredata.Length > _LocationID.FutureDataLength) ||
                   (futuredata.Length > 20971520))
            {
                retval = false;
            }
           
            return retval;
        }

        protected bool IsValidFutureDataLength(UInt32 futuredatalength)
        {
            bool retval = true;
            
            if ((futuredatalength < 0) || (futuredatalength > 20971520))
            {
                retval = false;
            }
            else if ((futuredatalength % 1 != 0) &&
                    (futuredatalength != 20971520))
            {
                retval = false;
            }
           
            return retval;
        }

        /// <summary>
        /// Accepts exactly 1 through 10 inclusive; with an increment of 1, the step test never
        /// rejects a value in that range.
        /// </summary>
        protected bool IsValidCount(UInt16 count)
        {
            bool retval = true;
            
            if ((count < 1) || (count > 10))
            {
                retval = false;
            }
            else if (((count - 1) % 1 != 0) &&
                    (count != 10))
            {
                retval = false;
            }
           
            return retval;
        }

        /// <summary>
        /// Every byte value passes both tests.
        /// </summary>
        protected bool IsValidVersionNumber(byte versionnumber)
        {
            bool retval = true;
            
            if ((versionnumber < 0) || (versionnumber > 255))
            {
                retval = false;
            }
            else if ((versionnumber % 1 != 0) &&
                    (versionnumber != 255))
            {
                retval = false;
            }
           
            return retval;
        }
        
        /// <summary>
        /// Arrays of different lengths are unequal; otherwise nodes are compared pairwise with
        /// CIDNode.Equals, and the loop stops at the first mismatch. Two empty arrays are equal,
        /// and a null argument throws.
        /// </summary>
        public bool IDNodeEquals(CIDNode[] other)
        {
            bool retval = true;
            if (_IDNode.Length != other.Length)
            {
                return false;
            }
            for (int _i = 0; _i < other.Length; _i++)
            {
                retval = _IDNode[_i].Equals(other[_i]);
                if (!retval)
                {
                    break;
                }
            }
            return retval;
        }
        
        /// <summary>
        /// Subscribers receive the property name, or "LocationID" after a quiet SetPayloadData.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when there is a subscriber and _SendNotification is true, so
        /// events muted during a quiet load are dropped rather than queued.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }


        #endregion
    }
}
