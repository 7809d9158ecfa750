/*
 * Holds a preset as configuration state with five lists of CIDList entries (device resources,
 * gating groups, GPIO, logical components and timers) on top of the CConfig state. GetPayloadData
 * flattens the base payload followed by each list as a four-byte count and its element payloads,
 * and SetPayloadData reads that same layout back in the same order. SetLocationNodes gives this
 * preset and every list element a path of nodes. GetLocalObject, SetLocalObject, GetValue and
 * SetValue use those paths to route reads and writes to this preset, the base or a child list.
 * Each array is paired with a count field that the serialized form depends on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace RenneMex
{
    public class CPreset : CConfig, IRRoomRObj
    {
        #region Private Members
        /// <summary>
        /// Each list has an array and a uint count. GetPayloadData writes the count before that
        /// list's elements, and SetPayloadData reads it back to size the array, so the two must
        /// always agree.
        /// </summary>
        private CIDList[] _DeviceResourceIDs;		//array size is set with uint _DeviceResourceIDsCount
        private uint _DeviceResourceIDsCount;
        private CIDList[] _GatingGroupIDs;		//array size is set with uint _GatingGroupIDsCount
        private uint _GatingGroupIDsCount;
        private CIDList[] _GPIOIDs;		//array size is set with uint _GPIOIDsCount
        private uint _GPIOIDsCount;
        private CIDList[] _LogicalComponentIDs;		//array size is set with uint _LogicalComponentIDsCount
        private uint _LogicalComponentIDsCount;
        private CIDList[] _TimerIDs;		//array size is set with uint _TimerIDsCount
        private uint _TimerIDsCount;
        #endregion Private Members
        #region Constructors
        /// <summary>
        /// Arrays are allocated empty before SetDefaultValues runs, so every list field is non-null
        /// and each count equals its array length from the start.
        /// </summary>
        public CPreset() :
            base()
        {
            this._DeviceResourceIDsCount = 0;
            this._DeviceResourceIDs = new CIDList[this._DeviceResourceIDsCount];
            this._GatingGroupIDsCount = 0;
            this._GatingGroupIDs = new CIDList[this._GatingGroupIDsCount];
            this._GPIOIDsCount = 0;
            this._GPIOIDs = new CIDList[this._GPIOIDsCount];
            this._LogicalComponentIDsCount = 0;
            this._LogicalComponentIDs = new CIDList[this._LogicalComponentIDsCount];
            this._TimerIDsCount = 0;
            this._TimerIDs = new CIDList[this._TimerIDsCount];
            // Resets the base state and all five lists through the virtual default routine.
            this.SetDefaultValues();
        }

        /// <summary>
        /// Builds an empty preset first, then copies the other preset's values in. The copy gets
        /// new list arrays and new CIDList elements, not shared ones.
        /// </summary>
        public CPreset(CPreset preset):this()
        {
            this.SetValues(preset);
        }

        ~CPreset()
        {
        }
        #endregion Constructors
        #region Properties

        /// <summary>
        /// The array setters below are the only property path that changes a list, and each one
        /// updates the matching count.
        /// </summary>
        public CIDList[] DeviceResourceIDs
        {
            // Replacing the array also sets the count from its length, so serialization writes the
            // new size. A null value throws when its Length is read.
            set 
            {
                _DeviceResourceIDs = value;
                _DeviceResourceIDsCount = (uint)value.Length;
            }
            // Returns the stored array itself, not a copy, so writing into a slot through this
            // getter changes this preset directly. SetPayloadData relies on this when it fills
            // slots.
            get 
            {
                return _DeviceResourceIDs;
            }
        }
        /// <summary>
        /// Same pairing of array and count as DeviceResourceIDs, here for the gating group entries.
        /// </summary>
        public CIDList[] GatingGroupIDs
        {
            set 
            {
                _GatingGroupIDs = value;
                _GatingGroupIDsCount = (uint)value.Length;
            }
            get 
            {
                return _GatingGroupIDs;
            }
        }
        /// <summary>
        /// Same pairing of array and count as DeviceResourceIDs, here for the GPIO entries.
        /// </summary>
        public CIDList[] GPIOIDs
        {
            set 
            {
                _GPIOIDs = value;
                _GPIOIDsCount = (uint)value.Length;
            }
            get 
            {
                return _GPIOIDs;
            }
        }
        /// <summary>
        /// Same pairing of array and count as DeviceResourceIDs, here for the logical component
        /// entries.
        /// </summary>
        public CIDList[] LogicalComponentIDs
        {
            set 
            {
                _LogicalComponentIDs = value;
                _LogicalComponentIDsCount = (uint)value.Length;
            }
            get 
            {
                return _LogicalComponentIDs;
            }
        }
        /// <summary>
        /// Same pairing of array and count as DeviceResourceIDs, here for the timer entries.
        /// </summary>
        public CIDList[] TimerIDs
        {
            set 
            {
                _TimerIDs = value;
                _TimerIDsCount = (uint)value.Length;
            }
            get 
            {
                return _TimerIDs;
            }
        }
        #endregion Properties

        /// <summary>
        /// Resets the base first, then sets each of the five lists to an empty array, keeping each
        /// count at zero.
        /// </summary>
        public override void SetDefaultValues()
        {
            base.SetDefaultValues();
            this._DeviceResourceIDsCount = 0;
            // Assigning through the property rather than the field also sets the count from the
            // new array length.
            this.DeviceResourceIDs= new CIDList[this._DeviceResourceIDsCount];
            // Each loop gives a slot a fresh CIDList whose ID is its index. With a count of 3 the
            // IDs would be 0, 1 and 2; with the count of 0 used here, no element is added.
            for(int i=0; i<this._DeviceResourceIDs.Length ; i++)
            {
                this.DeviceResourceIDs[i] = new CIDList();
                this.DeviceResourceIDs[i].ID = (uint)i;
            }
            this._GatingGroupIDsCount = 0;
            this.GatingGroupIDs = new CIDList[this._GatingGroupIDsCount];
            for (int i = 0; i < this._GatingGroupIDs.Length; i++)
            {
                this.GatingGroupIDs[i] = new CIDList();
                this.GatingGroupIDs[i].ID = (uint)i;
            }
            this._GPIOIDsCount = 0;
            this.GPIOIDs = new CIDList[this._GPIOIDsCount];
            for (int i = 0; i < this._GPIOIDs.Length; i++)
            {
                this.GPIOIDs[i] = new CIDList();
                this.GPIOIDs[i].ID = (uint)i;
            }
            this._LogicalComponentIDsCount = 0;
            this.LogicalComponentIDs = new CIDList[this._LogicalComponentIDsCount];
            for (int i = 0; i < this._LogicalComponentIDs.Length; i++)
            {
                this.LogicalComponentIDs[i] = new CIDList();
                this.LogicalComponentIDs[i].ID = (uint)i;
            }
            this._TimerIDsCount = 0;
            this.TimerIDs = new CIDList[this._TimerIDsCount];
            for (int i = 0; i < this._TimerIDs.Length; i++)
            {
                this.TimerIDs[i] = new CIDList();
                this.TimerIDs[i].ID = (uint)i;
            }
        }
        /// <summary>
        /// Copies the base values and then deep-copies all five lists from the source preset.
        /// Existing arrays in this preset are replaced, not merged.
        /// </summary>
        public void SetValues(CPreset preset)
        {
            base.SetValues(preset);
            // Each array is sized from the source and assigned through the property so its count
            // follows. It is then filled with CIDList copies rather than references to the
            // source's elements.
            this.DeviceResourceIDs = new CIDList[preset.DeviceResourceIDs.Length];
            for (int i = 0; i < this.DeviceResourceIDs.Length; i++)
            {
                this.DeviceResourceIDs[i] = new CIDList(preset.DeviceResourceIDs[i]);
            }
            this.GatingGroupIDs = new CIDList[preset.GatingGroupIDs.Length];
            for (int i = 0; i < this.GatingGroupIDs.Length; i++)
            {
                this.GatingGroupIDs[i] = new CIDList(preset.GatingGroupIDs[i]);
            }
            this.GPIOIDs = new CIDList[preset.GPIOIDs.Length];
            for (int i = 0; i < this.GPIOIDs.Length; i++)
            {
                this.GPIOIDs[i] = new CIDList(preset.GPIOIDs[i]);
            }
            this.LogicalComponentIDs = new CIDList[preset.LogicalComponentIDs.Length];
            for (int i = 0; i < this.LogicalComponentIDs.Length; i++)
            {
                this.LogicalComponentIDs[i] = new CIDList(preset.LogicalComponentIDs[i]);
            }
            this.TimerIDs = new CIDList[preset.TimerIDs.Length];
            for (int i = 0; i < this.TimerIDs.Length; i++)
            {
                this.TimerIDs[i] = new CIDList(preset.TimerIDs[i]);
            }

        }
        #region Overridden Methods
        /// <summary>
        /// Two presets are equal only if the base state matches and every list has the same length
        /// with pairwise equal elements in the same order. Reordering the entries of a list makes
        /// presets unequal.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CPreset && base.Equals(other) && this.DeviceResourceIDsEquals(((CPreset)other)._DeviceResourceIDs)
            && this.GatingGroupIDsEquals(((CPreset)other)._GatingGroupIDs)
            && this.GPIOIDsEquals(((CPreset)other)._GPIOIDs)
            && this.LogicalComponentIDsEquals(((CPreset)other)._LogicalComponentIDs)
            && this.TimerIDsEquals(((CPreset)other)._TimerIDs);
        }
        /// <summary>
        /// The hash uses only base state. Presets that differ only in their lists may share a hash,
        /// and equal presets still agree on it because they also pass base.Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Validity is decided by the base alone; the five lists are not checked here.
        /// </summary>
        public override bool IsValid()
        {
            return base.IsValid();
        }
        /// <summary>
        /// Serializes the preset as one payload: the nested base payload, then for each list in a
        /// fixed order a four-byte count followed by each element's own payload. Returns false if
        /// any step throws.
        /// </summary>
        public override bool GetPayloadData(out C1Packet.SPayload payload)
        {

            bool retval = true;
            // The outer payload is initialised before the try, so the out parameter is always
            // assigned even when a later step throws and false is returned.
            C1Packet.InitPayload(out payload,(ushort)Constants.EDataType.Preset, 7);
            try
            {

                C1Packet.SPayload localPayloadCConfig;
                // The base fields are serialized as their own nested payload, which becomes the
                // first block of this payload.
                base.GetPayloadData(out localPayloadCConfig);
                //Get the size of the array of sub payload structures
                uint nTotalLength = (uint)0;
                //set the array sizes of payload structures for the array objects
                C1Packet.SPayload[] local_DeviceResourceIDs = new C1Packet.SPayload[this._DeviceResourceIDs.Length];
                // The first pass serializes every element into its own payload and totals their
                // lengths, so the final buffer can be allocated once at its exact size.
                for (int i = 0; i < this._DeviceResourceIDs.Length; i++)
                {
                    this._DeviceResourceIDs[i].GetPayloadData(out local_DeviceResourceIDs[i]);
                    nTotalLength += (uint)local_DeviceResourceIDs[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] local_GatingGroupIDs = new C1Packet.SPayload[this._GatingGroupIDs.Length];
                for (int i = 0; i < this._GatingGroupIDs.Length; i++)
                {
                    this._GatingGroupIDs[i].GetPayloadData(out local_GatingGroupIDs[i]);
                    nTotalLength += (uint)local_GatingGroupIDs[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] local_GPIOIDs = new C1Packet.SPayload[this._GPIOIDs.Length];
                for (int i = 0; i < this._GPIOIDs.Length; i++)
                {
                    this._GPIOIDs[i].GetPayloadData(out local_GPIOIDs[i]);
                    nTotalLength += (uint)local_GPIOIDs[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] local_LogicalComponentIDs = new C1Packet.SPayload[this._LogicalComponentIDs.Length];
                for (int i = 0; i < this._LogicalComponentIDs.Length; i++)
                {
                    this._LogicalComponentIDs[i].GetPayloadData(out local_LogicalComponentIDs[i]);
                    nTotalLength += (uint)local_LogicalComponentIDs[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] local_TimerIDs = new C1Packet.SPayload[this._TimerIDs.Length];
                for (int i = 0; i < this._TimerIDs.Length; i++)
                {
                    this._TimerIDs[i].GetPayloadData(out local_TimerIDs[i]);
                    nTotalLength += (uint)local_TimerIDs[i].Header.PayloadLength;
                }
                uint nTotalCount=0;
                // Base length plus five four-byte counts plus all element bytes. For example, a
                // 30-byte base payload and two device resource entries of 12 bytes each, with the
                // other lists empty, gives 30 + 20 + 24 = 74 bytes.
                uint nPayloadLength = localPayloadCConfig.Header.PayloadLength + 4 + 4 + 4 + 4 + 4 + nTotalLength;
                payload.Payload = new byte[nPayloadLength];
                // The second pass writes the blocks in the same order SetPayloadData reads them:
                // base, then device resources, gating groups, GPIO, logical components and timers.
                // Changing the order on one side breaks round trips.
                C1Packet.PayloadToByteArray(localPayloadCConfig).CopyTo(payload.Payload, nTotalCount);
                nTotalCount += (uint)localPayloadCConfig.Header.PayloadLength;
                // The count written comes from the count field, while the elements come from the
                // array. A reader only finds the next block if these match. BitConverter uses the
                // machine's byte order, which ReadElementCount reads back the same way.
                BitConverter.GetBytes(this._DeviceResourceIDsCount).CopyTo(payload.Payload, nTotalCount);
                nTotalCount += 4;
                for (int i = 0; i < local_DeviceResourceIDs.Length; i++)
                {
                    C1Packet.PayloadToByteArray(local_DeviceResourceIDs[i]).CopyTo(payload.Payload, nTotalCount);
                    // The cursor advances by each header's PayloadLength, so the layout relies on
                    // that length equalling the bytes PayloadToByteArray produced for the element.
                    nTotalCount += (uint)local_DeviceResourceIDs[i].Header.PayloadLength;
                }
                BitConverter.GetBytes(this._GatingGroupIDsCount).CopyTo(payload.Payload, nTotalCount);
                nTotalCount += 4;
                for (int i = 0; i < local_GatingGroupIDs.Length; i++)
                {
                    C1Packet.PayloadToByteArray(local_GatingGroupIDs[i]).CopyTo(payload.Payload, nTotalCount);
                    nTotalCount += (uint)local_GatingGroupIDs[i].Header.PayloadLength;
                }
                BitConverter.GetBytes(this._GPIOIDsCount).CopyTo(payload.Payload, nTotalCount);
                nTotalCount += 4;
                for (int i = 0; i < local_GPIOIDs.Length; i++)
                {
                    C1Packet.PayloadToByteArray(local_GPIOIDs[i]).CopyTo(payload.Payload, nTotalCount);
                    nTotalCount += (uint)local_GPIOIDs[i].Header.PayloadLength;
                }
                BitConverter.GetBytes(this._LogicalComponentIDsCount).CopyTo(payload.Payload, nTotalCount);
                nTotalCount += 4;
                for (int i = 0; i < local_LogicalComponentIDs.Length; i++)
                {
                    C1Packet.PayloadToByteArray(local_LogicalComponentIDs[i]).CopyTo(payload.Payload, nTotalCount);
                    nTotalCount += (uint)local_LogicalComponentIDs[i].Header.PayloadLength;
                }
                BitConverter.GetBytes(this._TimerIDsCount).CopyTo(payload.Payload, nTotalCount);
                nTotalCount += 4;
                for (int i = 0; i < local_TimerIDs.Length; i++)
                {
                    C1Packet.PayloadToByteArray(local_TimerIDs[i]).CopyTo(payload.Payload, nTotalCount);
                    nTotalCount += (uint)local_TimerIDs[i].Header.PayloadLength;
                }
                // Runs only once the buffer holds every block.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch (Exception e)
            {
                // An exception from the base or any element ends serialization, leaving payload
                // partly filled and returning false.
                retval = false;
            }
            return retval;
        }
        /// <summary>
        /// Parses the layout written by GetPayloadData, replacing the base state and all five
        /// lists. Returns false for a payload of another type, a failed element, or any exception
        /// during parsing.
        /// </summary>
        public override bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retval = true;
            //check the contents of the payload match the expected structure
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.Preset)
            {
                try
                {
                    uint nTotalCount = 0;
                    // The nested base payload is read first, advancing nTotalCount past it so the
                    // first count is read from the right place. The base's own result does not
                    // change the value returned here.
                    C1Packet.SPayload localPayloadHeader = C1Packet.ByteArrayToPayload(payload.Payload, ref nTotalCount);
                    base.SetPayloadData(localPayloadHeader, isCopy, sendNotifications);
                    // ReadElementCount returns the count and moves the offset past it. It throws
                    // when the count is larger than the remaining bytes, and the catch below then
                    // returns false.
                    _DeviceResourceIDsCount = ReadElementCount(payload.Payload, ref nTotalCount);
                    // The field is replaced before its elements are read. The loop writes into it
                    // through the property getter, which returns this same array.
                    _DeviceResourceIDs = new CIDList[_DeviceResourceIDsCount];
                    for (uint i = 0; i< _DeviceResourceIDsCount; i++)
                    {
                        C1Packet.SPayload localPayloadDeviceResourceIDs = C1Packet.ByteArrayToPayload(payload.Payload, ref nTotalCount);
                        DeviceResourceIDs[i] = new CIDList();
                        // A failed element makes the result false, and the later elements and
                        // blocks are still read. An exception from a short or malformed buffer leaves
                        // the fields partly replaced and returns false.
                        if (!DeviceResourceIDs[i].SetPayloadData(localPayloadDeviceResourceIDs, isCopy,sendNotifications))
                        {
                            retval = false;
                        }

                    }
                    // Each later block is read from wherever the previous list left nTotalCount,
                    // so every element of the earlier list must have been parsed for this count to
                    // be found.
                    _GatingGroupIDsCount = ReadElementCount(payload.Payload, ref nTotalCount);
                    _GatingGroupIDs = new CIDList[_GatingGroupIDsCount];
                    for (uint i = 0; i< _GatingGroupIDsCount; i++)
                    {
                        C1Packet.SPayload localPayloadGatingGroupIDs = C1Packet.ByteArrayToPayload(payload.Payload, ref nTotalCount);
                        GatingGroupIDs[i] = new CIDList();
                        if (!GatingGroupIDs[i].SetPayloadData(localPayloadGatingGroupIDs, isCopy,sendNotifications))
                        {
                            retval = false;
                        }

                    }
                    _GPIOIDsCount = ReadElementCount(payload.Payload, ref nTotalCount);
                    _GPIOIDs = new CIDList[_GPIOIDsCount];
                    for (uint i = 0; i< _GPIOIDsCount; i++)
                    {
                        C1Packet.SPayload localPayloadGPIOIDs = C1Packet.ByteArrayToPayload(payload.Payload, ref nTotalCount);
                        GPIOIDs[i] = new CIDList();
                        if (!GPIOIDs[i].SetPayloadData(localPayloadGPIOIDs, isCopy,sendNotifications))
                        {
                            retval = false;
                        }

                    }
                    _LogicalComponentIDsCount = ReadElementCount(payload.Payload, ref nTotalCount);
                    _LogicalComponentIDs = new CIDList[_LogicalComponentIDsCount];
                    for (uint i = 0; i< _LogicalComponentIDsCount; i++)
                    {
                        C1Packet.SPayload localPayloadLogicalComponentIDs = C1Packet.ByteArrayToPayload(payload.Payload, ref nTotalCount);
                        LogicalComponentIDs[i] = new CIDList();
                        if (!LogicalComponentIDs[i].SetPayloadData(localPayloadLogicalComponentIDs, isCopy,sendNotifications))
                        {
                            retval = false;
                        }

                    }
                    _TimerIDsCount = ReadElementCount(payload.Payload, ref nTotalCount);
                    _TimerIDs = new CIDList[_TimerIDsCount];
                    for (uint i = 0; i< _TimerIDsCount; i++)
                    {
                        C1Packet.SPayload localPayloadTimerIDs = C1Packet.ByteArrayToPayload(payload.Payload, ref nTotalCount);
                        TimerIDs[i] = new CIDList();
                        if (!TimerIDs[i].SetPayloadData(localPayloadTimerIDs, isCopy,sendNotifications))
                        {
                            retval = false;
                        }

                    }

                }
                catch (Exception e)
                {
                    retval = false;
                }
            }
            else
            {
                // A payload of another type is rejected without changing any field.
                retval = false;
            }
            return retval;
        }
        /// <summary>
        /// Assigns location paths. With addNode true, this preset's path becomes the parent path
        /// plus a node for itself. The base and every child list then receive this path, and each
        /// child appends its own node below it.
        /// </summary>
        public override void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            // With addNode false, the existing LocationID is kept and only passed down to the base
            // and the child lists.
            if (addNode)
            {
                CIDNode thisNode = new CIDNode();
                thisNode.ObjectID = this.ID;
                thisNode.Type = (ushort)Constants.EDataType.Preset;
                //append this nodes IDNodes to that of the parent
                CIDNode[] localNode = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    localNode[i] = nodes[i];
                }
                localNode[localNode.Length - 1] = thisNode;
                // Version is set to 1, and TotalSize is the length of the location's own
                // serialized payload, taken after the nodes are in place.
                this.LocationID.VersionNumber = 1;
                this.LocationID.Count = (byte)localNode.Length;
                this.LocationID.IDNode = localNode;
                C1Packet.SPayload payload;
                this.LocationID.GetPayloadData(out payload);
                this.LocationID.TotalSize = (uint)payload.Header.PayloadLength;
            }
            //set the location nodes for the base, this is just lazy coding.. not the most efficient
            base.SetLocationNodes(this.LocationID.IDNode, false);
            // Each child list receives this preset's full path and appends its own node, so every
            // entry sits one level below the preset.
            foreach (CIDList idList in this._DeviceResourceIDs)
            {
                idList.SetLocationNodes(this.LocationID.IDNode, true);
            }
            foreach (CIDList idList in this._GatingGroupIDs)
            {
                idList.SetLocationNodes(this.LocationID.IDNode, true);
            }
            foreach (CIDList idList in this._GPIOIDs)
            {
                idList.SetLocationNodes(this.LocationID.IDNode, true);
            }
            foreach (CIDList idList in this._LogicalComponentIDs)
            {
                idList.SetLocationNodes(this.LocationID.IDNode, true);
            }
            foreach (CIDList idList in this._TimerIDs)
            {
                idList.SetLocationNodes(this.LocationID.IDNode, true);
            }
        }
        /// <summary>
        /// Resolves a location path. An identical path returns this preset. A longer path that
        /// starts with this preset's nodes is searched for in the base and the child lists. A
        /// shorter path or any differing leading node returns null.
        /// </summary>
        public override object GetLocalObject(CLocationID locationid)
        {
            object retval = null;
            //verify the location nodes that occur in both locations
            //and the count of nodes is less than or equal to
            CLocationID localLocationID = this.LocationID;
            // With this preset at [A, B], the request [A, B] returns this preset, [A, B, C]
            // searches the children, and [A, X, C] or [A] returns null.
            if (localLocationID.Count <= locationid.Count)
            {
                bool bMatches = true;
                for (ushort i = 0; i < localLocationID.Count; i++)
                {
                    if (!localLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        bMatches = false;
                        break;
                    }
                }
                if (bMatches)
                {
                    //if the location IDs are exactly matching we need to return this object
                    if (locationid.Count > localLocationID.Count)
                    {
                        // The requested path is longer, so this preset is an ancestor and the
                        // search moves to the base and the child lists.
                        retval = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        retval = this;
                    }
                }
            }
            return retval;
        }

        /// <summary>
        /// Uses the same prefix match as GetLocalObject. An exact match with a CPreset copies its
        /// values into this instance. A longer path is passed to the children. Returns false when
        /// nothing accepted the object.
        /// </summary>
        public override bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool retval = false;
            //verify the location nodes that occur in both locations
            //and the count of nodes is less than or equal to
            CLocationID localLocationID = this.LocationID;
            if (localLocationID.Count <= locationid.Count)
            {
                bool bMatches = true;
                for (ushort i = 0; i < localLocationID.Count; i++)
                {
                    if (!localLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        bMatches = false;
                        break;
                    }
                }
                if (bMatches)
                {
                    //if the location IDs are exactly matching we need to set this object
                    if (locationid.Count > localLocationID.Count)
                    {
                        retval = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CPreset)
                    {
                        // Values are copied in rather than replacing the instance, so references
                        // held elsewhere to this preset see the change. An object that is not a
                        // CPreset at this exact path is refused.
                        this.SetValues((CPreset)obj);
                        retval = true;
                    }

                }
            }
            return retval;
        }


        /// <summary>
        /// Finds the object at the path. A path ending at this preset reads the property through
        /// the base, and a CIDList target reads it itself. Any other result, or no match, gives
        /// null.
        /// </summary>
        public override object GetValue(CLocationID locationid, uint propertyid)
        {
            object retval = null;
            //get the object based on the id
            object localObj = this.GetLocalObject(locationid);
            if (localObj != null)
            {
                if (localObj is CPreset)
                {
                    retval = base.GetValue(locationid, propertyid);
                }
                else
                {
                    if (localObj is CIDList)
                    {
                        retval = ((CIDList)localObj).GetValue(locationid, propertyid);
                    }
                    if (localObj is CIDList)
                    {
                        retval = ((CIDList)localObj).GetValue(locationid, propertyid);
                    }
                    if (localObj is CIDList)
                    {
                        retval = ((CIDList)localObj).GetValue(locationid, propertyid);
                    }
                    if (localObj is CIDList)
                    {
                        retval = ((CIDList)localObj).GetValue(locationid, propertyid);
                    }
                    if (localObj is CIDList)
                    {
                        retval = ((CIDList)localObj).GetValue(locationid, propertyid);
                    }
                }
            }
            return retval;
        }
        /// <summary>
        /// Finds the object at the path. A path ending at this preset writes the property through
        /// the base, a CIDList target writes it itself, and any other resolved type is handed to
        /// the base. No match returns false.
        /// </summary>
        public override bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool retval = false;
            //get the object based on the id
            object localObj = this.GetLocalObject(locationid);
            if (localObj != null)
            {
                if (localObj is CPreset)
                {
                    retval = base.SetValue(locationid, propertyid, value);
                    // The base result is overwritten, so a write that resolves to this preset
                    // always reports true.
                    retval = true;
                }
                else
                {
                    // The checks all test the same type, so a CIDList is written by the last one,
                    // and only a type that is neither a preset nor a CIDList reaches the else
                    // branch.
                    if (localObj is CIDList)
                    {
                        retval = ((CIDList)localObj).SetValue(locationid, propertyid, value);
                    }
                    if (localObj is CIDList)
                    {
                        retval = ((CIDList)localObj).SetValue(locationid, propertyid, value);
                    }
                    if (localObj is CIDList)
                    {
                        retval = ((CIDList)localObj).SetValue(locationid, propertyid, value);
                    }
                    if (localObj is CIDList)
                    {
                        retval = ((CIDList)localObj).SetValue(locationid, propertyid, value);
                    }
                    if (localObj is CIDList)
                    {
                        retval = ((CIDList)localObj).SetValue(locationid, propertyid, value);
                    }
                    else
                    {
                        retval = base.SetValue(locationid, propertyid, value);
                    }
                }
            }
            return retval;
        }
        #endregion Overridden Methods
        #region Private Methods
        /// <summary>
        /// Reads a four-byte element count at offset and moves offset past it. It then rejects any
        /// count larger than the bytes left, since each element needs at least one byte.
        /// </summary>
        private static uint ReadElementCount(byte[] data, ref uint offset)
        {
            uint count = BitConverter.ToUInt32(data, (int)offset);
            offset += 4;
            //every element occupies at least one byte of the remaining data
            if (count > data.Length - (long)offset)
            {
                throw new ArgumentOutOfRangeException("data", "Element count exceeds the remaining payload data.");
            }
            return count;
        }
        /// <summary>
        /// Rebuilds the array from the stored count with a fresh default CIDList in each slot. Here
        /// the length follows the count, which is the reverse of the property setters.
        /// </summary>
        private void SetDeviceResourceIDsArray()
        {
            _DeviceResourceIDs = new CIDList[_DeviceResourceIDsCount];
            for (int i = 0; i < _DeviceResourceIDsCount; i++)
            {
                _DeviceResourceIDs[i] = new CIDList();
            }
        }
        private void SetGatingGroupIDsArray()
        {
            _GatingGroupIDs = new CIDList[_GatingGroupIDsCount];
            for (int i = 0; i < _GatingGroupIDsCount; i++)
            {
                _GatingGroupIDs[i] = new CIDList();
            }
        }
        private void SetGPIOIDsArray()
        {
            _GPIOIDs = new CIDList[_GPIOIDsCount];
            for (int i = 0; i < _GPIOIDsCount; i++)
            {
                _GPIOIDs[i] = new CIDList();
            }
        }
        private void SetLogicalComponentIDsArray()
        {
            _LogicalComponentIDs = new CIDList[_LogicalComponentIDsCount];
            for (int i = 0; i < _LogicalComponentIDsCount; i++)
            {
                _LogicalComponentIDs[i] = new CIDList();
            }
        }
        private void SetTimerIDsArray()
        {
            _TimerIDs = new CIDList[_TimerIDsCount];
            for (int i = 0; i < _TimerIDsCount; i++)
            {
                _TimerIDs[i] = new CIDList();
            }
        }

        /// <summary>
        /// Compares this preset's list with another array by length and then pairwise Equals in
        /// index order, stopping at the first mismatch. Two empty arrays are equal.
        /// </summary>
        public bool DeviceResourceIDsEquals(CIDList[] other)
        {
            bool bEquals = true;
            // A length mismatch decides the result before any element is compared.
            if (this._DeviceResourceIDs.Length != other.Length)
            {
                return false;
            }
            //each element has to equal
            for (int i = 0; i < other.Length; i++)
            {
                bEquals = this._DeviceResourceIDs[i].Equals(other[i]);
                if (!bEquals)
                {
                    break;
                }
            }
            return bEquals;
        }
        /// <summary>
        /// Same length-then-elements comparison, for the gating group list.
        /// </summary>
        public bool GatingGroupIDsEquals(CIDList[] other)
        {
            bool bEquals = true;
            if (this._GatingGroupIDs.Length != other.Length)
            {
                return false;
            }
            //each element has to equal
            for (int i = 0; i < other.Length; i++)
            {
                bEquals = this._GatingGroupIDs[i].Equals(other[i]);
                if (!bEquals)
                {
                    break;
                }
            }
            return bEquals;
        }
        /// <summary>
        /// Same length-then-elements comparison, for the GPIO list.
        /// </summary>
        public bool GPIOIDsEquals(CIDList[] other)
        {
            bool bEquals = true;
            if (this._GPIOIDs.Length != other.Length)
            {
                return false;
            }
            //each element has to equal
            for (int i = 0; i < other.Length; i++)
            {
                bEquals = this._GPIOIDs[i].Equals(other[i]);
                if (!bEquals)
                {
                    break;
                }
            }
            return bEquals;
        }
        /// <summary>
        /// Same length-then-elements comparison, for the logical component list.
        /// </summary>
        public bool LogicalComponentIDsEquals(CIDList[] other)
        {
            bool bEquals = true;
            if (this._LogicalComponentIDs.Length != other.Length)
            {
                return false;
            }
            //each element has to equal
            for (int i = 0; i < other.Length; i++)
            {
                bEquals = this._LogicalComponentIDs[i].Equals(other[i]);
                if (!bEquals)
                {
                    break;
                }
            }
            return bEquals;
        }
        /// <summary>
        /// Same length-then-elements comparison, for the timer list.
        /// </summary>
        public bool TimerIDsEquals(CIDList[] other)
        {
            bool bEquals = true;
            if (this._TimerIDs.Length != other.Length)
            {
                return false;
            }
            //each element has to equal
            for (int i = 0; i < other.Length; i++)
            {
                bEquals = this._TimerIDs[i].Equals(other[i]);
                if (!bEquals)
                {
                    break;
                }
            }
            return bEquals;
        }

        /// <summary>
        /// Searches for the object at a path below this preset. The base is asked first, then
        /// device resources, gating groups, GPIO, logical components and timers in that order, and
        /// the first non-null result wins.
        /// </summary>
        protected object GetLocalObjectFromChild(CLocationID locationid)
        {
            object retval=null;
            retval = base.GetLocalObjectFromChild(locationid);
            // Each later group is searched only while nothing has been found, so an earlier match
            // hides any later element with the same path.
            if (retval==null)
            {
                for (int i = 0; i < _DeviceResourceIDs.Length; i++)
                {
                    retval = _DeviceResourceIDs[i].GetLocalObject(locationid);
                    if (retval != null)
                    {
                        break;
                    }
                }
            }
            if (retval==null)
            {
                for (int i = 0; i < _GatingGroupIDs.Length; i++)
                {
                    retval = _GatingGroupIDs[i].GetLocalObject(locationid);
                    if (retval != null)
                    {
                        break;
                    }
                }
            }
            if (retval==null)
            {
                for (int i = 0; i < _GPIOIDs.Length; i++)
                {
                    retval = _GPIOIDs[i].GetLocalObject(locationid);
                    if (retval != null)
                    {
                        break;
                    }
                }
            }
            if (retval==null)
            {
                for (int i = 0; i < _LogicalComponentIDs.Length; i++)
                {
                    retval = _LogicalComponentIDs[i].GetLocalObject(locationid);
                    if (retval != null)
                    {
                        break;
                    }
                }
            }
            if (retval==null)
            {
                for (int i = 0; i < _TimerIDs.Length; i++)
                {
                    retval = _TimerIDs[i].GetLocalObject(locationid);
                    if (retval != null)
                    {
                        break;
                    }
                }
            }
            return retval;
        }

        /// <summary>
        /// Offers the object to the base first and then to each child list in the same order
        /// GetLocalObjectFromChild searches. It stops at the first that accepts, so at most one
        /// target is written.
        /// </summary>
        protected bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            bool retval=false;
            retval = base.SetLocalObjectToChild(locationid,obj);
            // Each later group is tried only while no earlier target has accepted the object.
            if(!retval)
            {
                for (int i = 0; i < _DeviceResourceIDs.Length; i++)
                {
                    retval = _DeviceResourceIDs[i].SetLocalObject(locationid, obj);
                    if(retval)
                    {
                        break;
                    }
                }
            }
            if(!retval)
            {
                for (int i = 0; i < _GatingGroupIDs.Length; i++)
                {
                    retval = _GatingGroupIDs[i].SetLocalObject(locationid, obj);
                    if(retval)
                    {
                        break;
                    }
                }
            }
            if(!retval)
            {
                for (int i = 0; i < _GPIOIDs.Length; i++)
                {
                    retval = _GPIOIDs[i].SetLocalObject(locationid, obj);
                    if(retval)
                    {
                        break;
                    }
                }
            }
            if(!retval)
            {
                for (int i = 0; i < _LogicalComponentIDs.Length; i++)
                {
                    retval = _LogicalComponentIDs[i].SetLocalObject(locationid, obj);
                    if(retval)
                    {
                        break;
                    }
                }
            }
            if(!retval)
            {
                for (int i = 0; i < _TimerIDs.Length; i++)
                {
                    retval = _TimerIDs[i].SetLocalObject(locationid, obj);
                    if(retval)
                    {
                        break;
                    }
                }
            }
            return retval;
        }

        #endregion Private Methods
    }
}
