/*
 * Wraps a single CNAME_CREATE value as a command and converts it to and from a C1Packet with
 * payload type 47, and to and from EPA command strings. GetPacketData gets the inner value's
 * payload, copies its bytes into the packet and recalculates the packet length. SetPacketData
 * checks the type, then parses the payload bytes back into the inner value. The EPA methods pass
 * straight through to the inner value. All methods share the one _NAME_CREATE field, which the
 * property setter can replace.
 */
using System;
using System.Collections.Generic;
using BrivaVik;

using CNAME_CREATE = AlmeLia.CNAME_CREATE;
using C1Packet = AlmeLia.C1Packet;

namespace BrivaVik
{
    public class CNAME_CREATECmd
    {
        /// <summary>
        /// This is the command's only state. Every packet, EPA and equality method reads or writes
        /// it.
        /// </summary>
        CNAME_CREATE _NAME_CREATE = new CNAME_CREATE();

        #region CONSTRUCTORS, DESTRUCTOR

        public CNAME_CREATECmd()
        {
            SetDefaultValues();
        }

        /// <summary>
        /// The default constructor runs first, so defaults are applied and then replaced by the
        /// source's value. A null source throws NullReferenceException inside SetValues.
        /// </summary>
        public CNAME_CREATECmd(CNAME_CREATECmd name_createcmd)
            :
            this()
        {
            SetValues(name_createcmd);
        }

        //Destructor
        ~CNAME_CREATECmd()
        {
        }

        #endregion

        #region PROPERTIES

        public CNAME_CREATE NAME_CREATE
        {
            set
            {
                _NAME_CREATE = value;
            }

            get
            {
                return _NAME_CREATE;
            }
        }
        #endregion

        #region METHODS : SET DEFAULT VALUES
        public virtual void SetDefaultValues()
        {
            this.NAME_CREATE.SetDefaultValues();
			// The inner defaults are applied first, so they cannot overwrite this ID of 1.
			this.NAME_CREATE.ID = 1;
        }
        #endregion

        #region METHODS : SET VALUES

        public void SetValues(CNAME_CREATECmd name_createcmd)
        {
            // The field gets a new instance built from the source's value, so this command does
            // not hold the source's own object.
            this.NAME_CREATE = new CNAME_CREATE(name_createcmd.NAME_CREATE);
        }
        #endregion

        #region METHODS : EQUALS

        public override bool Equals(Object other)
        {
            // A null or differently typed argument fails the is test and returns false. Otherwise
            // only the two inner values are compared.
            return other is CNAME_CREATECmd
                && this._NAME_CREATE.Equals(((CNAME_CREATECmd)other)._NAME_CREATE);

        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion

        #region METHODS : VALIDITY CHECK
        public virtual bool IsValid()
        {
            return true;
        }
        #endregion

        #region METHODS: COPY TO/FROM PACKET

        public virtual C1Packet.SPacket GetPacketData()
        {
            //-------------------
            //0. Initialize Packet
            //-------------------
            C1Packet.SPacket packet;
            // Type 47 must match the check in SetPacketData and the EPA type string, or packets
            // built here are rejected when read back.
            C1Packet.InitPacket(out packet, 47, 1);

            //-------------------
            //1. Copy CNAME_CREATE
            //-------------------
            C1Packet.SPayload name_create;
            this._NAME_CREATE.GetPayloadData(out name_create);

            uint start_index = 0;
            // The packet buffer is sized to exactly one payload, so the single CNAME_CREATE
            // payload fills it starting at index 0.
            uint skip_length = name_create.Header.PayloadLength;

            packet.Payload.Payload = new byte[skip_length];

            C1Packet.PayloadToByteArray(name_create).CopyTo(packet.Payload.Payload, start_index);
            start_index += name_create.Header.PayloadLength;

            //-------------------
            //2. Re-Calculate Packet Length
            //-------------------
            C1Packet.CalculatePacketLength(ref packet);

            return packet;

        }
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool isSetOK = true;

            // Any other payload type returns false and leaves the inner value unparsed.
            if (packet.Payload.Header.PayloadType == 47)
            {
                // Any exception thrown while turning the bytes into a payload or applying it is
                // caught and reported as false instead of propagating.
                try
                {
                    const uint start_index = 0;
                    uint read_Index = start_index;

                    //1. Copy CNAME_CREATE
                    this.NAME_CREATE.SetPayloadData(C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref read_Index), false, true);
                }
                catch
                {
                    isSetOK = false;
                }
            }
            else
            {
                isSetOK = false;
            }

            return isSetOK;
        }
        #endregion

        #region METHODS: COPY TO/FROM EPA COMMAND

        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = 47.ToString();
        }

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _NAME_CREATE.GetEPAPayloadLength(ref payloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The string is cleared first, so the result starts empty before the inner value fills
            // it.
            payload = string.Empty;

            _NAME_CREATE.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            _NAME_CREATE.SetEPACommandPayload(payload);
        }
        #endregion

        #region INTERNAL CLASS COMPARISON
        /// <summary>
        /// This compares the held value with a bare CNAME_CREATE, whereas Equals expects a whole
        /// command.
        /// </summary>
        public bool NAME_CREATEEquals(CNAME_CREATE other)
        {
            return (this._NAME_CREATE.Equals(other));
        }
        #endregion

    }
}
