/*
 * Wraps one CLEVELPRESENT as command type 36, passing payload length, encoding and decoding
 * straight to the wrapped object. A new instance starts from that object's defaults with ID set to
 * 1, and SetValues and the copy constructor swap in an independent copy instead of sharing the
 * source's object.
 */
using System;

namespace BeltaRex
{
    public class CLEVELPRESENTCmd
    {
        // Member variables.
        
        CLEVELPRESENT _LEVELPRESENT = new CLEVELPRESENT();
        

        // Constructors / destructors
        public CLEVELPRESENTCmd()
        {
            SetDefaultValues();
        }

        public CLEVELPRESENTCmd(
              CLEVELPRESENTCmd levelpresentcmd
        ) : this()
        {
            SetValues(levelpresentcmd);
        }

        ~CLEVELPRESENTCmd()
        {
        }
        
        
        public CLEVELPRESENT LEVELPRESENT
        {
            get { return _LEVELPRESENT; }
            // Any reference is accepted, including null, after which every method that touches the
            // wrapped object throws a NullReferenceException.
            set { _LEVELPRESENT = value; }
        }
        


        public virtual void SetDefaultValues()
        {
            LEVELPRESENT.SetDefaultValues();
            // The field initializer has already created the wrapped object, so this resets it and
            // sets its ID to 1.
            LEVELPRESENT.ID = 1;
        }

        public void SetValues(
            CLEVELPRESENTCmd levelpresentcmd
        )
        {
            // A new object replaces the old one, so handlers attached to the previous wrapped
            // object's PropertyChanged no longer see changes.
            LEVELPRESENT = new CLEVELPRESENT(levelpresentcmd.LEVELPRESENT);
        }

        public override bool Equals(
            object other
        )
        {
            return
            (
               (other is CLEVELPRESENTCmd) &&
               (this._LEVELPRESENT.Equals(((CLEVELPRESENTCmd)other)._LEVELPRESENT))
            );
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            // Always true; the wrapped object's own checks are not consulted.
            return (true);
        }
        public virtual void GetEPACommandTypeString(
            ref string commandType
        )
        {
            commandType = ((UInt16)36).ToString();
        }

        public virtual void GetEPACommandPayloadLength(
            ref string payloadLength
        )
        {
            _LEVELPRESENT.GetEPAPayloadLength(ref payloadLength);
        }

        // CommandPayload string.
        public virtual void GetEPACommandPayload(
            ref string payload
        )
        {
            // Cleared first because the wrapped object's encoder appends.
            payload = String.Empty;
            
            _LEVELPRESENT.GetEPACommandPayload(ref payload);
            
        }

        // SetEPACommandPayload string.
        public virtual void SetEPACommandPayload(
            string payload
        )
        {
            _LEVELPRESENT.SetEPACommandPayload(payload);
            
        }

        // this function checks to see if the object passed into it is equal to CLEVELPRESENT
        public bool LEVELPRESENTEquals( /* PUBLIC */
                   CLEVELPRESENT other
        )
        {
            // Gives false for null or a non-CLEVELPRESENT, otherwise compares the field values.
            return _LEVELPRESENT.Equals(other);
           
        }
    }
}
