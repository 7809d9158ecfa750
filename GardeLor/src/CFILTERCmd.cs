/*
 * Wraps one CFILTER as a command of packet type 32. The packet body is the filter's own payload,
 * and the EPA methods pass through to the filter's sequential command string. The command's
 * default filter has ID 1.
 */
using System;
using System.Collections.Generic;

namespace GardeLor
{
    public class CFILTERCmd
    {
        /// <summary>
        /// Replaced rather than updated by SetValues and the FILTER setter, so PropertyChanged
        /// handlers attached to an earlier instance stop seeing this command's changes.
        /// </summary>
        private CFILTER _FILTER = new CFILTER();

        #region "FILTERCmd Constructor/Destructor"

        public CFILTERCmd()
        {
            SetDefaultValues();
        }

        public CFILTERCmd(CFILTERCmd filtercmd) 
            : this()
        {
            SetValues(filtercmd);
        }

        ~CFILTERCmd()
        {
        }
        #endregion

        #region "FILTERCmd Property Definitions"

        /// <summary>
        /// The setter stores the caller's reference itself, so later edits through either reference
        /// affect this command. A null here makes later calls throw.
        /// </summary>
        public CFILTER FILTER
        {
            get { return (_FILTER); }
            set { _FILTER = value;  }
        }

        #endregion

        #region "FILTERCmd Updating/Copying Methods"

        /// <summary>
        /// CFILTER.SetDefaultValues sets ID to 0, and this method then sets it to 1.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            _FILTER.SetDefaultValues();
            _FILTER.ID               = 1;
        }

        public void SetValues(CFILTERCmd filtercmd)
        {
            _FILTER = new CFILTER(filtercmd.FILTER);
        }

        public override bool Equals(object other)
        {
            return (other is CFILTERCmd &&
                    _FILTER.Equals(((CFILTERCmd)other)._FILTER));
        }
        public override int GetHashCode()
        {
            return (base.GetHashCode());
        }

        #endregion

        #region "FILTERCmd Validity Methods"

        public virtual bool IsValid()
        {
            return (true);
        }

        #endregion

        #region "FILTERCmd Packet Creation/Validation Methods"
        /// <summary>
        /// The packet body is exactly the serialized filter payload, sized from its header length.
        /// The packet length is computed last.
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            C1Packet.InitPacket(out packet, 32, 3);

            C1Packet.SPayload FILTERPayload;
            _FILTER.GetPayloadData(out FILTERPayload);

            
            uint index = 0;
            uint payloadLength = FILTERPayload.Header.PayloadLength;
            packet.Payload.Payload = new byte[payloadLength];

            C1Packet.PayloadToByteArray(FILTERPayload).CopyTo(packet.Payload.Payload, index);
            index += FILTERPayload.Header.PayloadLength;

            C1Packet.CalculatePacketLength(ref packet);
            return (packet);
        }

        /// <summary>
        /// Accepts only type 32. It extracts the single nested filter payload and decodes it with
        /// isCopy false, so the ID comes from the packet, and with per-field notifications on.
        /// </summary>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool retVal = true;

            if (packet.Payload.Header.PayloadType == 32)
            {
                try
                {
                    uint index = 0;
                    C1Packet.SPayload FILTERPayload       = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index); // Payload No. 1
                    FILTER.SetPayloadData(FILTERPayload, false, true);
                }
                catch
                {
                    retVal = false;
                }
            }
            else
            {
                retVal = false;
            }
            return (retVal);
        }
        #endregion
        
        #region "FILTERCmd EPA Methods"

        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            // The same type number, 32, that GetPacketData and SetPacketData use, returned as
            // text.
            commandType = ((int)32).ToString();
        }

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            // Yields "12", the sum of the filter's MaxParameterSize values.
            _FILTER.GetEPAPayloadLength(ref payloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Cleared here because CFILTER.GetEPACommandPayload appends to what it is given.
            payload = string.Empty;
            _FILTER.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            _FILTER.SetEPACommandPayload(payload);            
        }

        #endregion

        #region "FILTERCmd Property Test Methods"

        public bool FILTEREquals(CFILTER other)
        {
            return _FILTER.Equals(other);
        }
        #endregion
    };
}
