using System;
using System.Collections.Generic;

namespace GardeLor
{
    /// <summary>
    /// Command wrapper around a single CDNLOAD. It packs that block as packet type 9 and reads it
    /// back from the same type.
    /// </summary>
    public class CDNLOADCmd
    {
        /// <summary>
        /// Created by the field initializer, so it exists before the constructor calls
        /// SetDefaultValues.
        /// </summary>
        private CDNLOAD    _DNLOAD = new CDNLOAD();

        public CDNLOADCmd()
        {
            SetDefaultValues();
        }

        public CDNLOADCmd(CDNLOADCmd dnloadcmd)
            : this()
        {
            SetValues(dnloadcmd);
        }
        ~CDNLOADCmd()
        {
        }

        #region Properties
        public CDNLOAD DNLOAD
        {
            get
            {
                return _DNLOAD;
            }
            set
            {
                _DNLOAD = value;
            }
        }
        #endregion

        #region Public-Methods
        /// <summary>
        /// Set all the default values for the object.  This function
        /// should only be used within the object constructor!
        /// Note: Fields which are not specified in the XML file will be initialized to the
        /// default value found in the XML file.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            DNLOAD.SetDefaultValues();
            // Must come after DNLOAD.SetDefaultValues, which resets ID to ID_Default (0). A new
            // command therefore starts with ID 1.
            DNLOAD.ID = 1;
        }

        public void SetValues(CDNLOADCmd dnloadcmd)
        {
            // Replaces the inner block with a fresh copy, so the two commands never share one
            // CDNLOAD. Handlers attached to the old block do not move to the new one.
            DNLOAD = new CDNLOAD(dnloadcmd.DNLOAD);
        }

        /// <summary>
        /// Compare this object to another.
        /// </summary>
        public override bool Equals(Object other)
        {

            // Delegates to CDNLOAD.Equals, so the inner ID is part of the comparison.
            return (other is CDNLOADCmd) &&
                (_DNLOAD.Equals(((CDNLOADCmd)other)._DNLOAD)) &&
                true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Check if the data members of this object are valid
        /// </summary>
        public virtual bool IsValid()
        {
            return true;
        }

        /// <summary>
        /// Get the entire packet data for this object.
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            // Type 9 must match the check in SetPacketData and the value from
            // GetEPACommandTypeString.
            C1Packet.InitPacket(out packet, 9, 3);
           
            //Initialize Payload
            C1Packet.SPayload tempPayload;
            // The whole serialized block becomes the packet payload, and the buffer below is sized
            // from its header.
            _DNLOAD.GetPayloadData(out tempPayload);
            
            UInt32 i = 0;
            UInt32 PayloadLength = tempPayload.Header.PayloadLength;
            
            //Allocate memory for the data in the packet
            packet.Payload.Payload = new byte[PayloadLength];
            // CalculatePacketLength must run after this copy so the packet length includes the
            // payload.
            C1Packet.PayloadToByteArray(tempPayload).CopyTo(packet.Payload.Payload, 0);
            
            i += tempPayload.Header.PayloadLength;
            
            // Make sure to call this function after the packet is created
            C1Packet.CalculatePacketLength(ref packet);

            return packet;
        }

        /// <summary>
        /// Parse out the value of this object based off the given recieved C1Packet packet.
        /// </summary>        
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool retVal = true;
            // Verify the payload type
            if (packet.Payload.Header.PayloadType == 9)
            {
                try
                {
                    UInt32 i = 0;
                    // Unwraps the inner block payload starting at byte 0. It is then parsed with
                    // isCopy false, so the ID is taken from the packet, and with one event per
                    // field.
                    C1Packet.SPayload tempPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref i);
                    
                    //parse out the payload data
                    DNLOAD.SetPayloadData(tempPayload, false, true);
                }
                catch
                {
                    retVal = false;
                }
            }
            else
            {
                //packet does not contain the correct type
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// White-box protocol design EPA parsing functions			
        /// </summary>
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            // Same command type as the packet type used by GetPacketData.
            commandType = 9.ToString();
        }

        /// <summary>
        /// White-box protocol design EPA parsing functions			
        /// </summary>
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            // This is the inner block's fixed-width total (10) and does not include the file name.
            _DNLOAD.GetEPAPayloadLength(ref payloadLength);
        }
        
        /// <summary>
        /// White-box protocol design EPA parsing functions			
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Cleared first because CDNLOAD.GetEPACommandPayload appends to what it is given.
            payload = string.Empty;
            _DNLOAD.GetEPACommandPayload(ref payload);
        }

        /// <summary>
        /// White-box protocol design EPA parsing functions			
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            _DNLOAD.SetEPACommandPayload(payload);
        }


        public bool DNLOADEquals(CDNLOAD other)
        {
            return _DNLOAD.Equals(other);
        }
        #endregion

        #region Private Functions
        #endregion
    }
}
