using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;

namespace AlmeLia
{
  /// <summary>
  /// This class represents the ROOMATU class.
  /// </summary>
  public class CROOMATU : INotifyPropertyChanged
  {
    #region Variables
    /// <summary>
    /// This structure contains information for the ROOMATU.
    /// </summary>
    [StructLayout( LayoutKind.Sequential, CharSet = global::System.Runtime.InteropServices.CharSet.Auto, Pack = 1 )]  
    private struct SROOMATU
    {
      /// <summary>
      /// Field order here matches the order the values are packed in GetPayloadData: length,
      /// message, id, label.
      /// </summary>
      public decimal ROOMATU_MSGL;
      public string ROOMATU_MSG;
      public uint ID;
      public string Label;
    }

    /// <summary>
    /// All property values live in this one struct. The setters validate before they write to it,
    /// but Equals and the packet code read it directly.
    /// </summary>
    private SROOMATU _ROOMATU;
    /// <summary>
    /// When false, OnPropertyChanged raises no events. SetPayloadData clears it to batch a whole
    /// update into one notification.
    /// </summary>
    private bool _SendNotification = true;
    #endregion

    #region Properties
    /// <summary>
    /// This property represents the parameter ROOMATU_MSGL.
    /// Min: -999
    /// Max: 9999
    /// Default: 0
    /// Increment: .01
    /// Precision: 1
    /// ReadOnly: false
    /// ArrayCount: 0
    /// Description: Message Length
    /// ParameterNumber: 0
    /// MaxParameterSize: 4
    /// PropertyID: 1502
    /// </summary>
    public decimal ROOMATU_MSGL
    {
      get { return _ROOMATU.ROOMATU_MSGL; }
      set
      {
        // Out-of-range values are clamped to -999..9999 rather than rejected. A value off the 0.01
        // step is then dropped by the check below: the old value stays and no event fires.
        decimal decRet = value;
        if ( decRet > 9999.000m )
          decRet = 9999.000m;
        if ( decRet < -999.000m )
          decRet = -999.000m;
        if ( IsValidROOMATU_MSGL( decRet ) == true )
        {
          _ROOMATU.ROOMATU_MSGL = decRet;
          OnPropertyChanged( "ROOMATU_MSGL" );
        }
      }
    }
    /// <summary>
    /// This property represents the parameter ROOMATU_MSG.
    /// Min: 0
    /// Max: 8192
    /// Default: 
    /// Increment: 1
    /// Precision: 1
    /// ReadOnly: false
    /// ArrayCount: 0
    /// Description: Message
    /// ParameterNumber: 1
    /// MaxParameterSize: 0
    /// PropertyID: 1503
    /// </summary>
    public string ROOMATU_MSG
    {
      get { return _ROOMATU.ROOMATU_MSG; }
      set
      {
        // Null or overlong text is dropped silently. The previous message and no event are what
        // the caller gets.
        string strRet = value;
        if ( IsValidROOMATU_MSG( strRet ) == true )
        {
          _ROOMATU.ROOMATU_MSG = strRet;
          OnPropertyChanged( "ROOMATU_MSG" );
        }
      }
    }
    /// <summary>
    /// This property represents the parameter ID.
    /// Min: 0
    /// Max: 4294967040
    /// Default: 0
    /// Increment: 1
    /// Precision: 1
    /// ReadOnly: false
    /// ArrayCount: 0
    /// Description: 
    /// ParameterNumber: 0
    /// MaxParameterSize: 0
    /// PropertyID: 1582
    /// </summary>
    public uint ID
    {
      get { return _ROOMATU.ID; }
      set 
      {
        // Values above 4294967040 are clamped to it. No other uint is rejected, so every ID set
        // here is stored.
        uint uiRet = value;
        if (uiRet > 4294967040)
          uiRet = 4294967040;
        if (uiRet < 0)
          uiRet = 0;
        if ( IsValidID( uiRet ) == true )
        {
          _ROOMATU.ID = uiRet;
          OnPropertyChanged( "ID" );
        }
      }
    }
    /// <summary>
    /// This property represents the parameter Label.
    /// Min: 0
    /// Max: 255
    /// Default: 
    /// Increment: 1
    /// Precision: 1
    /// ReadOnly: false
    /// ArrayCount: 0
    /// Description: 
    /// ParameterNumber: 0
    /// MaxParameterSize: 0
    /// PropertyID: 65538
    /// </summary>
    public string Label
    {
      get { return _ROOMATU.Label; }
      set 
      {
        // Null or text longer than 255 characters is ignored without notice.
        string strRet = value;
        if ( IsValidLabel( strRet ) == true )
        {
          _ROOMATU.Label = strRet;
          OnPropertyChanged( "Label" );
        }
      }
    }

    /// <summary>
    /// A read-only number used as the Maximum when applicable.
    /// </summary>
    public static decimal ROOMATU_MSGL_Max
    {
      get { return 9999.000m; }
    }
    /// <summary>
    /// A read-only number used as the Minimum when applicable.
    /// </summary>
    public static decimal ROOMATU_MSGL_Min
    {
      get { return -999.000m; }
    }
    /// <summary>
    /// A read-only number for the default.
    /// </summary>
    public static decimal ROOMATU_MSGL_Default
    {
      get { return 0.000m; }
    }
    /// <summary>
    /// A read-only number representing the amount the value should be incremented.
    /// </summary>
    public static decimal ROOMATU_MSGL_Increment
    {
      get { return 0.010m; }
    }
    /// <summary>
    /// A read-only number representing the decimal places of precision.
    /// </summary>
    public static byte ROOMATU_MSGL_Precision
    {
      get { return 1; }
    }
    /// <summary>
    /// A read-only flag indicating the ReadOnly status. True = ReadOnly. False = Read/Write.
    /// </summary>
    public static bool ROOMATU_MSGL_ReadOnly
    {
      get { return (bool)false; }
    }
    /// <summary>
    /// A read-only number representing the array count.
    /// </summary>
    public static uint ROOMATU_MSGL_ArrayCount
    {
      get { return 0; }
    }
    /// <summary>
    /// A read-only string describing the parameter.
    /// </summary>
    public static string ROOMATU_MSGL_Description
    {
      get { return "Message Length"; }
    }
    /// <summary>
    /// A read-only number representing the parameter's number.
    /// </summary>
    public static uint ROOMATU_MSGL_ParameterNumber
    {
      get { return 0; }
    }
    /// <summary>
    /// A read-only number representing the max parameter size in bytes.
    /// </summary>
    public static uint ROOMATU_MSGL_MaxParameterSize
    {
      get { return 4; }
    }
    /// <summary>
    /// A read-only number representing the property ID.
    /// </summary>
    public static uint ROOMATU_MSGL_PropertyID
    {
      get { return 1502; }
    }
    /// <summary>
    /// A read-only number used as the Maximum when applicable.
    /// </summary>
    public static uint ROOMATU_MSG_Max
    {
      get { return 8192; }
    }
    /// <summary>
    /// A read-only number used as the Minimum when applicable.
    /// </summary>
    public static uint ROOMATU_MSG_Min
    {
      get { return 0; }
    }
    /// <summary>
    /// A read-only number for the default.
    /// </summary>
    public static uint ROOMATU_MSG_Default
    {
      get { return 0; }
    }
    /// <summary>
    /// A read-only number representing the amount the value should be incremented.
    /// </summary>
    public static uint ROOMATU_MSG_Increment
    {
      get { return 1; }
    }
    /// <summary>
    /// A read-only number representing the decimal places of precision.
    /// </summary>
    public static byte ROOMATU_MSG_Precision
    {
      get { return 1; }
    }
    /// <summary>
    /// A read-only flag indicating the ReadOnly status. True = ReadOnly. False = Read/Write.
    /// </summary>
    public static bool ROOMATU_MSG_ReadOnly
    {
      get { return (bool)false; }
    }
    /// <summary>
    /// A read-only number representing the array count.
    /// </summary>
    public static uint ROOMATU_MSG_ArrayCount
    {
      get { return 0; }
    }
    /// <summary>
    /// A read-only string describing the parameter.
    /// </summary>
    public static string ROOMATU_MSG_Description
    {
      get { return "Message"; }
    }
    /// <summary>
    /// A read-only number representing the parameter's number.
    /// </summary>
    public static uint ROOMATU_MSG_ParameterNumber
    {
      get { return 1; }
    }
    /// <summary>
    /// A read-only number representing the max parameter size in bytes.
    /// </summary>
    public static uint ROOMATU_MSG_MaxParameterSize
    {
      get { return 0; }
    }
    /// <summary>
    /// A read-only number representing the property ID.
    /// </summary>
    public static uint ROOMATU_MSG_PropertyID
    {
      get { return 1503; }
    }
    /// <summary>
    /// A read-only number used as the Maximum when applicable.
    /// </summary>
    public static uint ID_Max
    {
      get { return 4294967040; }
    }
    /// <summary>
    /// A read-only number used as the Minimum when applicable.
    /// </summary>
    public static uint ID_Min
    {
      get { return 0; }
    }
    /// <summary>
    /// A read-only number for the default.
    /// </summary>
    public static uint ID_Default
    {
      get { return 0; }
    }
    /// <summary>
    /// A read-only number representing the amount the value should be incremented.
    /// </summary>
    public static uint ID_Increment
    {
      get { return 1; }
    }
    /// <summary>
    /// A read-only number representing the decimal places of precision.
    /// </summary>
    public static byte ID_Precision
    {
      get { return 1; }
    }
    /// <summary>
    /// A read-only flag indicating the ReadOnly status. True = ReadOnly. False = Read/Write.
    /// </summary>
    public static bool ID_ReadOnly
    {
      get { return (bool)false; }
    }
    /// <summary>
    /// A read-only number representing the array count.
    /// </summary>
    public static uint ID_ArrayCount
    {
      get { return 0; }
    }
    /// <summary>
    /// A read-only string describing the parameter.
    /// </summary>
    public static string ID_Description
    {
      get { return ""; }
    }
    /// <summary>
    /// A read-only number representing the parameter's number.
    /// </summary>
    public static uint ID_ParameterNumber
    {
      get { return 0; }
    }
    /// <summary>
    /// A read-only number representing the max parameter size in bytes.
    /// </summary>
    public static uint ID_MaxParameterSize
    {
      get { return 0; }
    }
    /// <summary>
    /// A read-only number representing the property ID.
    /// </summary>
    public static uint ID_PropertyID
    {
      get { return 1582; }
    }
    /// <summary>
    /// A read-only number used as the Maximum when applicable.
    /// </summary>
    public static uint Label_Max
    {
      get { return 255; }
    }
    /// <summary>
    /// A read-only number used as the Minimum when applicable.
    /// </summary>
    public static uint Label_Min
    {
      get { return 0; }
    }
    /// <summary>
    /// A read-only number for the default.
    /// </summary>
    public static uint Label_Default
    {
      get { return 0; }
    }
    /// <summary>
    /// A read-only number representing the amount the value should be incremented.
    /// </summary>
    public static uint Label_Increment
    {
      get { return 1; }
    }
    /// <summary>
    /// A read-only number representing the decimal places of precision.
    /// </summary>
    public static byte Label_Precision
    {
      get { return 1; }
    }
    /// <summary>
    /// A read-only flag indicating the ReadOnly status. True = ReadOnly. False = Read/Write.
    /// </summary>
    public static bool Label_ReadOnly
    {
      get { return (bool)false; }
    }
    /// <summary>
    /// A read-only number representing the array count.
    /// </summary>
    public static uint Label_ArrayCount
    {
      get { return 0; }
    }
    /// <summary>
    /// A read-only string describing the parameter.
    /// </summary>
    public static string Label_Description
    {
      get { return ""; }
    }
    /// <summary>
    /// A read-only number representing the parameter's number.
    /// </summary>
    public static uint Label_ParameterNumber
    {
      get { return 0; }
    }
    /// <summary>
    /// A read-only number representing the max parameter size in bytes.
    /// </summary>
    public static uint Label_MaxParameterSize
    {
      get { return 0; }
    }
    /// <summary>
    /// A read-only number representing the property ID.
    /// </summary>
    public static uint Label_PropertyID
    {
      get { return 65538; }
    }
    #endregion

    #region Construction/Destruction
    /// <summary>
    /// The constructor.
    /// </summary>
    public CROOMATU()
    {
      // The struct starts with null strings. Setting them here keeps both non-null even if an
      // override of SetDefaultValues skips them.
      _ROOMATU.ROOMATU_MSG = string.Empty;
      _ROOMATU.Label = string.Empty;
      SetDefaultValues();
    }
    /// <summary>
    /// The constructor.
    /// </summary>
    public CROOMATU( CROOMATU roomatu ):this()
    {
      // this() has already applied the defaults. The copy then goes through the setters, so the
      // source values are validated again and change events fire.
      SetValues( roomatu );
    }
    /// <summary>
    /// The destructor.
    /// </summary>
    ~CROOMATU()
    {
    }
    #endregion

    #region Public Methods
    /// <summary>
    /// This function causes the object to return to it's default settings.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      // These go through the setters, so each one raises a change event. There are normally no
      // listeners yet when this runs from the constructor.
      ROOMATU_MSGL = 0.000m;
      ROOMATU_MSG = "";
      ID = 0;
      Label = "";
    }
    /// <summary>
    /// This function causes the object to use another's values.
    /// </summary>
    /// <param name="roomatu">The object to copy values from.</param>
    public void SetValues( CROOMATU roomatu )
    {
      // The ID is copied as well, so the copy is not distinguishable by ID from its source.
      ROOMATU_MSGL = roomatu.ROOMATU_MSGL;
      ROOMATU_MSG = roomatu.ROOMATU_MSG;
      ID = roomatu.ID;
      Label = roomatu.Label;
    }
    /// <summary>
    /// This function determines whether two objects have the same value.
    /// </summary>
    /// <param name="other">The value to compare to.</param>
    /// <returns>True if Equal, False if not.</returns>
    public override bool Equals( object other )
    {
      if ( other is CROOMATU )
      {
        // All four fields are compared, including ID and Label. Two objects differing only in ID
        // are not equal.
        if ( _ROOMATU.ROOMATU_MSGL != ( (CROOMATU)other )._ROOMATU.ROOMATU_MSGL || _ROOMATU.ROOMATU_MSG != ( (CROOMATU)other )._ROOMATU.ROOMATU_MSG || _ROOMATU.ID != ( (CROOMATU)other )._ROOMATU.ID || _ROOMATU.Label != ( (CROOMATU)other )._ROOMATU.Label )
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
      return _ROOMATU.ROOMATU_MSGL.GetHashCode() ^ ( _ROOMATU.ROOMATU_MSG ?? "" ).GetHashCode() ^ _ROOMATU.ID.GetHashCode() ^ ( _ROOMATU.Label ?? "" ).GetHashCode();
    }
    /// <summary>
    /// This function detects if a parameter has a valid value.
    /// </summary>
    /// <returns>True if any value is valid, false if none are valid.</returns>
    public virtual bool IsValid()
    {
      return IsValidROOMATU_MSGL( _ROOMATU.ROOMATU_MSGL ) || IsValidROOMATU_MSG( _ROOMATU.ROOMATU_MSG ) || IsValidID( _ROOMATU.ID ) || IsValidLabel( _ROOMATU.Label );
    }
    /// <summary>
    /// The function gets the payload data.
    /// </summary>
    /// <param name="payload">The payload to get.</param>
    /// <returns>True if successful, false if not.</returns>
    public virtual bool GetPayloadData( out C1Packet.SPayload payload )
    {
      bool bRet = true;

      // Type 1713 must match the check in SetPayloadData.
      C1Packet.InitPayload( out payload, 1713, 2 );
      try
      {
        C1Packet.SPayload payloadROOMATU_MSG = C1Packet.CreateStringPayload( _ROOMATU.ROOMATU_MSG );
        C1Packet.SPayload payloadLabel = C1Packet.CreateStringPayload( _ROOMATU.Label );

        uint uiIndex = 0;
        // Layout: a 16-byte slot for the length, the nested message payload, 4 bytes of ID, then
        // the nested label payload. Example: a message payload of 10 bytes and a label payload of
        // 6 gives 16 + 10 + 4 + 6 = 36 bytes.
        uint uiDataLength = 16 + payloadROOMATU_MSG.Header.PayloadLength + 4 + payloadLabel.Header.PayloadLength;
        payload.Payload = new byte[uiDataLength];

        // The decimal is narrowed to a 4-byte float. The other 12 bytes of the slot stay zero.
        // BitConverter uses the machine's byte order, so both ends must share it.
        BitConverter.GetBytes( (float)_ROOMATU.ROOMATU_MSGL ).CopyTo( payload.Payload, uiIndex );
        // The index moves by the full 16-byte slot, not by the 4 bytes written. SetPayloadData
        // skips the same 16.
        uiIndex += 16;
        C1Packet.PayloadToByteArray( payloadROOMATU_MSG ).CopyTo( payload.Payload, uiIndex );
        uiIndex += payloadROOMATU_MSG.Header.PayloadLength;
        BitConverter.GetBytes( (uint)_ROOMATU.ID ).CopyTo( payload.Payload, uiIndex );
        uiIndex += 4;
        C1Packet.PayloadToByteArray( payloadLabel ).CopyTo( payload.Payload, uiIndex );
        uiIndex += payloadLabel.Header.PayloadLength;

        // Runs after the buffer is complete, so the header length covers every field.
        C1Packet.CalculatePayloadLength( ref payload );
      }
      catch
      {
        // Any failure returns false. The payload type is already set and the buffer may be partly
        // filled.
        bRet = false;
      }

      return bRet;
    }
    /// <summary>
    /// The function sets the payload data.
    /// </summary>
    /// <param name="payload">The payload used to set the data.</param>
    /// <param name="isCopy">Used when copying values from a peer and not to set the prop ID.</param>
    /// <returns>True if successful, false if not.</returns>
    public virtual bool SetPayloadData( C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true )
    {
      bool bRet = true;

      // Only type 1713 payloads are accepted. Anything else returns false and leaves every value
      // untouched.
      if ( payload.Header.PayloadType == 1713 )       
      {
        try
        {
          // With notifications off, the setters below update silently. One "ROOMATU" event is
          // raised at the end instead of one per property.
          if ( !sendNotifications )
          {
            _SendNotification = false;
          }
          uint uiIndex = 0;

          // Reads 4 float bytes at offset 0, then skips the whole 16-byte slot. The
          // float-to-decimal conversion keeps at most 7 significant digits.
          ROOMATU_MSGL = (decimal)BitConverter.ToSingle( payload.Payload, (int)uiIndex );
          uiIndex += 16;
          // ByteArrayToPayload advances uiIndex past the nested message, so the next read starts
          // at the ID.
          C1Packet.SPayload payloadROOMATU_MSG = C1Packet.ByteArrayToPayload( payload.Payload, ref uiIndex );
          ROOMATU_MSG = Encoding.UTF8.GetString( payloadROOMATU_MSG.Payload );
          // When copying from a peer, the local ID is kept. The index still advances by 4 so the
          // label is read from the right offset.
          if ( isCopy == false )
            ID = (uint)BitConverter.ToUInt32( payload.Payload, (int)uiIndex );
          uiIndex += 4;
          C1Packet.SPayload payloadLabel = C1Packet.ByteArrayToPayload( payload.Payload, ref uiIndex );
          // The strings go through the setters, so a message over 8192 or a label over 255
          // characters is silently not applied.
          Label = Encoding.UTF8.GetString( payloadLabel.Payload );

          if ( !sendNotifications )
          {
            _SendNotification = true;
            OnPropertyChanged( "ROOMATU" );
          }
        }
        catch
        {
          if ( !sendNotifications )
            _SendNotification = true;
          bRet = false;
        }
      }
      else
      {
        bRet = false;
      }

      return bRet;
    }
    /// <summary>
    /// The function gets the EPA configuration string.
    /// </summary>
    /// <param name="configString">The config string.  No prepending string in this version.</param>
    public virtual void GetEPAConfigString( ref string configString )
    {
      // The prefix is "0,<ID>,". Example: ID 1 gives "0,1,".
      string configBeginning = String.Format( "{0},{1},", 0, ID );

      GetEPAConfigString( configBeginning, ref configString );
    }
    /// <summary>
    /// The function gets the EPA configuration string.
    /// </summary>
    /// <param name="configString">The config string.  No prepending string in this version.</param>
    public virtual void GetEPAConfigString( string configBeginning, ref string configString )
    {
      // Appends one line per parameter as prefix, sub-block, parameter number, value. Example:
      // prefix "0,1," and length 12.5 give "0,1,0,0,12.5\r\n". ID and Label are not written.
      configString = configString + String.Format( System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
            configBeginning, 0, 0, ROOMATU_MSGL );
      configString = configString + String.Format( "{0}{1},{2},{3}\r\n",
            configBeginning, 0, 1, ROOMATU_MSG );
    }
    /// <summary>
    /// The function gets the EPA configuration string.
    /// </summary>
    /// <param name="configString">The config string.  No prepending string in this version.</param>
    public virtual void GetEPAGroupConfigString( ref string configString )
    {
      // Replaces rather than appends, and has no trailing comma. Example: ID 7 gives "0,7".
      configString = String.Format( "{0},{1}", 0, ID );
    }
    /// <summary>
    /// The function gets the EPA macro string.
    /// </summary>
    /// <param name="prefix">The main part of the macro beginning.</param>
    /// <param name="subBlockNumber">The sub block number.</param>
    /// <param name="parameterNumber">The parameter number.</param>
    /// <param name="macrostring">The macro string.</param>
    public virtual void GetEPAMacroString( string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring )
    {
      string commandbeginning = String.Format( "{0},{1},{2},", prefix, subBlockNumber, parameterNumber );
      
      // Only sub-block 0 with parameter 0 (length) or 1 (message) produces output. For any other
      // combination, macrostring keeps what the caller passed in.
      if ( subBlockNumber == 0 )
      {
        switch ( parameterNumber )
        {
          case 0:
            macrostring = String.Format( System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, ROOMATU_MSGL );
            break;
          case 1:
            macrostring = String.Format( "{0},{1}", prefix, ROOMATU_MSG );
            break;
        }
      }
    }
    /// <summary>
    /// The function gets the command string.
    /// </summary>
    /// <param name="payloadLength">The command string.</param>
    public virtual void GetEPAPayloadLength( ref string payloadLength )
    {
      // 4 + 0 + 0 = 4. The message adds nothing because its size is variable.
      uint uiMaxPayloadLength = ( ROOMATU_MSGL_MaxParameterSize + ROOMATU_MSG_MaxParameterSize + ID_MaxParameterSize );
      
      payloadLength = String.Format( "{0}", uiMaxPayloadLength );
    }
    /// <summary>
    /// The function gets the command string.
    /// </summary>
    /// <param name="payload">The command string.</param>
    public virtual void GetEPACommandPayload( ref string payload )
    {
      // The length is written padded to the 4-character slot that SetEPACommandPayload reads back.
      // The message follows with no separator.
      payload = payload + C1Packet.ConvertNumberToString( ROOMATU_MSGL,
                                                          ROOMATU_MSGL_MaxParameterSize,
                                                          ROOMATU_MSGL.ToString().Length );
      payload = payload + ROOMATU_MSG;
    }
    /// <summary>
    /// The function sets the payload.
    /// </summary>
    /// <param name="payload">The payload.</param>
    public virtual void SetEPACommandPayload( string payload )
    {
      int start = 0;

      // First get any parameters that don't have a variable length.
      ROOMATU_MSGL = C1Packet.ConvertStringToNumber( payload, ref start, ROOMATU_MSGL_MaxParameterSize );
      
      // Now get any parameters that have a vairable length.
      {
        // The length field is taken as the message's character count, so it must match the message
        // for a round trip. Fractional values are rounded to even: 4.5 reads 4 and 5.5 reads 6.
        // Substring throws if the payload is shorter than the count.
        int length = System.Convert.ToInt32( ROOMATU_MSGL );
        // NUL padding is trimmed from both ends of the message.
        ROOMATU_MSG = payload.Substring( start, length ).Trim( new char[] { (char)0 } );
        start = start + length;
      }
    }
    #endregion

    #region Helper Methods
    /// <summary>
    /// This method detects if ROOMATU_MSGL is valid.
    /// </summary>
    /// <param name="roomatu_msgl">The value to check for validity.</param>
    /// <returns>True if valid, false if not.</returns>
    protected bool IsValidROOMATU_MSGL( decimal roomatu_msgl )
    {
      bool bValid = true;

      // Values are scaled to whole thousandths so the step test works on integers. The 0.01 step
      // becomes 10. Example: 12.34 becomes 12340, which is valid. 12.345 becomes 12345, and 12345
      // % 10 = 5, so it is rejected. Convert.ToInt64 rounds, so 12.3456 becomes 12346 and is
      // rejected.
      if ( System.Convert.ToInt64( roomatu_msgl * 1000 ) < System.Convert.ToInt64( -999.000m * 1000 ) || System.Convert.ToInt64( roomatu_msgl * 1000 ) > System.Convert.ToInt64( 9999.000m * 1000 ) )
        bValid = false;
      else if ( System.Convert.ToInt64( roomatu_msgl * 1000 ) % System.Convert.ToInt64( 0.010m * 1000 ) != 0 && roomatu_msgl != 9999.000m )
        bValid = false;

      return bValid;
    }
    /// <summary>
    /// This method detects if ROOMATU_MSG is valid.
    /// </summary>
    /// <param name="roomatu_msg">The value to check for validity.</param>
    /// <returns>True if valid, false if not.</returns>
    protected bool IsValidROOMATU_MSG( string roomatu_msg )
    {
      bool bValid = true;

      // Length counts UTF-16 characters, not encoded bytes. An empty string is valid and null is
      // not.
      if ( roomatu_msg == null || roomatu_msg.Length < 0 || roomatu_msg.Length > 8192 )
        bValid = false;

      return bValid;
    }
    /// <summary>
    /// This method detects if ID is valid.
    /// </summary>
    /// <param name="id">The value to check for validity.</param>
    /// <returns>True if valid, false if not.</returns>
    protected bool IsValidID( uint id )
    {
      bool bValid = true;

      // Only the upper bound can reject a uint. The step of 1 accepts every whole value.
      if ( id < 0 || id > 4294967040 )
        bValid = false;
      else if ( id % 1 != 0 && id != 4294967040 )
        bValid = false;

      return bValid;
    }
    /// <summary>
    /// This method detects if Label is valid.
    /// </summary>
    /// <param name="label">The value to check for validity.</param>
    /// <returns>True if valid, false if not.</returns>
    protected bool IsValidLabel( string label )
    {
      bool bValid = true;

      // Empty labels are valid. Null or more than 255 characters is not.
      if ( label == null || label.Length < 0 || label.Length > 255 )
        bValid = false;

      return bValid;
    }
    #endregion

    #region INotify
    public virtual event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// This function is called when a property changes. It uses .Net events to notify anyone that may be listening.
    /// </summary>
    /// <param name="name">The name of the parameter that changed.</param>
    protected virtual void OnPropertyChanged( string name )
    {
      // Events are skipped while _SendNotification is false, even if there are listeners.
      if ( PropertyChanged != null && _SendNotification == true )
      {
        PropertyChanged( this, new PropertyChangedEventArgs( name ) );
      }
    }
    #endregion
  }
}
