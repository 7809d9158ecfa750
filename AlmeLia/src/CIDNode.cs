/*
 * Holds a node identifier made of a 32-bit object ID and a 16-bit type, exposed through clamping,
 * validating properties that raise PropertyChanged on each stored value. GetPayloadData packs the
 * two values into a six-byte payload tagged IDNode. SetPayloadData unpacks such a payload through
 * the same setters, optionally muting the per-field events and raising a single "IDNode" event
 * instead. Equals and GetHashCode both use the two fields, so equal nodes hash alike.
 */
using System;

using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Collections.Generic;
using System.Resources;


namespace AlmeLia
{
    public class CIDNode : INotifyPropertyChanged
    {
        /// <summary>
        /// The two stored values, reached through the properties below.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SIDNode
        {
            public uint ObjectID;
            public ushort Type;
        }

        /// <summary>
        /// Cleared only during SetPayloadData with sendNotifications false.
        /// </summary>
        private bool _SendNotification = true;

        private SIDNode _IDNode;

        public CIDNode()
        {
            SetDefaultValues();
        }

        public CIDNode(CIDNode idnode) : this()
        {
            SetValues(idnode);
        }

        ~CIDNode()
        {
        }

        public uint ObjectID
        {
            get
            {
                return _IDNode.ObjectID;
            }
            set
            {
                // Values above 0xFFFFFF00 are lowered to it; for example, 0xFFFFFFFF is stored as
                // 0xFFFFFF00. Every clamped value passes IsValidObjectID, so an assignment always
                // stores and notifies.
                uint val = value;
                if (val > ObjectID_Max)
                {
                    val = ObjectID_Max;
                }
                if (val < ObjectID_Min)
                {
                    val = ObjectID_Min;
                }
                if (IsValidObjectID(val))
                {
                    _IDNode.ObjectID = val;
                    OnPropertyChanged("ObjectID");
                }
            }

        }

        public ushort Type
        {
            get
            {
                return _IDNode.Type;
            }
            set
            {
                // The clamp spans the whole ushort range, so any value is stored as given and
                // notifies.
                ushort val = value;
                if (val > Type_Max)
                {
                    val = Type_Max;
                }
                if (val < Type_Min)
                {
                    val = Type_Min;
                }
                if (IsValidType(val))
                {
                    _IDNode.Type = val;
                    OnPropertyChanged("Type");
                }
            }

        }

        #region Static Members
        /// <summary>
        /// Static metadata for each field. Max and Min are the setters' clamp bounds: 0..0xFFFFFF00
        /// for ObjectID and the full ushort range for Type.
        /// </summary>
        public static uint ObjectID_Max
        {
            get
            {
                return 0xFFFFFF00;
            }
        }

        public static uint ObjectID_Min
        {
            get
            {
                return 0;
            }
        }

        public static uint ObjectID_Default
        {
            get
            {
                return 0;
            }
        }

        public static uint ObjectID_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte ObjectID_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool ObjectID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint ObjectID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string ObjectID_Description
        {
            get
            {
                return "";
            }
        }

        public static uint ObjectID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static uint ObjectID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint ObjectID_PropertyID
        {
            get
            {
                return (uint)Constants.EProperties.ObjectID;
            }
        }

        public static ushort Type_Max
        {
            get
            {
                return ushort.MaxValue;
            }
        }

        public static ushort Type_Min
        {
            get
            {
                return ushort.MinValue;
            }
        }

        public static ushort Type_Default
        {
            get
            {
                return 0;
            }
        }

        public static ushort Type_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte Type_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool Type_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint Type_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string Type_Description
        {
            get
            {
                return "";
            }
        }

        public static uint Type_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static uint Type_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint Type_PropertyID
        {
            get
            {
                return (uint)Constants.EProperties.Type;
            }
        }

        #endregion

        public virtual void SetDefaultValues()
        {
            // Assigned through the setters, so a later call raises PropertyChanged for each field
            // when a handler is attached.
            ObjectID = (uint)0;
            Type = (ushort)0;
        }

        public void SetValues(CIDNode idnode)
        {
            ObjectID = idnode.ObjectID;
            Type = idnode.Type;
        }

        /// <summary>
        /// Equals
        /// </summary>
        public override bool Equals(System.Object other)
        {
            // Compares the same two fields that GetHashCode combines, keeping equal nodes on equal
            // hashes.
            return ((other is CIDNode) &&
                    (_IDNode.ObjectID == ((CIDNode)other)._IDNode.ObjectID) &&
                    (_IDNode.Type == ((CIDNode)other)._IDNode.Type));
        }

        /// <summary>
        /// GetHashCode
        /// </summary>
        public override int GetHashCode()
        {
            // uint and ushort hash to their own numeric value. ObjectID 5 with Type 3 gives 5 ^ (3
            // << 16) = 196613: Type lands in the upper 16 bits, where it mixes with ObjectID's
            // upper bits.
            return _IDNode.ObjectID.GetHashCode() ^ (_IDNode.Type.GetHashCode() << 16);
        }

        public virtual bool IsValid()
        {
            bool flag = false;
            // True when either field passes its check.
            if (IsValidObjectID(_IDNode.ObjectID) ||
                IsValidType(_IDNode.Type))
            {
                flag = true;
            }
            return flag;
        }

        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool flag = true;
            C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.IDNode, 2);

            try
            {
                uint index = 0;
                // Six bytes: ObjectID then Type, each in machine byte order via BitConverter. On
                // little-endian hardware, ObjectID 0x12 with Type 3 becomes 12 00 00 00 03 00.
                uint payloadSize = sizeof(uint) + sizeof(ushort);
                payload.Payload = new byte[payloadSize];
                BitConverter.GetBytes(_IDNode.ObjectID).CopyTo(payload.Payload, index); index += sizeof(uint);
                BitConverter.GetBytes(_IDNode.Type).CopyTo(payload.Payload, index); index += sizeof(ushort);

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                flag = false;
            }

            return flag;
        }

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool flag = true;

            if (payload.Header.PayloadType == (UInt16)Constants.EDataType.IDNode)
            {
                try
                {
                    // Mutes per-field events for the whole load; one "IDNode" event replaces them
                    // after both fields are read.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    uint index = 0;
                    // A wire value above 0xFFFFFF00 is clamped by the setter rather than rejected.
                    // A buffer shorter than six bytes makes BitConverter throw, and if that
                    // happens at Type, ObjectID has already been replaced.
                    ObjectID = BitConverter.ToUInt32(payload.Payload, (int)index); index += sizeof(uint);
                    Type = BitConverter.ToUInt16(payload.Payload, (int)index); index += sizeof(ushort);

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("IDNode");
                    }
                }
                catch
                {
                    // On failure, muting is lifted but no aggregate event is raised.
                    flag = false;
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                    }
                }
            }
            else
            {
                // A payload tagged with another data type is refused without touching either
                // field.
                flag = false;
            }
            return flag;
        }

        #region Private Members

        protected bool IsValidObjectID(uint objectid)
        {
            bool flag = true;
            // Accepts 0 through 0xFFFFFF00, the bounds the ObjectID setter clamps to.
            if ((objectid < 0) ||
                (objectid > 0xFFFFFF00))
            {
                flag = false;
            }
            else if (((objectid % 1) != 0))
            {
                if (objectid != 0xFFFFFF00)
                    flag = false;
            }

            return flag;
        }

        protected bool IsValidType(ushort type)
        {
            bool flag = true;
            // Every ushort value passes, since the bounds are the type's own limits.
            if ((type < 0) ||
                (type > 65535))
            {
                flag = false;
            }
            else if (((type % 1) != 0))
            {
                if (type != 65535)
                    flag = false;
            }

            return flag;
        }

        #endregion

        #region PropertyChanged
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Events go out only when a handler is attached and SetPayloadData has not muted them.
            if ((PropertyChanged != null) && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
