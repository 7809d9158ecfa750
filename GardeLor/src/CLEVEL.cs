using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace GardeLor
{
  #region Class Definition
  /// <summary>
  /// Data structure & methods for LEVEL data sent by the Swan.
  /// Current Implementation is meant for systems that are set up
  /// as RS-485 where the controller is part of a multidrop RS-485
  /// network, EPP system.
  /// </summary>
  public class CLEVEL :
    System.ComponentModel.INotifyPropertyChanged
  {
    #region Data Structure & Constructor/Destructor
    /// <summary>
    /// This is the data structure that relates to the data passed
    /// to the ApexT
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    private struct SLEVEL
    {
      //The timeout value used by the host.
      public decimal LEVEL_TOV;

      //The endpoint type of the device (Pump, scale, etc)
      public decimal LEVEL_EPT;

      //The endpoint numner of the device at the site
      public decimal LEVEL_EPN;

      //The meter type of the device
      public decimal LEVEL_MT;

      //The volume level measured in the sensor
      public decimal LEVEL_LV;

      //The length of the message that is passed as part of the payload.
      public decimal LEVEL_MSGL;

      //Actual message text
      public string LEVEL_MSG;

      /// <summary>
      /// This ID is key to the uniquemness of this particular object
      /// </summary>
      public uint ID;
    } // SLEVEL
    #endregion

    #region Member Variables
    /// <summary>
    /// Actual data for this class
    /// </summary>
    SLEVEL _LEVEL;

    /// <summary>
    /// This is used to stage multiple property changes before sending notification
    /// </summary>
    bool _SendNotification = true;
    #endregion

    #region Constructor/Destructor
    /// <summary>
    /// This is the constructor for this class
    /// </summary>
    public CLEVEL()
    {
      // The string field starts as null. Setting it here directly keeps LEVEL_MSG non-null even if
      // an override of SetDefaultValues does not assign it. SetDefaultValues is virtual and called
      // from this constructor, so an override runs before the constructor body of any derived
      // class.
      _LEVEL.LEVEL_MSG = string.Empty;
      SetDefaultValues();
    } // CLEVEL

    /// <summary>
    /// This is the copy constructor for this class
    /// </summary>
    /// <param name="level">CLEVEL structure to copy.</param>
    public CLEVEL(CLEVEL level)
      : this()
    {
      // this() has already applied the defaults, and every field is then overwritten from level. A
      // null level throws NullReferenceException inside SetValues.
      SetValues(level);
    } // CLEVEL

    /// <summary>
    /// This is the destructor for this class
    /// </summary>
    ~CLEVEL()
    { } // ~CLEVEL
    #endregion

    #region Public Properties
    /// <summary>
    /// This property holds the TOV (Timeout value) data.
    /// range: [-999.00...9999.00]
    /// use: This is the maximum duration of time the pump will wait
    ///   between protocol messages.
    /// </summary>
    public decimal LEVEL_TOV
    {
      get
      {
        return _LEVEL.LEVEL_TOV;
      } // get
      set
      {
        // Out-of-range values are clamped to the nearest limit rather than rejected. For example,
        // 12000 becomes 9999.00 and -5000 becomes -999.00. A clamped value that is still off the
        // 0.01 step fails the check below; the old value is then kept and no change is reported.
        decimal tov = value;
        if (tov > LEVEL_TOV_Max)
          tov = LEVEL_TOV_Max;
        if (tov < LEVEL_TOV_Min)
          tov = LEVEL_TOV_Min;
        // PropertyChanged is raised on every accepted assignment, even when the new value equals
        // the old one.
        if (IsValidLEVEL_TOV(tov))
        {
          _LEVEL.LEVEL_TOV = tov;
          OnPropertyChanged("LEVEL_TOV");
        } // if
      } // set
    } // LEVEL_TOV

    /// <summary>
    /// This property holds the EPT (Endpoint type) data.
    /// range: [-9.00...99.00]
    /// use: EPT is used to index into the EPS array to find the correct
    ///   endpoint type for this transaction.
    /// </summary>
    public decimal LEVEL_EPT
    {
      get
      {
        return _LEVEL.LEVEL_EPT;
      } // get
      set
      {
        decimal ept = value;
        // This follows the same clamp-then-check rule as LEVEL_TOV, but with limits of -9.00 and
        // 99.00.
        if (ept > LEVEL_EPT_Max)
          ept = LEVEL_EPT_Max;
        if (ept < LEVEL_EPT_Min)
          ept = LEVEL_EPT_Min;
        if (IsValidLEVEL_EPT(ept))
        {
          _LEVEL.LEVEL_EPT = ept;
          OnPropertyChanged("LEVEL_EPT");
        } // if
      } // set
    } // LEVEL_EPT

    /// <summary>
    /// This property holds the EPN (Endpoint number) data.
    /// range: [-999.00...9999.00]
    /// use: This data could be the pump number etc, identifies the
    ///   physical endpoitn.
    /// </summary>
    public decimal LEVEL_EPN
    {
      get
      {
        return _LEVEL.LEVEL_EPN;
      } // get
      set
      {
        decimal epn = value;
        // This follows the same clamp-then-check rule as LEVEL_TOV, with limits of -999.00 and
        // 9999.00.
        if (epn > LEVEL_EPN_Max)
          epn = LEVEL_EPN_Max;
        if (epn < LEVEL_EPN_Min)
          epn = LEVEL_EPN_Min;
        if (IsValidLEVEL_EPN(epn))
        {
          _LEVEL.LEVEL_EPN = epn;
          OnPropertyChanged("LEVEL_EPN");
        } // if
      } // set
    } // LEVEL_EPN

    /// <summary>
    /// This property holds the MT (Meter type) data.
    /// range: [-9.00...99.00]
    /// use: The MT identifies the type of measurement device, flow
    ///   meter, weight sensor, ultsonic level senor, etc.
    /// </summary>
    public decimal LEVEL_MT
    {
      get
      {
        return _LEVEL.LEVEL_MT;
      } // get
      set
      {
        decimal mt = value;
        // This follows the same clamp-then-check rule as LEVEL_EPT, with limits of -9.00 and
        // 99.00.
        if (mt > LEVEL_MT_Max)
          mt = LEVEL_MT_Max;
        if (mt < LEVEL_MT_Min)
          mt = LEVEL_MT_Min;
        if (IsValidLEVEL_MT(mt))
        {
          _LEVEL.LEVEL_MT = mt;
          OnPropertyChanged("LEVEL_MT");
        } // if
      } // set
    } // LEVEL_MT

    /// <summary>
    /// This property holds the LV (Level Value) data.
    /// range: [-999.00...9999.00]
    /// use: This is the measured volume of the quantity being dispended.
    /// </summary>
    public decimal LEVEL_LV
    {
      get
      {
        return _LEVEL.LEVEL_LV;
      } // get
      set
      {
        decimal lv = value;
        // This follows the same clamp-then-check rule as LEVEL_TOV, with limits of -999.00 and
        // 9999.00.
        if (lv > LEVEL_LV_Max)
          lv = LEVEL_LV_Max;
        if (lv < LEVEL_LV_Min)
          lv = LEVEL_LV_Min;
        if (IsValidLEVEL_LV(lv))
        {
          _LEVEL.LEVEL_LV = lv;
          OnPropertyChanged("LEVEL_LV");
        } // if
      } // set
    } // LEVEL_LV

    /// <summary>
    /// This property holds the MSGL (Message Length) data.
    /// range: [-999.00...9999.00]
    /// use: This is the length of the message, in characters that coem
    ///   after this parameter. It is needed to sek the start of the EID
    ///   parameter.
    /// </summary>
    public decimal LEVEL_MSGL
    {
      get
      {
        return _LEVEL.LEVEL_MSGL;
      } // get
      set
      {
        decimal msgl = value;
        // This follows the same clamp-then-check rule as LEVEL_TOV. The value is stored as given
        // and is never compared with the actual length of LEVEL_MSG.
        if (msgl > LEVEL_MSGL_Max)
          msgl = LEVEL_MSGL_Max;
        if (msgl < LEVEL_MSGL_Min)
          msgl = LEVEL_MSGL_Min;
        if (IsValidLEVEL_MSGL(msgl))
        {
          _LEVEL.LEVEL_MSGL = msgl;
          OnPropertyChanged("LEVEL_MSGL");
        } // if
      } // set
    } // LEVEL_MSGL

    /// <summary>
    /// This property holds the MSG (Message) data.
    /// range: [0...8192(ASCII characters)]
    /// use: This is the text that has been passed, this parameter is a bit
    ///   of a place holder until better specifications are present in the
    ///   fielding of a LEVEL command.
    /// </summary>
    public string LEVEL_MSG
    {
      get
      {
        return _LEVEL.LEVEL_MSG;
      } // get
      set
      {
        string msg = value;
        // A message is not clamped or truncated. Null or anything over 8192 characters is ignored,
        // which leaves the previous message and raises no notification. An empty string is
        // accepted.
        if (IsValidLEVEL_MSG(msg))
        {
          _LEVEL.LEVEL_MSG = msg;
          OnPropertyChanged("LEVEL_MSG");
        } // if
      } // set
    } // LEVEL_MSG

    /// <summary>
    /// This property holds the ID data.
    /// range: [0...4294967040]
    /// use: This is a unique identifying value that identifies this
    ///   particular object.  No other CLEVEL object should have a
    ///   matching posRS485_ID value.
    /// </summary>
    public uint ID
    {
      get
      {
        return _LEVEL.ID;
      } // get
      set
      {
        uint id = value;
        // IDs above ID_Max (4294967040, which is 255 below uint.MaxValue) are clamped to it, so
        // the top 255 uint values can never be stored.
        if (id > ID_Max)
          id = ID_Max;
        if (id < ID_Min)
          id = ID_Min;
        if (IsValidID(id))
        {
          _LEVEL.ID = id;
          OnPropertyChanged("ID");
        } // if
      } // set
    } // ID
    #endregion

    #region Public Static Properties
    /// <summary>
    /// This read-only property holds the LEVEL_TOV Max.
    /// </summary>
    public static decimal LEVEL_TOV_Max { get { return 9999.00M; } }

    /// <summary>
    /// This read-only property holds the LEVEL_TOV Min.
    /// </summary>
    public static decimal LEVEL_TOV_Min { get { return -999.00M; } }

    /// <summary>
    /// This read-only property holds the LEVEL_TOV Default.
    /// </summary>
    public static decimal LEVEL_TOV_Default { get { return 0.00M; } }

    /// <summary>
    /// This read-only property holds the LEVEL_TOV Increment.
    /// </summary>
    public static decimal LEVEL_TOV_Increment { get { return 0.01M; } }

    /// <summary>
    /// This read-only property holds the LEVEL_TOV Precision.
    /// </summary>
    public static byte LEVEL_TOV_Precision { get { return 1; } }

    /// <summary>
    /// This read-only property holds the LEVEL_TOV ReadOnly.
    /// </summary>
    public static bool LEVEL_TOV_ReadOnly { get { return false; } }

    /// <summary>
    /// This read-only property holds the LEVEL_TOV ArrayCount.
    /// </summary>
    public static uint LEVEL_TOV_ArrayCount { get { return 0; } }

    /// <summary>
    /// This read-only property holds the LEVEL_TOV Description.
    /// </summary>
    public static string LEVEL_TOV_Description { get { return "Timeout Value"; } }

    /// <summary>
    /// This read-only property holds the LEVEL_TOV ParameterNumber.
    /// </summary>
    public static uint LEVEL_TOV_ParameterNumber { get { return 0; } }

    /// <summary>
    /// This read-only property holds the LEVEL_TOV MaxParameterSize.
    /// </summary>
    public static uint LEVEL_TOV_MaxParameterSize { get { return 4; } }

    /// <summary>
    /// This read-only property holds the LEVEL_TOV PropertyID.
    /// </summary>
    public static uint LEVEL_TOV_PropertyID { get { return 297; } }

    /// <summary>
    /// This read-only property holds the LEVEL_EPT Max.
    /// </summary>
    public static decimal LEVEL_EPT_Max { get { return 99.00M; } }

    /// <summary>
    /// This read-only property holds the LEVEL_EPT Min.
    /// </summary>
    public static decimal LEVEL_EPT_Min { get { return -9.00M; } }

    /// <summary>
    /// This read-only property holds the LEVEL_EPT Default.
    /// </summary>
    public static decimal LEVEL_EPT_Default { get { return 0.00M; } }

    /// <summary>
    /// This read-only property holds the LEVEL_EPT Increment.
    /// </summary>
    public static decimal LEVEL_EPT_Increment { get { return 0.01M; } }

    /// <summary>
    /// This read-only property holds the LEVEL_EPT Precision.
    /// </summary>
    public static byte LEVEL_EPT_Precision { get { return 1; } }

    /// <summary>
    /// This read-only property holds the LEVEL_EPT ReadOnly.
    /// </summary>
    public static bool LEVEL_EPT_ReadOnly { get { return false; } }

    /// <summary>
    /// This read-only property holds the LEVEL_EPT ArrayCount.
    /// </summary>
    public static uint LEVEL_EPT_ArrayCount { get { return 0; } }

    /// <summary>
    /// This read-only property holds the LEVEL_EPT Description.
    /// </summary>
    public static string LEVEL_EPT_Description { get { return "End Point Type"; } }

    /// <summary>
    /// This read-only property holds the LEVEL_EPT ParameterNumber.
    /// </summary>
    public static uint LEVEL_EPT_ParameterNumber { get { return 1; } }

    /// <summary>
    /// This read-only property holds the LEVEL_EPT MaxParameterSize.
    /// </summary>
    public static uint LEVEL_EPT_MaxParameterSize { get { return 2; } }

    /// <summary>
    /// This read-only property holds the LEVEL_EPT PropertyID.
    /// </summary>
    public static uint LEVEL_EPT_PropertyID { get { return 298; } }

    /// <summary>
    /// This read-only property holds the LEVEL_EPN Max.
    /// </summary>
    public static decimal LEVEL_EPN_Max { get { return 9999.00M; } }

    /// <summary>
    /// This read-only property holds the LEVEL_EPN Min.
    /// </summary>
    public static decimal LEVEL_EPN_Min { get { return -999.00M; } }

    /// <summary>
    /// This read-only property holds the LEVEL_EPN Default.
    /// </summary>
    public static decimal LEVEL_EPN_Default { get { return 0.00M; } }

    /// <summary>
    /// This read-only property holds the LEVEL_EPN Increment.
    /// </summary>
    public static decimal LEVEL_EPN_Increment { get { return 0.01M; } }

    /// <summary>
    /// This read-only property holds the LEVEL_EPN Precision.
    /// </summary>
    public static byte LEVEL_EPN_Precision { get { return 1; } }

    /// <summary>
    /// This read-only property holds the LEVEL_EPN ReadOnly.
    /// </summary>
    public static bool LEVEL_EPN_ReadOnly { get { return false; } }

    /// <summary>
    /// This read-only property holds the LEVEL_EPN ArrayCount.
    /// </summary>
    public static uint LEVEL_EPN_ArrayCount { get { return 0; } }

    /// <summary>
    /// This read-only property holds the LEVEL_EPN Description.
    /// </summary>
    public static string LEVEL_EPN_Description { get { return "End Point Number"; } }

    /// <summary>
    /// This read-only property holds the LEVEL_EPN ParameterNumber.
    /// </summary>
    public static uint LEVEL_EPN_ParameterNumber { get { return 2; } }

    /// <summary>
    /// This read-only property holds the LEVEL_EPN MaxParameterSize.
    /// </summary>
    public static uint LEVEL_EPN_MaxParameterSize { get { return 4; } }

    /// <summary>
    /// This read-only property holds the LEVEL_EPN PropertyID.
    /// </summary>
    public static uint LEVEL_EPN_PropertyID { get { return 299; } }

    /// <summary>
    /// This read-only property holds the LEVEL_MT Max.
    /// </summary>
    public static decimal LEVEL_MT_Max { get { return 99.00M; } }

    /// <summary>
    /// This read-only property holds the LEVEL_MT Min.
    /// </summary>
    public static decimal LEVEL_MT_Min { get { return -9.00M; } }

    /// <summary>
    /// This read-only property holds the LEVEL_MT Default.
    /// </summary>
    public static decimal LEVEL_MT_Default { get { return 0.00M; } }

    /// <summary>
    /// This read-only property holds the LEVEL_MT Increment.
    /// </summary>
    public static decimal LEVEL_MT_Increment { get { return 0.01M; } }

    /// <summary>
    /// This read-only property holds the LEVEL_MT Precision.
    /// </summary>
    public static byte LEVEL_MT_Precision { get { return 1; } }

    /// <summary>
    /// This read-only property holds the LEVEL_MT ReadOnly.
    /// </summary>
    public static bool LEVEL_MT_ReadOnly { get { return false; } }

    /// <summary>
    /// This read-only property holds the LEVEL_MT ArrayCount.
    /// </summary>
    public static uint LEVEL_MT_ArrayCount { get { return 0; } }

    /// <summary>
    /// This read-only property holds the LEVEL_MT Description.
    /// </summary>
    public static string LEVEL_MT_Description { get { return "Meter Type"; } }

    /// <summary>
    /// This read-only property holds the LEVEL_MT ParameterNumber.
    /// </summary>
    public static uint LEVEL_MT_ParameterNumber { get { return 3; } }

    /// <summary>
    /// This read-only property holds the LEVEL_MT MaxParameterSize.
    /// </summary>
    public static uint LEVEL_MT_MaxParameterSize { get { return 2; } }

    /// <summary>
    /// This read-only property holds the LEVEL_MT PropertyID.
    /// </summary>
    public static uint LEVEL_MT_PropertyID { get { return 300; } }

    /// <summary>
    /// This read-only property holds the LEVEL_LV Max.
    /// </summary>
    public static decimal LEVEL_LV_Max { get { return 9999.00M; } }

    /// <summary>
    /// This read-only property holds the LEVEL_LV Min.
    /// </summary>
    public static decimal LEVEL_LV_Min { get { return -999.00M; } }

    /// <summary>
    /// This read-only property holds the LEVEL_LV Default.
    /// </summary>
    public static decimal LEVEL_LV_Default { get { return 0.00M; } }

    /// <summary>
    /// This read-only property holds the LEVEL_LV Increment.
    /// </summary>
    public static decimal LEVEL_LV_Increment { get { return 0.01M; } }

    /// <summary>
    /// This read-only property holds the LEVEL_LV Precision.
    /// </summary>
    public static byte LEVEL_LV_Precision { get { return 1; } }

    /// <summary>
    /// This read-only property holds the LEVEL_LV ReadOnly.
    /// </summary>
    public static bool LEVEL_LV_ReadOnly { get { return false; } }

    /// <summary>
    /// This read-only property holds the LEVEL_LV ArrayCount.
    /// </summary>
    public static uint LEVEL_LV_ArrayCount { get { return 0; } }

    /// <summary>
    /// This read-only property holds the LEVEL_LV Description.
    /// </summary>
    public static string LEVEL_LV_Description { get { return "Level Value"; } }

    /// <summary>
    /// This read-only property holds the LEVEL_LV ParameterNumber.
    /// </summary>
    public static uint LEVEL_LV_ParameterNumber { get { return 4; } }

    /// <summary>
    /// This read-only property holds the LEVEL_LV MaxParameterSize.
    /// </summary>
    public static uint LEVEL_LV_MaxParameterSize { get { return 4; } }

    /// <summary>
    /// This read-only property holds the LEVEL_LV PropertyID.
    /// </summary>
    public static uint LEVEL_LV_PropertyID { get { return 301; } }

    /// <summary>
    /// This read-only property holds the LEVEL_MSGL Max.
    /// </summary>
    public static decimal LEVEL_MSGL_Max { get { return 9999.00M; } }

    /// <summary>
    /// This read-only property holds the LEVEL_MSGL Min.
    /// </summary>
    public static decimal LEVEL_MSGL_Min { get { return -999.00M; } }

    /// <summary>
    /// This read-only property holds the LEVEL_MSGL Default.
    /// </summary>
    public static decimal LEVEL_MSGL_Default { get { return 0.00M; } }

    /// <summary>
    /// This read-only property holds the LEVEL_MSGL Increment.
    /// </summary>
    public static decimal LEVEL_MSGL_Increment { get { return 0.01M; } }

    /// <summary>
    /// This read-only property holds the LEVEL_MSGL Precision.
    /// </summary>
    public static byte LEVEL_MSGL_Precision { get { return 1; } }

    /// <summary>
    /// This read-only property holds the LEVEL_MSGL ReadOnly.
    /// </summary>
    public static bool LEVEL_MSGL_ReadOnly { get { return false; } }

    /// <summary>
    /// This read-only property holds the LEVEL_MSGL ArrayCount.
    /// </summary>
    public static uint LEVEL_MSGL_ArrayCount { get { return 0; } }

    /// <summary>
    /// This read-only property holds the LEVEL_MSGL Description.
    /// </summary>
    public static string LEVEL_MSGL_Description { get { return "Message Length"; } }

    /// <summary>
    /// This read-only property holds the LEVEL_MSGL ParameterNumber.
    /// </summary>
    public static uint LEVEL_MSGL_ParameterNumber { get { return 5; } }

    /// <summary>
    /// This read-only property holds the LEVEL_MSGL MaxParameterSize.
    /// </summary>
    public static uint LEVEL_MSGL_MaxParameterSize { get { return 4; } }

    /// <summary>
    /// This read-only property holds the LEVEL_MSGL PropertyID.
    /// </summary>
    public static uint LEVEL_MSGL_PropertyID { get { return 302; } }

    /// <summary>
    /// This read-only property holds the LEVEL_MSG Max.
    /// </summary>
    public static uint LEVEL_MSG_Max { get { return 8192; } }

    /// <summary>
    /// This read-only property holds the LEVEL_MSG Min.
    /// </summary>
    public static uint LEVEL_MSG_Min { get { return 0; } }

    /// <summary>
    /// This read-only property holds the LEVEL_MSG Default.
    /// </summary>
    public static uint LEVEL_MSG_Default { get { return 0; } }

    /// <summary>
    /// This read-only property holds the LEVEL_MSG Increment.
    /// </summary>
    public static uint LEVEL_MSG_Increment { get { return 1; } }

    /// <summary>
    /// This read-only property holds the LEVEL_MSG Precision.
    /// </summary>
    public static byte LEVEL_MSG_Precision { get { return 1; } }

    /// <summary>
    /// This read-only property holds the LEVEL_MSG ReadOnly.
    /// </summary>
    public static bool LEVEL_MSG_ReadOnly { get { return false; } }

    /// <summary>
    /// This read-only property holds the LEVEL_MSG ArrayCount.
    /// </summary>
    public static uint LEVEL_MSG_ArrayCount { get { return 0; } }

    /// <summary>
    /// This read-only property holds the LEVEL_MSG Description.
    /// </summary>
    public static string LEVEL_MSG_Description { get { return "Message"; } }

    /// <summary>
    /// This read-only property holds the LEVEL_MSG ParameterNumber.
    /// </summary>
    public static uint LEVEL_MSG_ParameterNumber { get { return 6; } }

    /// <summary>
    /// This read-only property holds the LEVEL_MSG MaxParameterSize.
    /// </summary>
    public static uint LEVEL_MSG_MaxParameterSize { get { return 0; } }

    /// <summary>
    /// This read-only property holds the LEVEL_MSG PropertyID.
    /// </summary>
    public static uint LEVEL_MSG_PropertyID { get { return 303; } }

    /// <summary>
    /// This read-only property holds the ID Max.
    /// </summary>
    public static uint ID_Max { get { return 4294967040; } }

    /// <summary>
    /// This read-only property holds the ID Min.
    /// </summary>
    public static uint ID_Min { get { return 0; } }

    /// <summary>
    /// This read-only property holds the ID Default.
    /// </summary>
    public static uint ID_Default { get { return 0; } }

    /// <summary>
    /// This read-only property holds the ID Increment.
    /// </summary>
    public static uint ID_Increment { get { return 1; } }

    /// <summary>
    /// This read-only property holds the ID Precision.
    /// </summary>
    public static byte ID_Precision { get { return 1; } }

    /// <summary>
    /// This read-only property holds the ID ReadOnly.
    /// </summary>
    public static bool ID_ReadOnly { get { return false; } }

    /// <summary>
    /// This read-only property holds the ID ArrayCount.
    /// </summary>
    public static uint ID_ArrayCount { get { return 0; } }

    /// <summary>
    /// This read-only property holds the ID Description.
    /// </summary>
    public static string ID_Description { get { return ""; } }

    /// <summary>
    /// This read-only property holds the ID ParameterNumber.
    /// </summary>
    public static uint ID_ParameterNumber { get { return 0; } }

    /// <summary>
    /// This read-only property holds the ID MaxParameterSize.
    /// </summary>
    public static uint ID_MaxParameterSize { get { return 0; } }

    /// <summary>
    /// This read-only property holds the ID PropertyID.
    /// </summary>
    public static uint ID_PropertyID { get { return 322; } }
    #endregion

    #region Public Methods
    /// <summary>
    /// override this method if different defaults should be set.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      // Defaults go through the setters, so they pass the same checks as any other value. These
      // literals match the *_Default properties. Each assignment raises PropertyChanged if a
      // handler is attached.
      this.LEVEL_TOV = 0.00M;
      this.LEVEL_EPT = 0.00M;
      this.LEVEL_EPN = 0.00M;
      this.LEVEL_MT = 0.00M;
      this.LEVEL_LV = 0.00M;
      this.LEVEL_MSGL = 0.00M;
      this.LEVEL_MSG = "";
      this.ID = 0;
    } // SetDefaultValues

    /// <summary>
    /// This method sets another instance of this object to the
    /// values contained in the argument.
    /// </summary>
    /// <param name="level">the new values to set</param>
    public void SetValues(CLEVEL level)
    {
      // Values are copied through the setters, so each one is clamped and checked again and raises
      // PropertyChanged. The ID is copied too, so both objects end up with the same ID. A source
      // value that fails a check leaves this object's value in place.
      this.LEVEL_TOV = level.LEVEL_TOV;
      this.LEVEL_EPT = level.LEVEL_EPT;
      this.LEVEL_EPN = level.LEVEL_EPN;
      this.LEVEL_MT = level.LEVEL_MT;
      this.LEVEL_LV = level.LEVEL_LV;
      this.LEVEL_MSGL = level.LEVEL_MSGL;
      this.LEVEL_MSG = level.LEVEL_MSG;
      this.ID = level.ID;
    } // SetValues

    /// <summary>
    /// This method determines if the two levels are equal
    /// </summary>
    /// <param name="other">The other instance to compare</param>
    /// <returns>true if they are the same</returns>
    public override bool Equals(object other)
    {
      //first assume they are not equal
      bool result = false;
      // The backing fields are compared directly. A null or non-CLEVEL argument gives false.
      // Decimal equality is numeric, so 1.0 and 1.00 match even though they print differently.
      // Strings compare by ordinal value.
      if ((other is CLEVEL) &&
        (this._LEVEL.LEVEL_TOV ==
          ((CLEVEL)other)._LEVEL.LEVEL_TOV) &&
        (this._LEVEL.LEVEL_EPT ==
          ((CLEVEL)other)._LEVEL.LEVEL_EPT) &&
        (this._LEVEL.LEVEL_EPN ==
          ((CLEVEL)other)._LEVEL.LEVEL_EPN) &&
        (this._LEVEL.LEVEL_MT ==
          ((CLEVEL)other)._LEVEL.LEVEL_MT) &&
        (this._LEVEL.LEVEL_LV ==
          ((CLEVEL)other)._LEVEL.LEVEL_LV) &&
        (this._LEVEL.LEVEL_MSGL ==
          ((CLEVEL)other)._LEVEL.LEVEL_MSGL) &&
        (this._LEVEL.LEVEL_MSG ==
          ((CLEVEL)other)._LEVEL.LEVEL_MSG) &&
        (this._LEVEL.ID ==
          ((CLEVEL)other)._LEVEL.ID))
      {
        //match!!!
        result = true;
      } // if
      return result;
    } // Equals

    /// <summary>
    /// This method calculates the hascode for the structure
    /// </summary>
    /// <returns></returns>
    public override int GetHashCode()
    {
      return base.GetHashCode();
    } // GetHashCode

    /// <summary>
    /// This method determines if the level parameters if valid.
    /// </summary>
    /// <returns></returns>
    public virtual bool IsValid()
    {
      return (IsValidLEVEL_TOV(this._LEVEL.LEVEL_TOV) ||
              IsValidLEVEL_EPT(this._LEVEL.LEVEL_EPT) ||
              IsValidLEVEL_EPN(this._LEVEL.LEVEL_EPN) ||
              IsValidLEVEL_MT(this._LEVEL.LEVEL_MT) ||
              IsValidLEVEL_LV(this._LEVEL.LEVEL_LV) ||
              IsValidLEVEL_MSGL(this._LEVEL.LEVEL_MSGL) ||
              IsValidLEVEL_MSG(this._LEVEL.LEVEL_MSG) ||
              IsValidID(_LEVEL.ID));
    } // IsValid

    /// <summary>
    /// This method returns a SPayload structure that can be used to copy this
    /// data to another LEVEL object or to transfer via TCP.
    /// </summary>
    /// <param name="payload">The returned structure.</param>
    /// <returns>true if OK, otherwise false.</returns>
    public virtual bool GetPayloadData(out C1Packet.SPayload payload)
    {
      //Assume the data will be OK
      bool result = true;

      //This next command initializes the header data of the structure.
      C1Packet.InitPayload(out payload, (byte)C1Packet.EPayloadTypes.epayLEVEL, (byte)3);
      // InitPayload runs before the try, so payload always has its header set even when this
      // returns false. Any exception from here on is swallowed and reported as false.
      try
      {
        //Start by defining the payload structure.
        C1Packet.SPayload messagePayload = C1Packet.CreateStringPayload(_LEVEL.LEVEL_MSG, 0);

        //Using data from the previous steps, determine how big the payload
        //should be.
        uint count = 6 * 16 + messagePayload.Header.PayloadLength + 4;
        // The buffer is six 16-byte numeric slots, then the message block, then the 4-byte ID.
        // With a message PayloadLength of 20, the size is 6 * 16 + 20 + 4 = 120 bytes, with the
        // message at offset 96 and the ID at 116. A new array is zero-filled, and that fills the
        // unused bytes of each slot.
        payload.Payload = new byte[count];

        //Set the dynamic portion of the structure.
        count = 0;
        // Each decimal is narrowed to a 4-byte float and written at the start of a 16-byte slot,
        // so only bytes 0-3 of each slot carry data and the other 12 stay zero. A float holds
        // about 7 significant digits, so values on the 0.01 step between -999.00 and 9999.00, such
        // as 9999.99 (6 digits), come back unchanged. SetPayloadData must read at the same 16-byte
        // stride.
        BitConverter.GetBytes((float)(_LEVEL.LEVEL_TOV)).CopyTo(payload.Payload, count);
        count += 16;
        BitConverter.GetBytes((float)(_LEVEL.LEVEL_EPT)).CopyTo(payload.Payload, count);
        count += 16;
        BitConverter.GetBytes((float)(_LEVEL.LEVEL_EPN)).CopyTo(payload.Payload, count);
        count += 16;
        BitConverter.GetBytes((float)(_LEVEL.LEVEL_MT)).CopyTo(payload.Payload, count);
        count += 16;
        BitConverter.GetBytes((float)(_LEVEL.LEVEL_LV)).CopyTo(payload.Payload, count);
        count += 16;
        BitConverter.GetBytes((float)(_LEVEL.LEVEL_MSGL)).CopyTo(payload.Payload, count);
        count += 16;
        // The buffer size and the ID offset both use messagePayload.Header.PayloadLength, so the
        // bytes written here have to fit that length. LEVEL_MSGL is not used to find the message;
        // the reader relies on ByteArrayToPayload moving its position past this block.
        C1Packet.PayloadToByteArray(messagePayload).CopyTo(payload.Payload, count);
        count += messagePayload.Header.PayloadLength;
        // The ID follows the message block in the byte order BitConverter gives on this machine.
        // SetPayloadData reads it with BitConverter too, so both sides must share byte order.
        BitConverter.GetBytes(this._LEVEL.ID).CopyTo(payload.Payload, count);
        count += 4;

        //Now, we know how long the payload portion of the structure is, set it
        //appropriately.
        C1Packet.CalculatePayloadLength(ref payload);
      } //try
      catch
      {
        //if there was an exception then return false for the result
        //to indicate there was a failure.
        result = false;
      } // catch
      return result;
    } // GetPayload

    /// <summary>
    /// This method sets the values from the SPayload to correct
    /// data values of for the class
    /// </summary>
    /// <param name="payload">Incoming data</param>
    /// <param name="isCopy">Flag to indicate this is a copy operation</param>
    /// <returns>true if successful, otherwise false</returns>
    public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
    {
      bool result = true;
      // A payload of any other type returns false without touching any field.
      if (payload.Header.PayloadType == (byte)C1Packet.EPayloadTypes.epayLEVEL)
      {
        try
        {
          // With notifications off, every setter below skips its own event, and a single "LEVEL"
          // event is raised at the end instead. "LEVEL" is not a property name, so a listener that
          // filters on property names has to handle it separately.
          if (!sendNotifications)
            this._SendNotification = false;
          //read through the payload but don't read the last four bytes as they are the ID
          uint pos = 0;
          // Offsets mirror GetPayloadData: six 16-byte slots with a float in the first 4 bytes of
          // each. The explicit float-to-decimal conversion keeps at most 7 significant digits. It
          // throws OverflowException for NaN or infinity, and the catch below turns that into a
          // false result. Each value then goes through its setter, so it is clamped and checked
          // again.
          LEVEL_TOV = (decimal)BitConverter.ToSingle(payload.Payload, (int)pos); pos += 16;
          LEVEL_EPT = (decimal)BitConverter.ToSingle(payload.Payload, (int)pos); pos += 16;
          LEVEL_EPN = (decimal)BitConverter.ToSingle(payload.Payload, (int)pos); pos += 16;
          LEVEL_MT = (decimal)BitConverter.ToSingle(payload.Payload, (int)pos); pos += 16;
          LEVEL_LV = (decimal)BitConverter.ToSingle(payload.Payload, (int)pos); pos += 16;
          LEVEL_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)pos); pos += 16;
          // ByteArrayToPayload reads the nested message block and advances pos past it. The ID is
          // read from wherever pos then points, not from a fixed offset.
          C1Packet.SPayload msg = C1Packet.ByteArrayToPayload(payload.Payload, ref pos);
          // The bytes are decoded as UTF-8, but the setter checks the character count. A decoded
          // message over 8192 characters is therefore dropped, and the previous message is kept.
          LEVEL_MSG = Encoding.UTF8.GetString(msg.Payload);
          //if this is a copy don't copy the ID
          if (!isCopy)
            ID = BitConverter.ToUInt32(payload.Payload, (int)pos);
          pos += 4;
          if (!sendNotifications)
          {
            this._SendNotification = true;
            // This is raised only when the caller turned notifications off. The flag is restored
            // first because OnPropertyChanged checks it.
            this.OnPropertyChanged("LEVEL");
          }
        } //try
        catch
        {
          _SendNotification = true;
          // Fields are assigned one at a time. A short or malformed buffer can therefore fail
          // after some values have already been replaced, and the caller only sees false.
          result = false;
        } // catch
      } // if
      else
        result = false;
      return result;
    } // SetPayloadData

    /// <summary>
    /// This method returns the EPAConfig data for this object.
    /// </summary>
    /// <param name="configString">The returned string.</param>
    public virtual void GetEPAConfigString(ref string configString)
    {
      //Set the beginning portion of the config data
      string configBeginning = string.Format("{0},{1},", (ushort)0, this.ID);

      //Get the config data for the structure.
      GetEPAConfigString(configBeginning, ref configString);
    } // GetEPAConfigString

    /// <summary>
    /// This method returns the EPAConfig data for this object.
    /// </summary>
    /// <param name="configBeginning">The beginnning of the config line.</param>
    /// <param name="configString">The returned string.</param>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      // configString is appended to, not replaced, so a caller can collect several objects into
      // one string. Each line is configBeginning, sub-block 0, the parameter number and the value,
      // ending in CR LF. For ID 5 with defaults, the first line is "0,5,0,0,0.00". string.Format
      // uses the invariant culture for the decimal separator. The ID has no line of its own and
      // appears only in configBeginning.
      configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning,
        (ushort)0,
        (ushort)LEVEL_TOV_ParameterNumber,
        this.LEVEL_TOV);
      configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning,
        (ushort)0,
        (ushort)LEVEL_EPT_ParameterNumber,
        this.LEVEL_EPT);
      configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning,
        (ushort)0,
        (ushort)LEVEL_EPN_ParameterNumber,
        this.LEVEL_EPN);
      configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning,
        (ushort)0,
        (ushort)LEVEL_MT_ParameterNumber,
        this.LEVEL_MT);
      configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning,
        (ushort)0,
        (ushort)LEVEL_LV_ParameterNumber,
        this.LEVEL_LV);
      configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning,
        (ushort)0,
        (ushort)LEVEL_MSGL_ParameterNumber,
        this.LEVEL_MSGL);
      // The message is written as is, without quoting, so any commas or line breaks in it end up
      // inside this line.
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning,
        (ushort)0,
        (ushort)LEVEL_MSG_ParameterNumber,
        this.LEVEL_MSG);
    } // GetEPAConfigString

    /// <summary>
    /// This method returns the EPAConfig group data for this object.
    /// </summary>
    /// <param name="configString">The returned string.</param>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      // Unlike GetEPAConfigString, this replaces configString rather than appending to it. ID 5
      // gives "0,5".
      configString = string.Format("{0},{1}", (ushort)0, this.ID);
    } // GetEPAGroupConfigString

    /// <summary>
    /// This method returns the EPAMacroString data for this object.
    /// </summary>
    /// <param name="prefix">The macro prefix string.</param>
    /// <param name="subBlockNumber">The subblock number of the macro.</param>
    /// <param name="parameterNumber">The parameter number of the macro.</param>
    /// <param name="macrostring">The returned string.</param>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
      //Set the beginning portion of the config data
      string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

      //Get the macrostring for this parameter.
      if (subBlockNumber == 0)
      {
        // Only sub-block 0 with parameter numbers 0 to 6, which match the *_ParameterNumber
        // properties, sets macrostring. Any other combination leaves it as the caller passed it.
        // The ID has no case.
        switch (parameterNumber)
        {
          //Parameters
          case 0: //LEVEL_TOV
            // The result is the prefix, a comma and the value, so prefix "P" with 12.50 gives
            // "P,12.50".
            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.LEVEL_TOV);
            break;
          case 1: //LEVEL_EPT
            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.LEVEL_EPT);
            break;
          case 2: //LEVEL_EPN
            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.LEVEL_EPN);
            break;
          case 3: //LEVEL_MT
            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.LEVEL_MT);
            break;
          case 4: //LEVEL_LV
            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.LEVEL_LV);
            break;
          case 5: //LEVEL_MSGL
            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.LEVEL_MSGL);
            break;
          case 6: //LEVEL_MSG
            macrostring = string.Format("{0},{1}", prefix, this.LEVEL_MSG);
            break;
        } // switch
      } // if block number
    } // GetEPAMacroString

    /// <summary>
    /// This method returns the command response payload length for the EPA protocol.
    /// </summary>
    /// <param name="payloadLength">The returned string.</param>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      //Calculate message size
      uint length = LEVEL_TOV_MaxParameterSize + LEVEL_EPT_MaxParameterSize + LEVEL_EPN_MaxParameterSize + LEVEL_MT_MaxParameterSize + LEVEL_LV_MaxParameterSize + LEVEL_MSGL_MaxParameterSize + LEVEL_MSG_MaxParameterSize + ID_MaxParameterSize;
      //Build the return string
      payloadLength = string.Format("{0}", length);
    } // GetEPAPayloadLength

    /// <summary>
    /// This method returns the command response payload for the EPA protocol.
    /// </summary>
    /// <param name="payload">The returned string.</param>
    public virtual void GetEPACommandPayload(ref string payload)
    {
      // Fields are appended in parameter-number order and must stay in the order
      // SetEPACommandPayload reads them. The third argument is the length of the value's default
      // text form, e.g. 4 for 0.00 and 5 for 12.50. The message follows without a length or
      // delimiter, so it has to stay last.
      payload += C1Packet.ConvertNumberToString(this.LEVEL_TOV, LEVEL_TOV_MaxParameterSize, this.LEVEL_TOV.ToString().Length);
      payload += C1Packet.ConvertNumberToString(this.LEVEL_EPT, LEVEL_EPT_MaxParameterSize, this.LEVEL_EPT.ToString().Length);
      payload += C1Packet.ConvertNumberToString(this.LEVEL_EPN, LEVEL_EPN_MaxParameterSize, this.LEVEL_EPN.ToString().Length);
      payload += C1Packet.ConvertNumberToString(this.LEVEL_MT, LEVEL_MT_MaxParameterSize, this.LEVEL_MT.ToString().Length);
      payload += C1Packet.ConvertNumberToString(this.LEVEL_LV, LEVEL_LV_MaxParameterSize, this.LEVEL_LV.ToString().Length);
      payload += C1Packet.ConvertNumberToString(this.LEVEL_MSGL, LEVEL_MSGL_MaxParameterSize, this.LEVEL_MSGL.ToString().Length);
      payload += this.LEVEL_MSG;
    } // GetEPACommandPayload

    /// <summary>
    /// This method sets the values from the command payload for the EPA protocol.
    /// </summary>
    /// <param name="payload">The incoming string.</param>
    public virtual void SetEPACommandPayload(string payload)
    {
      // Each ConvertStringToNumber call advances pos, so these six reads must keep the order
      // GetEPACommandPayload writes. The ID is not part of this payload and is left unchanged.
      // Values pass through the setters, so out-of-range numbers are clamped.
      int pos = 0;
      this.LEVEL_TOV = C1Packet.ConvertStringToNumber(payload, ref pos, LEVEL_TOV_MaxParameterSize);
      this.LEVEL_EPT = C1Packet.ConvertStringToNumber(payload, ref pos, LEVEL_EPT_MaxParameterSize);
      this.LEVEL_EPN = C1Packet.ConvertStringToNumber(payload, ref pos, LEVEL_EPN_MaxParameterSize);
      this.LEVEL_MT = C1Packet.ConvertStringToNumber(payload, ref pos, LEVEL_MT_MaxParameterSize);
      this.LEVEL_LV = C1Packet.ConvertStringToNumber(payload, ref pos, LEVEL_LV_MaxParameterSize);
      // Whatever remains after the numbers is the message, with NUL characters trimmed from both
      // ends. If pos ends exactly at the end of payload the message becomes empty. If it ends past
      // the end, Substring throws ArgumentOutOfRangeException.
      this.LEVEL_MSGL = C1Packet.ConvertStringToNumber(payload, ref pos, LEVEL_MSGL_MaxParameterSize);
      //Process leftover string data - remove null characters
      this.LEVEL_MSG = payload.Substring(pos).Trim('\0');
    } // SetEPACommandPayload
    #endregion

    #region Protected Methods
    /// <summary>
    /// This method determines if the amount is valid based on current constraints
    /// </summary>
    /// <param name="level_tov">value to check</param>
    /// <returns>true or false</returns>
    protected bool IsValidLEVEL_TOV(decimal level_tov)
    {
      bool result = true;
      // Values are compared as whole thousandths. Convert.ToInt64 rounds to the nearest integer,
      // ties to even, so 12.34 gives 12340, a multiple of the 0.01 step (10), and passes. 12.345
      // gives 12345 and fails. 12.3401 rounds to 12340, passes, and is stored unrounded. The
      // setter clamps first, so multiplying by 1000 cannot overflow from there; a direct call with
      // a value near decimal's limits would throw OverflowException. The exemption for
      // LEVEL_TOV_Max only matters if Max is set off the 0.01 step.
      if ((Convert.ToInt64(level_tov * 1000) < Convert.ToInt64(LEVEL_TOV_Min * 1000)) ||
        (Convert.ToInt64(level_tov * 1000) > Convert.ToInt64(LEVEL_TOV_Max * 1000)))
        result = false;
      else if ((Convert.ToInt64(level_tov * 1000) % Convert.ToInt64(LEVEL_TOV_Increment * 1000) != 0) &&
        level_tov != LEVEL_TOV_Max)
        result = false;
      return result;
    } // IsValidLEVEL_TOV

    /// <summary>
    /// This method determines if the amount is valid based on current constraints
    /// </summary>
    /// <param name="level_ept">value to check</param>
    /// <returns>true or false</returns>
    protected bool IsValidLEVEL_EPT(decimal level_ept)
    {
      bool result = true;
      // This is the same thousandths check as IsValidLEVEL_TOV, with limits of -9.00 and 99.00.
      if ((Convert.ToInt64(level_ept * 1000) < Convert.ToInt64(LEVEL_EPT_Min * 1000)) ||
        (Convert.ToInt64(level_ept * 1000) > Convert.ToInt64(LEVEL_EPT_Max * 1000)))
        result = false;
      else if ((Convert.ToInt64(level_ept * 1000) % Convert.ToInt64(LEVEL_EPT_Increment * 1000) != 0) &&
        level_ept != LEVEL_EPT_Max)
        result = false;
      return result;
    } // IsValidLEVEL_EPT

    /// <summary>
    /// This method determines if the amount is valid based on current constraints
    /// </summary>
    /// <param name="level_epn">value to check</param>
    /// <returns>true or false</returns>
    protected bool IsValidLEVEL_EPN(decimal level_epn)
    {
      bool result = true;
      // This is the same thousandths check as IsValidLEVEL_TOV, with limits of -999.00 and
      // 9999.00.
      if ((Convert.ToInt64(level_epn * 1000) < Convert.ToInt64(LEVEL_EPN_Min * 1000)) ||
        (Convert.ToInt64(level_epn * 1000) > Convert.ToInt64(LEVEL_EPN_Max * 1000)))
        result = false;
      else if ((Convert.ToInt64(level_epn * 1000) % Convert.ToInt64(LEVEL_EPN_Increment * 1000) != 0) &&
        level_epn != LEVEL_EPN_Max)
        result = false;
      return result;
    } // IsValidLEVEL_EPN

    /// <summary>
    /// This method determines if the amount is valid based on current constraints
    /// </summary>
    /// <param name="level_mt">value to check</param>
    /// <returns>true or false</returns>
    protected bool IsValidLEVEL_MT(decimal level_mt)
    {
      bool result = true;
      // This is the same thousandths check as IsValidLEVEL_TOV, with limits of -9.00 and 99.00.
      if ((Convert.ToInt64(level_mt * 1000) < Convert.ToInt64(LEVEL_MT_Min * 1000)) ||
        (Convert.ToInt64(level_mt * 1000) > Convert.ToInt64(LEVEL_MT_Max * 1000)))
        result = false;
      else if ((Convert.ToInt64(level_mt * 1000) % Convert.ToInt64(LEVEL_MT_Increment * 1000) != 0) &&
        level_mt != LEVEL_MT_Max)
        result = false;
      return result;
    } // IsValidLEVEL_MT

    /// <summary>
    /// This method determines if the amount is valid based on current constraints
    /// </summary>
    /// <param name="level_lv">value to check</param>
    /// <returns>true or false</returns>
    protected bool IsValidLEVEL_LV(decimal level_lv)
    {
      bool result = true;
      // This is the same thousandths check as IsValidLEVEL_TOV, with limits of -999.00 and
      // 9999.00.
      if ((Convert.ToInt64(level_lv * 1000) < Convert.ToInt64(LEVEL_LV_Min * 1000)) ||
        (Convert.ToInt64(level_lv * 1000) > Convert.ToInt64(LEVEL_LV_Max * 1000)))
        result = false;
      else if ((Convert.ToInt64(level_lv * 1000) % Convert.ToInt64(LEVEL_LV_Increment * 1000) != 0) &&
        level_lv != LEVEL_LV_Max)
        result = false;
      return result;
    } // IsValidLEVEL_LV

    /// <summary>
    /// This method determines if the amount is valid based on current constraints
    /// </summary>
    /// <param name="level_msgl">value to check</param>
    /// <returns>true or false</returns>
    protected bool IsValidLEVEL_MSGL(decimal level_msgl)
    {
      bool result = true;
      // This is the same thousandths check as IsValidLEVEL_TOV, with limits of -999.00 and
      // 9999.00.
      if ((Convert.ToInt64(level_msgl * 1000) < Convert.ToInt64(LEVEL_MSGL_Min * 1000)) ||
        (Convert.ToInt64(level_msgl * 1000) > Convert.ToInt64(LEVEL_MSGL_Max * 1000)))
        result = false;
      else if ((Convert.ToInt64(level_msgl * 1000) % Convert.ToInt64(LEVEL_MSGL_Increment * 1000) != 0) &&
        level_msgl != LEVEL_MSGL_Max)
        result = false;
      return result;
    } // IsValidLEVEL_MSGL

    /// <summary>
    /// This method determines if the amount is valid based on current constraints
    /// </summary>
    /// <param name="level_msg">value to check</param>
    /// <returns>true or false</returns>
    protected bool IsValidLEVEL_MSG(string level_msg)
    {
      bool result = true;
      // Null is rejected here, which is why the setter ignores it. A minimum length of 0 never
      // rejects a string.
      if ((level_msg == null) || (level_msg.Length < LEVEL_MSG_Min) ||
        (level_msg.Length > LEVEL_MSG_Max))
        result = false;
      return result;
    } // IsValidLEVEL_MSG

    /// <summary>
    /// This method determines if the amount is valid based on current constraints
    /// </summary>
    /// <param name="id">value to check</param>
    /// <returns>true or false</returns>
    protected bool IsValidID(uint id)
    {
      bool result = true;
      // For a uint with ID_Min 0 and ID_Increment 1, the lower bound and the step test always
      // pass. Only the upper limit can reject a value.
      if ((id < ID_Min) ||
        (id > ID_Max))
        result = false;
      else if ((id % ID_Increment != 0) &&
        id != ID_Max)
        result = false;
      return result;
    } // IsValidID

    #region INotifyPropertyChanged events and functions
    public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    protected virtual void OnPropertyChanged(string name)
    {
      // Events fire only when a handler is attached and SetPayloadData has not suspended
      // notifications.
      if ((this.PropertyChanged != null) && (_SendNotification))
        this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
    } // OnPropertyChanged
    #endregion
    #endregion
  } // CLEVEL
  #endregion
} // GardeLor
