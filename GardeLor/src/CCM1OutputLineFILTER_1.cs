/*
 * Holds the settings of one filter stage (type, FCY, gain, BW, enable state, the ALL string and an
 * ID) and converts them between the private struct, a binary C1Packet payload and several text
 * formats. Every write goes through a property setter: callers, SetValues, SetDefaultValues and
 * both payload readers all use them. A setter clamps the number to its range, runs the matching
 * IsValid check, and only then stores the value and raises PropertyChanged. Static tables publish
 * the limits, defaults, steps, parameter numbers and field widths used by the validators and text
 * encoders. GetPayloadData and SetPayloadData must keep the same byte layout. GetEPACommandPayload
 * and SetEPACommandPayload must keep the same field order and widths.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

namespace GardeLor
{
  /// <summary>
  /// CM1 output line filter 1 settings
  /// </summary>
  public class CCM1OutputLineFILTER_1 : System.ComponentModel.INotifyPropertyChanged
  {
    /// <summary>
    /// In-memory storage for the seven values. The binary payload methods below write and read each
    /// field by hand at fixed offsets, so this struct's layout attributes do not set the wire
    /// format.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    private struct SCM1OutputLineFILTER_1
    {
      /// <summary>
      /// <para>
      /// Array Count: 0
      /// </para>
      /// <para>
      /// Min Value: 0
      /// </para>
      /// <para>
      /// Max Value: 11
      /// </para>
      /// <para>
      /// Read Only: No
      /// </para>
      /// <para>
      /// &quot;0=Filter Off; 1=Swept Multi-Mode; 2=Low Pass; 3=High Pass; 4=Narrow Cut; 5=Narrow Peak; 6=Wide Cut; 7=Wide Peak; 8=Low Shelf; 9=High Shelf; 10=Tilt Cut; 11=Tilt Peak
      /// </para>
      /// </summary>
      public byte FILTER_1_TYPE;

      /// <summary>
      /// <para>
      /// Array Count: 0
      /// </para>
      /// <para>
      /// Min Value: 20
      /// </para>
      /// <para>
      /// Max Value: 20000
      /// </para>
      /// <para>
      /// Read Only: No
      /// </para>
      /// </summary>
      public decimal FILTER_1_FCY;

      /// <summary>
      /// <para>
      /// Array Count: 0
      /// </para>
      /// <para>
      /// Min Value: -15
      /// </para>
      /// <para>
      /// Max Value: 15
      /// </para>
      /// <para>
      /// Read Only: No
      /// </para>
      /// </summary>
      public decimal FILTER_1_GAIN;

      /// <summary>
      /// <para>
      /// Array Count: 0
      /// </para>
      /// <para>
      /// Min Value: 0.05
      /// </para>
      /// <para>
      /// Max Value: 5
      /// </para>
      /// <para>
      /// Read Only: No
      /// </para>
      /// </summary>
      public decimal FILTER_1_BW;

      /// <summary>
      /// <para>
      /// Array Count: 0
      /// </para>
      /// <para>
      /// Min Value: 0
      /// </para>
      /// <para>
      /// Max Value: 2
      /// </para>
      /// <para>
      /// Read Only: No
      /// </para>
      /// <para>
      /// &quot;0=Off; 1=On; 2=Bypass
      /// </para>
      /// </summary>
      public byte FILTER_1_ENABLE;

      /// <summary>
      /// <para>
      /// Array Count: 0
      /// </para>
      /// <para>
      /// Min Value:
      /// </para>
      /// <para>
      /// Max Value:
      /// </para>
      /// <para>
      /// Read Only: No
      /// </para>
      /// <para>
      /// Max String Length: 3
      /// </para>
      /// </summary>
      public string FILTER_1_ALL;

      /// <summary>
      /// <para>
      /// Array Count: 0
      /// </para>
      /// <para>
      /// Min Value: 0
      /// </para>
      /// <para>
      /// Max Value: 4294967040
      /// </para>
      /// <para>
      /// Read Only: No
      /// </para>
      /// </summary>
      public uint ID;
    }

    /// <summary>
    /// Holds all current values. Because it is a value-type field, its numbers start at zero and
    /// its string at null until the constructor runs.
    /// </summary>
    private SCM1OutputLineFILTER_1 _CM1OutputLineFILTER_1;

    /// <summary>
    /// While false, OnPropertyChanged raises nothing. Only SetPayloadData clears it, and it sets it
    /// back to true on both its success path and its failure path.
    /// </summary>
    private bool _SendNotification = true;

    #region "Maximum Values"

        /// <summary>
        /// The validators read these Max and Min tables, but each setter clamps against its own
        /// literal bounds. If a limit changes, both places must change together, or the setters
        /// will clamp to values the validators then reject.
        /// </summary>
        public static byte FILTER_1_TYPE_Max { get { return 11; } }
        public static decimal FILTER_1_FCY_Max { get { return 20000.00m; } }
        public static decimal FILTER_1_GAIN_Max { get { return 15.00m; } }
        public static decimal FILTER_1_BW_Max { get { return 5.00m; } }
        public static byte FILTER_1_ENABLE_Max { get { return 2; } }
        /// <summary>
        /// For FILTER_1_ALL these are string-length limits rather than numeric limits.
        /// IsValidFILTER_1_ALL checks its own literal length of 3.
        /// </summary>
        public static uint FILTER_1_ALL_Max { get { return 3; } }
        public static uint ID_Max { get { return 4294967040; } }

    #endregion

    #region "Minimum Values"

        public static byte FILTER_1_TYPE_Min { get { return 0; } }
        public static decimal FILTER_1_FCY_Min { get { return 20.00m; } }
        public static decimal FILTER_1_GAIN_Min { get { return -15.00m; } }
        public static decimal FILTER_1_BW_Min { get { return 0.05m; } }
        public static byte FILTER_1_ENABLE_Min { get { return 0; } }
        public static uint FILTER_1_ALL_Min { get { return 0; } }
        public static uint ID_Min { get { return 0; } }

    #endregion

    #region "Default Values"

        public static byte FILTER_1_TYPE_Default { get { return 0; } }
        public static decimal FILTER_1_FCY_Default { get { return 1000.00m; } }
        public static decimal FILTER_1_GAIN_Default { get { return 0.00m; } }
        public static decimal FILTER_1_BW_Default { get { return 0.33m; } }
        public static byte FILTER_1_ENABLE_Default { get { return 0; } }
        public static uint FILTER_1_ALL_Default { get { return 1; } }
        public static uint ID_Default { get { return 0; } }

    #endregion

    #region "Increment Values"

        /// <summary>
        /// The decimal validators scale by 1000 before taking the modulo, so a step of 0.01 becomes
        /// 10, and any value with a nonzero thousandths digit fails.
        /// </summary>
        public static byte FILTER_1_TYPE_Increment { get { return 1; } }
        public static decimal FILTER_1_FCY_Increment { get { return 0.01m; } }
        public static decimal FILTER_1_GAIN_Increment { get { return 0.01m; } }
        public static decimal FILTER_1_BW_Increment { get { return 0.01m; } }
        public static byte FILTER_1_ENABLE_Increment { get { return 1; } }
        public static uint FILTER_1_ALL_Increment { get { return 1; } }
        public static uint ID_Increment { get { return 1; } }

    #endregion

    #region "Precision Values"

        /// <summary>
        /// Number of decimal places that matches each step: 2 for the 0.01-step decimals and 1 for
        /// the whole-number fields.
        /// </summary>
        public static byte FILTER_1_TYPE_Precision { get { return 1; } }
        public static byte FILTER_1_FCY_Precision { get { return 2; } }
        public static byte FILTER_1_GAIN_Precision { get { return 2; } }
        public static byte FILTER_1_BW_Precision { get { return 2; } }
        public static byte FILTER_1_ENABLE_Precision { get { return 1; } }
        public static byte FILTER_1_ALL_Precision { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }

    #endregion

    #region "Read Only Values"

        public static bool FILTER_1_TYPE_ReadOnly { get { return false; } }
        public static bool FILTER_1_FCY_ReadOnly { get { return false; } }
        public static bool FILTER_1_GAIN_ReadOnly { get { return false; } }
        public static bool FILTER_1_BW_ReadOnly { get { return false; } }
        public static bool FILTER_1_ENABLE_ReadOnly { get { return false; } }
        public static bool FILTER_1_ALL_ReadOnly { get { return false; } }
        public static bool ID_ReadOnly { get { return false; } }

    #endregion

    #region "Array Count Values"

        public static uint FILTER_1_TYPE_ArrayCount { get { return 0; } }
        public static uint FILTER_1_FCY_ArrayCount { get { return 0; } }
        public static uint FILTER_1_GAIN_ArrayCount { get { return 0; } }
        public static uint FILTER_1_BW_ArrayCount { get { return 0; } }
        public static uint FILTER_1_ENABLE_ArrayCount { get { return 0; } }
        public static uint FILTER_1_ALL_ArrayCount { get { return 0; } }
        public static uint ID_ArrayCount { get { return 0; } }

    #endregion

    #region "Description Values"

        public static string FILTER_1_TYPE_Description { get { return "TYPE"; } }
        public static string FILTER_1_FCY_Description { get { return "FCY"; } }
        public static string FILTER_1_GAIN_Description { get { return "GAIN"; } }
        public static string FILTER_1_BW_Description { get { return "BW"; } }
        public static string FILTER_1_ENABLE_Description { get { return "ENABLE"; } }
        public static string FILTER_1_ALL_Description { get { return "ALL"; } }
        public static string ID_Description { get { return ""; } }

    #endregion

    #region "Parameter Numbers"

        /// <summary>
        /// These numbers match the literal parameter numbers 1 to 5 written by GetEPAConfigString
        /// and the cases 1 to 6 in GetEPAMacroString. ID has 0 and appears in neither.
        /// </summary>
        public static uint FILTER_1_TYPE_ParameterNumber { get { return 1; } }
        public static uint FILTER_1_FCY_ParameterNumber { get { return 2; } }
        public static uint FILTER_1_GAIN_ParameterNumber { get { return 3; } }
        public static uint FILTER_1_BW_ParameterNumber { get { return 4; } }
        public static uint FILTER_1_ENABLE_ParameterNumber { get { return 5; } }
        public static uint FILTER_1_ALL_ParameterNumber { get { return 6; } }
        public static uint ID_ParameterNumber { get { return 0; } }

    #endregion

    #region "Max Parameter Sizes"

        /// <summary>
        /// GetEPAPayloadLength adds these together: 3+10+7+6+6+3+0 = 35.
        /// </summary>
        public static uint FILTER_1_TYPE_MaxParameterSize { get { return 3; } }
        public static uint FILTER_1_FCY_MaxParameterSize { get { return 10; } }
        public static uint FILTER_1_GAIN_MaxParameterSize { get { return 7; } }
        public static uint FILTER_1_BW_MaxParameterSize { get { return 6; } }
        public static uint FILTER_1_ENABLE_MaxParameterSize { get { return 6; } }
        public static uint FILTER_1_ALL_MaxParameterSize { get { return 3; } }
        public static uint ID_MaxParameterSize { get { return 0; } }

    #endregion

    #region "Property ID Values"

        public static uint FILTER_1_TYPE_PropertyID { get { return 10; } }
        public static uint FILTER_1_FCY_PropertyID { get { return 11; } }
        public static uint FILTER_1_GAIN_PropertyID { get { return 12; } }
        public static uint FILTER_1_BW_PropertyID { get { return 13; } }
        public static uint FILTER_1_ENABLE_PropertyID { get { return 14; } }
        public static uint FILTER_1_ALL_PropertyID { get { return 15; } }
        public static uint ID_PropertyID { get { return 322; } }

    #endregion

    /// <summary>
    /// Builds an instance holding the default values. Each default passes through its setter, so a
    /// PropertyChanged handler attached later sees no events from construction.
    /// </summary>
    public CCM1OutputLineFILTER_1()
    {
      // Sets the string to non-null before the virtual SetDefaultValues runs, so an override that
      // skips FILTER_1_ALL still leaves it empty rather than null.
      _CM1OutputLineFILTER_1.FILTER_1_ALL = string.Empty;
      SetDefaultValues();
    }

    /// <summary>
    /// Runs the default constructor first, then copies each value through the setters. A null
    /// argument throws when SetValues reads its first property.
    /// </summary>
    public CCM1OutputLineFILTER_1(CCM1OutputLineFILTER_1 cm1outputlinefilter_1) : this()
    {
      SetValues(cm1outputlinefilter_1);
    }

    ~CCM1OutputLineFILTER_1()
    {
    }

    /// <summary>
    /// <para>
    /// &quot;0=Filter Off; 1=Swept Multi-Mode; 2=Low Pass; 3=High Pass; 4=Narrow Cut; 5=Narrow Peak; 6=Wide Cut; 7=Wide Peak; 8=Low Shelf; 9=High Shelf; 10=Tilt Cut; 11=Tilt Peak&quot;
    /// </para>
    /// </summary>
    public byte FILTER_1_TYPE
    {
      get
      {
        return _CM1OutputLineFILTER_1.FILTER_1_TYPE;
      }
      // A byte can never be below zero, so only the upper clamp has an effect. For example, 200
      // becomes 11 and is stored.
      set
      {
        var newValue = value;

        if (newValue > 11)
                newValue = 11;

        if (newValue < 0)
                newValue = 0;

        // After clamping, the range check always passes. PropertyChanged fires even when the new
        // value equals the old one, because no comparison is made.
        if (IsValidFILTER_1_TYPE(newValue))
        {
          _CM1OutputLineFILTER_1.FILTER_1_TYPE = newValue;

          OnPropertyChanged("FILTER_1_TYPE");
        }
      }
    }

    /// <summary>
    /// <para>
    /// Min Value: 20
    /// </para>
    /// <para>
    /// Max Value: 20000
    /// </para>
    /// </summary>
    public decimal FILTER_1_FCY
    {
      get
      {
        return _CM1OutputLineFILTER_1.FILTER_1_FCY;
      }
      // Clamping maps 5 to 20.00 and 25000 to 20000.00. A value such as 1000.005 is in range but
      // fails the 0.01 step check, so the old value is kept and no event fires.
      set
      {
        var newValue = value;

        if (newValue > 20000.00m)
                newValue = 20000.00m;

        if (newValue < 20.00m)
                newValue = 20.00m;

        if (IsValidFILTER_1_FCY(newValue))
        {
          _CM1OutputLineFILTER_1.FILTER_1_FCY = newValue;

          OnPropertyChanged("FILTER_1_FCY");
        }
      }
    }

    /// <summary>
    /// <para>
    /// Min Value: -15
    /// </para>
    /// <para>
    /// Max Value: 15
    /// </para>
    /// </summary>
    public decimal FILTER_1_GAIN
    {
      get
      {
        return _CM1OutputLineFILTER_1.FILTER_1_GAIN;
      }
      // Clamps to between -15.00 and 15.00. For example, -20 is stored as -15.00. An in-range
      // value with three or more decimals, such as 2.345, is dropped silently by the step check.
      set
      {
        var newValue = value;

        if (newValue > 15.00m)
                newValue = 15.00m;

        if (newValue < -15.00m)
                newValue = -15.00m;

        if (IsValidFILTER_1_GAIN(newValue))
        {
          _CM1OutputLineFILTER_1.FILTER_1_GAIN = newValue;

          OnPropertyChanged("FILTER_1_GAIN");
        }
      }
    }

    /// <summary>
    /// <para>
    /// Min Value: 0.05
    /// </para>
    /// <para>
    /// Max Value: 5
    /// </para>
    /// </summary>
    public decimal FILTER_1_BW
    {
      get
      {
        return _CM1OutputLineFILTER_1.FILTER_1_BW;
      }
      // Clamps to between 0.05 and 5.00. For example, 0.01 becomes 0.05. A value such as 0.335
      // fails the step check and leaves BW unchanged.
      set
      {
        var newValue = value;

        if (newValue > 5.00m)
                newValue = 5.00m;

        if (newValue < 0.05m)
                newValue = 0.05m;

        if (IsValidFILTER_1_BW(newValue))
        {
          _CM1OutputLineFILTER_1.FILTER_1_BW = newValue;

          OnPropertyChanged("FILTER_1_BW");
        }
      }
    }

    /// <summary>
    /// <para>
    /// &quot;0=Off; 1=On; 2=Bypass
    /// </para>
    /// </summary>
    public byte FILTER_1_ENABLE
    {
      get
      {
        return _CM1OutputLineFILTER_1.FILTER_1_ENABLE;
      }
      // Only the upper clamp has an effect on a byte. For example, 9 is stored as 2.
      set
      {
        var newValue = value;

        if (newValue > 2)
                newValue = 2;

        if (newValue < 0)
                newValue = 0;

        if (IsValidFILTER_1_ENABLE(newValue))
        {
          _CM1OutputLineFILTER_1.FILTER_1_ENABLE = newValue;

          OnPropertyChanged("FILTER_1_ENABLE");
        }
      }
    }

    /// <summary>
    /// <para>
    /// Max String Length: 3
    /// </para>
    /// </summary>
    public string FILTER_1_ALL
    {
      get
      {
        return _CM1OutputLineFILTER_1.FILTER_1_ALL;
      }
      // Nothing is clamped or truncated here. A null value or one longer than 3 characters is
      // ignored without any error, and the previous string stays.
      set
      {
        var newValue = value;

        if (IsValidFILTER_1_ALL(newValue))
        {
          _CM1OutputLineFILTER_1.FILTER_1_ALL = newValue;

          OnPropertyChanged("FILTER_1_ALL");
        }
      }
    }

    /// <summary>
    /// <para>
    /// Min Value: 0
    /// </para>
    /// <para>
    /// Max Value: 4294967040
    /// </para>
    /// </summary>
    public uint ID
    {
      get
      {
        return _CM1OutputLineFILTER_1.ID;
      }
      // Only values above the limit change. For example, 4294967295 is stored as 4294967040. Every
      // value in range passes the step-1 check.
      set
      {
        var newValue = value;

        if (newValue > 4294967040)
                newValue = 4294967040;

        if (newValue < 0)
                newValue = 0;

        if (IsValidID(newValue))
        {
          _CM1OutputLineFILTER_1.ID = newValue;

          OnPropertyChanged("ID");
        }
      }
    }

    /// <summary>
    /// Assigns through the setters, so each field raises its own PropertyChanged while
    /// notifications are on. It is virtual and is called from the constructor, so an override runs
    /// before any derived constructor body.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      FILTER_1_TYPE = FILTER_1_TYPE_Default;

      FILTER_1_FCY = FILTER_1_FCY_Default;

      FILTER_1_GAIN = FILTER_1_GAIN_Default;

      FILTER_1_BW = FILTER_1_BW_Default;

      FILTER_1_ENABLE = FILTER_1_ENABLE_Default;

      // The string is reset to empty, not to the numeric FILTER_1_ALL_Default value.
      FILTER_1_ALL = string.Empty;

      ID = ID_Default;
    }

    /// <summary>
    /// Copies every field, ID included, through this instance's setters. Values are re-clamped and
    /// re-validated, and each one raises its own notification.
    /// </summary>
    public void SetValues(CCM1OutputLineFILTER_1 cm1outputlinefilter_1)
    {
      FILTER_1_TYPE = cm1outputlinefilter_1.FILTER_1_TYPE;

      FILTER_1_FCY = cm1outputlinefilter_1.FILTER_1_FCY;

      FILTER_1_GAIN = cm1outputlinefilter_1.FILTER_1_GAIN;

      FILTER_1_BW = cm1outputlinefilter_1.FILTER_1_BW;

      FILTER_1_ENABLE = cm1outputlinefilter_1.FILTER_1_ENABLE;

      FILTER_1_ALL = cm1outputlinefilter_1.FILTER_1_ALL;

      ID = cm1outputlinefilter_1.ID;
    }

    /// <summary>
    /// Two instances are equal when all seven stored values match. The string uses ordinal ==, and
    /// decimals compare by value, so 1000.00m equals 1000m.
    /// </summary>
    public override bool Equals(object other)
    {
            if (!(other is CCM1OutputLineFILTER_1))
                return false;

      return _CM1OutputLineFILTER_1.FILTER_1_TYPE == ((CCM1OutputLineFILTER_1)other)._CM1OutputLineFILTER_1.FILTER_1_TYPE &&
             _CM1OutputLineFILTER_1.FILTER_1_FCY == ((CCM1OutputLineFILTER_1)other)._CM1OutputLineFILTER_1.FILTER_1_FCY &&
             _CM1OutputLineFILTER_1.FILTER_1_GAIN == ((CCM1OutputLineFILTER_1)other)._CM1OutputLineFILTER_1.FILTER_1_GAIN &&
             _CM1OutputLineFILTER_1.FILTER_1_BW == ((CCM1OutputLineFILTER_1)other)._CM1OutputLineFILTER_1.FILTER_1_BW &&
             _CM1OutputLineFILTER_1.FILTER_1_ENABLE == ((CCM1OutputLineFILTER_1)other)._CM1OutputLineFILTER_1.FILTER_1_ENABLE &&
             _CM1OutputLineFILTER_1.FILTER_1_ALL == ((CCM1OutputLineFILTER_1)other)._CM1OutputLineFILTER_1.FILTER_1_ALL &&
             _CM1OutputLineFILTER_1.ID == ((CCM1OutputLineFILTER_1)other)._CM1OutputLineFILTER_1.ID;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public virtual bool IsValid()
    {
      return IsValidFILTER_1_TYPE(_CM1OutputLineFILTER_1.FILTER_1_TYPE) ||
             IsValidFILTER_1_FCY(_CM1OutputLineFILTER_1.FILTER_1_FCY) ||
             IsValidFILTER_1_GAIN(_CM1OutputLineFILTER_1.FILTER_1_GAIN) ||
             IsValidFILTER_1_BW(_CM1OutputLineFILTER_1.FILTER_1_BW) ||
             IsValidFILTER_1_ENABLE(_CM1OutputLineFILTER_1.FILTER_1_ENABLE) ||
             IsValidFILTER_1_ALL(_CM1OutputLineFILTER_1.FILTER_1_ALL) ||
             IsValidID(_CM1OutputLineFILTER_1.ID);
    }

    /// <summary>
    /// Packs the values into a type-22 payload. The layout is TYPE at byte 0; FCY, GAIN and BW as
    /// 4-byte floats at bytes 1, 17 and 33, each in a 16-byte slot; ENABLE at byte 49; the encoded
    /// string at byte 50; then the 4-byte ID.
    /// </summary>
    public virtual bool GetPayloadData(out C1Packet.SPayload payload)
    {
      var retVal = true;

      // The payload header is set before the try block, so on failure the caller still receives an
      // initialised payload together with a false result.
      C1Packet.InitPayload(out payload, 22 /* SCM1OutputLineFILTER_1 */, 3);
      try
      {
        // Encodes the ALL string as a nested payload. Its header length decides both where the ID
        // goes and the size of the buffer.
        var filter_1_all = C1Packet.CreateStringPayload(_CM1OutputLineFILTER_1.FILTER_1_ALL, 0);
        uint offset = 0;
        // 50 fixed bytes (1+16+16+16+1), then the string bytes, then 4 bytes of ID. With a string
        // payload of length 5, count is 59 and the ID sits at byte 55.
        var count = 50 + filter_1_all.Header.PayloadLength + 4;
        payload.Payload = new byte[count];

        payload.Payload[offset++] = _CM1OutputLineFILTER_1.FILTER_1_TYPE;
        // Converting to float can lose decimal precision. Only 4 bytes of each 16-byte slot are
        // written, and the other 12 stay zero from the new array. BitConverter writes in the
        // host's byte order.
        BitConverter.GetBytes((float)(_CM1OutputLineFILTER_1.FILTER_1_FCY)).CopyTo(payload.Payload, offset);
        offset += 16;
        BitConverter.GetBytes((float)(_CM1OutputLineFILTER_1.FILTER_1_GAIN)).CopyTo(payload.Payload, offset);
        offset += 16;
        BitConverter.GetBytes((float)(_CM1OutputLineFILTER_1.FILTER_1_BW)).CopyTo(payload.Payload, offset);
        offset += 16;
        payload.Payload[offset++] = _CM1OutputLineFILTER_1.FILTER_1_ENABLE;
        // If the bytes copied are longer than the room left, CopyTo throws, the catch block runs,
        // and the method returns false.
        C1Packet.PayloadToByteArray(filter_1_all).CopyTo(payload.Payload, offset);
        offset += filter_1_all.Header.PayloadLength;
        BitConverter.GetBytes(_CM1OutputLineFILTER_1.ID).CopyTo(payload.Payload, offset);
        offset += 4;
        // Runs last, after the buffer is complete, so the length it records includes the ID.
        C1Packet.CalculatePayloadLength(ref payload);
      }
      catch
      {
        retVal = false;
      }

      return retVal;
    }

    /// <summary>
    /// Reads the same layout that GetPayloadData writes, but only for payload type 22. Other types
    /// return false and change nothing. isCopy keeps this instance's own ID. sendNotifications set
    /// to false replaces the per-field events with one combined event.
    /// </summary>
    public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
    {
      var retVal = true;

      if (payload.Header.PayloadType == 22 /* SCM1OutputLineFILTER_1 */)
      {

        try
          {
            // Turns per-field events off for the whole read. The flag is restored below, or in the
            // catch block if the read fails.
            if (!sendNotifications)
            {
              _SendNotification = false;
            }

            uint offset = 0;
          // Each value goes through its setter. For example, an FCY float of 25000 is stored as
          // 20000.00, and a value that fails validation leaves the old field in place.
          FILTER_1_TYPE = payload.Payload[offset++];
          // The offsets here must match the writer's 16-byte slots. A NaN or out-of-range float
          // throws when converted to decimal, and that reaches the catch block.
          FILTER_1_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
          offset += 16;
          FILTER_1_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
          offset += 16;
          FILTER_1_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
          offset += 16;
          FILTER_1_ENABLE = payload.Payload[offset++];
          // Reads the nested string payload and moves offset past it, so the ID is read from the
          // byte right after the string.
          var filter_1_all = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
          // A decoded string longer than 3 characters is rejected by the setter, and the current
          // FILTER_1_ALL stays.
          FILTER_1_ALL = Encoding.UTF8.GetString(filter_1_all.Payload);
          // For a copy, the ID bytes are skipped but not applied, so the destination keeps its own
          // identity.
          if (!isCopy)
                {
            ID = BitConverter.ToUInt32(payload.Payload, (int)offset);
                }
          offset += 4;


            // Raises one event under the struct's name, so a listener can refresh everything at
            // once instead of reacting to each field.
            if (!sendNotifications)
            {
              _SendNotification = true;

              OnPropertyChanged("CM1OutputLineFILTER_1");
            }
        }
            catch
        {
                // Fields set before the failure keep their new values. Turning notifications back
                // on here stops them staying off after a failed suppressed read, but no combined
                // event is raised.
                _SendNotification = true;
                retVal = false;
        }
      }
      else
      {
        retVal = false;
      }

      return retVal;
    }

    /// <summary>
    /// Starts each line with the sub-block number 3 and this ID. For example, with ID 7, TYPE 2 and
    /// FCY 1000.00 the lines are "3,7,3,1,2" and "3,7,3,2,1000.00".
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
      string configBeginning = string.Format("{0},{1},", (ushort)3, ID);
      GetEPAConfigString(configBeginning, ref configString);
    }

    /// <summary>
    /// Appends one CRLF-terminated line per parameter, 1 to 5, in the form prefix, sub-block 3,
    /// parameter number, value. ALL and ID get no line here.
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {

      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, 1, FILTER_1_TYPE);

      // The decimals use invariant culture, so the decimal separator is always a period. Decimal
      // formatting keeps the stored scale, so 0.33m prints as 0.33 and 1000.00m as 1000.00.
      configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, 2, FILTER_1_FCY);

      configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, 3, FILTER_1_GAIN);

      configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, 4, FILTER_1_BW);

      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, 5, FILTER_1_ENABLE);

    }

    /// <summary>
    /// Replaces configString instead of appending to it, giving just "3,ID", for example "3,7".
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
        configString = string.Format("{0},{1}", (ushort)3 /* SCM1OutputLineFILTER_1 */, ID);
    }

    /// <summary>
    /// Only sub-block 3 is handled. For a parameter number outside 1 to 6, or any other sub-block,
    /// macrostring is left as the caller passed it. For example, prefix "P", parameter 3 and gain
    /// -3.50m give "P,-3.50".
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
      if (subBlockNumber == 3)
      {
        switch (parameterNumber)
        {
          case 1:
            macrostring = string.Format("{0},{1}", prefix, FILTER_1_TYPE);
            break;

          case 2:
            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_1_FCY);
            break;

          case 3:
            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_1_GAIN);
            break;

          case 4:
            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_1_BW);
            break;

          case 5:
            macrostring = string.Format("{0},{1}", prefix, FILTER_1_ENABLE);
            break;

          case 6:
            macrostring = string.Format("{0},{1}", prefix, FILTER_1_ALL);
            break;
        }
      }
    }

    /// <summary>
    /// Reports the sum of the maximum field widths, which is "35" with the current table.
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      uint maxPayloadLength = 0;

      maxPayloadLength += FILTER_1_TYPE_MaxParameterSize;
      maxPayloadLength += FILTER_1_FCY_MaxParameterSize;
      maxPayloadLength += FILTER_1_GAIN_MaxParameterSize;
      maxPayloadLength += FILTER_1_BW_MaxParameterSize;
      maxPayloadLength += FILTER_1_ENABLE_MaxParameterSize;
      maxPayloadLength += FILTER_1_ALL_MaxParameterSize;
      maxPayloadLength += ID_MaxParameterSize;

      payloadLength = string.Format("{0}", maxPayloadLength);
    }

    /// <summary>
    /// Appends the five numbers in parameter order, each sized by its MaxParameterSize, and then
    /// the ALL string. SetEPACommandPayload reads them back in the same order, so the two methods
    /// must change together.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
      // The length argument comes from ToString, which uses the current culture for the decimal
      // fields.
      payload += C1Packet.ConvertNumberToString(FILTER_1_TYPE, FILTER_1_TYPE_MaxParameterSize, FILTER_1_TYPE.ToString().Length);
      payload += C1Packet.ConvertNumberToString(FILTER_1_FCY, FILTER_1_FCY_MaxParameterSize, FILTER_1_FCY.ToString().Length);
      payload += C1Packet.ConvertNumberToString(FILTER_1_GAIN, FILTER_1_GAIN_MaxParameterSize, FILTER_1_GAIN.ToString().Length);
      payload += C1Packet.ConvertNumberToString(FILTER_1_BW, FILTER_1_BW_MaxParameterSize, FILTER_1_BW.ToString().Length);
      payload += C1Packet.ConvertNumberToString(FILTER_1_ENABLE, FILTER_1_ENABLE_MaxParameterSize, FILTER_1_ENABLE.ToString().Length);
      // FILTER_1_ALL is padded with NUL to the 3-character width the reader expects.
      payload += FILTER_1_ALL.PadRight(3, '\0');
    }

    /// <summary>
    /// Reads the fields in the order GetEPACommandPayload wrote them, with the helper moving offset
    /// forward by each width. ID is not read. Values still pass through the setters, so they are
    /// clamped or ignored there.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
      var offset = 0;

      FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_1_TYPE_MaxParameterSize));

      FILTER_1_FCY = (C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_1_FCY_MaxParameterSize));

      FILTER_1_GAIN = (C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_1_GAIN_MaxParameterSize));

      FILTER_1_BW = (C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_1_BW_MaxParameterSize));

      FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_1_ENABLE_MaxParameterSize));

      // Takes the next 3 characters and strips the NUL padding. A payload that ends before those 3
      // characters throws here, and nothing catches it.
      FILTER_1_ALL = (payload.Substring(offset, (int)3)).Trim('\0');

      offset += 3;
    }

    /// <summary>
    /// The checks run in order: a fixed-value range when Max equals Min, then range, then step. A
    /// value equal to Max passes the step check even if it is off-step. With a step of 1, the step
    /// check never rejects a byte.
    /// </summary>
    protected bool IsValidFILTER_1_TYPE(byte filter_1_type)
    {
      var retVal = true;

      if ((FILTER_1_TYPE_Max == FILTER_1_TYPE_Min) && (filter_1_type != FILTER_1_TYPE_Min))
      {
        retVal = false;
      }
      else if ((filter_1_type < FILTER_1_TYPE_Min) || (filter_1_type > FILTER_1_TYPE_Max))
      {
        retVal = false;
      }
      else if ((filter_1_type % FILTER_1_TYPE_Increment != 0) && (filter_1_type != FILTER_1_TYPE_Max))
      {
        retVal = false;
      }

      return retVal;
    }

    /// <summary>
    /// Works on integers scaled by 1000 to avoid comparing fractions directly. For example, 1000.01
    /// becomes 1000010, which is divisible by the scaled step of 10 and passes, while 1000.015
    /// becomes 1000015 and fails.
    /// </summary>
    protected bool IsValidFILTER_1_FCY(decimal filter_1_fcy)
    {
      var retVal = true;

      if ((FILTER_1_FCY_Max == FILTER_1_FCY_Min) && (filter_1_fcy != FILTER_1_FCY_Min))
      {
        retVal = false;
      }
      else if ((Convert.ToInt64(filter_1_fcy * 1000) < Convert.ToInt64(FILTER_1_FCY_Min * 1000)) || (Convert.ToInt64(filter_1_fcy * 1000) > Convert.ToInt64(FILTER_1_FCY_Max * 1000)))
      {
        retVal = false;
      }
      else if ((Convert.ToInt64(filter_1_fcy * 1000) % Convert.ToInt64(FILTER_1_FCY_Increment * 1000) != 0) && (filter_1_fcy != FILTER_1_FCY_Max))
      {
        retVal = false;
      }

      return retVal;
    }

    /// <summary>
    /// Same scaling as the FCY check. For example, -15.00 becomes -15000, which equals the scaled
    /// Min and passes, and 2.345 becomes 2345, whose remainder of 5 makes it fail.
    /// </summary>
    protected bool IsValidFILTER_1_GAIN(decimal filter_1_gain)
    {
      var retVal = true;

      if ((FILTER_1_GAIN_Max == FILTER_1_GAIN_Min) && (filter_1_gain != FILTER_1_GAIN_Min))
      {
        retVal = false;
      }
      else if ((Convert.ToInt64(filter_1_gain * 1000) < Convert.ToInt64(FILTER_1_GAIN_Min * 1000)) || (Convert.ToInt64(filter_1_gain * 1000) > Convert.ToInt64(FILTER_1_GAIN_Max * 1000)))
      {
        retVal = false;
      }
      else if ((Convert.ToInt64(filter_1_gain * 1000) % Convert.ToInt64(FILTER_1_GAIN_Increment * 1000) != 0) && (filter_1_gain != FILTER_1_GAIN_Max))
      {
        retVal = false;
      }

      return retVal;
    }

    /// <summary>
    /// Same scaling as the FCY check. For example, 0.33 becomes 330 and passes, and 0.05 becomes
    /// 50, which is exactly the scaled Min.
    /// </summary>
    protected bool IsValidFILTER_1_BW(decimal filter_1_bw)
    {
      var retVal = true;

      if ((FILTER_1_BW_Max == FILTER_1_BW_Min) && (filter_1_bw != FILTER_1_BW_Min))
      {
        retVal = false;
      }
      else if ((Convert.ToInt64(filter_1_bw * 1000) < Convert.ToInt64(FILTER_1_BW_Min * 1000)) || (Convert.ToInt64(filter_1_bw * 1000) > Convert.ToInt64(FILTER_1_BW_Max * 1000)))
      {
        retVal = false;
      }
      else if ((Convert.ToInt64(filter_1_bw * 1000) % Convert.ToInt64(FILTER_1_BW_Increment * 1000) != 0) && (filter_1_bw != FILTER_1_BW_Max))
      {
        retVal = false;
      }

      return retVal;
    }

    /// <summary>
    /// Range and step checks on the byte. With a step of 1 and the range 0 to 2, only 3 to 255
    /// fail, and the setter has already clamped those.
    /// </summary>
    protected bool IsValidFILTER_1_ENABLE(byte filter_1_enable)
    {
      var retVal = true;

      if ((FILTER_1_ENABLE_Max == FILTER_1_ENABLE_Min) && (filter_1_enable != FILTER_1_ENABLE_Min))
      {
        retVal = false;
      }
      else if ((filter_1_enable < FILTER_1_ENABLE_Min) || (filter_1_enable > FILTER_1_ENABLE_Max))
      {
        retVal = false;
      }
      else if ((filter_1_enable % FILTER_1_ENABLE_Increment != 0) && (filter_1_enable != FILTER_1_ENABLE_Max))
      {
        retVal = false;
      }

      return retVal;
    }

    /// <summary>
    /// Only null and strings longer than 3 characters fail. The empty string passes.
    /// </summary>
    protected bool IsValidFILTER_1_ALL(string filter_1_all)
    {
      var retVal = true;

      if ((filter_1_all == null) || (filter_1_all.Length < 0) || (filter_1_all.Length > 3))
      {
        retVal = false;
      }

      return retVal;
    }

    /// <summary>
    /// With a step of 1, only values above ID_Max fail. For example, 4294967041 is rejected.
    /// </summary>
    protected bool IsValidID(uint id)
    {
      var retVal = true;

      if ((ID_Max == ID_Min) && (id != ID_Min))
      {
        retVal = false;
      }
      else if ((id < ID_Min) || (id > ID_Max))
      {
        retVal = false;
      }
      else if ((id % ID_Increment != 0) && (id != ID_Max))
      {
        retVal = false;
      }

      return retVal;
    }

    /// <summary>
    /// Raised by OnPropertyChanged, one event per stored field, or once under the struct's name
    /// after a suppressed SetPayloadData.
    /// </summary>
    public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Sends nothing when no handler is attached or while SetPayloadData has notifications turned
    /// off.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
      if (PropertyChanged != null && _SendNotification)
      {
        PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
      }
    }
  }
}
