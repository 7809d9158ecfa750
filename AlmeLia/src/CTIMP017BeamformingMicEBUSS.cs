/*
 * Stores a channel number, a numeric ID and a text label, exposes them as properties that raise
 * PropertyChanged, and converts them to and from a binary packet payload and several
 * comma-separated text strings. All three values live in one private struct, and every write goes
 * through the property setters: numbers are clamped to the static limits and labels that fail
 * validation are ignored. GetPayloadData and SetPayloadData share one layout under payload type
 * 1387: channel, then ID, then a nested string payload holding the label. A shared flag lets
 * SetPayloadData hold back per-field notifications and raise one combined notification at the end.
 * The EPA text methods write the channel as sub-block 15, parameter 1.
 */
using System ;
using System.ComponentModel ;
using System.Runtime.InteropServices ;
using System.Text ;

namespace AlmeLia
  {
  public class CTIMP017BeamformingMicEBUSS
  : INotifyPropertyChanged
    {
    #region Private data

    //========================================
    [ StructLayout ( LayoutKind.Sequential , Pack = 1 , CharSet = CharSet.Auto )]
    private struct STIMP017BeamformingMicEBUSS
      {
      #region Data

      /// <summary>
      /// Backing value for the EBUSS_CHAN property, kept within 0..999 by the setter.
      /// </summary>
      public ushort EBUSS_CHAN ;
      public uint       ID ;
      /// <summary>
      /// Starts out null in a new struct, which is why the constructor assigns it before anything
      /// reads it.
      /// </summary>
      public string     Label ;

      #endregion
      }

    /// <summary>
    /// Single store for all three values; Equals, GetHashCode and the payload writers read it
    /// directly, bypassing the property getters.
    /// </summary>
    private STIMP017BeamformingMicEBUSS
      _TIMP017BeamformingMicEBUSS ;

    /// <summary>
    /// When false, OnPropertyChanged raises nothing. Only SetPayloadData clears it, and it restores
    /// it on both the success and the exception path.
    /// </summary>
    private bool _SendNotification = true ;

    #endregion
    #region Constructors/destructor

    //========================================
    public CTIMP017BeamformingMicEBUSS ()
      {
      #region INITIALIZE TIMP017BeamformingMicEBUSS

      //vvvvvvvvvvvvvvvvvvvvvvvvvvvvvvvv
      _TIMP017BeamformingMicEBUSS.Label = string.Empty ;

      // Sets each value through its property, so any PropertyChanged subscriber would see these
      // writes. None can exist yet during construction.
      SetDefaultValues () ;
      //^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^

      #endregion
      }

    public CTIMP017BeamformingMicEBUSS ( CTIMP017BeamformingMicEBUSS timp017beamformingmicebuss )
    : this ()
      {
      // Copies through the setters, so every value is checked again against this class's limits. A
      // null argument throws NullReferenceException on the first property read.
      SetValues ( timp017beamformingmicebuss ) ;
      }

    ~CTIMP017BeamformingMicEBUSS ()
      {
      //vvvvvvvvvvvvvvvvvvvvvvvvvvvvvvvv
      //^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^
      }

    #endregion
    #region Public properties

    //========================================
    public ushort EBUSS_CHAN
      {
      get
        { return _TIMP017BeamformingMicEBUSS.EBUSS_CHAN ; }

      set
        {
        // Clamps rather than rejects. For example, 1500 becomes 999. The check against a minimum
        // of 0 can never change a ushort.
        ushort neweBUSS_CHAN = value ;
        if ( neweBUSS_CHAN > EBUSS_CHAN_Max )
          {
          neweBUSS_CHAN = EBUSS_CHAN_Max ;
          }
        if ( neweBUSS_CHAN < EBUSS_CHAN_Min )
          {
          neweBUSS_CHAN = EBUSS_CHAN_Min ;
          }

        // With an increment of 1 the remainder test always passes, so after clamping this check
        // always succeeds and the value is always stored.
        if ( IsValidEBUSS_CHAN ( neweBUSS_CHAN ))
          {
          _TIMP017BeamformingMicEBUSS.EBUSS_CHAN = neweBUSS_CHAN ;
          OnPropertyChanged ( "EBUSS_CHAN" ) ;
          }

        return ;
        }
      }

    public uint ID
      {
      get
        { return _TIMP017BeamformingMicEBUSS.ID ; }

      set
        {
        uint newID = value ;
        // Values above ID_Max are pulled down to ID_Max instead of being refused.
        if ( newID > ID_Max )
          {
          newID = ID_Max ;
          }
        if ( newID < ID_Min )
          {
          newID = ID_Min ;
          }

        if ( IsValidID ( newID ))
          {
          _TIMP017BeamformingMicEBUSS.ID = newID ;
          OnPropertyChanged ( "ID" ) ;
          }

        return ;
        }
      }

    //========================================
    public string Label
      {
      get
        { return _TIMP017BeamformingMicEBUSS.Label ; }

      set
        {
        string newLabel = value ;

        // Labels get no clamping. A null label or one longer than 255 characters is dropped
        // silently, so the old label stays and no notification is raised.
        if ( IsValidLabel ( newLabel ))
          {
          _TIMP017BeamformingMicEBUSS.Label = newLabel ;
          OnPropertyChanged ( "Label" ) ;
          }

        return ;
        }
      }

    #endregion
    #region Public static limits properties

    //========================================
    public static ushort EBUSS_CHAN_Max       { get { return 999 ;         } }
    /// <summary>
    /// The Min and Max limits are read by the property setters and by the IsValid helpers.
    /// </summary>
    public static ushort EBUSS_CHAN_Min       { get { return 0 ;             } }
    public static ushort EBUSS_CHAN_Default   { get { return 0 ;             } }
    public static ushort EBUSS_CHAN_Increment { get { return 1 ;             } }
    public static byte EBUSS_CHAN_Precision   { get { return 1 ;             } }
    public static bool EBUSS_CHAN_ReadOnly   { get { return false ;         } }
    public static uint EBUSS_CHAN_ArrayCount { get { return 0 ;             } }
    public static string EBUSS_CHAN_Description { get { return "CHAN" ; } }
    public static uint EBUSS_CHAN_ParameterNumber { get { return 1 ;             } }
    /// <summary>
    /// The EPA length and command-payload methods use this width of 5 characters for the channel
    /// field.
    /// </summary>
    public static uint EBUSS_CHAN_MaxParameterSize { get { return 5 ;             } }
    public static uint EBUSS_CHAN_PropertyID { get { return 53 ;                } }

    //========================================
    public static uint ID_Max       { get { return (uint) 4294967040.000000 ;         } }
    public static uint ID_Min       { get { return (uint) 0.000000 ;             } }
    public static uint ID_Default   { get { return (uint) 0.000000 ;             } }
    public static uint ID_Increment { get { return (uint) 1.000000 ;             } }
    public static byte ID_Precision   { get { return 1 ;             } }
    public static bool ID_ReadOnly   { get { return false ;         } }
    public static uint ID_ArrayCount { get { return 0 ;             } }
    public static string ID_Description { get { return "" ; } }
    public static uint ID_ParameterNumber { get { return 0 ;             } }
    public static uint ID_MaxParameterSize { get { return 0 ;             } }
    public static uint ID_PropertyID { get { return 1582 ;             } }

    //========================================
    public static uint Label_Max       { get { return (uint) 255.000000 ;         } }
    public static uint Label_Min       { get { return (uint) 0.000000 ;             } }
    public static uint Label_Default   { get { return (uint) 0.000000 ;             } }
    public static uint Label_Increment { get { return (uint) 1.000000 ;             } }
    public static byte Label_Precision   { get { return 1 ;             } }
    public static bool Label_ReadOnly   { get { return false ;         } }
    public static uint Label_ArrayCount { get { return 0 ;             } }
    public static string Label_Description { get { return "" ; } }
    public static uint Label_ParameterNumber { get { return 0 ;             } }
    public static uint Label_MaxParameterSize { get { return 0 ;             } }
    public static uint Label_PropertyID { get { return 65538 ;             } }

    #endregion
    #region Public methods

    //========================================
    public virtual void SetDefaultValues ()
      {
      EBUSS_CHAN = 0 ;
      ID = 0 ;
      Label = "" ;

      return ;
      }

    public void SetValues ( CTIMP017BeamformingMicEBUSS timp017beamformingmicebuss )
      {
      EBUSS_CHAN = timp017beamformingmicebuss.EBUSS_CHAN ;
      ID = timp017beamformingmicebuss.ID ;
      Label = timp017beamformingmicebuss.Label ;

      return ;
      }

    //========================================
    public override bool Equals ( object other )
      {
      // Compares the raw stored fields. Label uses string ==, which compares contents ordinally,
      // so two null labels also count as equal.
      return (( other is CTIMP017BeamformingMicEBUSS )
          && ( _TIMP017BeamformingMicEBUSS.EBUSS_CHAN == ((CTIMP017BeamformingMicEBUSS)other)._TIMP017BeamformingMicEBUSS.EBUSS_CHAN )
          && ( _TIMP017BeamformingMicEBUSS.ID == ((CTIMP017BeamformingMicEBUSS)other)._TIMP017BeamformingMicEBUSS.ID )
          && ( _TIMP017BeamformingMicEBUSS.Label == ((CTIMP017BeamformingMicEBUSS)other)._TIMP017BeamformingMicEBUSS.Label )
         ) ;
      }

    public override int GetHashCode ()
      {
      unchecked
        {
        // Mixes the fields with multiply-by-397 and XOR. For example, channel 1 and ID 2 give
        // 1*397 ^ 2 = 399 before the label hash is mixed in. unchecked lets the products wrap
        // instead of throwing.
        int hash = _TIMP017BeamformingMicEBUSS.EBUSS_CHAN.GetHashCode () ;
        hash = ( hash * 397 ) ^ _TIMP017BeamformingMicEBUSS.ID.GetHashCode () ;
        hash = ( hash * 397 ) ^ ( _TIMP017BeamformingMicEBUSS.Label == null ? 0 : _TIMP017BeamformingMicEBUSS.Label.GetHashCode () ) ;
        return hash ;
        }
      }

    //========================================
    public virtual bool IsValid ()
      {
      return (( IsValidEBUSS_CHAN ( _TIMP017BeamformingMicEBUSS.EBUSS_CHAN ))
           || ( IsValidID ( _TIMP017BeamformingMicEBUSS.ID ))
           || ( IsValidLabel ( _TIMP017BeamformingMicEBUSS.Label ))
          ) ;
      }

    //========================================
    public virtual bool GetPayloadData ( out C1Packet.SPayload payload )
      {
      bool returnValue = true ;

      uint index ;
      uint payloadSize ;

      C1Packet.SPayload p1 ;

      // The payload header is initialised before the try block, so the out parameter is assigned
      // even when building the body fails and false is returned.
      C1Packet.InitPayload ( out payload , 1387 , 2 ) ;

      try
        {
        //vvvvvvvvvvvvvvvvvvvvvvvvvvvvvvvv
        p1 = C1Packet.CreateStringPayload  ( Label , 0 ) ;

        index = 0 ;

        // The body is 2 bytes of channel plus 4 bytes of ID plus the nested label payload's
        // PayloadLength. For example, a nested length of 10 gives a 16-byte array.
        payloadSize = ( sizeof ( ushort )
                               + sizeof ( uint )
                               + p1.Header.PayloadLength
                              ) ;
        payload.Payload = new byte [ payloadSize ] ;

        // BitConverter uses the machine's byte order. SetPayloadData reads with BitConverter too,
        // so both sides must run with the same endianness.
        BitConverter.GetBytes ( _TIMP017BeamformingMicEBUSS.EBUSS_CHAN ).CopyTo ( payload.Payload , index ) ;
        index += sizeof ( ushort ) ;

        BitConverter.GetBytes ( _TIMP017BeamformingMicEBUSS.ID ).CopyTo ( payload.Payload , index ) ;
        index += sizeof ( uint ) ;

        // The nested label payload starts at offset 6, immediately after the two numeric fields.
        C1Packet.PayloadToByteArray ( p1 ).CopyTo ( payload.Payload , index ) ;
        index += p1.Header.PayloadLength ;

        // Runs after the body is filled, so the header's length matches the final byte array.
        C1Packet.CalculatePayloadLength ( ref payload ) ;
        //^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^
        }
      catch
        {
        returnValue = false ;
        }

      return ( returnValue ) ;
      }

    //========================================
    public virtual bool SetPayloadData ( C1Packet.SPayload payload , bool isCopy = false , bool sendNotifications = true )
      {
      bool returnValue = true ;

      // Any other payload type is refused and leaves every field untouched.
      if ( payload.Header.PayloadType == 1387 )
        {
        try
          {
          if ( !sendNotifications )
            {
            _SendNotification = false ;
            }

          //vvvvvvvvvvvvvvvvvvvvvvvvvvvvvvvv
          uint index = 0 ;
          EBUSS_CHAN = BitConverter.ToUInt16 ( payload.Payload , (int)index ) ;
          index += sizeof ( ushort ) ;

          // A copy keeps this object's own ID, but the index still advances past the 4 ID bytes so
          // the label is read from the right offset.
          if ( !isCopy )
            {
            ID = BitConverter.ToUInt32 ( payload.Payload , (int)index ) ;
            }
          index += sizeof ( uint ) ;

          // Reads the nested label payload starting at offset 6. The ref index is moved past it.
          C1Packet.SPayload p1 = C1Packet.ByteArrayToPayload ( payload.Payload , ref index ) ;
          // Decodes the nested bytes as UTF-8. A decoded label longer than 255 characters is
          // ignored by the Label setter.
          Label = Encoding.UTF8.GetString ( p1.Payload ) ;

          if ( !sendNotifications )
            {
            _SendNotification = true ;
            // Raises one notification for the whole object in place of the per-field ones held
            // back above.
            OnPropertyChanged("TIMP017BeamformingMicEBUSS");
            }

          //^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^
          }
        catch
          {
          // Restores notifications when decoding throws. Fields set before the failure keep their
          // new values.
          _SendNotification = true;
          returnValue = false ;
          }
        }
      else
        {
        returnValue = false ;
        }

      return ( returnValue ) ;
      }
    //========================================
    public virtual void GetEPAConfigString ( ref string configString )
      {
      // Builds the prefix "15,<ID>,". For example, ID 7 and channel 12 produce the line
      // "15,7,15,1,12\r\n".
      string configBeginning = string.Format ( "{0},{1}," , (ushort)15 , ID ) ;

      GetEPAConfigString ( configBeginning , ref configString ) ;

      return ;
      }

    public virtual void GetEPAConfigString ( string configBeginning , ref string configString )
      {
      // Appends to configString instead of replacing it, so several objects can add their lines to
      // one string.
      configString += string.Format ( "{0}{1},{2},{3}\r\n" , configBeginning , (ushort)15 , (ushort)1 , (ushort)EBUSS_CHAN ) ;

      return ;
      }

    //========================================
    public virtual void GetEPAGroupConfigString ( ref string configString )
      {
      // Unlike GetEPAConfigString, this overwrites configString with "15,<ID>".
      configString = string.Format ( "{0},{1}" , (ushort)15 , ID ) ;
      }
    //========================================
    public virtual void GetEPAMacroString ( string prefix , uint subBlockNumber , uint parameterNumber , ref string macrostring )
      {
      // Only sub-block 15, parameter 1 is handled. For any other pair macrostring is left as it
      // was.
      if (( subBlockNumber == 15 )
       && ( parameterNumber == 1 ))
        {
        macrostring = string.Format ( "{0},{1}" , prefix , (ushort)EBUSS_CHAN ) ;
        }

      return ;
      }

    //========================================
    public virtual void GetEPAPayloadLength ( ref string payloadLength )
      {
      // Adds the two field widths, 5 + 0, so the result is the string "5".
      uint length = ( EBUSS_CHAN_MaxParameterSize
                 + ID_MaxParameterSize
                 ) ;

      payloadLength = string.Format ( "{0}" , length ) ;

      return ;
      }
    //========================================
    public virtual void GetEPACommandPayload ( ref string payload )
      {
      // Passes the field width of 5 and the digit count of the current channel. For example,
      // channel 42 passes 2.
      payload += C1Packet.ConvertNumberToString ( (decimal)EBUSS_CHAN , EBUSS_CHAN_MaxParameterSize , EBUSS_CHAN.ToString ().Length ) ;

      return ;
      }

    public virtual void SetEPACommandPayload ( string payload)
      {
      int startIndex=0;
      // Read with the same field size of 5 that GetEPACommandPayload writes. Results above
      // 65535 make Convert.ToUInt16 throw. Smaller results are clamped to 999 by the setter.
      EBUSS_CHAN = Convert.ToUInt16 ( C1Packet.ConvertStringToNumber ( payload , ref startIndex , EBUSS_CHAN_MaxParameterSize )) ;

      return ;
      }
    //========================================
    protected bool IsValidEBUSS_CHAN ( ushort ebuss_chan )
      {
      bool isValid = true ;
      // For a ushort with a minimum of 0, only the upper bound can fail here.
      if (( ebuss_chan < EBUSS_CHAN_Min ) || ( ebuss_chan > EBUSS_CHAN_Max ))
        {
        isValid = false ;
        }
      else
        {
        // An off-increment value is still accepted when it equals the maximum, so a clamped
        // maximum always passes.
        if ((( ebuss_chan % EBUSS_CHAN_Increment ) != 0 )
          && ( ebuss_chan != EBUSS_CHAN_Max ))
          {
          isValid = false ;
          }
        }
      return ( isValid ) ;
      }

    protected bool IsValidID ( uint id )
      {
      bool isValid = true ;
      if (( id < ID_Min ) || ( id > ID_Max ))
        {
        isValid = false ;
        }
      else
        {
        if ((( id % ID_Increment ) != 0 )
          && ( id != ID_Max ))
          {
          isValid = false ;
          }
        }
      return ( isValid ) ;
      }

    protected bool IsValidLabel ( string label )
      {
      bool isValid = true ;
      // The length < 0 test never fails, so in practice only null or a length above 255 makes the
      // label invalid.
      if (( label == null ) || ( label.Length < Label_Min ) || ( label.Length > Label_Max ))
        {
        isValid = false ;
        }

      return ( isValid ) ;
      }

    #endregion
    #region Public events

    //========================================
    public virtual event PropertyChangedEventHandler PropertyChanged ;

    //========================================
    protected virtual void OnPropertyChanged ( string name  )
      {
      // Raises nothing when there are no subscribers or while SetPayloadData has notifications
      // switched off.
      if (( PropertyChanged != null ) && ( _SendNotification ))
        {
        PropertyChanged(this,new PropertyChangedEventArgs(name)) ;
        }
      }

    #endregion
    }
  }
