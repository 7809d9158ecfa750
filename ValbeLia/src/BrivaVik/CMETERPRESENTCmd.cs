using System;
using System.Collections.Generic;

using CMETERPRESENT = AlmeLia.CMETERPRESENT;
using C1Packet = AlmeLia.C1Packet;

namespace BrivaVik
{
        public class CMETERPRESENTCmd
        {
                #region Private Member Variables
                /// <summary>
                /// Every constructor resets this instance through SetDefaultValues, so it never
                /// keeps the state it was created with.
                /// </summary>
                private CMETERPRESENT _METERPRESENT = new CMETERPRESENT();
                #endregion

                #region Constructors
                public CMETERPRESENTCmd()
                {
                        // The default constructor leaves the command holding a reset METERPRESENT
                        // whose ID is 1.
                        SetDefaultValues();
                }

                /// <summary>
                /// Chains to the default constructor first, so the defaults are set before
                /// SetValues replaces them; a null source throws when its METERPRESENT is read.
                /// </summary>
                public CMETERPRESENTCmd(CMETERPRESENTCmd meterpresentcmd)
                        : this()
                {

                        SetValues(meterpresentcmd);
                }

                ~CMETERPRESENTCmd()
                {
                }
                #endregion


                public CMETERPRESENT METERPRESENT
                {
                        get { return (_METERPRESENT); }
                        // The setter stores the given reference as is, so the command and the
                        // caller share one object after assignment.
                        set { _METERPRESENT = value; }
                }

                #region Public Member Functions

                public virtual void SetDefaultValues()
                {

                        METERPRESENT.SetDefaultValues();
                        // ID is set after the reset so the reset cannot overwrite it.
                        METERPRESENT.ID = 1u;
                }        // End of virtual void SetDefaultValues()


                public void SetValues(CMETERPRESENTCmd meterpresentcmd)
                {
                        // Builds a new CMETERPRESENT from the source's instead of sharing the
                        // source's reference.
                        METERPRESENT = new CMETERPRESENT(meterpresentcmd.METERPRESENT);
                }        // End of void SetValues(CMETERPRESENTCmd meterpresentcmd)


                public override bool Equals(object other)
                {
                        // Two commands are equal when their METERPRESENT values are equal; null or
                        // any other type gives false.
                        return ((other is CMETERPRESENTCmd) && (_METERPRESENT.Equals(((CMETERPRESENTCmd)other)._METERPRESENT)));
                }


                public override int GetHashCode()
                {
                        return base.GetHashCode();
                }


                public virtual bool IsValid()
                {

                        // Performs no checks and returns true for every state.
                        return true;
                }        // End of virtual bool IsValid()


                public virtual C1Packet.SPacket GetPacketData()
                {
                        C1Packet.SPacket spacket;
                        // The packet carries type code 35, the same code SetPacketData requires
                        // when reading.
                        C1Packet.InitPacket(out spacket, 35, 1);

                        C1Packet.SPayload spayload;

                        // Get the payload data
                        _METERPRESENT.GetPayloadData(out spayload);
                        uint Index = 0;
                        uint PayloadLength = spayload.Header.PayloadLength;

                        // The buffer is sized from the payload header, so the serialized payload
                        // must fit in PayloadLength bytes or CopyTo throws ArgumentException.
                        spacket.Payload.Payload = new byte[PayloadLength];
                        C1Packet.PayloadToByteArray(spayload).CopyTo(spacket.Payload.Payload, Index);

                        Index += spayload.Header.PayloadLength;

                        // Runs after the payload bytes are in place, because the packet length
                        // depends on them.
                        C1Packet.CalculatePacketLength(ref spacket);
                        return spacket;
                }        // End of virtual SPacket GetPacketData()

                
                public virtual bool SetPacketData(C1Packet.SPacket packet)
                {
                        bool retVal = true;

                        // A packet with any other type code is rejected with false, and
                        // METERPRESENT is not touched.
                        if (packet.Payload.Header.PayloadType == 35)
                        {
                                try
                                {
                                        // Parsing starts at offset 0 of the raw payload bytes.
                                        uint Index = 0;
                                        C1Packet.SPayload spayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref Index);

                                        // Write the payload data
                                        METERPRESENT.SetPayloadData(spayload, false, true);
                                }
                                catch
                                {
                                        // Any exception from parsing or from SetPayloadData
                                        // becomes a false result instead of reaching the caller.
                                        retVal = false;
                                }
                        }
                        else
                        {
                                retVal = false;
                        }

                        return retVal;
                }        // End of virtual bool SetPacketData(SPacket packet)


                public virtual void GetEPACommandTypeString(ref String commandType)
                {
                        // Produces the text "35", matching the type code used in the binary
                        // packet.
                        commandType = 35.ToString();
                }        // End of void GetEPACommandTypeString(ref string commandType)


                public virtual void GetEPACommandPayloadLength(ref String payloadLength)
                {
                        // The length text comes entirely from the held METERPRESENT.
                        _METERPRESENT.GetEPAPayloadLength(ref payloadLength);
                }        // End of virtual void GetEPACommandPayloadLength(ref string payloadLength)


                public virtual void GetEPACommandPayload(ref String payload)
                {
                        // The reference argument is set to an empty string before the held object
                        // fills it in.
                        payload = String.Empty;
                        _METERPRESENT.GetEPACommandPayload(ref payload);
                }        // End of virtual void GetEPACommandPayload(ref string payload)

                
                public virtual void SetEPACommandPayload(String payload)
                {
                        // The text is handed to METERPRESENT unchanged, and this method does not
                        // check it.
                        _METERPRESENT.SetEPACommandPayload(payload);
                }        // End of virtual void SetEPACommandPayload(string payload)


                public bool METERPRESENTEquals(CMETERPRESENT other)
                {

                        // Compares against a bare CMETERPRESENT, unlike Equals, which takes a
                        // whole command.
                        return _METERPRESENT.Equals(other);
                }        // End of bool METERPRESENTEquals(CMETERPRESENT other)

                #endregion
        }        // End of class CMETERPRESENTCmd
}        // End of namespace BrivaVik
