/*
 * Resets, copies and compares the record and converts it to and from a type-47 payload. The
 * payload layout is the ID, a FutureData sub-payload, FutureDataLength, the two command strings,
 * then the two nested commands and the location. SetLocationNodes builds this object's location
 * path from its parent's path and hands it down to the nested commands. GetLocalObject and
 * SetLocalObject treat that path as a prefix to decide whether a request targets this object or
 * one of its nested commands. GetValue and SetValue resolve a path that way, then read or write a
 * property chosen by its numeric id.
 */
using System;

namespace RenneMex
{
    public partial class CGPIOProps
    {
        #region Public Members

        #region Methods
        /// <summary>
        /// Resets through the public setters, so each step raises a notification when there are
        /// subscribers. FutureData is assigned before FutureDataLength; an empty array passes
        /// IsValidFutureData whatever the current length, so this order works here. Each nested
        /// command gets ID 1 after its own reset.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
            FutureData = new byte[0];
            FutureDataLength = 0;
            HighCommand = "";
            LowCommand = "";
            // SubTypes
            _HighBinaryCommand.SetDefaultValues();
            _HighBinaryCommand.ID = 1;
            
            _LowBinaryCommand.SetDefaultValues();
            _LowBinaryCommand.ID = 1;
            
            _LocationID.SetDefaultValues();
        }

        /// <summary>
        /// ID, FutureDataLength and the command strings go through their validating setters.
        /// FutureData is written to a new array of the source's length and filled with CopyTo,
        /// which bypasses IsValidFutureData and keeps this object from sharing the source's array.
        /// The three nested objects are replaced with new instances built from the source's,
        /// LocationID included, so this object also takes the source's location path.
        /// </summary>
        public void SetValues(CGPIOProps gpioprops)
        {
            // Private Members
            ID = gpioprops.ID;
            _GPIOProps.FutureData = new Byte[gpioprops.FutureData.Length];
            gpioprops.FutureData.CopyTo(FutureData, 0);
            FutureDataLength = gpioprops.FutureDataLength;
            HighCommand = gpioprops.HighCommand;
            LowCommand = gpioprops.LowCommand;
            // SubTypes
            _HighBinaryCommand = new CCommand(gpioprops.HighBinaryCommand);
            
            _LowBinaryCommand = new CCommand(gpioprops.LowBinaryCommand);
            
            _LocationID = new CLocationID(gpioprops.LocationID);
        }
        #endregion
        #region Engine Methods
        /// <summary>
        /// Compares ID, FutureDataLength, both command strings by value and the three nested
        /// objects. The FutureData bytes are not compared, so two objects whose arrays differ but
        /// whose lengths match are equal. A null or differently typed argument gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CGPIOProps
                    && _GPIOProps.ID == ((CGPIOProps)other)._GPIOProps.ID
                    && _GPIOProps.FutureDataLength == ((CGPIOProps)other)._GPIOProps.FutureDataLength
                    && _GPIOProps.HighCommand == ((CGPIOProps)other)._GPIOProps.HighCommand
                    && _GPIOProps.LowCommand == ((CGPIOProps)other)._GPIOProps.LowCommand
                    && _HighBinaryCommand.Equals(((CGPIOProps)other)._HighBinaryCommand)
                    && _LowBinaryCommand.Equals(((CGPIOProps)other)._LowBinaryCommand)
                    && _LocationID.Equals(((CGPIOProps)other)._LocationID);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return  IsValidID(_GPIOProps.ID)
                    || IsValidFutureData(_GPIOProps.FutureData)
                    || IsValidFutureDataLength(_GPIOProps.FutureDataLength)
                    || IsValidHighCommand(_GPIOProps.HighCommand)
                    || IsValidLowCommand(_GPIOProps.LowCommand);
        }

        /// <summary>
        /// Serializes each part first so its length is known, then sizes one buffer from those
        /// lengths plus two 4-byte integers, and copies the parts in a fixed order. After each
        /// part, payloadIndex moves on by that part's header PayloadLength. Any exception sets
        /// success to false and leaves the payload with only what InitPayload and the steps before
        /// the failure set.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            C1Packet.InitPayload(out payload, 47, 7);

            //this is to try catch all data setting errors which should not happen
            try
            {
                C1Packet.SPayload futuredatapayload;
                C1Packet.InitPayload(out futuredatapayload, 9, 1);
                futuredatapayload.Payload = _GPIOProps.FutureData;
                C1Packet.CalculatePayloadLength(ref futuredatapayload);
                
                C1Packet.SPayload highcommandpayload = C1Packet.CreateStringPayload(_GPIOProps.HighCommand);
                C1Packet.SPayload lowcommandpayload = C1Packet.CreateStringPayload(_GPIOProps.LowCommand);
                // SubTypes
                C1Packet.SPayload highbinarycommandpayload;
                _HighBinaryCommand.GetPayloadData(out highbinarycommandpayload);
                C1Packet.SPayload lowbinarycommandpayload;
                _LowBinaryCommand.GetPayloadData(out lowbinarycommandpayload);
                C1Packet.SPayload locationidpayload;
                _LocationID.GetPayloadData(out locationidpayload);

                uint payloadIndex = 0;
                // The two sizeof terms are for ID and FutureDataLength, which are written as raw
                // 4-byte values and not as sub-payloads. Each sub-payload's bytes must fill
                // exactly its PayloadLength, or the later offsets go out of step.
                uint size = sizeof(Int32) + futuredatapayload.Header.PayloadLength + sizeof(uint) + highcommandpayload.Header.PayloadLength + lowcommandpayload.Header.PayloadLength
                    + highbinarycommandpayload.Header.PayloadLength + lowbinarycommandpayload.Header.PayloadLength + locationidpayload.Header.PayloadLength;
                payload.Payload = new byte[size];

                // Private Member Data
                BitConverter.GetBytes(_GPIOProps.ID).CopyTo(payload.Payload, payloadIndex);
                // BitConverter writes in the machine's byte order, and SetPayloadData reads the
                // value back with the same converter.
                payloadIndex += sizeof(UInt32);
                C1Packet.PayloadToByteArray(futuredatapayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += futuredatapayload.Header.PayloadLength;
                BitConverter.GetBytes(_GPIOProps.FutureDataLength).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += sizeof(UInt32);
                C1Packet.PayloadToByteArray(highcommandpayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += highcommandpayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(lowcommandpayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += lowcommandpayload.Header.PayloadLength;
                // SubTypes
                C1Packet.PayloadToByteArray(highbinarycommandpayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += highbinarycommandpayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(lowbinarycommandpayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += lowbinarycommandpayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(locationidpayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += locationidpayload.Header.PayloadLength;

                // Runs only after every part has been copied in, just as the FutureData
                // sub-payload is measured only after its bytes are assigned.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Accepts only type-47 payloads and reads the parts in the order GetPayloadData writes
        /// them. ByteArrayToPayload moves payloadIndex past each sub-payload. When isCopy is true
        /// the ID and LocationID are left as they are, so the object keeps its own identity and
        /// path, and the flag is passed on to the nested commands. Returns false for a wrong type
        /// or when any step throws; fields read before the failure keep their new values.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;

            if(payload.Header.PayloadType == 47)
            {
                //this is to try catch all data setting errors which should not happen
                try
                {
                    if (!sendNotifications)
                    {
                        // Muting here lets a bulk load raise one "GPIOProps" event instead of one
                        // per property.
                        _SendNotification = false;
                    } // end if

                    uint payloadIndex = 0;
                    if(!isCopy)
                    {
                        ID = (uint)BitConverter.ToUInt32(payload.Payload, (int)payloadIndex);
                    }
                    // The ID bytes are skipped even when the ID is not applied, so the index stays
                    // aligned with the layout.
                    payloadIndex += sizeof(UInt32);
                    C1Packet.SPayload futuredatapayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    // FutureDataLength is first set to the incoming array's length so that the
                    // FutureData setter accepts the array, then replaced with the stored length.
                    // For example, loading 8 bytes while the current length is 0 would otherwise
                    // be rejected and the old array kept. A stored length smaller than the array
                    // does not shorten the array.
                    FutureDataLength = (uint)futuredatapayload.Payload.Length;
                    FutureData = futuredatapayload.Payload;
                    FutureDataLength = (uint)BitConverter.ToUInt32(payload.Payload, (int)payloadIndex);
                    payloadIndex += sizeof(UInt32);
                    C1Packet.SPayload highcommandpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    // Command strings are decoded as UTF-8.
                    HighCommand = System.Text.Encoding.UTF8.GetString(highcommandpayload.Payload);
                    C1Packet.SPayload lowcommandpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    LowCommand = System.Text.Encoding.UTF8.GetString(lowcommandpayload.Payload);
                    // SubTypes
                    C1Packet.SPayload highbinarycommandpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    HighBinaryCommand.SetPayloadData(highbinarycommandpayload, isCopy, sendNotifications);
                    C1Packet.SPayload lowbinarycommandpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    LowBinaryCommand.SetPayloadData(lowbinarycommandpayload, isCopy, sendNotifications);
                    C1Packet.SPayload locationidpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    // For a copy the location sub-payload is still read, keeping the read position
                    // consistent, but it is not applied.
                    if(!isCopy)
                    {
                        LocationID.SetPayloadData(locationidpayload, isCopy, sendNotifications);
                    } // end if

                    if(!sendNotifications)
                    {
                        // The flag is restored before the summary event, because OnPropertyChanged
                        // checks it.
                        _SendNotification = true;
                        OnPropertyChanged(@"GPIOProps");
                    } // end if
                }
                catch
                {
                    // Restored here as well, so a failed load never leaves notifications muted.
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
        #endregion
        #region Get/Set value Methods
        /// <summary>
        /// With addNode true, builds a new path from the parent's nodes plus one node for this
        /// object (its ID, type 47). It stores the path in LocationID with Count and TotalSize,
        /// then passes it to both nested commands as their parent path. For example, parent nodes
        /// [A, B] and ID 5 give [A, B, {5, 47}] and a Count of 3. With addNode false, the current
        /// LocationID.IDNode is passed down unchanged. A null nodes array throws when addNode is
        /// true.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode=true)
        {
            // Store Commands
            if(addNode)
            {
                CIDNode node = new CIDNode();
                node.ObjectID = ID;
                node.Type = 47;
                CIDNode[] idnodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    idnodes[i] = nodes[i];
                }
                idnodes[idnodes.Length - 1] = node;
                
                // Call LocationID
                LocationID.VersionNumber = 1;
                // The cast to byte wraps a length above 255; for example, 256 nodes give a Count
                // of 0.
                LocationID.Count = (byte)idnodes.Length;
                LocationID.IDNode = idnodes;
                C1Packet.SPayload locationidpayload;
                // TotalSize is measured by serializing LocationID, so IDNode and Count must be set
                // before this call.
                LocationID.GetPayloadData(out locationidpayload);
                LocationID.TotalSize = locationidpayload.Header.PayloadLength;
            } // end if
            
            // Call HighBinaryCommand
            _HighBinaryCommand.SetLocationNodes(LocationID.IDNode, true);
            
            // Call LowBinaryCommand
            _LowBinaryCommand.SetLocationNodes(LocationID.IDNode, true);
        } // end SetLocationNodes
        /// <summary>
        /// Treats this object's path as a prefix. If every node of LocationID equals the request's
        /// node at the same position, a request of equal length returns this object and a longer
        /// one goes to the nested commands. A shorter or mismatching request returns null. For
        /// example, with this path [A, B, C], the request [A, B, C, D] goes to the children, [A, B,
        /// C] returns this, and [A, X, C] returns null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object obj = null;
            
            if(LocationID.Count <= locationid.Count)
            {
                bool found = true;
                // Scan through IDNode
                for (UInt16 i = 0; i < LocationID.Count; i++)
                {
                    if(!LocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        found = false;
                        break;
                    }
                }
                
                // If match was found then call Child classes
                if(found)
                {
                    if(locationid.Count > LocationID.Count)
                    {
                        obj = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        obj = this;
                    }
                } // end if
            }
                        
            return obj;
        }
        
        /// <summary>
        /// Matches the path the same way as GetLocalObject. At this object's own level it copies
        /// values from obj through SetValues, which also takes obj's LocationID, and it returns
        /// false when obj is not a CGPIOProps. Longer paths are handed to the nested commands.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool success = false;
            
            if(LocationID.Count <= locationid.Count)
            {
                bool found = true;
                // Scan through IDNode
                for (UInt16 i = 0; i < LocationID.Count; i++)
                {
                    if(!LocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        found = false;
                        break;
                    }
                }
                
                // If match was found then call Child classes
                if(found)
                {
                    if(locationid.Count > LocationID.Count)
                    {
                        success = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        if(obj is CGPIOProps)
                        {
                            SetValues((CGPIOProps)obj);
                            success = true;
                        } // end if   
                    }
                } // end if
            }
            
            return success;
        }

        /// <summary>
        /// Resolves the path first. When the path names this object, the property id picks the
        /// value, and an unknown id leaves the result null. When it names a nested command, the
        /// read goes to that command with the same path and id. A path that matches nothing returns
        /// null.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object value = null;
            object localobj = GetLocalObject(locationid);

            if(localobj != null)
            {
                if(localobj is CGPIOProps)
                {
                    switch(propertyid)
                    {
                        // Private Members
                        case 154:
                            value = ID;
                            break;
                        case 203:
                            value = FutureData;
                            break;
                        case 204:
                            value = FutureDataLength;
                            break;
                        case 65692:
                            value = HighCommand;
                            break;
                        case 65693:
                            value = LowCommand;
                            break;
                    } // end switch
                } // end if
                // SubTypes
                else if(localobj is CCommand)
                {
                    value = ((CCommand)localobj).GetValue(locationid, propertyid);
                }

                if(localobj is CCommand)
                {
                    value = ((CCommand)localobj).GetValue(locationid, propertyid);
                }
            } // end if

            return value;
        } // end GetValue

        /// <summary>
        /// For this object, success becomes true as soon as the path matches. An unknown property
        /// id, or a value the setter drops (such as a 6000-character HighCommand), still returns
        /// true. Convert.ToUInt32 throws for values it cannot convert, and Convert.ToString turns
        /// null into an empty string.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool success = false;
            object localobj = GetLocalObject(locationid);
            
            if(localobj != null)
            {
                if(localobj is CGPIOProps)
                {
                    switch(propertyid)
                    {
                        // Private Members
                        case 154:
                            ID = Convert.ToUInt32(value);
                            break;
                        case 203:
                            // A value that is not a byte array throws InvalidCastException, and a
                            // null value makes IsValidFutureData throw.
                            FutureData = (byte[])value;
                            break;
                        case 204:
                            FutureDataLength = Convert.ToUInt32(value);
                            break;
                        case 65692:
                            HighCommand = Convert.ToString(value);
                            break;
                        case 65693:
                            LowCommand = Convert.ToString(value);
                            break;
                    } // end switch
                    success = true;
                } // end if
                // SubTypes
                else if(localobj is CCommand)
                {
                    success = ((CCommand)localobj).SetValue(locationid, propertyid, value);
                }

                if(localobj is CCommand)
                {
                    success = ((CCommand)localobj).SetValue(locationid, propertyid, value);
                }
            } // end if

            return success;
        } // end SetValue
        #endregion
        #region Property Checks
        /// <summary>
        /// A value passes when it lies within the limits and is a multiple of the increment; the
        /// maximum passes even when it is not a multiple.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool validProp = true;

            if(id < ID_Min || id > ID_Max)
            {
                validProp = false;
            }
            else if((id % ID_Increment != 0) && (id != ID_Max))
            {
                validProp = false;
            }

            return validProp;
        }
        /// <summary>
        /// The result depends on the FutureDataLength set earlier, so the order of assignments
        /// matters to callers. A null array throws NullReferenceException.
        /// </summary>
        protected bool IsValidFutureData(byte[] futuredata)
        {
            bool validProp = true;

            if(futuredata.Length > _GPIOProps.FutureDataLength
                    || futuredata.Length > FutureData_Max)
            {
                validProp = false;
            }

            return validProp;
        }
        /// <summary>
        /// Same bounds-and-increment rule as IsValidID. Because the setter clamps first, the bounds
        /// test can fail only for a value passed in without going through the setter.
        /// </summary>
        protected bool IsValidFutureDataLength(uint futuredatalength)
        {
            bool validProp = true;

            if(futuredatalength < FutureDataLength_Min || futuredatalength > FutureDataLength_Max)
            {
                validProp = false;
            }
            else if((futuredatalength % FutureDataLength_Increment != 0) && (futuredatalength != FutureDataLength_Max))
            {
                validProp = false;
            }

            return validProp;
        }
        /// <summary>
        /// The lower bound of 0 cannot fail for a string length, so only null and over-long strings
        /// are rejected.
        /// </summary>
        protected bool IsValidHighCommand(string highcommand)
        {
            bool validProp = true;

            if(highcommand == null || highcommand.Length < HighCommand_Min || highcommand.Length > HighCommand_Max)
            {
                validProp = false;
            }

            return validProp;
        }
        protected bool IsValidLowCommand(string lowcommand)
        {
            bool validProp = true;

            // Same rule as IsValidHighCommand, using the LowCommand limits.
            if(lowcommand == null || lowcommand.Length < LowCommand_Min || lowcommand.Length > LowCommand_Max)
            {
                validProp = false;
            }

            return validProp;
        }
        // SubTypes
        public bool HighBinaryCommandEquals(CCommand other)
        {
            return _HighBinaryCommand.Equals(other);
        }
        
        public bool LowBinaryCommandEquals(CCommand other)
        {
            return _LowBinaryCommand.Equals(other);
        }
        
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }
        
        #endregion
        #endregion
        #region Private Members
        #region Methods
        /// <summary>
        /// Asks the high command first and keeps the first non-null answer, so if both nested
        /// commands would match the same path, the high command wins.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            object obj = null;

            if(obj == null) obj = _HighBinaryCommand.GetLocalObject(locationid);
            if(obj == null) obj = _LowBinaryCommand.GetLocalObject(locationid);

            return obj;
        } // end GetLocalObjectFromChild

        /// <summary>
        /// Tries the high command first and the low command only if that fails, so obj is applied
        /// to at most one of them.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            bool success = false;

            if(!success) success = _HighBinaryCommand.SetLocalObject(locationid, obj);
            if(!success) success = _LowBinaryCommand.SetLocalObject(locationid, obj);

            return success;
        } // end SetLocalObjectToChild

        #endregion
        #endregion
    }
}
