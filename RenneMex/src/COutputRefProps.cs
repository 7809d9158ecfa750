/*
 * Holds the properties of one output reference: two numeric IDs and a name in a private struct,
 * two CLocationID objects, and an array of COutputRefCpt components. The setters clamp or validate
 * values and raise PropertyChanged, and SetValues builds fresh location and component instances
 * from a source object. GetPayloadData serializes everything into a type-125 payload: two UInt32
 * values, nested sub-payloads, a component count and one sub-payload per component. SetPayloadData
 * reads that layout back in the same order. A CLocationID path, extended by SetLocationNodes, lets
 * GetLocalObject, SetLocalObject, GetValue and SetValue find this object and read or write its
 * scalar properties by numeric property ID.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using System.Collections.Generic;

namespace RenneMex
{
    /// <summary>
    /// @summary COutputRefProps object
    /// </summary>
    public class COutputRefProps : IRRoomRObj, INotifyPropertyChanged
    {
        #region -- Type Declarations --
        /// <summary>
        /// Name is not taken from this layout when serializing; GetPayloadData encodes it as its
        /// own string sub-payload.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]

        private struct SOutputRefProps
        {
            public UInt32 ID; // always first; also required to be in the outermost struct immediately after 'size'
            public UInt32 OutputRefID; // ID of the OutputRef object it's associated with 
            public String Name; // Name of the output ref (parent) object 
        } // COutputRefProps.SOutputRefProps

        #endregion

        #region Constructors
        /// <summary>
        /// The two CLocationID fields already exist here because their field initializers run
        /// before this body; Name and the component array are set next, so neither is null by the
        /// time SetDefaultValues runs.
        /// </summary>
        public COutputRefProps()
        {
            _OutputRefProps.Name = String.Empty;

            _MicRefOutputRefCptsCount = 0;
            // A zero-length array whose count field matches its length; later code loops over
            // Length without checking for null.
            _MicRefOutputRefCpts = new COutputRefCpt[_MicRefOutputRefCptsCount];

            SetDefaultValues();
        }


        /// <summary>
        /// this() builds a default object first, then SetValues replaces every part with values
        /// taken from the source, which must not be null.
        /// </summary>
        public COutputRefProps(COutputRefProps outputrefprops)
            : this()
        {
            SetValues(outputrefprops);
        }


        ~COutputRefProps()
        {
        }
        #endregion // Constructors

        #region Properties

        private SOutputRefProps _OutputRefProps;

        /// <summary>
        /// Kept equal to _MicRefOutputRefCptsCount by the MicRefOutputRefCpts setter and by
        /// SetPayloadData. GetPayloadData writes the count field but loops over the array's Length,
        /// so the two must agree for the payload to read back correctly.
        /// </summary>
        private COutputRefCpt[] _MicRefOutputRefCpts;
        private UInt32 _MicRefOutputRefCptsCount;
        private CLocationID _LocationID = new CLocationID();
        private CLocationID _OutputChannelLocationID = new CLocationID();

        /// <summary>
        /// While false, OnPropertyChanged raises nothing; SetPayloadData clears it only for the
        /// length of a decode.
        /// </summary>
        private Boolean _SendNotification = true;

        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public UInt32 ID
        {
            get { return _OutputRefProps.ID; }
            set {
                UInt32 newvalue = value;
                // ID_Max is UInt32.MaxValue and ID_Min is 0, so the clamps never alter an ID and
                // every assignment is stored.
                if ( newvalue > COutputRefProps.ID_Max)
                {
                    newvalue = COutputRefProps.ID_Max;
                }
                if (newvalue < COutputRefProps.ID_Min)
                {
                    newvalue = COutputRefProps.ID_Min;
                }
                if (IsValidID(newvalue))
                {
                    _OutputRefProps.ID = newvalue;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// ID of the OutputRef object it's associated with 
        /// </summary>
        public UInt32 OutputRefID
        {
            get { return _OutputRefProps.OutputRefID; }
            set {
                UInt32 newvalue = value;
                // Example: 4100000000 becomes OutputRefID_Max, 4000000000, and is stored.
                if ( newvalue > COutputRefProps.OutputRefID_Max)
                {
                    newvalue = COutputRefProps.OutputRefID_Max;
                }
                if (newvalue < COutputRefProps.OutputRefID_Min)
                {
                    newvalue = COutputRefProps.OutputRefID_Min;
                }
                if (IsValidOutputRefID(newvalue))
                {
                    _OutputRefProps.OutputRefID = newvalue;
                    OnPropertyChanged("OutputRefID");
                }
            }
        }

        /// <summary>
        /// Name of the output ref (parent) object
        /// </summary>
        public String Name
        {
            get { return _OutputRefProps.Name; }
            set {
                String newvalue = value;
                // Unlike the numeric setters, this one does not trim: a null or a string longer
                // than 64 characters is ignored, the old name stays, and no event is raised.
                if (IsValidName(newvalue))
                {
                    _OutputRefProps.Name = newvalue;
                    OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// Stores the reference as given, with no copy and no event; it must not be null, since
        /// Equals, SetDefaultValues and the payload methods call members on it.
        /// </summary>
        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }

        public CLocationID OutputChannelLocationID
        {
            get { return _OutputChannelLocationID; }
            set { _OutputChannelLocationID = value; }
        }

        /// <summary>
        /// Keeps the given array itself, not a copy, and sets the count from its Length; a null
        /// value throws NullReferenceException, and no event is raised.
        /// </summary>
        public COutputRefCpt[] MicRefOutputRefCpts
        {
            get { return _MicRefOutputRefCpts; }
            set {
                _MicRefOutputRefCpts = value;
                _MicRefOutputRefCptsCount = (UInt32)value.Length;
            }
        }
        #endregion // Properties

        #region Object properties

        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public static UInt32 ID_Max
        {
            get { return UInt32.MaxValue; }
        }

        public static UInt32 ID_Min
        {
            get { return 0; }
        }

        public static UInt32 ID_Default
        {
            get { return 0; }
        }

        public static UInt32 ID_Increment
        {
            get { return 1; }
        }

        public static byte ID_Precision
        {
            get { return 1; }
        }

        public static bool ID_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 ID_ArrayCount
        {
            get { return 0; }
        }

        public static string ID_Description
        {
            get { return "ID is a value that will uniquely identify an object."; }
        }

        public static UInt32 ID_PropertyID
        {
            get { return 154; }
        }

        /// <summary>
        /// ID of the OutputRef object it's associated with 
        /// </summary>
        public static UInt32 OutputRefID_Max
        {
            get { return 4000000000; }
        }

        public static UInt32 OutputRefID_Min
        {
            get { return 0; }
        }

        public static UInt32 OutputRefID_Default
        {
            get { return 0; }
        }

        public static UInt32 OutputRefID_Increment
        {
            get { return 1; }
        }

        public static byte OutputRefID_Precision
        {
            get { return 1; }
        }

        public static bool OutputRefID_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 OutputRefID_ArrayCount
        {
            get { return 0; }
        }

        public static string OutputRefID_Description
        {
            get { return "ID of the OutputRef object it's associated with"; }
        }

        public static UInt32 OutputRefID_PropertyID
        {
            // Property numbers 154, 66098 and 66099 are the case labels GetValue and SetValue
            // switch on.
            get { return 66098; }
        }

        /// <summary>
        /// Name of the output ref (parent) object
        /// </summary>
        public static UInt32 Name_Max
        {
            // For this string property the _Max/_Min pair limits the length in characters, which
            // IsValidName checks, rather than a numeric value.
            get { return 64; }
        }

        public static UInt32 Name_Min
        {
            get { return 0; }
        }

        public static UInt32 Name_Default
        {
            get { return 0; }
        }

        public static UInt32 Name_Increment
        {
            get { return 1; }
        }

        public static byte Name_Precision
        {
            get { return 1; }
        }

        public static bool Name_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 Name_ArrayCount
        {
            get { return 0; }
        }

        public static string Name_Description
        {
            get { return "Name of the output ref (parent) object"; }
        }

        public static UInt32 Name_PropertyID
        {
            get { return 66099; }
        }


        #endregion // Object properties

        #region Object functions

        /// <summary>
        /// Scalars are reset through the setters, the existing location objects are reset in place
        /// rather than replaced, and the component array becomes empty, so the loop body never
        /// runs.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
            OutputRefID = 0;
            Name = "";
            LocationID.SetDefaultValues();
            OutputChannelLocationID.SetDefaultValues();
            _MicRefOutputRefCptsCount = 0;
            MicRefOutputRefCpts = new COutputRefCpt[_MicRefOutputRefCptsCount];
            for (int idx = 0; idx < _MicRefOutputRefCpts.Length; idx++)
            {
                MicRefOutputRefCpts[idx] = new COutputRefCpt();
            }
        }

        /// <summary>
        /// Scalars go through the setters. The two locations and each component are rebuilt with
        /// constructors that take the source instance, so this object ends up holding new instances
        /// rather than the source's. Example: a source with 3 components yields a new 3-element
        /// array holding 3 new COutputRefCpt objects.
        /// </summary>
        public void SetValues(COutputRefProps outputrefprops)
        {
            ID = outputrefprops.ID;
            OutputRefID = outputrefprops.OutputRefID;
            Name = outputrefprops.Name;
            LocationID = new CLocationID(outputrefprops.LocationID);
            OutputChannelLocationID = new CLocationID(outputrefprops.OutputChannelLocationID);
            MicRefOutputRefCpts = new COutputRefCpt[outputrefprops.MicRefOutputRefCpts.Length];
            for (int idx = 0; idx < MicRefOutputRefCpts.Length; idx++)
            {
                MicRefOutputRefCpts[idx] = new COutputRefCpt(outputrefprops.MicRefOutputRefCpts[idx]);
            }
        }


        public override Boolean Equals(Object other)
        {
            // Compares the IDs, Name by string value, both locations with CLocationID.Equals, and
            // the components element by element; a null or another type fails the type test before
            // any cast.
            return other is COutputRefProps &&
                this._OutputRefProps.ID == ((COutputRefProps)other)._OutputRefProps.ID &&
                this._OutputRefProps.OutputRefID == ((COutputRefProps)other)._OutputRefProps.OutputRefID &&
                this._OutputRefProps.Name == ((COutputRefProps)other)._OutputRefProps.Name &&
                this._LocationID.Equals(((COutputRefProps)other)._LocationID) &&
                this._OutputChannelLocationID.Equals(((COutputRefProps)other)._OutputChannelLocationID) &&
                (MicRefOutputRefCptsEquals(((COutputRefProps)other)._MicRefOutputRefCpts));
        }


        public override int GetHashCode()
        {
            return base.GetHashCode();
        }


        public virtual Boolean IsValid()
        {
            return IsValidID(_OutputRefProps.ID) ||
                IsValidOutputRefID(_OutputRefProps.OutputRefID) ||
                IsValidName(_OutputRefProps.Name);
        }


        /// <summary>
        /// Layout: ID (4 bytes), OutputRefID (4), the name, location and output-channel-location
        /// sub-payloads, the component count (4), then one sub-payload per component. Any exception
        /// makes it return false, with the payload possibly only partly filled.
        /// </summary>
        public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
        {
            Boolean status = true;

            C1Packet.InitPayload(out payload, 125, 7);
            try
            {
                // All the nested sub-payloads are built first so their header lengths are known
                // before the output array is allocated.
                C1Packet.SPayload namePayload = C1Packet.CreateStringPayload(_OutputRefProps.Name, 0);

                C1Packet.SPayload locationIDPayload;
                _LocationID.GetPayloadData(out locationIDPayload);

                C1Packet.SPayload outputChannelLocationIDPayload;
                _OutputChannelLocationID.GetPayloadData(out outputChannelLocationIDPayload);

                // Despite its name, this local adds up the byte lengths of the component
                // sub-payloads; the count written later comes from _MicRefOutputRefCptsCount.
                UInt32 micRefOutputRefCptsCount = 0;
                C1Packet.SPayload[] micRefOutputRefCptsPayloads = new C1Packet.SPayload[_MicRefOutputRefCpts.Length];
                for (int idx = 0; idx < _MicRefOutputRefCpts.Length; idx++)
                {
                    _MicRefOutputRefCpts[idx].GetPayloadData(out micRefOutputRefCptsPayloads[idx]);
                    micRefOutputRefCptsCount += micRefOutputRefCptsPayloads[idx].Header.PayloadLength;
                }

                UInt32 index = 0;
                // Example: with a 20-byte name sub-payload, two 30-byte location sub-payloads and
                // two 26-byte components, datasize is 8 + 20 + 30 + 30 + 4 + 52 = 144.
                UInt32 datasize = 8 + namePayload.Header.PayloadLength + 
                    locationIDPayload.Header.PayloadLength + outputChannelLocationIDPayload.Header.PayloadLength +
                    4 + micRefOutputRefCptsCount;

                payload.Payload = new Byte[datasize];

                BitConverter.GetBytes(_OutputRefProps.ID).CopyTo(payload.Payload, index);
                index += 4;

                BitConverter.GetBytes(_OutputRefProps.OutputRefID).CopyTo(payload.Payload, index);
                index += 4;

                // Each nested payload is copied in with PayloadToByteArray, and the offset moves
                // forward by its Header.PayloadLength, the same length counted into datasize.
                C1Packet.PayloadToByteArray(namePayload).CopyTo(payload.Payload, index);
                index += namePayload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(locationIDPayload).CopyTo(payload.Payload, index);
                index += locationIDPayload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(outputChannelLocationIDPayload).CopyTo(payload.Payload, index);
                index += outputChannelLocationIDPayload.Header.PayloadLength;

                // The count is written before the components so that SetPayloadData knows how many
                // sub-payloads to read after it.
                BitConverter.GetBytes(_MicRefOutputRefCptsCount).CopyTo(payload.Payload, index);
                index += 4;
                for (int idx = 0; idx < micRefOutputRefCptsPayloads.Length; idx++)
                {
                    C1Packet.PayloadToByteArray(micRefOutputRefCptsPayloads[idx]).CopyTo(payload.Payload, index);
                    index += micRefOutputRefCptsPayloads[idx].Header.PayloadLength;
                }

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                status = false;
            }

            return status;
        }


        /// <summary>
        /// Reads the layout GetPayloadData writes, in the same order. With isCopy true, ID, Name
        /// and LocationID keep their current values, but their bytes are still stepped over so the
        /// later reads stay aligned. Returns false for a wrong payload type, a component count that
        /// cannot fit, a component that fails to decode, or any exception.
        /// </summary>
        public virtual Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
        {
            Boolean status = true;

            if (payload.Header.PayloadType == 125)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    UInt32 index = 0;

                    if (!isCopy)
                    {
                        // Skipped when isCopy is true, yet index still advances by 4 on the next
                        // line.
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += 4;

                    OutputRefID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;

                    // index is passed by ref; the following reads start wherever this call leaves
                    // it.
                    C1Packet.SPayload namePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy)
                    {
                        // Decoded as UTF-8; a result longer than 64 characters is rejected by the
                        // Name setter and the old name stays.
                        Name = System.Text.Encoding.UTF8.GetString(namePayload.Payload);
                    }

                    // The sub-payload is always read so the offset moves past it, even when isCopy
                    // keeps the current LocationID.
                    C1Packet.SPayload locationIDPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy)
                    {
                        LocationID.SetPayloadData(locationIDPayload, isCopy, sendNotifications);
                    }

                    C1Packet.SPayload outputChannelLocationIDPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

                    // Unlike LocationID, this one is decoded whatever isCopy is, and isCopy is
                    // passed on to it.
                    OutputChannelLocationID.SetPayloadData(outputChannelLocationIDPayload, isCopy, sendNotifications);

                    UInt32 micRefOutputRefCptsCount = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    // each component occupies at least one byte of the remaining payload
                    if (micRefOutputRefCptsCount > (UInt32)payload.Payload.Length - index)
                    {
                        // Example: in a 100-byte payload with index at 60 after the count, 40
                        // bytes remain, so a count of 41 ends up here and the existing components
                        // stay as they were, while a count of 3 goes on to decoding.
                        status = false;
                    }
                    else
                    {
                        _MicRefOutputRefCptsCount = micRefOutputRefCptsCount;
                        // The old array is replaced before any component is decoded. If one
                        // component fails, status is false and the later ones are still read.
                        _MicRefOutputRefCpts = new COutputRefCpt[_MicRefOutputRefCptsCount];
                        for (int idx = 0; idx < _MicRefOutputRefCptsCount; idx++)
                        {
                            C1Packet.SPayload tmpPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                            // Each slot gets a new default component before it is decoded, so even
                            // a slot whose decode fails still holds an object.
                            MicRefOutputRefCpts[idx] = new COutputRefCpt();
                            // isCopy and sendNotifications are passed on, so each component
                            // applies the same rules as this object.
                            if (!MicRefOutputRefCpts[idx].SetPayloadData(tmpPayload, isCopy, sendNotifications))
                            {
                                status = false;
                            }
                        }
                    }

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // One summary event named OutputRefProps replaces the per-property events
                        // muted during the decode.
                        OnPropertyChanged("OutputRefProps");
                    }
                }
                catch
                {
                    // Notifications come back on even after a partial decode; no summary event is
                    // raised on this path.
                    _SendNotification = true;
                    status = false;
                }
            }
            else
            {
                // A payload type other than 125 is rejected without reading anything.
                status = false;
            }

            return status;
        }


        /// <summary>
        /// Sets LocationID to the given path plus one node for this object, then serializes it to
        /// record its total size. With addNode false nothing changes. nodes must not be null.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, Boolean addNode = true)
        {
            if (addNode)
            {
                CIDNode node = new CIDNode();
                // This object's node records its current ID and type 125, the same number used as
                // this class's payload type.
                node.ObjectID = ID;
                node.Type = 125;

                CIDNode[] newNodes = new CIDNode[nodes.Length + 1];
                for (int idx = 0; idx < nodes.Length; idx++)
                {
                    newNodes[idx] = nodes[idx];
                }
                newNodes[newNodes.Length - 1] = node;

                LocationID.VersionNumber = 1;
                // Example: a 2-node parent path gives 3 nodes, so Count is 3 and the new node sits
                // at index 2.
                LocationID.Count = (byte)newNodes.Length;
                LocationID.IDNode = newNodes;

                C1Packet.SPayload payload;
                // LocationID is serialized only to read its payload length, which becomes
                // TotalSize.
                LocationID.GetPayloadData(out payload);
                LocationID.TotalSize = payload.Header.PayloadLength;
            }
        }

        /// <summary>
        /// Matches the request against this object's own path as a prefix. Example: with an own
        /// path of 3 nodes, a request whose first 3 nodes match returns this object if it has 3
        /// nodes, or goes to GetLocalObjectFromChild if it has 4; a request of only 2 nodes returns
        /// null.
        /// </summary>
        public virtual Object GetLocalObject(CLocationID locationid)
        {
            Object obj = null;

            CLocationID locationIDObj = LocationID;

            if (locationIDObj.Count <= locationid.Count) // The locationid may reference a location object's child object, therefore the count of idnodes in the param argument may be greater.
            {
                Boolean foundMatch = true;
                for (int idx = 0; idx < locationIDObj.Count; idx++)
                {
                    // Nodes are compared with Equals up to this object's own depth; the first
                    // mismatch ends the search with null.
                    if (!locationIDObj.IDNode[idx].Equals(locationid.IDNode[idx]))
                    {
                        foundMatch = false;
                        break;
                    }
                }

                if (foundMatch)
                {
                    if (locationid.Count > locationIDObj.Count) // The locationid references an object contained in the location with a different location object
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
        /// Uses the same prefix match as GetLocalObject. On an exact match, only a COutputRefProps
        /// is accepted, and its values are copied in with SetValues; a deeper path goes to
        /// SetLocalObjectToChild, and anything else returns false.
        /// </summary>
        public virtual Boolean SetLocalObject(CLocationID locationid, Object obj)
        {
            Boolean status = false;

            CLocationID locationIDObj = LocationID;

            if (locationIDObj.Count <= locationid.Count) // The locationid may reference a location object's child object, therefore the count of idnodes in the param argument may be greater.
            {
                Boolean foundMatch = true;
                for (int idx = 0; idx < locationIDObj.Count; idx++)
                {
                    if (!locationIDObj.IDNode[idx].Equals(locationid.IDNode[idx]))
                    {
                        foundMatch = false;
                        break;
                    }
                }

                if (foundMatch)
                {
                    if (locationid.Count > locationIDObj.Count) // The locationid references an object contained in the location with a different location object
                    {
                        status = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is COutputRefProps)
                    {
                        SetValues((COutputRefProps)obj);
                        status = true;
                    }
                }
            }

            return status;
        }

        /// <summary>
        /// Returns ID, OutputRefID or Name for property numbers 154, 66098 and 66099; for any other
        /// number, or a path that does not resolve, it returns null.
        /// </summary>
        public virtual Object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            Object value = null;

            Object obj = GetLocalObject(locationid);
            if ((obj != null) && (obj is COutputRefProps))
            {
                switch (propertyid)
                {
                    case 154: // ID_PropertyID
                        value = ID;
                        break;
                    case 66098: // OutputRefID_PropertyID
                        value = OutputRefID;
                        break;
                    case 66099: // Name_PropertyID
                        value = Name;
                        break;
                    default:
                        break;
                }
            }

            return value;
        }

        /// <summary>
        /// Converts the value and assigns it through the matching setter, so clamping and name
        /// checks still apply. Convert.ToUInt32 throws for values it cannot convert or that are out
        /// of range, and this method does not catch that.
        /// </summary>
        public virtual Boolean SetValue(CLocationID locationid, UInt32 propertyid, Object value)
        {
            Boolean status = false;

            Object obj = GetLocalObject(locationid);
            if ((obj != null) && (obj is COutputRefProps))
            {
                switch (propertyid)
                {
                    case 154: // ID_PropertyID
                        ID = Convert.ToUInt32(value);
                        break;
                    case 66098: // OutputRefID_PropertyID
                        OutputRefID = Convert.ToUInt32(value);
                        break;
                    case 66099: // Name_PropertyID
                        Name = Convert.ToString(value);
                        break;
                    default:
                        break;
                }
                // Set once the path resolves, even when the property number matched no case or the
                // setter ignored the value, such as a name longer than 64 characters.
                status = true;
            }

            return status;
        }
        #endregion // Object functions

        #region Utility functions
        protected Boolean IsValidID(UInt32 id)
        {
            Boolean valid = true;

            if ((id < COutputRefProps.ID_Min) ||
                (id > COutputRefProps.ID_Max))
            {
                valid = false;
            }
            else if (id % COutputRefProps.ID_Increment != 0 &&
                id != COutputRefProps.ID_Max)
            {
                valid = false;
            }

            return valid;
        }

        protected Boolean IsValidOutputRefID(UInt32 outputrefid)
        {
            Boolean valid = true;

            if ((outputrefid < COutputRefProps.OutputRefID_Min) ||
                (outputrefid > COutputRefProps.OutputRefID_Max))
            {
                valid = false;
            }
            else if (outputrefid % COutputRefProps.OutputRefID_Increment != 0 &&
                outputrefid != COutputRefProps.OutputRefID_Max)
            {
                valid = false;
            }

            return valid;
        }

        protected Boolean IsValidName(String name)
        {
            Boolean valid = true;

            // The empty string passes, because its length 0 equals Name_Min; null and anything
            // over 64 characters fail.
            if (name == null || name.Length < COutputRefProps.Name_Min || name.Length > COutputRefProps.Name_Max)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Rebuilds the array with _MicRefOutputRefCptsCount new default components, using the
        /// count that is already set.
        /// </summary>
        private void SetMicRefOutputRefCptsArray()
        {
            _MicRefOutputRefCpts = new COutputRefCpt[_MicRefOutputRefCptsCount];
            for (int idx = 0; idx < _MicRefOutputRefCptsCount; idx++)
            {
                _MicRefOutputRefCpts[idx] = new COutputRefCpt();
            }
        }
        #endregion // Utility functions

        #region Object Funtions
        public Boolean LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        public Boolean OutputChannelLocationIDEquals(CLocationID other)
        {
            return _OutputChannelLocationID.Equals(other);
        }

        /// <summary>
        /// Arrays of different lengths are unequal; otherwise elements are compared in order and
        /// the first mismatch stops the loop. Two empty arrays are equal, and a null argument
        /// throws.
        /// </summary>
        public Boolean MicRefOutputRefCptsEquals(COutputRefCpt[] other)
        {
            Boolean equals = true;

            if (_MicRefOutputRefCpts.Length != other.Length)
            {
                return false;
            }

            for (int idx = 0; idx < other.Length; idx++)
            {
                equals = _MicRefOutputRefCpts[idx].Equals(other[idx]);
                if (!equals)
                {
                    break;
                }
            }

            return equals;
        }


        /// <summary>
        /// Returns null here; derived classes can override it to resolve paths that reach below
        /// this object.
        /// </summary>
        protected virtual Object GetLocalObjectFromChild(CLocationID locationid)
        {
            return null;
        }


        /// <summary>
        /// Returns false here; derived classes can override it to store objects at paths that reach
        /// below this object.
        /// </summary>
        protected virtual Boolean SetLocalObjectToChild(CLocationID locationid, Object obj)
        {
            return false;
        }
        #endregion // Object Functions
    
        #region Notification Functionality
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises only when a handler is attached and _SendNotification is true; the name is either
        /// a single property or the summary name OutputRefProps.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion // Notification Functionality
        
    } // COutputRefProps
} // RenneMex
