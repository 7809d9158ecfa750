using System;
using System.Collections.Generic;

namespace AlmeLia
{
  /// <summary>
  /// Wraps one CROOMATU as packet and command type 45.
  /// </summary>
  public class CROOMATUCmd
  {
    #region Variables
    /// <summary>
    /// Created here so SetDefaultValues in the constructor has an instance to reset.
    /// </summary>
    private CROOMATU _ROOMATU = new CROOMATU();
    #endregion
    
    #region Properties
    /// <summary>
    /// The ROOMATU class.
    /// </summary>
    public CROOMATU ROOMATU
    {
      get { return _ROOMATU; }
      // Assigning shares the given instance rather than copying it.
      set { _ROOMATU = value; }
    }
    #endregion
    
    #region Construction/Destruction
    public CROOMATUCmd()
    {
      SetDefaultValues();
    }
    public CROOMATUCmd( CROOMATUCmd roomatucmd ):this()
    {
      SetValues( roomatucmd );
    }
    ~CROOMATUCmd()
    {
    }
  #endregion

    #region Public Methods
    /// <summary>
    /// This function causes the object to return to it's default settings.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      ROOMATU.SetDefaultValues();
      // A command defaults to ID 1, not the 0 that CROOMATU uses on its own.
      ROOMATU.ID = 1;
    }
    /// <summary>
    /// This function causes the object to use another's values.
    /// </summary>
    /// <param name="roomatucmd">The object to copy values from.</param>
    public void SetValues( CROOMATUCmd roomatucmd )
    {
      // Copies into a new CROOMATU instead of sharing the source's. Listeners attached to the
      // previous instance no longer see changes.
      ROOMATU = new CROOMATU( roomatucmd._ROOMATU );
    }
    /// <summary>
    /// This function determines whether two objects have the same value.
    /// </summary>
    /// <param name="other">The value to compare to.</param>
    /// <returns>True if Equal, False if not.</returns>
    public override bool Equals( object other )
    {
      if ( other is CROOMATUCmd )
      {
        if ( !_ROOMATU.Equals( ( (CROOMATUCmd)other )._ROOMATU ) )
          return false;
      }
      else
        return false;
      return true;
    }
    /// <summary>
    /// The Hash function.
    /// </summary>
    /// <returns>The hash code.</returns>
    public override int GetHashCode()
    {
      return base.GetHashCode();  // Just use the base.
    }
    
    /// <summary>
    /// This function detects if a parameter has a valid value.
    /// </summary>
    /// <returns>True if any value is valid, false if none are valid.</returns>
    public virtual bool IsValid()
    {
      // Always true. The wrapped values are not checked here.
      return true;
    }
    #endregion
    #region Packet Access Methods
    /// <summary>
    /// The function gets the packet data.
    /// </summary>
    /// <param name="packet">The packet to get.</param>
    /// <returns>True if successful, false if not.</returns>
    public virtual C1Packet.SPacket GetPacketData()
    {
      C1Packet.SPacket packet;

      // Type 45 must match SetPacketData and GetEPACommandTypeString.
      C1Packet.InitPacket( out packet, 45, 2 );
      
      C1Packet.SPayload payload;
      // The whole CROOMATU payload, header included, becomes the packet's only content.
      _ROOMATU.GetPayloadData( out payload );
      
      uint uiIndex = 0;
      uint uiDataLength = payload.Header.PayloadLength;
      packet.Payload.Payload = new byte[uiDataLength];
      
      C1Packet.PayloadToByteArray( payload ).CopyTo( packet.Payload.Payload, uiIndex );
      uiIndex += payload.Header.PayloadLength;
      
      C1Packet.CalculatePacketLength( ref packet );

      return packet;
    }
    
    /// <summary>
    /// The function sets the payload data.
    /// </summary>
    /// <param name="packet">The packet used to set the data.</param>
    /// <returns>True if successful, false if not.</returns>
    public virtual bool SetPacketData( C1Packet.SPacket packet )
    {
      bool bRet = true;

      // Only type 45 packets are accepted. Others return false with no values changed.
      if ( packet.Payload.Header.PayloadType == 45 )       
      {
        try
        {
          uint uiIndex = 0;
          C1Packet.SPayload payloadROOMATU = C1Packet.ByteArrayToPayload( packet.Payload.Payload, ref uiIndex );
          
          // The returned bool reflects only the type check and unpacking. The result of
          // SetPayloadData is not consulted.
          ROOMATU.SetPayloadData( payloadROOMATU );
      }
      catch
      {
        bRet = false;
      }
      }
      else
      {
        bRet = false;
      }
      
      return bRet;
    }
    #endregion 
    #region Other Access Methods
    /// <summary>
    /// The function gets the EPA command type string.
    /// </summary>
    /// <param name="commandType">The command type string.</param>
    public virtual void GetEPACommandTypeString( ref string commandType )
    {
      // Same code as the packet type set in GetPacketData.
      commandType = ( 45 ).ToString();
    }
    /// <summary>
    /// The function gets the EPA command payload length.
    /// </summary>
    /// <param name="payloadLength">The maximum payload length string.</param>
    public virtual void GetEPACommandPayloadLength( ref string payloadLength )
    {
      _ROOMATU.GetEPAPayloadLength( ref payloadLength );
    }
    /// <summary>
    /// The function gets the EPA command payload.
    /// </summary>
    /// <param name="payload">The payload string.</param>
    public virtual void GetEPACommandPayload( ref string payload )
    {
      // Cleared first, so the result holds only this command's payload.
      payload = String.Empty;
      
      _ROOMATU.GetEPACommandPayload(  ref payload );
    }
    /// <summary>
    /// The function gets the EPA command payload.
    /// </summary>
    /// <param name="payload">The payload string.</param>
    public virtual void SetEPACommandPayload( string payload )
    {
      _ROOMATU.SetEPACommandPayload( payload );
    }
    #endregion
    #region Helper Methods
    public bool ROOMATUEquals( CROOMATU other )
    {
      return _ROOMATU.Equals( other );
    }
    #endregion
  }
}
