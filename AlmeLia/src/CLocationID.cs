/*
 * Holds a location record made of a total size, a version number, a count and an array of CIDNode
 * entries, and converts it to and from a C1Packet payload of type 1725. Each scalar setter clamps
 * its value into the static Min/Max range, checks it against the increment and raises
 * PropertyChanged. GetPayloadData writes the scalars, the node count and each node's own payload
 * into one byte array. SetPayloadData reads them back in the same order through the setters, so
 * received values are clamped as well. The _SendNotification flag lets SetPayloadData mute the
 * per-property events and raise a single "LocationID" event at the end.
 */
using System;
using System.Collections.Generic;
using System.Text;


namespace AlmeLia
{
    public class CLocationID : System.ComponentModel.INotifyPropertyChanged
    {
        #region Private Structures
        /// <summary>
        /// Sequential layout with Pack 1 keeps the three fields byte-adjacent, but the serializer
        /// below still writes each field by hand.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto )]
        private struct SLocationID
        {
            public UInt32 TotalSize;
            public byte VersionNumber;
            public byte Count;
        }
        #endregion Private Structures


        // attributes or members
        private SLocationID _LocationID;
        /// <summary>
        /// _IDNodeCount is the count written to the payload; the IDNode setter, SetDefaultValues
        /// and SetPayloadData keep it equal to the array length.
        /// </summary>
        private CIDNode[] _IDNode;
        private UInt32 _IDNodeCount;

        /// <summary>
        /// Cleared only inside SetPayloadData when the caller asks for no notifications;
        /// OnPropertyChanged raises nothing while it is false.
        /// </summary>
        private bool _SendNotification = true;

        // constructor
        public CLocationID()
            : base()
        {
            // Starts with an empty node array so the array exists before SetDefaultValues runs.
            _IDNodeCount = 0;
            _IDNode = new CIDNode[_IDNodeCount];
            SetDefaultValues();
        }
        // copy constructor
        public CLocationID(CLocationID locationid)
            : this()
        {
            // Copies the scalars through their setters and builds a new CIDNode from each source
            // node.
            SetValues(locationid);
        }

        // destructor
        ~CLocationID()
        {
        }
        // properties
        public UInt32 TotalSize
        {
            get => _LocationID.TotalSize;
            set
            {
                var newValue = value;

                // Clamping comes first: a value above the maximum is stored as the maximum rather
                // than refused.
                if (newValue > TotalSize_Max)
                    newValue = TotalSize_Max;

                if (newValue < TotalSize_Min)
                    newValue = TotalSize_Min;

                // The value is already in range and the increment is 1, so this check passes for
                // every input and the setter always stores the value and notifies.
                if (IsValidTotalSize(newValue))
                {
                    _LocationID.TotalSize = newValue;
                    OnPropertyChanged("TotalSize");
                }
            }
        }
        public byte VersionNumber
        {
            get => _LocationID.VersionNumber;
            set
            {
                var newValue = value;

                // With a range of 0 to 255, a byte value is never changed by this clamping.
                if (newValue > VersionNumber_Max)
                    newValue = VersionNumber_Max;

                if (newValue < VersionNumber_Min)
                    newValue = VersionNumber_Min;

                if (IsValidVersionNumber(newValue))
                {
                    _LocationID.VersionNumber = newValue;
                    OnPropertyChanged("VersionNumber");
                }
            }
        }
        public byte Count
        {
            get => _LocationID.Count;
            set
            {
                var newValue = value;

                // Example: 0 becomes Count_Min 1 and 15 becomes Count_Max 10; (count - 1) % 1 is
                // always 0, so the clamped value is then stored.
                if (newValue > Count_Max)
                    newValue = Count_Max;

                if (newValue < Count_Min)
                    newValue = Count_Min;

                if (IsValidCount(newValue))
                {
                    _LocationID.Count = newValue;
                    OnPropertyChanged("Count");
                }
            }
        }
        public CIDNode[] IDNode
        {
            get => _IDNode;
            set 
            { 
                _IDNode = value;
                // The node count follows the new array's length, so value must not be null because
                // its Length is read.
                _IDNodeCount = (UInt32)value.Length;
            }
        }

        #region Static Properties
        /// <summary>
        /// Range and metadata constants for each property; the setters and the IsValid methods read
        /// the Max, Min, Default and Increment values.
        /// </summary>
        public static UInt32 TotalSize_Max
        {
            get { return (UInt32)4294967040; }
        }
        public static UInt32 TotalSize_Min
        {
            get { return (UInt32)0; }
        }
        public static UInt32 TotalSize_Default
        {
            get { return (UInt32)0; }
        }
        public static UInt32 TotalSize_Increment
        {
            get { return (UInt32)1; }
        }
        public static byte TotalSize_Precision
        {
            get { return (byte)1; }
        }
        public static bool TotalSize_ReadOnly
        {
            get { return (bool)false; }
        }
        public static UInt32 TotalSize_ArrayCount
        {
            get { return (UInt32)0; }
        }
        public static string TotalSize_Description
        {
            get { return ""; }
        }
        public static UInt32 TotalSize_ParameterNumber
        {
            get { return (UInt32)0; }
        }
        public static UInt32 TotalSize_MaxParameterSize
        {
            get { return (UInt32)0; }
        }
        public static UInt32 TotalSize_PropertyID
        {
            get { return (UInt32)1585; }
        }
        public static byte VersionNumber_Max
        {
            get { return (byte)255; }
        }
        public static byte VersionNumber_Min
        {
            get { return (byte)0; }
        }
        public static byte VersionNumber_Default
        {
            get { return (byte)1; }
        }
        public static byte VersionNumber_Increment
        {
            get { return (byte)1; }
        }
        public static byte VersionNumber_Precision
        {
            get { return (byte)1; }
        }
        public static bool VersionNumber_ReadOnly
        {
            get { return (bool)false; }
        }
        public static UInt32 VersionNumber_ArrayCount
        {
            get { return (UInt32)0; }
        }
        public static string VersionNumber_Description
        {
            get { return ""; }
        }
        public static UInt32 VersionNumber_ParameterNumber
        {
            get { return (UInt32)0; }
        }
        public static UInt32 VersionNumber_MaxParameterSize
        {
            get { return (UInt32)0; }
        }
        public static UInt32 VersionNumber_PropertyID
        {
            get { return (UInt32)65537; }
        }
        public static byte Count_Max
        {
            get { return (byte)10; }
        }
        public static byte Count_Min
        {
            get { return (byte)1; }
        }
        public static byte Count_Default
        {
            get { return (byte)1; }
        }
        public static byte Count_Increment
        {
            get { return (byte)1; }
        }
        public static byte Count_Precision
        {
            get { return (byte)1; }
        }
        public static bool Count_ReadOnly
        {
            get { return (bool)false; }
        }
        public static UInt32 Count_ArrayCount
        {
            get { return (UInt32)0; }
        }
        public static string Count_Description
        {
            get { return ""; }
        }
        public static UInt32 Count_ParameterNumber
        {
            get { return (UInt32)0; }
        }
        public static UInt32 Count_MaxParameterSize
        {
            get { return (UInt32)0; }
        }
        public static UInt32 Count_PropertyID
        {
            get { return (UInt32)65536; }
        }
        #endregion Static Properties

        // methods
        public virtual void SetDefaultValues()
        {
            // Goes through the setters, so each default is clamped and raises PropertyChanged like
            // any other assignment.
            this.TotalSize = CLocationID.TotalSize_Default;
            this.VersionNumber = CLocationID.VersionNumber_Default;
            this.Count = CLocationID.Count_Default;
            _IDNodeCount = 0;
            this.IDNode = new CIDNode[_IDNodeCount];
            for(int i = 0; i < _IDNode.Length; i++)
            {
                IDNode[i] = new CIDNode();
            }
        }
        public void SetValues(CLocationID locationid)
        {
            this.TotalSize = locationid.TotalSize;
            this.VersionNumber = locationid.VersionNumber;
            this.Count = locationid.Count;
            // A fresh array rather than the source's, so replacing a node in one object's array
            // does not reach the other; the setter also updates _IDNodeCount.
            this.IDNode = new CIDNode[locationid.IDNode.Length];
            for(int i = 0; i < this.IDNode.Length; i++)
            {
                IDNode[i] = new CIDNode(locationid.IDNode[i]);
            }
        }
        public override bool Equals(object other)
        {
            // Compares the raw stored fields first and then the nodes element by element through
            // IDNodeEquals.
            return ((other is CLocationID)
                    && (_LocationID.TotalSize == ((CLocationID)other)._LocationID.TotalSize)
                    && (_LocationID.VersionNumber == ((CLocationID)other)._LocationID.VersionNumber)
                    && (_LocationID.Count == ((CLocationID)other)._LocationID.Count)
                    && (this.IDNodeEquals(((CLocationID)other)._IDNode)));
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            bool returnValue = false;
            returnValue = IsValidTotalSize(_LocationID.TotalSize)
            || IsValidVersionNumber(_LocationID.VersionNumber)
            || IsValidCount(_LocationID.Count);
            return returnValue;
        }
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool isValid = true;
            // Payload type 1725 is the type SetPayloadData requires.
            C1Packet.InitPayload(out payload, 1725, 2);
            try
            {
                UInt32 idnodePayloadLength = 0;
                // The first pass only measures: each node is serialized once to sum the lengths,
                // so the buffer can be allocated at its final size.
                for (int i = 0; i < _IDNode.Length; i++)
                {
                    C1Packet.SPayload idnodePayload;
                    _IDNode[i].GetPayloadData(out idnodePayload);
                    idnodePayloadLength += idnodePayload.Header.PayloadLength;
                }
                UInt32 arrayIndex = 0;
                // Layout is a 4-byte TotalSize, a 1-byte VersionNumber, a 1-byte Count and a
                // 4-byte node count, followed by the nodes. Example: two nodes of 8 bytes each
                // give 4 + 1 + 1 + 4 + 16 = 26 bytes.
                UInt32 count = 4 + 1 + 1 + 4 + idnodePayloadLength;
                payload.Payload = new byte[count];
                // BitConverter writes in the machine's byte order, and SetPayloadData reads with
                // the same converter.
                BitConverter.GetBytes(_LocationID.TotalSize).CopyTo(payload.Payload, arrayIndex);
                arrayIndex += 4;
                payload.Payload[arrayIndex++] = _LocationID.VersionNumber;
                payload.Payload[arrayIndex++] = _LocationID.Count;
                BitConverter.GetBytes(_IDNodeCount).CopyTo(payload.Payload, arrayIndex);
                arrayIndex += 4;
                C1Packet.SPayload[] IDNodePayload = new C1Packet.SPayload[_IDNode.Length];
                // The second pass serializes each node again and appends its bytes, advancing
                // arrayIndex by the node's header length so the next node follows directly.
                for (int i = 0; i < _IDNode.Length; i++)
                {
                    _IDNode[i].GetPayloadData(out IDNodePayload[i]);
                    C1Packet.PayloadToByteArray(IDNodePayload[i]).CopyTo(payload.Payload, arrayIndex);
                    arrayIndex += IDNodePayload[i].Header.PayloadLength;
                }
                // Recomputed after the body is written so the header length matches the bytes.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception returns false, and the payload may then be only partly filled.
                isValid = false;
            }
            return isValid;
        }
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false,bool sendNotifications = true)
        {
            bool isValid = true;
            // A payload of any other type is refused and leaves the object unchanged.
            if (payload.Header.PayloadType == 1725)
            {
                try
                {
                    // Muting here stops each setter from firing, and the flag is restored on both
                    // the normal and the exception path.
                    if (!sendNotifications)
                        _SendNotification = false;

                    UInt32 arrayIndex = 0;
                    // Fields are read in the order GetPayloadData wrote them, each through its
                    // setter, so received values are clamped like local ones.
                    this.TotalSize = BitConverter.ToUInt32(payload.Payload, (System.Int32)(arrayIndex));
                    arrayIndex += 4;
                    this.VersionNumber = payload.Payload[arrayIndex++];
                    // Example: a Count byte of 0 is stored as 1, and one of 12 is stored as 10.
                    this.Count = payload.Payload[arrayIndex++];
                    UInt32 idNodeCount = BitConverter.ToUInt32(payload.Payload, (System.Int32)(arrayIndex));
                    arrayIndex += 4;
                    // Rejects a node count larger than the bytes left after the 10-byte header, so
                    // a corrupt count cannot allocate a huge array. Example: a 30-byte body leaves
                    // 20 bytes, so a count of 25 fails. The scalars above stay set and the old
                    // nodes are kept.
                    if (idNodeCount > (UInt32)payload.Payload.Length - arrayIndex)
                    {
                        isValid = false;
                    }
                    else
                    {
                        _IDNodeCount = idNodeCount;
                        // The old nodes are dropped before parsing. If a node fails, the result is
                        // false and the later nodes are still read.
                        _IDNode = new CIDNode[_IDNodeCount];
                        for (System.UInt32 i = 0; i < _IDNodeCount; i++)
                        {
                            // arrayIndex is passed by reference, and the loop relies on it moving
                            // past each node that is read.
                            C1Packet.SPayload IDNodePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrayIndex);
                            IDNode[i] = new CIDNode();
                            // Each node receives the same isCopy and notification choice as this
                            // object.
                            if (!IDNode[i].SetPayloadData(IDNodePayload, isCopy,sendNotifications))
                            {
                                isValid = false;
                            }
                        }
                    }

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // With the per-property events muted, one "LocationID" event reports the
                        // whole update; it is raised only when no exception occurred.
                        OnPropertyChanged("LocationID");
                    }
                }
                catch
                {
                    isValid = false;
                    // No LocationID event is raised on this path, but notifications are turned
                    // back on so later changes still report.
                    if (!sendNotifications)
                        _SendNotification = true;
                }
            }
            else
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidTotalSize(UInt32 totalsize)
        {
            bool isValid = true;
            // Out-of-range values fail. Otherwise a value must be a multiple of the increment,
            // except Max, which is always allowed.
            if (totalsize < TotalSize_Min || (totalsize > TotalSize_Max))
            {
                isValid = false;
            }
            else if ((totalsize != TotalSize_Max)
                        && (totalsize % TotalSize_Increment != 0))
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidVersionNumber(byte versionnumber)
        {
            bool isValid = true;
            if (versionnumber < VersionNumber_Min || (versionnumber > VersionNumber_Max))
            {
                isValid = false;
            }
            else if ((versionnumber != VersionNumber_Max)
                        && (versionnumber % VersionNumber_Increment != 0))
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidCount(byte count)
        {
            bool isValid = true;
            if (count < Count_Min || (count > Count_Max))
            {
                isValid = false;
            }
            else if ((count != Count_Max)
                        && ((count - Count_Min) % Count_Increment != 0))
            {
                isValid = false;
            }
            return isValid;
        }
        // IDNode
        private void SetIDNodeArray()
        {
            // Builds _IDNodeCount new default nodes, replacing the array while leaving the count
            // unchanged.
            _IDNode = new CIDNode[_IDNodeCount];
            for (int i = 0; i < _IDNodeCount; i++)
            {
                _IDNode[i] = new CIDNode();
            }
        }
        public bool IDNodeEquals(CIDNode[] other)
        {
            bool isEqual = true;
            // Arrays of different length are unequal. Two empty arrays are equal, since the loop
            // never runs and isEqual stays true.
            if (this._IDNode.Length != other.Length)
            {
                return false; // they are not equal
            }
            for (int i = 0; i < other.Length; i++)
            {
                // CIDNode.Equals decides for each pair, and the loop stops at the first pair that
                // differs.
                isEqual = _IDNode[i].Equals(other[i]);
                if (!isEqual)
                {
                    break;
                }
            }
            return isEqual;
        }

        #region INotifyPropertyChanged

        /// <summary>
        /// Event handler for property changed events
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Called when a property changes
        /// </summary>
        /// <param name="name"></param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Nothing is raised when no handler is attached or while SetPayloadData has muted
            // notifications.
            if ((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }

        #endregion INotifyPropertyChanged


    }
}
