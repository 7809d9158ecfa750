/*
 * Wraps one CVERSION as a command of type 17, whose ID defaults to 1, and hands payload length,
 * building and parsing to that object. Equality and hashing are those of the wrapped CVERSION.
 */
using System;

namespace BeltaRex
{
  //******************************************************************************
  // CVERSIONCmd

  public class CVERSIONCmd
  {
    //******************************************************************************
    // Constructors

    public CVERSIONCmd()
    {
      SetDefaultValues();
    }

    /// <summary>
    /// Builds a default wrapped object first, which SetValues then replaces with a copy of the
    /// source's.
    /// </summary>
    public CVERSIONCmd(CVERSIONCmd versioncmd)
      : this()
    {
      SetValues(versioncmd);
    }

    ~CVERSIONCmd()
    {
    }

    //******************************************************************************
    // Properties

    public CVERSION VERSION
    {
      get
      {
        return _VERSION;
      }

      set
      {
        _VERSION = value;
      }
    }

    //******************************************************************************
    // Public Methods

    // SetDefaultValues

    public virtual void SetDefaultValues()
    {
      VERSION.SetDefaultValues();

      // CVERSION.SetDefaultValues resets ID to 0, so the command's ID of 1 has to be set after it.
      VERSION.ID = 0x00000001;
    }

    // SetValues

    public void SetValues(CVERSIONCmd versioncmd)
    {
      // Replaces the wrapped object with a fresh copy rather than sharing the source's, so
      // handlers attached to the old VERSION stop receiving changes.
      VERSION = new CVERSION(versioncmd.VERSION);
    }

    // Equals

    public override bool Equals(object other)
    {
      bool isequal = (other is CVERSIONCmd && _VERSION.Equals(((CVERSIONCmd)other)._VERSION));

      return (isequal);
    }

    // GetHashCode

    public override int GetHashCode()
    {
      return (_VERSION.GetHashCode());
    }

    // IsValid

    public virtual bool IsValid()
    {
      // Returns true without checking the wrapped VERSION.
      bool isValid =
        true;

      return (isValid);
    }

    //------------------------------------------
    // Command String Methods

    // GetEPACommandTypeString

    public virtual void GetEPACommandTypeString(ref string commandType)
    {
      commandType = 17.ToString();
    }

    // GetEPACommandPayloadLength

    public virtual void GetEPACommandPayloadLength(ref string payloadLength)
    {
      _VERSION.GetEPAPayloadLength(ref payloadLength);
    }

    // GetEPACommandPayload

    public virtual void GetEPACommandPayload(ref string payload)
    {
      // Clears payload first because CVERSION.GetEPACommandPayload appends.
      payload = string.Empty;
      _VERSION.GetEPACommandPayload(ref payload);
    }

    // SetEPACommandPayload

    public virtual void SetEPACommandPayload(string payload)
    {
      _VERSION.SetEPACommandPayload(payload);
    }

    // VERSIONEquals

    public bool VERSIONEquals(CVERSION other)
    {
      return (_VERSION.Equals(other));
    }

    // Protected Members

    private CVERSION _VERSION = new CVERSION();
  }
}
