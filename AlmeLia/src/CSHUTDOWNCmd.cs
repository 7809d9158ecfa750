using System;

namespace AlmeLia
  {
  /// <summary>
  /// Timp parameter 'SHUTDOWN'.
  /// </summary>
  public class CSHUTDOWNCmd
    {
    /// <summary>
    /// Data Members.
    /// </summary>
    private CSHUTDOWN _SHUTDOWN = new CSHUTDOWN();
            
    /// <summary>
    /// Constructor.
    /// </summary>
    public CSHUTDOWNCmd()
      {
      this.SetDefaultValues();
      }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name='shutdowncmd'>Object of type 'C SHUTDOWNCmd'.</param>
    public CSHUTDOWNCmd(CSHUTDOWNCmd shutdowncmd)
      : this()
      {
      // this() first builds a default object, and SetValues then replaces it with a fresh copy, so
      // the two commands never share a CSHUTDOWN.
      this.SetValues(shutdowncmd);
      }

    /// <summary>
    /// Destructor.
    /// </summary>
    ~CSHUTDOWNCmd()
      {
      }

    #region Properties
    /// <summary>
    /// Object containing SHUTDOWN data.
    /// </summary>
    public CSHUTDOWN SHUTDOWN
      {
      get { return (CSHUTDOWN)_SHUTDOWN; }
      set
        {
        // The given instance is stored as it is, so changes made through either reference are
        // shared.
        _SHUTDOWN = value;
        }
      }

  #endregion Properties
  #region Public member functions

    /// <summary>
    /// Set default values for all properties/parameters.
    /// </summary>
    public virtual void SetDefaultValues()
      {
      SHUTDOWN.SetDefaultValues();

      // A command's SHUTDOWN defaults to ID 1, not the 0 of a bare CSHUTDOWN.
      SHUTDOWN.ID = 1;
      }

    /// <summary>
    /// Copies property/parameter values from shutdowncmd.
    /// </summary>
    /// <param name='shutdowncmd'>Object of type 'C SHUTDOWNCmd'.</param>
    public void SetValues(CSHUTDOWNCmd shutdowncmd)
      {
      // The copy constructor of CSHUTDOWN copies the ID as well, so the copy keeps the source's ID
      // rather than the default 1.
      this.SHUTDOWN = new CSHUTDOWN(shutdowncmd.SHUTDOWN);
      }

    /// <summary>
    /// Returns an logical comparison of the SHUTDOWNCmd object to this one.
    /// </summary>
    /// <param name='other'>Object of class 'other'.</param>
    /// <returns>True if the properties of this object match those of the argument object.</returns>
    public override bool Equals(object other)
      {
      if ( other is CSHUTDOWNCmd )
        {
        // Equality is that of the contained objects, ID and Label included.
        return (_SHUTDOWN.Equals(((CSHUTDOWNCmd)other)._SHUTDOWN));
        }

      return false;
      }

    /// <summary>
    /// Returns a integer representation of the object's values.
    /// </summary>
    public override Int32 GetHashCode()
      {
      return base.GetHashCode();
      }

    /// <summary>
    /// Returns True if all of the object's parameter values are in-bound.
    /// </summary>
    public virtual bool IsValid()
      {
      return (true);
      }
  #endregion Public member functions
  #region Serializing Functions
    /// <summary>
    /// Fills a SPacket structure with the data within the class.
    /// </summary>
    /// <returns>SPacket.</returns>
    public virtual C1Packet.SPacket GetPacketData()
      {
      C1Packet.SPacket packet;
      // Packet type 22 is the type SetPacketData accepts and the type the command type string
      // reports.
      C1Packet.InitPacket(out packet, 22, 2);

      C1Packet.SPayload payload;
      // The nested payload of type 1690 is built by CSHUTDOWN and copied into the packet whole.
      _SHUTDOWN.GetPayloadData(out payload);

      uint packetLen = 0;
      uint payloadLen = payload.Header.PayloadLength;
      packet.Payload.Payload = new byte[payloadLen];

      C1Packet.PayloadToByteArray(payload).CopyTo(packet.Payload.Payload, (long)packetLen);
      packetLen += payload.Header.PayloadLength;

      // Runs after the nested payload is copied in, so it works on the finished body.
      C1Packet.CalculatePacketLength(ref packet);

      return (packet);
      }

    /// <summary>
    /// Sets the class with data from the SPacket structure.
    /// </summary>
    /// <param name='packet'>Packet to read.</param>
    /// <returns>Boolean.</returns>
    public virtual bool SetPacketData(C1Packet.SPacket packet)
      {
      bool retCode = true;

      if ( packet.Payload.Header.PayloadType == 22 )
        {
        try
          {
          uint hLen = 0;
          // The packet body holds one nested payload starting at offset 0.
          C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref hLen);
          // isCopy false also takes the ID from the packet, and a change event fires for each
          // property.
          SHUTDOWN.SetPayloadData(payload, false, true);
          }
        catch
          {
          retCode = false;
          }
        }
      else
        retCode = false;

      return (retCode);
      }
    #region IXDEZO Serialization Functions

    /// <summary>
    /// Get the IXDEZO Command Type in string format.  Used by the IXDEZO Client application.
    /// </summary>
    public virtual void GetEPACommandTypeString(ref string commandType)
      {
      commandType = 22.ToString();
      }

    /// <summary>
    /// Get the IXDEZO Command Type payload length.
    /// </summary>
    public virtual void GetEPACommandPayloadLength(ref string payloadLength)
      {
      _SHUTDOWN.GetEPAPayloadLength(ref payloadLength);
      }

    /// <summary>
    /// Get and Set the IXDEZO Payload.  This is the string of bytes that is communicated to and from the Host PC and controller.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
      {
      // Cleared first because CSHUTDOWN.GetEPACommandPayload appends.
      payload = string.Empty;
      _SHUTDOWN.GetEPACommandPayload(ref payload);
      }

    /// <summary>
    /// Get and Set the IXDEZO Payload.  This is the string of bytes that is communicated to and from the Host PC and controller.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
      {
      _SHUTDOWN.SetEPACommandPayload(payload);
      }
    #endregion
  #endregion Serializing Functions
  #region Youpi Functions


    /// <summary>
    /// Returns True if the other object's members match all the members of this one.
    /// </summary>
    /// <param name='other'>Object of class 'CSHUTDOWN'</param>
    public bool SHUTDOWNEquals(CSHUTDOWN other)
      {
      return (_SHUTDOWN.Equals(other));
      }
  #endregion Youpi Functions
    }// CSHUTDOWNCmd

  }// IXDEZO script namespace
