/*
 * Wraps a CConfig so that it travels and is addressed as a distinct AudioConfiguration object,
 * adding no state of its own. GetPayloadData and SetPayloadData nest the base envelope, whole,
 * inside an outer envelope tagged AudioConfiguration. SetLocationNodes builds this object's path
 * from its parent's path and hands it to the base. GetLocalObject and SetLocalObject resolve a
 * CLocationID by prefix matching against that path. GetValue and SetValue pass property access to
 * the base only after the path resolves to an AudioConfiguration.
 */
using System;
using System.Collections.Generic;
using System.Xml.XPath;

namespace RenneMex
{
    public class CAudioConfiguration : CConfig, IRRoomRObj
    {
        // Constructor
        public CAudioConfiguration()
        {
            SetDefaultValues();
        }

        // Copy Constructor
        public CAudioConfiguration(CAudioConfiguration audioconfiguration) : this()
        {
            // this() has already applied the defaults, so every field the base copies overwrites a
            // defaulted value.
            SetValues(audioconfiguration);
        }

        // Deconstructor
        ~CAudioConfiguration()
        {
        }

        public override void SetDefaultValues()
        {

            base.SetDefaultValues();
        }

        public void SetValues(CAudioConfiguration audioconfiguration)
        {

            base.SetValues(audioconfiguration);
        }

        public override bool Equals(object other)
        {
            // The type test comes first so that the cast never runs on an unrelated type or on
            // null.
            return other is CAudioConfiguration &&
                base.Equals((CAudioConfiguration)other);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool IsValid()
        {
            return base.IsValid();
        }

        public override bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool     payloaddataobtained = true;
            uint     payloadlocation;
            uint     payloadlength;

            C1Packet.InitPayload( out payload, (ushort)Constants.EDataType.AudioConfiguration, 7 );

            try
            {
                // Get the payload data for all the properties of the class CAudioConfiguration
                C1Packet.SPayload CConfig_Payload;
                // The base writes its own complete envelope, which becomes the only content of the
                // outer one.
                base.GetPayloadData( out CConfig_Payload );

                payloadlocation = 0;
                // The buffer is sized to the base envelope's PayloadLength. If the serialized base
                // array turns out larger, CopyTo throws, and the catch below reports false.
                payloadlength = (uint)CConfig_Payload.Header.PayloadLength;

                payload.Payload = new byte[payloadlength];
                
                
                // Put all the data into the payload for property CConfig
                C1Packet.PayloadToByteArray( CConfig_Payload ).CopyTo( payload.Payload, payloadlocation );
                payloadlocation += (uint)CConfig_Payload.Header.PayloadLength;
                
                // This runs after the content is written, so the outer header's length reflects
                // the filled buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                payloaddataobtained = false;
            }

            return payloaddataobtained;
        }

        public override bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool     payloaddataobtained = true;
            uint     payloadlocation;

            // A payload carrying any other type tag is rejected without touching the current
            // values.
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.AudioConfiguration)
            {
                try
                {
                    // Get the payload data for all the properties of the class CAudioConfiguration
                    payloadlocation = 0;
                    
                    // Get the payload data for property CConfig
                    C1Packet.SPayload CConfig_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadlocation);
                    base.SetPayloadData(CConfig_Payload, isCopy, sendNotifications);
                }
                catch
                {
                    payloaddataobtained = false;
                }
            }
            else
            {
                payloaddataobtained = false;
            }
            return payloaddataobtained;
        }

        public override void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode newnode = new CIDNode();
                // The appended node carries this object's own ID and type, which makes it the last
                // step of the path.
                newnode.ObjectID = ID;
                newnode.Type = (ushort)Constants.EDataType.AudioConfiguration;

                // The parent's nodes are copied in order and this node goes at the end. A parent
                // path of 2 nodes therefore gives Count 3.
                CIDNode[] node = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; ++i)
                {
                    node[i] = nodes[i];
                }
                node[node.Length - 1] = newnode;

                C1Packet.SPayload payload;
                LocationID.VersionNumber = 1;
                LocationID.Count = (byte)node.Length;
                LocationID.IDNode = node;
                // The LocationID is serialized only after Count and IDNode are assigned, so
                // TotalSize measures the finished path.
                LocationID.GetPayloadData(out payload);
                LocationID.TotalSize = payload.Header.PayloadLength;
            }
            // addNode is false so that the base reuses this path instead of appending a second
            // node of its own.
            base.SetLocationNodes(LocationID.IDNode, false);
        }

        public override Object GetLocalObject(CLocationID locationid)
        {
            Object localobject = null;

            CLocationID locID = LocationID;

            // See if the location ids match up to this object's depth
            if (locID.Count <= locationid.Count)
            {
                bool match = true;
                // Only the first locID.Count nodes are compared. Path [A,B] with query [A,X,C]
                // fails at index 1.
                for (ushort i = 0; i < locID.Count; ++i)
                {
                    if (locID.IDNode[i].Equals(locationid.IDNode[i]) == false)
                    {
                        match = false;
                        break;
                    }
                }

                if (match)
                {
                    // If the location ids match and they have the same depth then we found it
                    if (locationid.Count > locID.Count)
                    {
                        localobject = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        localobject = this;
                    }
                }
            }
            return localobject;
        }

        public override bool SetLocalObject(CLocationID locationid, Object obj)
        {
            bool localobjectset = false;

            CLocationID locID = LocationID;

            // See if the location ids match up to this object's depth
            if (locID.Count <= locationid.Count)
            {
                bool match = true;
                for (ushort i = 0; i < locID.Count; ++i)
                {
                    if (!locID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        match = false;
                        break;
                    }
                }

                if (match)
                {
                    // If the location ids match and they have the same depth then we found it
                    if (locationid.Count > locID.Count)
                    {
                        localobjectset = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        // At exact depth, values are copied only from another CAudioConfiguration.
                        // Any other object leaves this one unchanged and returns false.
                        if (obj is CAudioConfiguration)
                        {
                            SetValues((CAudioConfiguration)obj);
                            localobjectset = true;
                        }
                    }
                }
            }
            
            return localobjectset;
        }

    	public override Object GetValue( CLocationID locationid, uint propertyid )
        {
            Object value = null;

            // The result stays null unless the locationid resolves within this object to an
            // AudioConfiguration.
            Object ownerobject = GetLocalObject( locationid );
            
            if (ownerobject != null)
            {
                if (ownerobject is CAudioConfiguration)
                {
                    value = base.GetValue( locationid, propertyid );
                }
            }
            
            return value;
        }
    
        public override bool SetValue( CLocationID locationid, uint propertyid, Object value )
        {
            bool valueset = false;

            // Resolution matches GetValue, so a path that leads nowhere returns false and changes
            // nothing.
            Object ownerobject = GetLocalObject( locationid );
            
            if (ownerobject != null)
            {
                if ( ownerobject is CAudioConfiguration )
                {
                    valueset = base.SetValue( locationid, propertyid, value );

                    valueset = true;
                }
            }
            
            return valueset;
        }

        #region Member Validation Methods
        #endregion
        
        #region Comparison Methods
        #endregion
        
        #region Member Access Methods
       #endregion

        #region Child Access Methods
        /// <summary>
        /// new hides the base method rather than overriding it. Calls made through a CConfig
        /// reference reach the base version, but this one forwards to the base anyway.
        /// </summary>
        protected new Object GetLocalObjectFromChild( CLocationID locationid )
        {
            return base.GetLocalObjectFromChild( locationid );
        }

        protected new bool SetLocalObjectToChild( CLocationID locationid, Object obj )
        {
            return base.SetLocalObjectToChild( locationid, obj );
        }
        #endregion
    }
}
