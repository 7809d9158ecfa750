/*
 * Holds a 32-bit object ID and a 16-bit type behind properties that raise PropertyChanged, and
 * moves them into and out of a 6-byte type-99 C1Packet payload. Setters clamp to the limits the
 * static _Max/_Min properties publish before checking them, so every Type value, and every
 * ObjectID up to ObjectID_Max, is stored. SetPayloadData shares a notification flag with
 * OnPropertyChanged, so a caller can mute per-field events and get one "IDNode" event instead.
 * Equals and GetHashCode both use the two stored values, so equal instances hash alike.
 */
using System;
using System.ComponentModel;

namespace GardeLor
{
    public class CIDNode : INotifyPropertyChanged
    {
        /// <summary>
        /// Packed backing store. Equals, GetHashCode, IsValid and GetPayloadData read these fields
        /// directly.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        struct SIDNode
        {
            public UInt32 ObjectID;
            public UInt16 Type;
        };
        SIDNode _IDNode = new SIDNode();
        
        /// <summary>
        /// Muted only inside SetPayloadData when it is called with sendNotifications false, and
        /// turned back on before it returns.
        /// </summary>
        private bool _SendNotification = true;
        
        public CIDNode()
        {
            SetDefaultValues();
        }
        
        /// <summary>
        /// Copy constructor: defaults first, then the source's values through the setters. The
        /// source must not be null.
        /// </summary>
        public CIDNode(CIDNode idnode) : this()
        {
            SetValues(idnode);
        }

        ~CIDNode() {}

        public virtual event PropertyChangedEventHandler PropertyChanged;
         protected virtual void OnPropertyChanged(String name)
         {
             if (PropertyChanged != null && _SendNotification)
             {
                 PropertyChanged(this, new PropertyChangedEventArgs(name));
             }
         }

        public UInt32 ObjectID
        {
            get { return _IDNode.ObjectID; } 
            set
            { 
                // Literal copy of ObjectID_Max. Larger values, e.g. UInt32.MaxValue, are stored as
                // 4294967040.
                UInt32 maxValue = 4294967040;
                UInt32 minValue = 0;
                UInt32 tempObjectID = value;
                if (tempObjectID > maxValue)
                    tempObjectID = maxValue;
                if (tempObjectID < minValue)
                    tempObjectID = minValue;
                // After the clamp, IsValidObjectID always passes, so every assignment stores and
                // notifies.
                if (IsValidObjectID(tempObjectID))
                { 
                    _IDNode.ObjectID = tempObjectID;                    
                    OnPropertyChanged("ObjectID");
                }
            } 
        }
        
        public UInt16 Type
        {
            get { return _IDNode.Type; } 
            set
            { 
                // 65535 is UInt16.MaxValue, so neither clamp changes the value and every Type is
                // accepted.
                UInt16 maxValue = 65535;
                UInt16 minValue = 0;
                UInt16 tempType = value;
                if (tempType > maxValue)
                    tempType = maxValue;
                if (tempType < minValue)
                    tempType = minValue;
                if (IsValidType(tempType))
                { 
                    _IDNode.Type = tempType;                    
                    OnPropertyChanged("Type");
                }
            } 
        }
        

        //
        // Methods to get parameter properties
        //
                
        public static UInt32 ObjectID_Max
        {
            // Metadata for callers. The setter and IsValidObjectID repeat these limits as
            // literals, so keep them in step.
            get { return 4294967040; }
        }
        public static UInt32 ObjectID_Min
        {
            get { return 0; }
        }
        public static UInt32 ObjectID_Default
        {
            get { return 0; }
        }
        public static UInt32 ObjectID_Increment
        {
            get { return 1; }
        }
        public static Byte ObjectID_Precision
        {
            get { return 1; }
        }
        public static Boolean ObjectID_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 ObjectID_ArrayCount
        {
            get { return 0; }
        }
        public static String ObjectID_Description
        {
            get { return ""; }
        }
        public static UInt32 ObjectID_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 ObjectID_MaxParameterSize
        {
            get { return 0; }
        }  
        public static UInt32 ObjectID_PropertyID
        {
            get { return 323; }
        }         
        

        public static UInt16 Type_Max
        {
            get { return 65535; }
        }
        public static UInt16 Type_Min
        {
            get { return 0; }
        }
        public static UInt16 Type_Default
        {
            get { return 0; }
        }
        public static UInt16 Type_Increment
        {
            get { return 1; }
        }
        public static Byte Type_Precision
        {
            get { return 1; }
        }
        public static Boolean Type_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 Type_ArrayCount
        {
            get { return 0; }
        }
        public static String Type_Description
        {
            get { return ""; }
        }
        public static UInt32 Type_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 Type_MaxParameterSize
        {
            get { return 0; }
        }  
        public static UInt32 Type_PropertyID
        {
            get { return 324; }
        }         
        
		
        public virtual void SetDefaultValues()
        {
            ObjectID = 0;
            Type = 0;
        }

        public void SetValues(CIDNode idnode)
        {
            ObjectID = idnode.ObjectID;
            Type = idnode.Type;
        }

        public override bool Equals(object other)
        {
            return other is CIDNode && 
                _IDNode.ObjectID == ((CIDNode)other)._IDNode.ObjectID && 
				_IDNode.Type == ((CIDNode)other)._IDNode.Type;
        }

        public override int GetHashCode()
        {
            // XOR of the two values, consistent with Equals: ObjectID 5 with Type 3 hashes to 5 ^
            // 3 = 6, as does ObjectID 3 with Type 5.
            return _IDNode.ObjectID.GetHashCode() ^ _IDNode.Type.GetHashCode();
        }

        public virtual bool IsValid()
        {
            // True if either field passes its check.
            return (
                IsValidObjectID(_IDNode.ObjectID) ||
                IsValidType(_IDNode.Type)                
            );
        }
        
        /// <summary>
        /// Layout: ObjectID in bytes 0-3, then Type in bytes 4-5, in BitConverter's machine byte
        /// order. SetPayloadData reads the same offsets.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            Boolean retVal = true;

            // Type 99 is the value SetPayloadData requires.
            C1Packet.InitPayload(out payload, 99, 3);

            try
            {
                UInt32 byteArrayPosition, payloadLength;
                byteArrayPosition = 0;
                // 4 + 2 = 6 bytes.
                payloadLength = sizeof(UInt32) + sizeof(UInt16);
                payload.Payload = new Byte[payloadLength];
//        public UInt32 ObjectID
                BitConverter.GetBytes(_IDNode.ObjectID).CopyTo(payload.Payload, byteArrayPosition); byteArrayPosition += sizeof(UInt32);
//        public UInt16 Type
                BitConverter.GetBytes(_IDNode.Type).CopyTo(payload.Payload, byteArrayPosition); byteArrayPosition += sizeof(UInt16);
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                retVal = false;
            } 
                      
            return retVal;
        }

        /// <summary>
        /// Rejects any payload type but 99 without changing fields. A payload shorter than 6 bytes
        /// makes BitConverter throw, which is caught and reported as false. With 4 or 5 bytes,
        /// ObjectID has already been updated by then.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
        {
            Boolean retVal = true;
            
            if (payload.Header.PayloadType == 99)
            {
                try
                {
                    if (!sendNotifications)
                    { 
                        _SendNotification = false;
                    }   
                    UInt32 byteArrayPosition = 0;
//        public UInt32 ObjectID
                    ObjectID = (UInt32) BitConverter.ToUInt32(payload.Payload, (int)byteArrayPosition); byteArrayPosition += sizeof(UInt32);
//        public UInt16 Type
                    Type = (UInt16) BitConverter.ToUInt16(payload.Payload, (int)byteArrayPosition); byteArrayPosition += sizeof(UInt16);
                    // With notifications muted, one "IDNode" event replaces the two per-field
                    // events.
                    if (!sendNotifications)
                    { 
                        _SendNotification = true;
                        OnPropertyChanged("IDNode");
                    }
                    
                }
                catch
                {
                    // On failure, turns notifications back on without raising the summary event.
                    _SendNotification = true;
                    retVal = false;
                }
            }
            else
            {
                retVal = false;
            }
            return retVal;
        }
        protected bool IsValidObjectID(UInt32 objectid)
        {
            Boolean retVal = true;

			// Range 0 to 4294967040 with a step of 1. Only values above the upper bound fail, and
			// the setter clamps those first.
			if (
                (System.Convert.ToInt64((UInt32) objectid) < System.Convert.ToInt64((UInt32) 0) ) || 
                (System.Convert.ToInt64((UInt32) objectid) > System.Convert.ToInt64((UInt32) 4294967040) ) ) 
            {
				retVal = false;
            }
            else if (System.Convert.ToInt64((UInt32) objectid) % System.Convert.ToInt64((UInt32) 1 / 1 ) != 0 && objectid != 4294967040)
            {
                retVal = false;
            } 
            
            return retVal;                       

        }
        protected bool IsValidType(UInt16 type)
        {
            Boolean retVal = true;

			// The bounds span the whole UInt16 range and the step is 1, so this returns true for
			// every input.
			if (
                (System.Convert.ToInt64((UInt16) type) < System.Convert.ToInt64((UInt16) 0) ) || 
                (System.Convert.ToInt64((UInt16) type) > System.Convert.ToInt64((UInt16) 65535) ) ) 
            {
				retVal = false;
            }
            else if (System.Convert.ToInt64((UInt16) type) % System.Convert.ToInt64((UInt16) 1 / 1 ) != 0 && type != 65535)
            {
                retVal = false;
            } 
            
            return retVal;                       

        }
    }
}
