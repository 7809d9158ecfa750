namespace GardeLor
{
    using System;
	using static GardeLor.C1Packet;
    using System.ComponentModel;
	using System.Runtime.InteropServices;

	/// <summary>
	/// CLocationID The CLocationID object is used to define a location. The CLocationID object has 3 fields that describe a location of data. The first section of the CLocationID object called TotalSize represents the total byte size of the CLocationID object including the CIDNode linked list. The next section of the CLocationID objects represents the location Version Number of a segmented linked list of CIDNode objects. The final section of the CLocationID objects represents the location Count of a segmented linked list of CIDNode objects.
	/// </summary>
	public class CLocationID : INotifyPropertyChanged
    {
        //
        // Local Variables
        //

            #region StructVariables
        // The Structure object is used to hold all the properties of the CLocationID Class.
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SLocationID
        {
			//Object Properties
            public uint                  TotalSize;                             // = 4 bytes
            public byte                  VersionNumber;                         // = 1 
            public byte                  Count;                                 // = 1 
        }
			#endregion StructVariables
			//User variables some you can use and some are protected for internal use
		    #region Protected

		private SLocationID             _LocationID;

        private CIDNode[]               _IDNode;

        /// <summary>
        /// This mirrors _IDNode.Length and is the node count written to the payload.
        /// </summary>
        private uint                    _IDNodeCount;

        /// <summary>
        /// This is cleared only inside SetPayloadData, when the caller asks for no notifications.
        /// </summary>
        private bool                    _SendNotification = true;

		    #endregion Protected

		//
		// Constructors/Destructors
		//

		    #region Constructors
        public CLocationID()
        {
            // The constructor starts from a zero count and an empty node array before the defaults
            // are applied through the setters.
            _IDNodeCount = 0; // Initalize the LinkList to NULL
            _IDNode = new CIDNode[_IDNodeCount]; // Initalize the LinkList Array

            SetDefaultValues();
        }
        /// <summary>
        /// this() applies the defaults first, then every field is overwritten from the source. A
        /// null source throws.
        /// </summary>
        public CLocationID(CLocationID locationid) : this()
        {
            SetValues(locationid);
        }
		    #endregion Constructors
		    #region Destructors
        ~CLocationID()
        {
        }
		    #endregion Destructors
		// Functions
		    #region Get/Set Functions  
            /// <summary>
            /// Property used to Get and Set CLocationID TotalSize 
            /// This is a unsigned integer type.
            /// </summary>
            public UInt32 TotalSize
            {
				set
				{
                    // Out-of-range values are clamped rather than rejected, so 4294967295 is
                    // stored as 4294967040. PropertyChanged is raised on every accepted set, even
                    // when the value does not change.
                    UInt32 val = value;

                    // Keep value inside the valid range.
                    if (val > GardeLor.CLocationID.TotalSize_Max)
                    {
                        val = GardeLor.CLocationID.TotalSize_Max;
                    }
                    if (val < GardeLor.CLocationID.TotalSize_Min)
                    {
                        val = GardeLor.CLocationID.TotalSize_Min;
                    }

                    if (IsValidTotalSize(val))
                    {
                        _LocationID.TotalSize = val;
                        OnPropertyChanged("TotalSize");
                    }
				}
				get
				{
                    return _LocationID.TotalSize;
				}
            }

            /// <summary>
            /// Property used to Get and Set CLocationID VersionNumber 
            /// This is a unsigned char type.
            /// </summary>
            public Byte VersionNumber
            {
				set
				{
                    // The range is 0 to 255, the whole byte, so the clamping never changes the
                    // value.
                    Byte val = value;

                    // Keep value inside the valid range.
                    if (val > GardeLor.CLocationID.VersionNumber_Max)
                    {
                        val = GardeLor.CLocationID.VersionNumber_Max;
                    }
                    if (val < GardeLor.CLocationID.VersionNumber_Min)
                    {
                        val = GardeLor.CLocationID.VersionNumber_Min;
                    }

                    if (IsValidVersionNumber(val))
                    {
                        _LocationID.VersionNumber = val;
                        OnPropertyChanged("VersionNumber");
                    }
				}
				get
				{
                    return _LocationID.VersionNumber;
				}
            }

            /// <summary>
            /// Property used to Get and Set CLocationID Count 
            /// This is a unsigned char type.
            /// </summary>
            public Byte Count
            {
				set
				{
                    // The value is clamped to 1..10, so 0 is stored as 1 and 12 as 10.
                    Byte val = value;

                    // Keep value inside the valid range.
                    if (val > GardeLor.CLocationID.Count_Max)
                    {
                        val = GardeLor.CLocationID.Count_Max;
                    }
                    if (val < GardeLor.CLocationID.Count_Min)
                    {
                        val = GardeLor.CLocationID.Count_Min;
                    }

                    if (IsValidCount(val))
                    {
                        _LocationID.Count = val;
                        OnPropertyChanged("Count");
                    }
				}
				get
				{
                    return _LocationID.Count;
				}
            }

            public CIDNode[] IDNode
            {
				set
				{
					// value must not be null, because its Length is read next. The array is held
					// by reference, so changes made through the caller's array show here.
					// Replacing it raises no PropertyChanged event.
					_IDNode = value;
					// This keeps _IDNodeCount equal to the array length, which GetPayloadData
					// writes as the node count.
					_IDNodeCount = (uint)value.Length;
				}
				get
				{
					return _IDNode;
				}
            }

            #region GlobalVariables
				#region TotalSize


            /// <summary>
            /// Use to get the max value the TotalSize property can be when valid.
            /// </summary>
            public static UInt32 TotalSize_Max
            {
                get
                {
                    return 4294967040;
                }
            }

            /// <summary>
            /// Use to get the min value the TotalSize property can be when valid.
            /// </summary>
            public static UInt32 TotalSize_Min
            {
                get
                {
                    return 0;
                }
            }

            /// <summary>
            /// Use to get the default value the TotalSize property can be when valid.
            /// </summary>
            public static UInt32 TotalSize_Default
            {
                get
                {
                    return 0;
                }
            }

            /// <summary>
            /// Use to get the increment value the TotalSize property can be when valid.
            /// </summary>
            public static UInt32 TotalSize_Increment
            {
                get
                {
                    return 1;
                }
            }

            /// <summary>
            /// Use to get the precision value the TotalSize property can be when valid.
            /// </summary>
            public static Byte TotalSize_Precision
            {
                get
                {
                    return 1;
                }
            }

            /// <summary>
            /// Use to determine if the TotalSize property is READ ONLY or not.
            /// </summary>
            public static Boolean TotalSize_ReadOnly
            {
                get
                {
                    return false;
                }
            }

            /// <summary>
            /// Used to determine if property is used as an Array of values.
            /// </summary>
            public static UInt32 TotalSize_ArrayCount
            {
                get
                {
                    return 0;
                }
            }

            /// <summary>
            /// Use to get the description of the TotalSize property.
            /// </summary>
            public static String TotalSize_Description
            {
                get
                {
                    return "";
                }
            }

            /// <summary>
            /// Use to get the parameter number of the TotalSize property. This is used with the General Purpose commands.
            /// </summary>
            public static UInt32 TotalSize_ParameterNumber
            {
                get
                {
                    return 0;
                }
            }

            /// <summary>
            /// Used to determine if property is used as a Parameter in a General Purpose Command.
            /// </summary>
            public static UInt32 TotalSize_MaxParameterSize
            {
                get
                {
                    return 0;
                }
            }

            /// <summary>
            /// Use to get the property ID number of the TotalSize property. This is the same number used in the Group Commands.
            /// </summary>
            public static UInt32 TotalSize_PropertyID
            {
                get
                {
                    return 325;
                }
            }
				#endregion TotalSize


				#region VersionNumber


            /// <summary>
            /// Use to get the max value the VersionNumber property can be when valid.
            /// </summary>
            public static Byte VersionNumber_Max
            {
                get
                {
                    return 255;
                }
            }

            /// <summary>
            /// Use to get the min value the VersionNumber property can be when valid.
            /// </summary>
            public static Byte VersionNumber_Min
            {
                get
                {
                    return 0;
                }
            }

            /// <summary>
            /// Use to get the default value the VersionNumber property can be when valid.
            /// </summary>
            public static Byte VersionNumber_Default
            {
                get
                {
                    return 1;
                }
            }

            /// <summary>
            /// Use to get the increment value the VersionNumber property can be when valid.
            /// </summary>
            public static Byte VersionNumber_Increment
            {
                get
                {
                    return 1;
                }
            }

            /// <summary>
            /// Use to get the precision value the VersionNumber property can be when valid.
            /// </summary>
            public static Byte VersionNumber_Precision
            {
                get
                {
                    return 1;
                }
            }

            /// <summary>
            /// Use to determine if the VersionNumber property is READ ONLY or not.
            /// </summary>
            public static Boolean VersionNumber_ReadOnly
            {
                get
                {
                    return false;
                }
            }

            /// <summary>
            /// Used to determine if property is used as an Array of values.
            /// </summary>
            public static UInt32 VersionNumber_ArrayCount
            {
                get
                {
                    return 0;
                }
            }

            /// <summary>
            /// Use to get the description of the VersionNumber property.
            /// </summary>
            public static String VersionNumber_Description
            {
                get
                {
                    return "";
                }
            }

            /// <summary>
            /// Use to get the parameter number of the VersionNumber property. This is used with the General Purpose commands.
            /// </summary>
            public static UInt32 VersionNumber_ParameterNumber
            {
                get
                {
                    return 0;
                }
            }

            /// <summary>
            /// Used to determine if property is used as a Parameter in a General Purpose Command.
            /// </summary>
            public static UInt32 VersionNumber_MaxParameterSize
            {
                get
                {
                    return 0;
                }
            }

            /// <summary>
            /// Use to get the property ID number of the VersionNumber property. This is the same number used in the Group Commands.
            /// </summary>
            public static UInt32 VersionNumber_PropertyID
            {
                get
                {
                    return 65537;
                }
            }
				#endregion VersionNumber


				#region Count


            /// <summary>
            /// Use to get the max value the Count property can be when valid.
            /// </summary>
            public static Byte Count_Max
            {
                get
                {
                    return 10;
                }
            }

            /// <summary>
            /// Use to get the min value the Count property can be when valid.
            /// </summary>
            public static Byte Count_Min
            {
                get
                {
                    return 1;
                }
            }

            /// <summary>
            /// Use to get the default value the Count property can be when valid.
            /// </summary>
            public static Byte Count_Default
            {
                get
                {
                    return 1;
                }
            }

            /// <summary>
            /// Use to get the increment value the Count property can be when valid.
            /// </summary>
            public static Byte Count_Increment
            {
                get
                {
                    return 1;
                }
            }

            /// <summary>
            /// Use to get the precision value the Count property can be when valid.
            /// </summary>
            public static Byte Count_Precision
            {
                get
                {
                    return 1;
                }
            }

            /// <summary>
            /// Use to determine if the Count property is READ ONLY or not.
            /// </summary>
            public static Boolean Count_ReadOnly
            {
                get
                {
                    return false;
                }
            }

            /// <summary>
            /// Used to determine if property is used as an Array of values.
            /// </summary>
            public static UInt32 Count_ArrayCount
            {
                get
                {
                    return 0;
                }
            }

            /// <summary>
            /// Use to get the description of the Count property.
            /// </summary>
            public static String Count_Description
            {
                get
                {
                    return "";
                }
            }

            /// <summary>
            /// Use to get the parameter number of the Count property. This is used with the General Purpose commands.
            /// </summary>
            public static UInt32 Count_ParameterNumber
            {
                get
                {
                    return 0;
                }
            }

            /// <summary>
            /// Used to determine if property is used as a Parameter in a General Purpose Command.
            /// </summary>
            public static UInt32 Count_MaxParameterSize
            {
                get
                {
                    return 0;
                }
            }

            /// <summary>
            /// Use to get the property ID number of the Count property. This is the same number used in the Group Commands.
            /// </summary>
            public static UInt32 Count_PropertyID
            {
                get
                {
                    return 65536;
                }
            }
				#endregion Count

            #endregion GlobalVariables

        #endregion Get/Set Functions
        #region DefaultMethods
        /// <summary>
        /// Used to set this instance to default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Defaults go through the setters, so each one raises PropertyChanged to current
            // subscribers. Count defaults to 1 while the node array is left empty.
            TotalSize = GardeLor.CLocationID.TotalSize_Default;
            VersionNumber = GardeLor.CLocationID.VersionNumber_Default;
            Count = GardeLor.CLocationID.Count_Default;
            _IDNodeCount = 0; // Initalize the LinkList to NULL
            IDNode = new CIDNode[_IDNodeCount]; // Initalize the LinkList Array
			for (int index = 0; index < _IDNode.Length; index++)
			{
				IDNode[index] = new CIDNode();
			}
        }

		/// <summary>
        /// Used to set this instance to the values of another instance.
        /// </summary>
		/// <param Name="instanceToCopy">Instance to get value from.</param>
		public void SetValues(CLocationID instanceToCopy)
        {
            TotalSize = instanceToCopy.TotalSize;
            VersionNumber = instanceToCopy.VersionNumber;
            Count = instanceToCopy.Count;
            // A new array is built and each node goes through the CIDNode copy constructor, so the
            // two instances never share an array.
            IDNode = new CIDNode[instanceToCopy.IDNode.Length];
			for (int index = 0; index < IDNode.Length; index++)
			{
                IDNode[index] = new CIDNode(instanceToCopy.IDNode[index]);
			}
        }
        /// <summary>
        /// Used to determine if this object is the same as object being passed in.
        /// </summary>
        /// <param Name="other">Object to test this instance against.</param>
        /// <returns>bool used to determine if objects are equal.</returns>
		public override bool Equals(object other)
		{
            // Nodes are compared pairwise in order, so the same nodes in a different order are not
            // equal.
            return other is CLocationID && 
                       _LocationID.TotalSize == ((CLocationID)other)._LocationID.TotalSize && 
                       _LocationID.VersionNumber == ((CLocationID)other)._LocationID.VersionNumber && 
                       _LocationID.Count == ((CLocationID)other)._LocationID.Count && 
			IDNodeEquals(((CLocationID)other)._IDNode);
        }
        /// <summary>
        /// Used to get the hash code for this object.
        /// </summary>
        /// <returns>integer returned as the has code.</returns>
        public override int GetHashCode()
		{
            return base.GetHashCode();
        }
        #endregion DefaultMethods
        #region SerializableMethods
        /// <summary>
        /// Used to determine if the current object is a valid configuration.
        /// </summary>
        /// <returns>bool used to determine if this configuration is a valid object.</returns>
        public virtual bool IsValid()
        {
            if (IsValidTotalSize(_LocationID.TotalSize) == true)
            {
                return true;
            }
            if (IsValidVersionNumber(_LocationID.VersionNumber) == true)
            {
                return true;
            }
            if (IsValidCount(_LocationID.Count) == true)
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Used to convert SPayload structure to SPacket structure.
        /// </summary>
        /// <param Name="payload">Payload Structure used as output.</param>
        /// <returns>bool used to determine if Payload was returned.</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool returnvalue = true;

            // Create header for new object
            // GPPropertyType, uint16_t, Data are value types. 
            C1Packet.InitPayload(out payload, (byte)GpPropertyType.eLocationID, Conversion.ThreeByteVersion);

            // The header is set up above, outside the try, so the out parameter is assigned even
            // when packing throws and false is returned.
            try
            {
                // Get the size of the object to send.
                UInt32 allocationsize = 0;

                // Create a temporary array buffer to contain nested objects
                C1Packet.SPayload[] tempbuffer = new C1Packet.SPayload[_IDNode.Length];
                
                // Retrieve the size of each nested buffer
                for (int index = 0; index < _IDNode.Length; index++)
                {
                    // Get nested payload data
                    _IDNode[index].GetPayloadData(out tempbuffer[index]);
                    // Both the buffer size and the write offset below count each node as exactly
                    // PayloadLength bytes. The array from PayloadToByteArray must be that long for
                    // the nodes to line up.
                    allocationsize += tempbuffer[index].Header.PayloadLength;
                }

                // Calculate the memory position in the return buffer to start at.
                UInt32 MemoryLocation = 0;

                // Calculate the required size of the payload buffer
                UInt32 payloadarraysize = 10 + allocationsize;

                // Resize buffer to correct size.
                payload.Payload = new byte[payloadarraysize];

                // Total Size
                BitConverter.GetBytes(_LocationID.TotalSize).CopyTo(payload.Payload, MemoryLocation);
                // BitConverter writes in host byte order, and SetPayloadData reads back with
                // BitConverter, so the writer and reader must share that order.
                MemoryLocation += 4;

                // Version Number
                payload.Payload[MemoryLocation++] = _LocationID.VersionNumber;
                // Count
                payload.Payload[MemoryLocation++] = _LocationID.Count;
                // Count can be used to describe the number of location ids in the continuation bitstream.



                // Retrieve an CIDNode LinkList Count
                BitConverter.GetBytes(_IDNodeCount).CopyTo(payload.Payload, MemoryLocation);
                // The node count written here is _IDNodeCount, which follows the node array
                // length, not the Count byte. The two are stored separately and need not agree.
                MemoryLocation += 4;

                // Retrieve each CIDNode
                for (int index = 0; index < tempbuffer.Length; index++)
                {
                    // Put the bits from the nested object into the payload buffer.
                    C1Packet.PayloadToByteArray(tempbuffer[index]).CopyTo(payload.Payload, MemoryLocation);
                    MemoryLocation += tempbuffer[index].Header.PayloadLength;
                }
                
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception during packing becomes false, and the buffer may be only partly
                // written.
                returnvalue = false;
            }
            return returnvalue;
        }
        /// <summary>
        /// Used to convert SPayload structure to this object.
        /// </summary>
        /// <param Name="payload">Payload Structure used as input.</param>
        /// <param Name="isCopy">bool copy external values to internal variables.</param>
        /// <param Name="sendNotifications">bool used to determine if objects notifications should be sent.</param>
        /// <returns>bool used to determine if Payload was applied.</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool returnvalue = true;

            if (payload.Header.PayloadType == (byte)GpPropertyType.eLocationID)
            {
                try
                {
                    // Per-property events are held back while fields are applied, and a single
                    // LocationID event is raised at the end instead.
                    if (sendNotifications == false) _SendNotification = false;



                    // Calculate the memory position in the return buffer to start at.
                    UInt32 MemoryLocation = 0;
                    // Get Total size of Location ID including nested objects from payload
                    TotalSize = BitConverter.ToUInt32(payload.Payload, (int)MemoryLocation);
                    // Fields are applied through their setters, so wire values are clamped. For
                    // example, a Count byte of 0 is stored as 1 and 15 as 10.
                    MemoryLocation += 4;
                    // Get Version Number for Linked List of Location IDs from payload
                    VersionNumber = (Byte)(payload.Payload[MemoryLocation++]);
                    // Get Count for Linked List of Location IDs from payload
                    Count = (Byte)(payload.Payload[MemoryLocation++]);



                    // Get an CLocationIDNode LinkList Count from payload
                    UInt32 idnodecount = BitConverter.ToUInt32(payload.Payload, (int)MemoryLocation);
                    MemoryLocation += 4;

                    // Each nested CIDNode occupies at least one byte of the remaining payload.
                    if (idnodecount > payload.Payload.Length - MemoryLocation)
                    {
                        // With a 30-byte payload, 20 bytes remain after the 10-byte header, so a
                        // node count of 21 or more ends up here. TotalSize, VersionNumber and
                        // Count read above are already applied, and the node array keeps its old
                        // contents.
                        returnvalue = false;
                    }
                    else
                    {
                        // The count and the array are replaced together so they stay in step.
                        _IDNodeCount = idnodecount;

                        // Get an CIDNode from payload
                        _IDNode = new CIDNode[_IDNodeCount]; // Initalize the LinkList Array
                        for (int index = 0; index < _IDNodeCount; index++)
                        {
                            // Put the bits from the byte buffer into the nested object inside the payload.
                            C1Packet.SPayload tempbuffer = C1Packet.ByteArrayToPayload(payload.Payload, ref MemoryLocation);
                            // Each slot gets a fresh node before its data is applied. If one node
                            // fails, the later nodes are still read.
                            IDNode[index] = new CIDNode();
                            // isCopy and sendNotifications are passed through unchanged to every
                            // nested node.
                            if(IDNode[index].SetPayloadData(tempbuffer, isCopy, sendNotifications) == false)
                            {
                                returnvalue = false;
                            }
                        }
                    }

                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("LocationID");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    returnvalue = false;
                }
            }
            else
            {
                // A payload of another type is rejected without touching any field.
                returnvalue = false;
            }

            return returnvalue;
        }
		#endregion SerializableMethods
		    #region DataValidationMethods
        /// <summary>
        /// The range is checked first, then the step. The maximum passes even when it is off-step,
        /// and with an increment of 1 every in-range value passes.
        /// </summary>
        protected Boolean IsValidTotalSize(UInt32 totalsize)
        {
            Boolean retVal = true;

            if (totalsize < TotalSize_Min || totalsize > TotalSize_Max)
            {
                retVal = false;
            }
            // Verify increment
            else if (totalsize % TotalSize_Increment != 0 && 
                    totalsize != TotalSize_Max)
            {
                retVal = false;
            }

            return retVal;
        }
        protected Boolean IsValidVersionNumber(Byte versionnumber)
        {
            Boolean retVal = true;

            if (versionnumber < VersionNumber_Min || versionnumber > VersionNumber_Max)
            {
                retVal = false;
            }
            // Verify increment
            else if (versionnumber % VersionNumber_Increment != 0 && 
                    versionnumber != VersionNumber_Max)
            {
                retVal = false;
            }

            return retVal;
        }
        /// <summary>
        /// Steps are counted from Count_Min rather than from zero. With a step of 2 the valid
        /// values would be 1, 3, 5 and so on, and 10 would pass as the maximum.
        /// </summary>
        protected Boolean IsValidCount(Byte count)
        {
            Boolean retVal = true;

            if (count < Count_Min || count > Count_Max)
            {
                retVal = false;
            }
            // Verify increment
            else if ((count-Count_Min) % Count_Increment != 0 && 
                    count != Count_Max)
            {
                retVal = false;
            }

            return retVal;
        }

        private void SetIDNodeArray()
        {
            _IDNode = new CIDNode[_IDNodeCount]; // Initalize the LinkList Array
            for (int index = 0; index < _IDNodeCount; index++)
            {
                _IDNode[index] = new GardeLor.CIDNode();
            }
        }
        /// <summary>
        /// other must not be null. Two empty arrays count as equal, and otherwise the first unequal
        /// pair ends the loop.
        /// </summary>
        public Boolean IDNodeEquals(CIDNode[] other)
		{
            Boolean retval = true;

            if (other.Length != _IDNode.Length)
            {
                return false;
            }

            for (int index = 0; index < other.Length; index++)
			{
                retval = _IDNode[index].Equals(other[index]);
                if (retval == false)
                {
                    break;
                }
			}

            return retval;
        }
        #endregion DataValidationMethods
		// Members
		#region UserVariables
        public virtual event PropertyChangedEventHandler PropertyChanged; //Notify will be called on every property change.
		#endregion UserVariables
		#region ProtectedMethods
        /// <summary>
        /// Events fire only when a subscriber is attached and SetPayloadData is not holding them
        /// back.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                if (_SendNotification == true)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name)); // Notify
                }
            }
        }
		#endregion ProtectedMethods
    }
}
