/*
 * Holds one noise-cancellation record (a level, an ID, an enable byte, an opaque FutureData block
 * with its length, and a CLocationID path) and moves it between typed properties, a generic
 * property-ID interface and the C1Packet payload format of type 43. Each numeric setter clamps its
 * input to the static _Min/_Max bounds, checks it with the matching IsValid* method, stores it in
 * the private SNoiseCancellation struct and raises PropertyChanged. GetPayloadData and
 * SetPayloadData write and read the same field order, with FutureData and LocationID nested as
 * sub-payloads. GetLocalObject and SetLocalObject match a CLocationID path against this object's
 * own path, and GetValue and SetValue use that match to reach a property by its numeric
 * PropertyID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace RenneMex
{
    /// <summary>
    /// Implements INotifyPropertyChanged through the virtual PropertyChanged event, which
    /// SetPayloadData can silence during a load through _SendNotification.
    /// </summary>
    public class CNoiseCancellation : IRRoomRObj, System.ComponentModel.INotifyPropertyChanged
    {
        public CNoiseCancellation()
        {
            // Starts FutureData as an empty array paired with a zero FutureDataLength, the pairing
            // IsValidFutureData relies on: an array is accepted only while its length does not
            // exceed the stored length.
            _NoiseCancellation.FutureDataLength = 0;
            _NoiseCancellation.FutureData = new byte[ _NoiseCancellation.FutureDataLength ];
            SetDefaultValues();
        }
        
        /// <summary>
        /// Runs the default constructor first, so defaults and the _LocationID instance exist, then
        /// overwrites every field from the source, ID and LocationID included; a null source throws
        /// inside SetValues.
        /// </summary>
        public CNoiseCancellation( CNoiseCancellation noisecancellation )
            : this()
        {
            SetValues( noisecancellation );
        }

        ~CNoiseCancellation()
        {
        }
        
        /// <summary>
        /// Backing storage for the five level, ID, enable and future-data fields; LocationID is
        /// kept apart in _LocationID. Sequential layout with Pack = 1 fixes field order without
        /// padding, while GetPayloadData still builds its bytes field by field.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(
             System.Runtime.InteropServices.LayoutKind.Sequential,
             Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct SNoiseCancellation
        {
            public byte NoiseCancellationLevel;
            public uint ID;
            public byte Enable;
            public byte[] FutureData;
            public uint FutureDataLength;
        }
        
        public byte NoiseCancellationLevel
        {
            get
            {
                return _NoiseCancellation.NoiseCancellationLevel;
            }
            set
            {
                // Clamps before validating, so 30 is stored as 25 and 3 as 6; any byte ends up
                // stored and announced, and with Increment 1 the step test in
                // IsValidNoiseCancellationLevel never rejects.
                byte _value = value;
                if (_value > NoiseCancellationLevel_Max)
                {
                    _value = NoiseCancellationLevel_Max;
                }
                if (_value < NoiseCancellationLevel_Min)
                {
                    _value = NoiseCancellationLevel_Min;
                }
                if (IsValidNoiseCancellationLevel(_value))
                {
                    _NoiseCancellation.NoiseCancellationLevel = _value;
                    OnPropertyChanged("NoiseCancellationLevel");
                }
            }
        }
        public uint ID
        {
            get
            {
                return _NoiseCancellation.ID;
            }
            set
            {
                // ID_Min is 0 and ID_Max is UInt32.MaxValue, so clamping never changes a uint and
                // every value is stored.
                uint _value = value;
                if (_value > ID_Max)
                {
                    _value = ID_Max;
                }
                if (_value < ID_Min)
                {
                    _value = ID_Min;
                }
                if (IsValidID(_value))
                {
                    _NoiseCancellation.ID = _value;
                    OnPropertyChanged("ID");
                }
            }
        }
        public byte Enable
        {
            get
            {
                return _NoiseCancellation.Enable;
            }
            set
            {
                // Enable accepts 0 to 2; a larger input such as 5 is stored as 2.
                byte _value = value;
                if (_value > Enable_Max)
                {
                    _value = Enable_Max;
                }
                if (_value < Enable_Min)
                {
                    _value = Enable_Min;
                }
                if (IsValidEnable(_value))
                {
                    _NoiseCancellation.Enable = _value;
                    OnPropertyChanged("Enable");
                }
            }
        }
        public byte[] FutureData
        {
            get
            {
                return _NoiseCancellation.FutureData;
            }
            set
            {
                // No clamping here: IsValidFutureData rejects an array longer than the current
                // FutureDataLength, so the length must be raised first or the new array is dropped
                // without an event. A null array throws when its Length is read.
                byte[] _value = value;
                if (IsValidFutureData(_value))
                {
                    _NoiseCancellation.FutureData = _value;
                    OnPropertyChanged("FutureData");
                }
            }
        }
        public uint FutureDataLength
        {
            get
            {
                return _NoiseCancellation.FutureDataLength;
            }
            set
            {
                uint _value = value;
                // Lowering the length does not trim an array already held in FutureData; only
                // later FutureData assignments are checked against it.
                if (_value > FutureDataLength_Max)
                {
                    _value = FutureDataLength_Max;
                }
                if (_value < FutureDataLength_Min)
                {
                    _value = FutureDataLength_Min;
                }
                if (IsValidFutureDataLength(_value))
                {
                    _NoiseCancellation.FutureDataLength = _value;
                    OnPropertyChanged("FutureDataLength");
                }
            }
        }
        /// <summary>
        /// Stores the given reference as is, with no copy, no null check and no PropertyChanged
        /// event; SetValues builds its own copy instead.
        /// </summary>
        public CLocationID LocationID
        {
            get
            {
                return _LocationID;
            }
            set
            {
                _LocationID = value;

            }
        }

        /// <summary>
        /// Each property has a static block of metadata (bounds, default, step, precision,
        /// read-only flag, array count, description and PropertyID); the setters and IsValid*
        /// methods read the _Min, _Max and _Increment values, and the PropertyID values are the
        /// cases used by GetValue and SetValue.
        /// </summary>
        public static byte NoiseCancellationLevel_Max
        {
            get
            {
                return 25;
            }
        }

        public static byte NoiseCancellationLevel_Min
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// Matches the literal 6 assigned in SetDefaultValues, which does not read this property.
        /// </summary>
        public static byte NoiseCancellationLevel_Default
        {
            get
            {
                return 6;
            }
        }

        public static byte NoiseCancellationLevel_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte NoiseCancellationLevel_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool NoiseCancellationLevel_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint NoiseCancellationLevel_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static String NoiseCancellationLevel_Description
        {
            get
            {
                return "NoiseCancellationLevel set the depth level of the noise cancellation.";
            }
        }

        public static uint NoiseCancellationLevel_PropertyID
        {
            get
            {
                return 18;
            }
        }
        
        public static uint ID_Max
        {
            get
            {
                return UInt32.MaxValue;
            }
        }

        public static uint ID_Min
        {
            get
            {
                return 0;
            }
        }

        public static uint ID_Default
        {
            get
            {
                return 0;
            }
        }

        public static uint ID_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte ID_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static String ID_Description
        {
            get
            {
                return "ID is a value that will uniquely identify an object.";
            }
        }

        public static uint ID_PropertyID
        {
            get
            {
                return 154;
            }
        }
        
        public static byte Enable_Max
        {
            get
            {
                return 2;
            }
        }

        public static byte Enable_Min
        {
            get
            {
                return 0;
            }
        }

        public static byte Enable_Default
        {
            get
            {
                return 0;
            }
        }

        public static byte Enable_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte Enable_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool Enable_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint Enable_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static String Enable_Description
        {
            get
            {
                return "Enable will state whether or not to Enable the item.";
            }
        }

        public static uint Enable_PropertyID
        {
            get
            {
                return 178;
            }
        }
        
        public static uint FutureData_Max
        {
            get
            {
                return 20971520;
            }
        }

        public static uint FutureData_Min
        {
            get
            {
                return 0;
            }
        }

        public static uint FutureData_Default
        {
            get
            {
                return 0;
            }
        }

        public static uint FutureData_Increment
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
                return 1;
            }
        }

        public static bool FutureData_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FutureData_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static String FutureData_Description
        {
            get
            {
                return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss";
            }
        }

        public static uint FutureData_PropertyID
        {
            get
            {
                return 203;
            }
        }
        
        public static uint FutureDataLength_Max
        {
            get
            {
                return 20971520;
            }
        }

        public static uint FutureDataLength_Min
        {
            get
            {
                return 0;
            }
        }

        public static uint FutureDataLength_Default
        {
            get
            {
                return 0;
            }
        }

        public static uint FutureDataLength_Increment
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
                return 1;
            }
        }

        public static bool FutureDataLength_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FutureDataLength_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static String FutureDataLength_Description
        {
            get
            {
                return "FutureDataLength is the length of the data that is contained within FutureData.";
            }
        }

        public static uint FutureDataLength_PropertyID
        {
            get
            {
                return 204;
            }
        }
        /// <summary>
        /// Every assignment goes through a setter, so each one raises PropertyChanged when a
        /// handler is attached. FutureData is set before FutureDataLength, which passes because a
        /// zero-length array never exceeds any stored length. LocationID.SetDefaultValues resets
        /// the existing path object in place.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            
            NoiseCancellationLevel = 6;
            ID = 0;
            Enable = 0;
            FutureData = new byte[ 0 ];
            FutureDataLength = 0;
            LocationID.SetDefaultValues();
        }

        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised after every accepted set even when the value is unchanged; while
        /// _SendNotification is false nothing is sent.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
        /// <summary>
        /// Level, ID, Enable and FutureDataLength go through the setters, so each is clamped again
        /// and announced. FutureData gets a new array written straight into the struct field,
        /// skipping IsValidFutureData and any event, and the bytes are copied in so the two objects
        /// do not share the array. LocationID is replaced by a new CLocationID built from the
        /// source's.
        /// </summary>
        public void SetValues( CNoiseCancellation noisecancellation )
        {
            NoiseCancellationLevel = noisecancellation.NoiseCancellationLevel;
            ID = noisecancellation.ID;
            Enable = noisecancellation.Enable;
            _NoiseCancellation.FutureData = new byte[noisecancellation.FutureData.Length];
            noisecancellation.FutureData.CopyTo( FutureData, 0 );
            FutureDataLength = noisecancellation.FutureDataLength;
            LocationID = new CLocationID( noisecancellation.LocationID );
        }
        
        /// <summary>
        /// Compares level, ID, Enable, FutureDataLength and LocationID; the bytes inside FutureData
        /// are not compared, so objects differing only in those bytes are equal.
        /// </summary>
        public override bool Equals(Object other)
        {
            return (other is CNoiseCancellation
                && _NoiseCancellation.NoiseCancellationLevel == ((CNoiseCancellation)other)._NoiseCancellation.NoiseCancellationLevel
                && _NoiseCancellation.ID == ((CNoiseCancellation)other)._NoiseCancellation.ID
                && _NoiseCancellation.Enable == ((CNoiseCancellation)other)._NoiseCancellation.Enable
                && _NoiseCancellation.FutureDataLength == ((CNoiseCancellation)other)._NoiseCancellation.FutureDataLength
                && _LocationID.Equals(((CNoiseCancellation)other)._LocationID));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            bool validitem = (IsValidNoiseCancellationLevel(_NoiseCancellation.NoiseCancellationLevel)
                || IsValidID(_NoiseCancellation.ID)
                || IsValidEnable(_NoiseCancellation.Enable)
                || IsValidFutureData(_NoiseCancellation.FutureData)
                || IsValidFutureDataLength(_NoiseCancellation.FutureDataLength));
            return validitem;
        }
        
        /// <summary>
        /// Serializes as payload type 43: byte 0 is the level, bytes 1 to 4 the ID in BitConverter
        /// byte order, byte 5 Enable, then the nested FutureData sub-payload, 4 bytes of
        /// FutureDataLength and the nested LocationID sub-payload.
        /// </summary>
        public virtual bool GetPayloadData( out C1Packet.SPayload payload )
        {
            bool payloadvalid = true;
            C1Packet.InitPayload( out payload, 43, 7 );
            try
            {

                C1Packet.SPayload futuredatapayload;
                C1Packet.InitPayload( out futuredatapayload, 9, 1 );
                futuredatapayload.Payload = _NoiseCancellation.FutureData;
                C1Packet.CalculatePayloadLength( ref futuredatapayload );
                C1Packet.SPayload locationidpayload;
                _LocationID.GetPayloadData( out locationidpayload );
                
                uint byteIndex = 0;
                // The 6 counts the first three fields (1 + 4 + 1) and the 4 counts
                // FutureDataLength; the two sub-payload lengths come from their own headers.
                uint payLength = 6 + futuredatapayload.Header.PayloadLength + 4 + (uint)locationidpayload.Header.PayloadLength;

                payload.Payload = new byte[ payLength ];
                payload.Payload[byteIndex++] = _NoiseCancellation.NoiseCancellationLevel;
                BitConverter.GetBytes( _NoiseCancellation.ID).CopyTo(payload.Payload, byteIndex );
                byteIndex +=  4;
                payload.Payload[byteIndex++] = _NoiseCancellation.Enable;
                // byteIndex is advanced by the same header lengths that sized payLength, so the
                // writes line up with the allocated buffer.
                C1Packet.PayloadToByteArray( futuredatapayload ).CopyTo( payload.Payload, byteIndex );
                byteIndex += futuredatapayload.Header.PayloadLength;
                BitConverter.GetBytes( _NoiseCancellation.FutureDataLength).CopyTo(payload.Payload, byteIndex );
                byteIndex +=  4;
                C1Packet.PayloadToByteArray( locationidpayload ).CopyTo(payload.Payload, byteIndex);
                byteIndex +=  locationidpayload.Header.PayloadLength;

                C1Packet.CalculatePayloadLength( ref payload );
            }
            catch
            {
                // Any exception, such as a null FutureData or a failing sub-serialization, is
                // reported only as false; payload may then hold a partly written buffer.
                payloadvalid = false;
            }
            return payloadvalid;
        }
        
        /// <summary>
        /// Reads the layout written by GetPayloadData and returns false for any other payload type.
        /// isCopy keeps this object's ID and LocationID while still stepping over their bytes;
        /// sendNotifications false silences per-property events and raises one "NoiseCancellation"
        /// event at the end instead. Fields set before an exception keep their new values.
        /// </summary>
        public virtual bool SetPayloadData( C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true )
        {
            bool payloadvalid = true;
            if ( payload.Header.PayloadType == 43 )
            {
                try
                {
                    if ( !sendNotifications )
                    {
                        _SendNotification = false;
                    }
                    uint byteIndex = 0;
                    // Values still pass through the setters, so out-of-range bytes are clamped,
                    // for example a level byte of 40 is stored as 25.
                    NoiseCancellationLevel = payload.Payload[byteIndex++];
                    if( !isCopy )
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)byteIndex);
                    }
                    // Advanced even when isCopy skips the ID, so later reads stay aligned.
                    byteIndex += 4;
                    Enable = payload.Payload[byteIndex++];
                    // byteIndex is passed by ref so the nested read can move it to the field after
                    // the sub-payload.
                    C1Packet.SPayload futuredatapayload = C1Packet.ByteArrayToPayload( payload.Payload, ref byteIndex );
                    // The length is raised to the array's size first so the FutureData setter's
                    // check accepts the array; the serialized FutureDataLength read just after
                    // then replaces it.
                    FutureDataLength = (uint)futuredatapayload.Payload.Length;
                    FutureData = futuredatapayload.Payload;
                    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)byteIndex);
                    byteIndex += 4;
                    C1Packet.SPayload locationidpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteIndex );
                    if( !isCopy )
                    {
                        // The nested location is applied only when not copying, and the same flags
                        // are passed on.
                        LocationID.SetPayloadData( locationidpayload, isCopy, sendNotifications );
                    }
                    // Notifications come back on before the single summary event, since
                    // OnPropertyChanged sends nothing while the flag is off.
                    if ( !sendNotifications )
                    {
                        _SendNotification = true;

                        OnPropertyChanged("NoiseCancellation");
                    }
                }
                catch
                {
                    // Turns notifications back on after a failure so a silent load that throws
                    // does not leave events off; no summary event is raised in that case.
                    _SendNotification = true;
                    payloadvalid = false;
                }
            }
            else
            {
                payloadvalid = false;
            }
            return payloadvalid;
        }
        /// <summary>
        /// Builds this object's path from the given ancestor nodes plus a new node carrying this ID
        /// and type 43, so two nodes in gives Count 3 with this object last. The input array is
        /// copied, not modified. TotalSize is taken from a fresh serialization of the updated
        /// LocationID, so it has to follow the Count and IDNode assignments. With addNode false
        /// nothing changes.
        /// </summary>
        public virtual void SetLocationNodes( CIDNode[] nodes, bool addNode = true )
        {
            if ( addNode )
            {
                CIDNode newNode = new CIDNode();
                newNode.ObjectID = ID;
                newNode.Type = 43;
                CIDNode[] idnodearray = new CIDNode[nodes.Length + 1];
                for ( int i = 0; i < nodes.Length; ++i )
                {
                    idnodearray[ i ] = nodes[ i ];
                }

                idnodearray[ idnodearray.Length - 1] = newNode;
                LocationID.VersionNumber = 1;
                LocationID.Count = (byte)idnodearray.Length;
                LocationID.IDNode = idnodearray;
                C1Packet.SPayload payload;
                LocationID.GetPayloadData( out payload );
                LocationID.TotalSize = payload.Header.PayloadLength;
            }
        }

        /// <summary>
        /// Treats this object's path as a prefix of the requested one. With this path [A,B], a
        /// request [A,B] returns this, [A,B,C] goes to GetLocalObjectFromChild, and [A,C] or the
        /// shorter [A] returns null.
        /// </summary>
        public virtual Object GetLocalObject( CLocationID locationid )
        {
            Object obj = null;
            CLocationID thislocationid = LocationID;
                
            if ( thislocationid.Count <= locationid.Count )
            {
                bool locationidmatches = true;
                for ( ushort i = 0; i < thislocationid.Count; ++i )
                {
                    if ( !thislocationid.IDNode[ i ].Equals( locationid.IDNode[ i ]  ) )
                    {
                        locationidmatches = false;
                        break;
                    }
                }
            
                if ( locationidmatches )
                {
                
                    if ( locationid.Count > thislocationid.Count )
                    {
                        obj = GetLocalObjectFromChild( locationid );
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
        /// Same prefix walk as GetLocalObject; on an exact match an object of this type has its
        /// values copied in through SetValues, which also takes over the source's ID and
        /// LocationID, and any other object gives false.
        /// </summary>
        public virtual bool SetLocalObject( CLocationID locationid, Object obj )
        {
            bool success = false;
            CLocationID thislocationid = LocationID;
                
            if ( thislocationid.Count <= locationid.Count )
            {
                bool locationidmatches = true;
                for ( ushort i = 0; i < thislocationid.Count; ++i )
                {
                    if ( thislocationid.IDNode[ i ] != locationid.IDNode[ i ] )
                    {
                        locationidmatches = false;
                        break;
                    }
                }
            
                if ( locationidmatches )
                {
                
                    if ( locationid.Count > thislocationid.Count )
                    {
                        success = SetLocalObjectToChild( locationid, obj );
                    }
                    else if ( obj is CNoiseCancellation )
                    {
                        SetValues( (CNoiseCancellation)obj );
                        success = true;
                    }
                }
            }
            return success;
        }
        /// <summary>
        /// Resolves the path first; the case numbers equal the *_PropertyID values (18, 154, 178,
        /// 203, 204). An unknown property ID or an unmatched path yields null, and FutureData is
        /// returned as the stored array, not a copy.
        /// </summary>
        public virtual Object GetValue( CLocationID locationid, uint propertyid )
        {
            Object obj = null;
            Object localobj = GetLocalObject( locationid );
            if ( localobj != null && localobj is CNoiseCancellation )
            {
                switch ( propertyid )
                {
                    case 18:
                        obj = NoiseCancellationLevel;
                        break;
                    case 154:
                        obj = ID;
                        break;
                    case 178:
                        obj = Enable;
                        break;
                    case 203:
                        obj = FutureData;
                        break;
                    case 204:
                        obj = FutureDataLength;
                        break;
                }
            }
            return obj;
        }

        /// <summary>
        /// Returns true whenever the path resolves, even if propertyid matches no case, and also
        /// when a setter rejects the value. Convert throws for values that do not fit, for example
        /// Convert.ToByte(300) raises OverflowException, and a non-array for 203 raises
        /// InvalidCastException; neither is caught here.
        /// </summary>
        public virtual bool SetValue( CLocationID locationid, uint propertyid, object value )
        {
            bool success = false;
            Object localobj = GetLocalObject( locationid );
            if ( localobj != null && localobj is CNoiseCancellation )
            {
                switch ( propertyid )
                {
                    case 18:
                        NoiseCancellationLevel = Convert.ToByte( value );
                        break;
                    case 154:
                        ID = Convert.ToUInt32( value );
                        break;
                    case 178:
                        Enable = Convert.ToByte( value );
                        break;
                    case 203:
                        FutureData = (byte[])value;
                        break;
                    case 204:
                        FutureDataLength = Convert.ToUInt32( value );
                        break;
                }
                success = true;
            }
            return success;
        }

        /// <summary>
        /// Checks range, then step: a value must lie within Min to Max and sit a whole number of
        /// Increments above Min, with Max always allowed even off-step. With Increment 1 the step
        /// test always passes, for example 13 gives (13 − 6) % 1 = 0.
        /// </summary>
        protected bool IsValidNoiseCancellationLevel( byte noisecancellationlevel )
        {
            bool isValid = true;
            if ( ( noisecancellationlevel < NoiseCancellationLevel_Min ) || ( noisecancellationlevel > NoiseCancellationLevel_Max ))
            {
                isValid = false;
            }
            else if ( ( noisecancellationlevel - NoiseCancellationLevel_Min ) % NoiseCancellationLevel_Increment != 0 && noisecancellationlevel != NoiseCancellationLevel_Max)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// With ID_Min 0 and ID_Max UInt32.MaxValue every uint passes.
        /// </summary>
        protected bool IsValidID( uint id )
        {
            bool isValid = true;
            if ( ( id < ID_Min ) || ( id > ID_Max ))
            {
                isValid = false;
            }
            else if ( ( id - ID_Min ) % ID_Increment != 0 && id != ID_Max)
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidEnable( byte enable )
        {
            bool isValid = true;
            if ( ( enable < Enable_Min ) || ( enable > Enable_Max ))
            {
                isValid = false;
            }
            else if ( ( enable - Enable_Min ) % Enable_Increment != 0 && enable != Enable_Max)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Ties the array to the stored length: a 10-byte array passes only while FutureDataLength
        /// is at least 10, and the length must also be at most FutureData_Max.
        /// </summary>
        protected bool IsValidFutureData( byte[] futuredata )
        {
            bool isValid = true;
            if ( futuredata.Length > _NoiseCancellation.FutureDataLength || futuredata.Length > FutureData_Max )
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidFutureDataLength( uint futuredatalength )
        {
            bool isValid = true;
            if ( ( futuredatalength < FutureDataLength_Min ) || ( futuredatalength > FutureDataLength_Max ))
            {
                isValid = false;
            }
            else if ( ( futuredatalength - FutureDataLength_Min ) % FutureDataLength_Increment != 0 && futuredatalength != FutureDataLength_Max)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Compares the stored path with CLocationID.Equals.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals( other );
        }
        /// <summary>
        /// Virtual hook for types that hold child objects; here there is no child, so deeper paths
        /// resolve to null and SetLocalObject returns false for them.
        /// </summary>
        protected virtual Object GetLocalObjectFromChild( CLocationID locationid )
        {
            return null;
        }
        protected virtual bool SetLocalObjectToChild( CLocationID locationid, Object obj )
        {
            return false;
        }
        private SNoiseCancellation _NoiseCancellation;

        
        /// <summary>
        /// Created with the instance, before any constructor body runs, so SetDefaultValues and
        /// SetPayloadData can work on it in place.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();

        /// <summary>
        /// Cleared only inside SetPayloadData when sendNotifications is false, and set back on both
        /// the success and the exception path of that block.
        /// </summary>
        private bool _SendNotification = true;
        
    }
}
