/*
 * Wraps one CMEMBER_UPDATE as a command whose type string is "48" and whose record ID defaults to
 * 1. Payload length, encoding and decoding are all delegated to the wrapped record, so the
 * command's payload is exactly that record's numeric and string fields.
 */
using System;

namespace BeltaRex
{
    public class CMEMBER_UPDATECmd
    {
        private CMEMBER_UPDATE _MEMBER_UPDATE = new CMEMBER_UPDATE();
        //constructor
        public CMEMBER_UPDATECmd()
        {
            SetDefaultValues();
        }
        //copy constructor
        public CMEMBER_UPDATECmd(CMEMBER_UPDATECmd member_updatecmd)
        :
        this()
        {
            SetValues(member_updatecmd);
        }
        //destructor
        ~CMEMBER_UPDATECmd()
        {
        }

        //properties
        public CMEMBER_UPDATE MEMBER_UPDATE
        {
            get
            {
                return _MEMBER_UPDATE;
            }
            set
            {
                _MEMBER_UPDATE = value;
            }
        }

        public virtual void SetDefaultValues()
        {
            MEMBER_UPDATE.SetDefaultValues();
            // Set after SetDefaultValues, which resets ID to 0.
            MEMBER_UPDATE.ID = 1;
        }
        public void SetValues(CMEMBER_UPDATECmd member_updatecmd)
        {
            // Builds a new record from the source's, so the two commands do not share an instance
            // afterward; the MEMBER_UPDATE setter, by contrast, keeps the reference it is given.
            MEMBER_UPDATE = new CMEMBER_UPDATE(member_updatecmd.MEMBER_UPDATE);
        }
        public override bool Equals(Object other)
        {
            return other is CMEMBER_UPDATECmd &&
                _MEMBER_UPDATE.Equals(((CMEMBER_UPDATECmd)other)._MEMBER_UPDATE);
        }
        public override int GetHashCode()
        {
            return _MEMBER_UPDATE.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return true;
        }

        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = 48.ToString();
        }
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _MEMBER_UPDATE.GetEPAPayloadLength(ref payloadLength);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Cleared first because the record's GetEPACommandPayload appends to what it receives.
            payload = string.Empty;
            _MEMBER_UPDATE.GetEPACommandPayload(ref payload);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            _MEMBER_UPDATE.SetEPACommandPayload(payload);
        }

        public bool MEMBER_UPDATEEquals(CMEMBER_UPDATE other)
        {
            return _MEMBER_UPDATE.Equals(other);
        }
    }
}
