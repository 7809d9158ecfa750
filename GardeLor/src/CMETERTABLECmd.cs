using System;
using System.Collections.Generic;
using System.Linq;

namespace GardeLor
{
    /// <summary>
    /// Wraps one CMETERTABLE as a packet of type 39 and forwards the EPA string methods to it.
    /// </summary>
    public class CMETERTABLECmd
    {
        private CMETERTABLE _METERTABLE = new CMETERTABLE();
        public CMETERTABLE METERTABLE
        {
            get { return _METERTABLE; }
            // This replaces the inner object by reference. Handlers subscribed to the previous
            // object no longer see changes made through this command.
            set { _METERTABLE = value; }
        }



        #region CONSTRUCTORS AND DESTRUCTOR
        /// <summary>
        ///   <para>constructor for the CMETERTABLECmd class</para>
        /// </summary>
        public CMETERTABLECmd()
        {
            // The field initializer has already built a default CMETERTABLE. This call applies the
            // defaults again and then sets the command ID to 1.
            SetDefaultValues();
        }

        /// <summary>
        ///   <para>constructor for the CMETERTABLECmd class</para>
        /// </summary>
        ///   <param name="metertablecmd">
        ///   <para>CMETERTABLECmd object used to construct this</para>
        ///   </param>
        public CMETERTABLECmd(CMETERTABLECmd metertablecmd)
            : this()
        {
            SetValues(metertablecmd);
        }

        /// <summary>
        ///   <para>destructor for the CMETERTABLECmd class</para>
        /// </summary>
        ~CMETERTABLECmd()
        {
        }

        #endregion

        #region METHODS
        /// <summary>
        ///   <para>method to set the default values for this command</para>
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // This must run first: the inner defaults reset ID to 0, which the next line overrides
            // with 1.
            METERTABLE.SetDefaultValues();
            
            METERTABLE.ID = 1;
        }

        /// <summary>
        ///   <para>method to set the values of this command from another</para>
        /// </summary>
        ///   <param name="metertablecmd">
        ///   <para>CMETERTABLECmd object used to set the values of this command</para>
        ///   </param>
        public void SetValues(CMETERTABLECmd metertablecmd)
        {
            // Copies into a new CMETERTABLE so the two commands never share one inner object.
            // Handlers attached to the old inner object are not carried over.
            METERTABLE = new CMETERTABLE(metertablecmd.METERTABLE);
        }

        /// <summary>
        ///   <para>method to test equality between this and another METERTABLECmd</para>
        /// </summary>
        ///   <param name="other">
        ///   <para>the other METERTABLECmd with which to test equality; this can be safely cast to a CMETERTABLECmd type</para>
        ///   </param>
        ///   <returns>
        ///   <para>true if this object has the same values as the other</para>
        ///   </returns>
        public override bool Equals(object other)
        {
            // Equal when the inner CMETERTABLE values match field by field.
            return (((other is CMETERTABLECmd) && this._METERTABLE.Equals(((CMETERTABLECmd)other)._METERTABLE)));
        }

        /// <summary>
        ///   <para>hash function for the METERTABLECmd type</para>
        /// </summary>
        ///   <returns>
        ///   <para>the integer hash value of this METERTABLECmd type</para>
        ///   </returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        ///   <para>virtual function used to validate register and command data</para>
        /// </summary>
        ///   <returns>
        ///   <para>true if all data members are valid; false otherwise</para>
        ///   </returns>
        public virtual bool IsValid()
        {
            // Always returns true; the inner CMETERTABLE's IsValid is not consulted.
            return true;
        }


        /// <summary>
        ///   <para>method used to construct a packet payload from this command</para>
        /// </summary>
        ///   <returns>
        ///   <para>the SPacket type defined OS packet that can be sent to an EPP device, that represents this command</para>
        ///   </returns>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            // 39 is the packet type SetPacketData checks. The body carries the type-94 payload
            // produced by CMETERTABLE.GetPayloadData.
            C1Packet.InitPacket(out packet, 39, 3);
            
            C1Packet.SPayload METERTABLEPayload;
            _METERTABLE.GetPayloadData(out METERTABLEPayload);
            uint iByte = 0;
            // The packet body is sized from the inner header's PayloadLength and holds only that
            // one nested payload.
            uint payloadLength =  METERTABLEPayload.Header.PayloadLength;
            packet.Payload.Payload = new byte[payloadLength];
            C1Packet.PayloadToByteArray(METERTABLEPayload).CopyTo(packet.Payload.Payload, iByte);
            iByte += METERTABLEPayload.Header.PayloadLength;

            C1Packet.CalculatePacketLength(ref packet);
            
            return packet;
        }

        /// <summary>
        ///   <para>method to set the values of this command from a packet</para>
        /// </summary>
        ///   <param name="packet">
        ///   <para>packet used to set member fields of this command</para>
        ///   </param>
        ///   <returns>
        ///   <para>true if the function is successful, false otherwise</para>
        ///   </returns>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool success = true;
            // Only packet type 39 is parsed. Other types return false and leave the command
            // untouched.
            if (packet.Payload.Header.PayloadType == 39)
            {
                try
                {
                    uint iByte = 0;
                    C1Packet.SPayload METERTABLEPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref iByte);
                    // Uses the default arguments: the ID is taken from the payload and a
                    // notification fires for each field.
                    METERTABLE.SetPayloadData(METERTABLEPayload);
                }
                catch
                {
                    success = false;
                }
            }
            else
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        ///   <para>method used to get EPA command type of this command</para>
        /// </summary>
        ///   <param name="commandType">
        ///   <para>the command type returned by a call to this method</para>
        ///   </param>
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = 39.ToString();
        }

        /// <summary>
        ///   <para>method to get the EPA command payload length</para>
        /// </summary>
        ///   <param name="payloadLength">
        ///   <para>class to get the payload length</para>
        ///   </param>
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _METERTABLE.GetEPAPayloadLength(ref payloadLength);
        }

        /// <summary>
        ///   <para>method to get encoded command payload</para>
        /// </summary>
        ///   <param name="payload">
        ///   <para>the encoded payload for the command</para>
        ///   </param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Cleared first because the inner method appends to whatever payload already holds.
            payload = string.Empty;
            _METERTABLE.GetEPACommandPayload(ref payload);
        }


        /// <summary>
        ///   <para>method to set this command&apos;s values from an encoded payload</para>
        /// </summary>
        ///   <param name="payload">
        ///   <para>encoded command payload</para>
        ///   </param>
        public virtual void SetEPACommandPayload(string payload)
        {
            _METERTABLE.SetEPACommandPayload(payload);
        }

        #endregion
        #region KEY PROPERTY CHANGED COMPARISON
        /// <summary>
        ///   <para>Method used to compare the given METERTABLE with the one associated with this command</para>
        /// </summary>
        ///   <param name="other">
        ///   <para>the variable to which to compare</para>
        ///   </param>
        ///   <returns>
        ///   <para>true if this variable is associated with the key</para>
        ///   </returns>
        public bool METERTABLEEquals(CMETERTABLE other)
        {
            // Returns false for null or for anything that is not a CMETERTABLE.
            return _METERTABLE.Equals(other);
        }
        #endregion
    }
}
