using System;
using System.ComponentModel;
using System.Runtime.InteropServices;


namespace RenneMex
{
    /// <summary>
    /// One step in an object-tree path: an object ID, a type code, and opaque FutureData bytes with
    /// their declared length. Setters drop invalid values silently, with no change event.
    /// </summary>
    public class CIDNode : IRRoomRObj, INotifyPropertyChanged
    {
        /* DECLARATIONS */

        /// <summary>
        /// Defines the C# structure representation of this packet/object.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SIDNode
        {
            public UInt32 ObjectID;
            public UInt16 Type;
            public byte[] FutureData;
            public UInt32 FutureDataLength;
        };


        private SIDNode _IDNode;                                           /* The underlying structure that will hold the values for the properties. */

        private bool _SendNotification = true;

        /* CONSTRUCTORS/DESTRUCTOR */

        /// <summary>
        /// Constructor for an CIDNode object. 
        /// </summary>
        public CIDNode()
        {
            // FutureData starts as an empty array rather than null, so code that reads
            // FutureData.Length works before any value has been assigned.
            _IDNode.FutureDataLength = (UInt32)0;
            _IDNode.FutureData = new byte[_IDNode.FutureDataLength];

            SetDefaultValues();
        }

        /// <summary>
        /// Copy Constructor for an CIDNode object. 
        /// </summary>
        /// <param name="idnode">An CIDNode object that you would like to copy.</param>
        public CIDNode(CIDNode idnode)
            : this()
        {
            // The defaults from this() are applied first, then every field is overwritten from the
            // source node.
            SetValues(idnode);
        }

        /// <summary>
        /// Destructor for the CIDNode object.
        /// </summary>
        ~CIDNode()
        {
        }


        /* PROPERTIES */

        /// <summary>
        /// ObjectID is an identifier that will be used in identifying where an object exists within the grand scheme of things.
        /// </summary>
        public UInt32 ObjectID
        {
            set
            {
                UInt32 temp = value;

                if (temp > UInt32.MaxValue)
                {
                    temp = UInt32.MaxValue;
                }
                else if (temp < 0)
                {
                    temp = 0;
                }

                // A value that fails validation is dropped: the stored ObjectID keeps its old
                // value and no change event is raised.
                if (IsValidObjectID(temp))
                {
                    _IDNode.ObjectID = temp;

                    OnPropertyChanged("ObjectID");
                }
            }
            get
            {
                return _IDNode.ObjectID;
            }
        }

        /// <summary>
        /// Type will store the type of an object.
        /// </summary>
        public UInt16 Type
        {
            set
            {
                UInt16 temp = value;

                if (temp > 65535)
                {
                    temp = 65535;
                }
                else if (temp < 0)
                {
                    temp = 0;
                }

                // A value that fails validation is dropped: the stored Type keeps its old value
                // and no change event is raised.
                if (IsValidType(temp))
                {
                    _IDNode.Type = temp;

                    OnPropertyChanged("Type");
                }
            }
            get
            {
                return _IDNode.Type;
            }
        }

        /// <summary>
        /// FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss
        /// </summary>
        public byte[] FutureData
        {
            set
            {
                byte[] temp = value;

                // The array is stored by reference. It is accepted only if its length is within
                // the current FutureDataLength, so that length has to be set first. While
                // FutureDataLength is 0, any non-empty array is rejected.
                if (IsValidFutureData(temp))
                {
                    _IDNode.FutureData = temp;

                    OnPropertyChanged("FutureData");
                }
            }
            get
            {
                return _IDNode.FutureData;
            }
        }

        /// <summary>
        /// FutureDataLength is the length of the data that is contained within FutureData.
        /// </summary>
        public UInt32 FutureDataLength
        {
            set
            {
                UInt32 temp = value;

                // Values above 20971520 are clamped rather than rejected, so 25000000 is stored as
                // 20971520.
                if (temp > 20971520)
                {
                    temp = 20971520;
                }
                else if (temp < 0)
                {
                    temp = 0;
                }

                if (IsValidFutureDataLength(temp))
                {
                    _IDNode.FutureDataLength = temp;

                    OnPropertyChanged("FutureDataLength");
                }
            }
            get
            {
                return _IDNode.FutureDataLength;
            }
        }

        /*** Property Meta-Data ***/

        /// <summary>
        /// This variable returns the max value that this property can hold.
        /// </summary>
        public static UInt32 ObjectID_Max
        {
            get { return UInt32.MaxValue; }
        }

        /// <summary>
        /// This variable returns the min value that this property can hold.
        /// </summary>
        public static UInt32 ObjectID_Min
        {
            get { return (UInt32)0; }
        }

        /// <summary>
        /// This variable returns the default value that this property holds.
        /// </summary>
        public static UInt32 ObjectID_Default
        {
            get { return (UInt32)0; }
        }

        /// <summary>
        /// This variable returns the increment value that this property can hold.
        /// </summary>
        public static UInt32 ObjectID_Increment
        {
            get { return (UInt32)1; }
        }

        /// <summary>
        /// This variable returns the number of decimal places to which this value will adhere.
        /// </summary>
        public static byte ObjectID_Precision
        {
            get { return (byte)1; }
        }

        /// <summary>
        /// This variable returns whether or not you can write to this variable.
        /// </summary>
        public static bool ObjectID_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// This variable returns the number of array objects that exist within this variable.
        /// </summary>
        public static UInt32 ObjectID_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// This variable explains what the usage of this property is.
        /// </summary>
        public static string ObjectID_Description
        {
            get { return "ObjectID is an identifier that will be used in identifying where an object exists within the grand scheme of things."; }
        }

        /// <summary>
        /// This variable defines the PropertyID for this property. 
        /// </summary>
        public static UInt32 ObjectID_PropertyID
        {
            get { return (UInt32)143; }
        }

        /// <summary>
        /// This variable returns the max value that this property can hold.
        /// </summary>
        public static UInt16 Type_Max
        {
            get { return 65535; }
        }

        /// <summary>
        /// This variable returns the min value that this property can hold.
        /// </summary>
        public static UInt16 Type_Min
        {
            get { return (UInt16)0; }
        }

        /// <summary>
        /// This variable returns the default value that this property holds.
        /// </summary>
        public static UInt16 Type_Default
        {
            get { return (UInt16)0; }
        }

        /// <summary>
        /// This variable returns the increment value that this property can hold.
        /// </summary>
        public static UInt16 Type_Increment
        {
            get { return (UInt16)1; }
        }

        /// <summary>
        /// This variable returns the number of decimal places to which this value will adhere.
        /// </summary>
        public static byte Type_Precision
        {
            get { return (byte)1; }
        }

        /// <summary>
        /// This variable returns whether or not you can write to this variable.
        /// </summary>
        public static bool Type_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// This variable returns the number of array objects that exist within this variable.
        /// </summary>
        public static UInt32 Type_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// This variable explains what the usage of this property is.
        /// </summary>
        public static string Type_Description
        {
            get { return "Type will store the type of an object."; }
        }

        /// <summary>
        /// This variable defines the PropertyID for this property. 
        /// </summary>
        public static UInt32 Type_PropertyID
        {
            get { return (UInt32)146; }
        }

        /// <summary>
        /// This variable returns the max value that this property can hold.
        /// </summary>
        public static UInt32 FutureData_Max
        {
            get { return 20971520; }
        }

        /// <summary>
        /// This variable returns the min value that this property can hold.
        /// </summary>
        public static UInt32 FutureData_Min
        {
            get { return (UInt32)0; }
        }

        /// <summary>
        /// This variable returns the default value that this property holds.
        /// </summary>
        public static UInt32 FutureData_Default
        {
            get { return (UInt32)0; }
        }

        /// <summary>
        /// This variable returns the increment value that this property can hold.
        /// </summary>
        public static UInt32 FutureData_Increment
        {
            get { return (UInt32)1; }
        }

        /// <summary>
        /// This variable returns the number of decimal places to which this value will adhere.
        /// </summary>
        public static byte FutureData_Precision
        {
            get { return (byte)1; }
        }

        /// <summary>
        /// This variable returns whether or not you can write to this variable.
        /// </summary>
        public static bool FutureData_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// This variable returns the number of array objects that exist within this variable.
        /// </summary>
        public static UInt32 FutureData_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// This variable explains what the usage of this property is.
        /// </summary>
        public static string FutureData_Description
        {
            get { return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"; }
        }

        /// <summary>
        /// This variable defines the PropertyID for this property. 
        /// </summary>
        public static UInt32 FutureData_PropertyID
        {
            get { return (UInt32)203; }
        }

        /// <summary>
        /// This variable returns the max value that this property can hold.
        /// </summary>
        public static UInt32 FutureDataLength_Max
        {
            get { return 20971520; }
        }

        /// <summary>
        /// This variable returns the min value that this property can hold.
        /// </summary>
        public static UInt32 FutureDataLength_Min
        {
            get { return (UInt32)0; }
        }

        /// <summary>
        /// This variable returns the default value that this property holds.
        /// </summary>
        public static UInt32 FutureDataLength_Default
        {
            get { return (UInt32)0; }
        }

        /// <summary>
        /// This variable returns the increment value that this property can hold.
        /// </summary>
        public static UInt32 FutureDataLength_Increment
        {
            get { return (UInt32)1; }
        }

        /// <summary>
        /// This variable returns the number of decimal places to which this value will adhere.
        /// </summary>
        public static byte FutureDataLength_Precision
        {
            get { return (byte)1; }
        }

        /// <summary>
        /// This variable returns whether or not you can write to this variable.
        /// </summary>
        public static bool FutureDataLength_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// This variable returns the number of array objects that exist within this variable.
        /// </summary>
        public static UInt32 FutureDataLength_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// This variable explains what the usage of this property is.
        /// </summary>
        public static string FutureDataLength_Description
        {
            get { return "FutureDataLength is the length of the data that is contained within FutureData."; }
        }

        /// <summary>
        /// This variable defines the PropertyID for this property. 
        /// </summary>
        public static UInt32 FutureDataLength_PropertyID
        {
            get { return (UInt32)204; }
        }

        /* METHODS */

        /// <summary>
        /// This method sets the CIDNode's value back to its default.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // The empty array passes the FutureData length check whatever FutureDataLength still
            // holds, so the length can be reset last.
            ObjectID = 0;
            Type = 0;
            FutureData = new byte[0];
            FutureDataLength = 0;
        }

        /// <summary>
        /// Sets this objects values to the values of another object.
        /// </summary>
        /// <param name="idnode">The object from which to copy the values.</param>
        public void SetValues(CIDNode idnode)
        {
            ObjectID = idnode.ObjectID;
            Type = idnode.Type;
            // The array is written straight to the field to bypass the FutureData setter. That
            // setter would reject a non-empty array while this node's FutureDataLength is still
            // the old value. The bytes are copied, so the two nodes never share an array.
            _IDNode.FutureData = new byte[idnode.FutureData.Length];
            idnode.FutureData.CopyTo(FutureData, 0);
            FutureDataLength = idnode.FutureDataLength;
        }

        /// <summary>
        /// This operator is used to see if we are equal to a certain object.
        /// </summary>
        /// <param name="other">The object we would like to compare ourselves to.</param>
        /// <returns>Our equality to the other object.</returns>
        public override bool Equals(object other)
        {
            // The FutureData bytes are not compared, only their declared length.
            // CIDList.GetLocalObject relies on this method to match path nodes.
            return other is CIDNode &&
                   _IDNode.ObjectID == ((CIDNode)other)._IDNode.ObjectID &&
                   _IDNode.Type == ((CIDNode)other)._IDNode.Type &&
                   _IDNode.FutureDataLength == ((CIDNode)other)._IDNode.FutureDataLength;
        }

        /// <summary>
        /// This operator is used as an efficient way to store data in data structures.
        /// </summary>
        /// <returns>A hash value that represents this object.</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// This method allows you to see if this packet/object/envelope has valid values.
        /// </summary>
        /// <returns>Whether or not this packet/object/envelope has valid default= values.</returns>
        public virtual bool IsValid()
        {
            return IsValidObjectID(_IDNode.ObjectID) || 
                   IsValidType(_IDNode.Type) || 
                   IsValidFutureData(_IDNode.FutureData) || 
                   IsValidFutureDataLength(_IDNode.FutureDataLength);
        }

        /// <summary>
        /// This method is used to get a payload of this object.
        /// </summary>
        /// <param name="payload">The payload that will contain the data of this object.</param>
        /// <returns>Whether the payload was filled or not.</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool ret = true;

            // SetPayloadData accepts only this exact type byte, so the two methods must use the
            // same type code.
            C1Packet.InitPayload(out payload, 
                                 (ushort)Constants.EDataType.IDNode, 
                                 7);

            try
            {
                C1Packet.SPayload FutureData1_sub;
                C1Packet.InitPayload(out FutureData1_sub, 
                                     (ushort)Constants.EDataType.BinaryBlob, 
                                     1);
                FutureData1_sub.Payload = _IDNode.FutureData;
                C1Packet.CalculatePayloadLength(ref FutureData1_sub);

                UInt32 iPos = 0;

                // The body size is ObjectID (4) + Type (2) + serialized FutureData sub-payload +
                // FutureDataLength (4). Example: a 6-byte sub-payload gives 16 bytes.
                UInt32 length = (UInt32)(
                            4 + // You need to add in the physical length of ObjectID
                    2 + // You need to add in the physical length of Type
                    FutureData1_sub.Header.PayloadLength +
                            4); // You need to add in thephysical length of FutureDataLength

                payload.Payload = new byte[length];

                // Now we can proceed with assignment off properties to the payload.
                BitConverter.GetBytes(_IDNode.ObjectID).CopyTo(payload.Payload, iPos);
                // sizeof(Int32) is 4, matching the UInt32 written. BitConverter uses the machine's
                // byte order.
                iPos += sizeof(Int32);

                BitConverter.GetBytes(_IDNode.Type).CopyTo(payload.Payload, iPos);
                // sizeof(Int16) is 2, matching the UInt16 Type.
                iPos += sizeof(Int16);

                C1Packet.PayloadToByteArray(FutureData1_sub).CopyTo(payload.Payload, iPos);
                // The offset advances by the same PayloadLength used in the size sum. The two must
                // agree, or FutureDataLength lands at the wrong offset or CopyTo throws.
                iPos += FutureData1_sub.Header.PayloadLength;

                BitConverter.GetBytes(_IDNode.FutureDataLength).CopyTo(payload.Payload, iPos);
                iPos += sizeof(UInt32);

                // This runs last so the header length reflects the completed body.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception is reported only through the false return, and payload may then be
                // partly filled.
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// This method is used to set an object's properties using the data contained within a payload.
        /// </summary>
        /// <param name="payload">The payload that will contain the data of this object.</param>
        /// <param name="isCopy">Whether the object is a copy of not.</param>
        /// <returns>Whether the object was set using the payload successfully or not.</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            // The method returns false for any other type byte, or if reading throws, for example
            // on a body too short for BitConverter.
            var ret = true;

            if (payload.Header.PayloadType == (ushort)Constants.EDataType.IDNode)
            {

                try
                {
                    // With notifications off, per-property events are suppressed and a single
                    // "IDNode" event is raised at the end instead.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    //For each property we need to extract the data at the current position.
                    UInt32 iPos = 0;
                    // isCopy is not consulted here: every field read from the payload is applied.
                    ObjectID = BitConverter.ToUInt32(payload.Payload, (int)iPos);
                    iPos += sizeof(UInt32);

                    Type = BitConverter.ToUInt16(payload.Payload, (int)iPos);
                    iPos += sizeof(UInt16);

                    var FutureData1_sub = C1Packet.ByteArrayToPayload(payload.Payload, ref iPos);
                    // The length is set from the received array first, because the FutureData
                    // setter rejects arrays longer than the current FutureDataLength.
                    FutureDataLength = (UInt32)FutureData1_sub.Payload.Length;
                    FutureData = FutureData1_sub.Payload;

                    // The length field sent in the payload then replaces the array length that was
                    // set just above.
                    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)iPos);
                    iPos += sizeof(UInt32);

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // Per-property events were suppressed above, so listeners receive one
                        // summary event named "IDNode".
                        OnPropertyChanged("IDNode");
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

        /* HELPERS */
        /// <summary>
        /// This method evaluates a value to see if it is within this object's constraints.
        /// </summary>
        /// <param name="objectid">The value you would like to evaluate.</param>
        /// <returns>Whether the value is valid or not.</returns>
        protected bool IsValidObjectID(UInt32 objectid)
        {
            bool ret = true;

            if (objectid < 0 ||
                objectid > UInt32.MaxValue)
            {
                ret = false;
            }
            else if (((objectid % 1) != 0) &&
                     (objectid != UInt32.MaxValue))
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// This method evaluates a value to see if it is within this object's constraints.
        /// </summary>
        /// <param name="type">The value you would like to evaluate.</param>
        /// <returns>Whether the value is valid or not.</returns>
        protected bool IsValidType(UInt16 type)
        {
            bool ret = true;

            if (type < 0 ||
                type > 65535)
            {
                ret = false;
            }
            else if (((type % 1) != 0) &&
                     (type != 65535))
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// This method evaluates a value to see if it is within this object's constraints.
        /// </summary>
        /// <param name="futuredata">The value you would like to evaluate.</param>
        /// <returns>Whether the value is valid or not.</returns>
        protected bool IsValidFutureData(byte[] futuredata)
        {
            bool ret = true;

            // Arrays longer than the current FutureDataLength are also rejected, which forces the
            // length to be assigned before the array.
            if (futuredata.Length > _IDNode.FutureDataLength ||
                futuredata.Length > 20971520)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// This method evaluates a value to see if it is within this object's constraints.
        /// </summary>
        /// <param name="futuredatalength">The value you would like to evaluate.</param>
        /// <returns>Whether the value is valid or not.</returns>
        protected bool IsValidFutureDataLength(UInt32 futuredatalength)
        {
            bool ret = true;

            if (futuredatalength < 0 ||
                futuredatalength > 20971520)
            {
                ret = false;
            }
            else if (((futuredatalength % 1) != 0) &&
                     (futuredatalength != 20971520))
            {
                ret = false;
            }

            return ret;
        }

        /* EVENTS */

        /// <summary>
        /// This is an event for when a value changes.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // An event is raised only when a handler is subscribed and SetPayloadData has not
            // suspended notifications.
            if ((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
