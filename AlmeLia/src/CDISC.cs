/*
 * Holds one DISC parameter block (PA, ST, LEV, PVL, PV, MSGL, MSG, plus an Id and a Label) and
 * moves it between three forms: bindable properties, a binary C1Packet payload and EPA text
 * strings. Every write goes through a property setter. The setter clamps a number to its static
 * Min/Max and checks it against a 0.01 step, or checks a string against a maximum length, then
 * stores the value in the private SDISC struct and raises PropertyChanged. GetPayloadData and
 * SetPayloadData must keep the same field order and slot widths, as must GetEPACommandPayload and
 * SetEPACommandPayload. SetPayloadData can mute the per-field events and raise one "DISC" event
 * instead.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System;

namespace AlmeLia
{
  public class CDISC : INotifyPropertyChanged
  {
    #region Public Properties
    /// <summary>
    /// The setter clamps first, then validates. 1234567 becomes 999999 and -200000 becomes -99999.
    /// 12.345 is inside the range, so it is not clamped, but IsValidDISC_PA rejects it because
    /// 12345 thousandths is not a multiple of 10. A rejected value leaves the stored value
    /// unchanged and raises no event.
    /// </summary>
    public decimal DISC_PA
    {
      get { return _DISC.DISC_PA; }
      set
      {
        decimal pa = value;

        if (pa > DISC_PA_Max)
        {
          pa = DISC_PA_Max;
        }
        if (pa < DISC_PA_Min)
        {
          pa = DISC_PA_Min;
        }
        if (IsValidDISC_PA(pa))
        {
          _DISC.DISC_PA = pa;
          // Raised on every accepted write, even when the new value equals the old one, and only
          // while notifications are enabled (see OnPropertyChanged).
          OnPropertyChanged("DISC_PA");
        }
      }
    }
    /// <summary>
    /// String setters do no clamping: a null value, or one longer than DISC_ST_Max characters, is
    /// silently dropped, leaving the old value and raising nothing.
    /// </summary>
    public string DISC_ST
    {
      get { return _DISC.DISC_ST; }
      set
      {
        string st = value;

        if (IsValidDISC_ST(st))
        {
          _DISC.DISC_ST = st;
          OnPropertyChanged("DISC_ST");
        }
      }
    }
    /// <summary>
    /// Same clamp-then-check pattern as DISC_PA, with the range -9 to 99; for example 150 is stored
    /// as 99 and -20 as -9.
    /// </summary>
    public decimal DISC_LEV
    {
      get { return _DISC.DISC_LEV; }
      set
      {
        decimal lev = value;

        if (lev > DISC_LEV_Max)
        {
          lev = DISC_LEV_Max;
        }
        if (lev < DISC_LEV_Min)
        {
          lev = DISC_LEV_Min;
        }
        if (IsValidDISC_LEV(lev))
        {
          _DISC.DISC_LEV = lev;
          OnPropertyChanged("DISC_LEV");
        }
      }
    }
    /// <summary>
    /// Range -999 to 9999 on the 0.01 step. SetEPACommandPayload reads this property back to learn
    /// how many characters of PV follow, so whatever the setter stores decides that length.
    /// </summary>
    public decimal DISC_PVL
    {
      get { return _DISC.DISC_PVL; }
      set
      {
        decimal pvl = value;

        if (pvl > DISC_PVL_Max)
        {
          pvl = DISC_PVL_Max;
        }
        if (pvl < DISC_PVL_Min)
        {
          pvl = DISC_PVL_Min;
        }
        if (IsValidDISC_PVL(pvl))
        {
          _DISC.DISC_PVL = pvl;
          OnPropertyChanged("DISC_PVL");
        }
      }
    }
    /// <summary>
    /// Limited to DISC_PV_Max characters; null is ignored.
    /// </summary>
    public string DISC_PV
    {
      get { return _DISC.DISC_PV; }
      set
      {
        string pv = value;

        if (IsValidDISC_PV(pv))
        {
          _DISC.DISC_PV = pv;
          OnPropertyChanged("DISC_PV");
        }
      }
    }
    /// <summary>
    /// Same bounds and step as DISC_PVL; SetEPACommandPayload uses the stored value as the length
    /// of the MSG text.
    /// </summary>
    public decimal DISC_MSGL
    {
      get { return _DISC.DISC_MSGL; }
      set
      {
        decimal msgl = value;

        if (msgl > DISC_MSGL_Max)
        {
          msgl = DISC_MSGL_Max;
        }
        if (msgl < DISC_MSGL_Min)
        {
          msgl = DISC_MSGL_Min;
        }
        if (IsValidDISC_MSGL(msgl))
        {
          _DISC.DISC_MSGL = msgl;
          OnPropertyChanged("DISC_MSGL");
        }
      }
    }
    /// <summary>
    /// Limited to DISC_MSG_Max characters; null is ignored.
    /// </summary>
    public string DISC_MSG
    {
      get { return _DISC.DISC_MSG; }
      set
      {
        string msg = value;

        if (IsValidDISC_MSG(msg))
        {
          _DISC.DISC_MSG = msg;
          OnPropertyChanged("DISC_MSG");
        }
      }
    }
    /// <summary>
    /// Clamped to at most ID_Max. Because ID_Min is 0 and the increment is 1, every clamped value
    /// passes IsValidID and is stored.
    /// </summary>
    public UInt32 Id
    {
      get { return _DISC.Id; }
      set
      {
        UInt32 id = value;

        if (id > ID_Max)
        {
          id = ID_Max;
        }
        if (id < ID_Min)
        {
          id = ID_Min;
        }
        if (IsValidID(id))
        {
          _DISC.Id = id;
          OnPropertyChanged("Id");
        }
      }
    }
    /// <summary>
    /// Up to Label_Max (255) characters; null or longer strings are ignored.
    /// </summary>
    public string Label
    {
      get { return _DISC.Label; }
      set
      {
        string label = value;

        if (IsValidLabel(label))
        {
          _DISC.Label = label;
          OnPropertyChanged("Label");
        }
      }
    }
    #endregion
    #region Public Static Property
    /// <summary>
    /// Numeric limits are written as thousandths divided by 1000.0m, so this is 999999.0. The
    /// validators multiply back by 1000 and compare as Int64.
    /// </summary>
    public static decimal DISC_PA_Max
    {
      get { return 999999000/1000.0m; }
    }
    public static decimal DISC_PA_Min
    {
      get { return -99999000/1000.0m; }
    }
    public static decimal DISC_PA_Default
    {
      get { return   0/1000.0m; }
    }
    /// <summary>
    /// A step of 0.01: IsValidDISC_PA accepts only values whose thousandths are divisible by 10,
    /// and DISC_PA_Max is exempt from this test.
    /// </summary>
    public static decimal DISC_PA_Increment
    {
      get { return  10/1000.0m; }
    }
    public static byte    DISC_PA_Precision
    {
      get { return 1; }
    }
    public static bool    DISC_PA_ReadOnly
    {
      get { return false; }
    }
    public static UInt32  DISC_PA_ArrayCount
    {
      get { return 0; }
    }
    public static string  DISC_PA_Description
    {
      get { return "TCP Port Address"; }
    }
    /// <summary>
    /// Parameter numbers 0 to 6 appear as the second number of each EPA config line and as the case
    /// labels in GetEPAMacroString.
    /// </summary>
    public static UInt32  DISC_PA_ParameterNumber
    {
      get { return 0; }
    }
    /// <summary>
    /// Width used for this field by GetEPACommandPayload and SetEPACommandPayload, and summed in
    /// GetEPAPayloadLength.
    /// </summary>
    public static UInt32  DISC_PA_MaxParameterSize
    {
      get { return 6; }
    }
    public static UInt32  DISC_PA_PropertyID
    {
      get { return 1483; }
    }
    /// <summary>
    /// IsValidDISC_ST compares the string length against this value; the ST Min, Default and
    /// Increment values are not consulted by the setter.
    /// </summary>
    public static UInt32  DISC_ST_Max
    {
      get { return 8192; }
    }
    public static UInt32  DISC_ST_Min
    {
      get { return   0; }
    }
    public static UInt32  DISC_ST_Default
    {
      get { return   0; }
    }
    public static UInt32  DISC_ST_Increment
    {
      get { return   1; }
    }
    public static byte    DISC_ST_Precision
    {
      get { return 1; }
    }
    public static bool    DISC_ST_ReadOnly
    {
      get { return false; }
    }
    public static UInt32  DISC_ST_ArrayCount
    {
      get { return 0; }
    }
    public static string  DISC_ST_Description
    {
      get { return "Status"; }
    }
    public static UInt32  DISC_ST_ParameterNumber
    {
      get { return 1; }
    }
    /// <summary>
    /// ST occupies exactly 32 characters in the EPA command payload, either padded with NUL or cut.
    /// </summary>
    public static UInt32  DISC_ST_MaxParameterSize
    {
      get { return 32; }
    }
    public static UInt32  DISC_ST_PropertyID
    {
      get { return 1484; }
    }
    /// <summary>
    /// Level limits: 99.0 at the top and -9.0 at the bottom.
    /// </summary>
    public static decimal DISC_LEV_Max
    {
      get { return 99000/1000.0m; }
    }
    public static decimal DISC_LEV_Min
    {
      get { return -9000/1000.0m; }
    }
    public static decimal DISC_LEV_Default
    {
      get { return   0/1000.0m; }
    }
    public static decimal DISC_LEV_Increment
    {
      get { return  10/1000.0m; }
    }
    public static byte    DISC_LEV_Precision
    {
      get { return 1; }
    }
    public static bool    DISC_LEV_ReadOnly
    {
      get { return false; }
    }
    public static UInt32  DISC_LEV_ArrayCount
    {
      get { return 0; }
    }
    public static string  DISC_LEV_Description
    {
      get { return "Level"; }
    }
    public static UInt32  DISC_LEV_ParameterNumber
    {
      get { return 2; }
    }
    /// <summary>
    /// LEV takes two characters in the EPA command payload.
    /// </summary>
    public static UInt32  DISC_LEV_MaxParameterSize
    {
      get { return 2; }
    }
    public static UInt32  DISC_LEV_PropertyID
    {
      get { return 1485; }
    }
    /// <summary>
    /// A maximum of 9999.0 and a minimum of -999.0, the same limits as DISC_MSGL.
    /// </summary>
    public static decimal DISC_PVL_Max
    {
      get { return 9999000/1000.0m; }
    }
    public static decimal DISC_PVL_Min
    {
      get { return -999000/1000.0m; }
    }
    public static decimal DISC_PVL_Default
    {
      get { return   0/1000.0m; }
    }
    public static decimal DISC_PVL_Increment
    {
      get { return  10/1000.0m; }
    }
    public static byte    DISC_PVL_Precision
    {
      get { return 1; }
    }
    public static bool    DISC_PVL_ReadOnly
    {
      get { return false; }
    }
    public static UInt32  DISC_PVL_ArrayCount
    {
      get { return 0; }
    }
    public static string  DISC_PVL_Description
    {
      get { return "Parameter Value Length"; }
    }
    public static UInt32  DISC_PVL_ParameterNumber
    {
      get { return 3; }
    }
    public static UInt32  DISC_PVL_MaxParameterSize
    {
      get { return 4; }
    }
    public static UInt32  DISC_PVL_PropertyID
    {
      get { return 1486; }
    }
    public static UInt32  DISC_PV_Max
    {
      get { return 8192; }
    }
    public static UInt32  DISC_PV_Min
    {
      get { return   0; }
    }
    public static UInt32  DISC_PV_Default
    {
      get { return   0; }
    }
    public static UInt32  DISC_PV_Increment
    {
      get { return   1; }
    }
    public static byte    DISC_PV_Precision
    {
      get { return 1; }
    }
    public static bool    DISC_PV_ReadOnly
    {
      get { return false; }
    }
    public static UInt32  DISC_PV_ArrayCount
    {
      get { return 0; }
    }
    public static string  DISC_PV_Description
    {
      get { return "Parameter Value"; }
    }
    public static UInt32  DISC_PV_ParameterNumber
    {
      get { return 4; }
    }
    /// <summary>
    /// Zero because PV has no fixed width: its length travels in DISC_PVL, so PV adds nothing to
    /// GetEPAPayloadLength.
    /// </summary>
    public static UInt32  DISC_PV_MaxParameterSize
    {
      get { return   0; }
    }
    public static UInt32  DISC_PV_PropertyID
    {
      get { return 1487; }
    }
    public static decimal DISC_MSGL_Max
    {
      get { return 9999000/1000.0m; }
    }
    public static decimal DISC_MSGL_Min
    {
      get { return -999000/1000.0m; }
    }
    public static decimal DISC_MSGL_Default
    {
      get { return   0/1000.0m; }
    }
    public static decimal DISC_MSGL_Increment
    {
      get { return  10/1000.0m; }
    }
    public static byte    DISC_MSGL_Precision
    {
      get { return 1; }
    }
    public static bool    DISC_MSGL_ReadOnly
    {
      get { return false; }
    }
    public static UInt32  DISC_MSGL_ArrayCount
    {
      get { return 0; }
    }
    public static string  DISC_MSGL_Description
    {
      get { return "Message Length"; }
    }
    public static UInt32  DISC_MSGL_ParameterNumber
    {
      get { return 5; }
    }
    public static UInt32  DISC_MSGL_MaxParameterSize
    {
      get { return 4; }
    }
    public static UInt32  DISC_MSGL_PropertyID
    {
      get { return 1488; }
    }
    public static UInt32  DISC_MSG_Max
    {
      get { return 8192; }
    }
    public static UInt32  DISC_MSG_Min
    {
      get { return   0; }
    }
    public static UInt32  DISC_MSG_Default
    {
      get { return   0; }
    }
    public static UInt32  DISC_MSG_Increment
    {
      get { return   1; }
    }
    public static byte    DISC_MSG_Precision
    {
      get { return 1; }
    }
    public static bool    DISC_MSG_ReadOnly
    {
      get { return false; }
    }
    public static UInt32  DISC_MSG_ArrayCount
    {
      get { return 0; }
    }
    public static string  DISC_MSG_Description
    {
      get { return "Message"; }
    }
    public static UInt32  DISC_MSG_ParameterNumber
    {
      get { return 6; }
    }
    /// <summary>
    /// Zero for the same reason as DISC_PV_MaxParameterSize: the length is carried by DISC_MSGL.
    /// </summary>
    public static UInt32  DISC_MSG_MaxParameterSize
    {
      get { return   0; }
    }
    public static UInt32  DISC_MSG_PropertyID
    {
      get { return 1489; }
    }
    /// <summary>
    /// Upper bound for Id; the Id setter clamps larger values down to this.
    /// </summary>
    public static UInt32  ID_Max
    {
      get { return 4294967040; }
    }
    public static UInt32  ID_Min
    {
      get { return 0; }
    }
    public static UInt32  ID_Default
    {
      get { return 0; }
    }
    public static UInt32  ID_Increment
    {
      get { return 1; }
    }
    public static byte    ID_Precision
    {
      get { return 1; }
    }
    public static bool    ID_ReadOnly
    {
      get { return false; }
    }
    public static UInt32  ID_ArrayCount
    {
      get { return 0; }
    }
    public static string  ID_Description
    {
      get { return ""; }
    }
    public static UInt32  ID_ParameterNumber
    {
      get { return 0; }
    }
    public static UInt32  ID_MaxParameterSize
    {
      get { return   0; }
    }
    public static UInt32  ID_PropertyID
    {
      get { return 1582; }
    }
    /// <summary>
    /// Maximum Label length checked by IsValidLabel.
    /// </summary>
    public static UInt32  Label_Max
    {
      get { return 255; }
    }
    public static UInt32  Label_Min
    {
      get { return   0; }
    }
    public static UInt32  Label_Default
    {
      get { return   0; }
    }
    public static UInt32  Label_Increment
    {
      get { return   1; }
    }
    public static byte    Label_Precision
    {
      get { return 1; }
    }
    public static bool    Label_ReadOnly
    {
      get { return false; }
    }
    public static UInt32  Label_ArrayCount
    {
      get { return 0; }
    }
    public static string  Label_Description
    {
      get { return ""; }
    }
    public static UInt32  Label_ParameterNumber
    {
      get { return 0; }
    }
    public static UInt32  Label_MaxParameterSize
    {
      get { return   0; }
    }
    public static UInt32  Label_PropertyID
    {
      get { return 65538; }
    }
    #endregion
    #region Public Methods
    /// <summary>
    /// Each assignment goes through its setter, so one PropertyChanged event fires per field while
    /// anyone is subscribed. The constructor calls this virtual method, so a derived override runs
    /// before the derived constructor body.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      DISC_PA   = DISC_PA_Default;
      DISC_ST   = String.Empty;
      DISC_LEV  = DISC_LEV_Default;
      DISC_PVL  = DISC_PVL_Default;
      DISC_PV   = String.Empty;
      DISC_MSGL = DISC_MSGL_Default;
      DISC_MSG  = String.Empty;
      Id        = ID_Default;
      Label     = String.Empty;
    }
     /// <summary>
     /// Copies field by field through the setters, so values are clamped and validated again and
     /// one event is raised per field; disc must not be null.
     /// </summary>
     public void SetValues(CDISC disc)
    {
      DISC_PA   = disc.DISC_PA;
      DISC_ST   = disc.DISC_ST;
      DISC_LEV  = disc.DISC_LEV;
      DISC_PVL  = disc.DISC_PVL;
      DISC_PV   = disc.DISC_PV;
      DISC_MSGL = disc.DISC_MSGL;
      DISC_MSG  = disc.DISC_MSG;
      Id        = disc.Id;
      Label     = disc.Label;
    }
     /// <summary>
     /// Compares the stored struct fields of both objects, including Id and Label. Decimals compare
     /// by value, so 1.0 and 1.00 are equal, and strings compare ordinally by content.
     /// </summary>
     public override bool Equals(object other)
     {
      return ((other is CDISC) &&
              (_DISC.DISC_PA   == ((CDISC)other)._DISC.DISC_PA)   &&
              (_DISC.DISC_ST   == ((CDISC)other)._DISC.DISC_ST)   &&
              (_DISC.DISC_LEV  == ((CDISC)other)._DISC.DISC_LEV)  &&
              (_DISC.DISC_PVL  == ((CDISC)other)._DISC.DISC_PVL)  &&
              (_DISC.DISC_PV   == ((CDISC)other)._DISC.DISC_PV)   &&
              (_DISC.DISC_MSGL == ((CDISC)other)._DISC.DISC_MSGL) &&
              (_DISC.DISC_MSG  == ((CDISC)other)._DISC.DISC_MSG)  &&
              (_DISC.Id        == ((CDISC)other)._DISC.Id)        &&
              (_DISC.Label     == ((CDISC)other)._DISC.Label));
    }
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }
    /// <summary>
    /// Joins the per-field checks with ||, so it returns true as soon as any single stored field
    /// passes its own check.
    /// </summary>
    public virtual bool IsValid()
    {
      return (IsValidDISC_PA(_DISC.DISC_PA) ||
              IsValidDISC_ST(_DISC.DISC_ST) ||
              IsValidDISC_LEV(_DISC.DISC_LEV) ||
              IsValidDISC_PVL(_DISC.DISC_PVL) ||
              IsValidDISC_PV(_DISC.DISC_PV) ||
              IsValidDISC_MSGL(_DISC.DISC_MSGL) ||
              IsValidDISC_MSG(_DISC.DISC_MSG) ||
              IsValidID(_DISC.Id) ||
              IsValidLabel(_DISC.Label));
    }
    /// <summary>
    /// Builds a binary payload of type DISC. Each number is written as a 4-byte float at the start
    /// of a 16-byte slot, Id as a 4-byte UInt32 in a 4-byte slot, and each string as a nested
    /// string payload. The order is PA, ST, LEV, PVL, PV, MSGL, MSG, Id, Label, which
    /// SetPayloadData reads back. Returns false if any step throws.
    /// </summary>
    public virtual bool GetPayloadData(out C1Packet.SPayload payload)
    {
      bool result = true;

      C1Packet.InitPayload(out payload,
                           (UInt16)Constants.EDataType.DISC,
                           2);
      try
      {
        // The four string sub-payloads are built first because their lengths are needed to size
        // the buffer.
        C1Packet.SPayload payload0 = C1Packet.CreateStringPayload(_DISC.DISC_ST);
        C1Packet.SPayload payload1 = C1Packet.CreateStringPayload(_DISC.DISC_PV);
        C1Packet.SPayload payload2 = C1Packet.CreateStringPayload(_DISC.DISC_MSG);
        C1Packet.SPayload payload3 = C1Packet.CreateStringPayload(_DISC.Label);

        // determine the payload size
        UInt32 bytes = 0;

        // Size is four 16-byte float slots plus 4 bytes for Id plus the four nested payload
        // lengths. With nested lengths of 10 each that is 64 + 4 + 40 = 108 bytes.
        UInt32 payloadSize = 16;
        payloadSize += payload0.Header.PayloadLength;
        payloadSize += 16;
        payloadSize += 16;
        payloadSize += payload1.Header.PayloadLength;
        payloadSize += 16;
        payloadSize += payload2.Header.PayloadLength;
        payloadSize += 4;
        payloadSize += payload3.Header.PayloadLength;

        // initialize the result
        payload.Payload = new byte[payloadSize];

        // fill in the payload
        BitConverter.GetBytes((float)(_DISC.DISC_PA)).CopyTo(payload.Payload, bytes);
        // Advances by the full 16-byte slot although the float fills only 4 bytes; the other 12
        // stay zero from the new array.
        bytes += 16;
        C1Packet.PayloadToByteArray(payload0).CopyTo(payload.Payload, bytes);
        bytes += payload0.Header.PayloadLength;
        BitConverter.GetBytes((float)(_DISC.DISC_LEV)).CopyTo(payload.Payload, bytes);
        bytes += 16;
        BitConverter.GetBytes((float)(_DISC.DISC_PVL)).CopyTo(payload.Payload, bytes);
        bytes += 16;
        C1Packet.PayloadToByteArray(payload1).CopyTo(payload.Payload, bytes);
        bytes += payload1.Header.PayloadLength;
        BitConverter.GetBytes((float)(_DISC.DISC_MSGL)).CopyTo(payload.Payload, bytes);
        bytes += 16;
        C1Packet.PayloadToByteArray(payload2).CopyTo(payload.Payload, bytes);
        bytes += payload2.Header.PayloadLength;
        // Id is written as its own 4 bytes in BitConverter's platform byte order, not as a float.
        BitConverter.GetBytes(_DISC.Id).CopyTo(payload.Payload, bytes);
        bytes += 4;
        C1Packet.PayloadToByteArray(payload3).CopyTo(payload.Payload, bytes);
        bytes += payload3.Header.PayloadLength;

        // update the payload length
        C1Packet.CalculatePayloadLength(ref payload);
      }
      catch
      {
        // The buffer may be only partly filled at this point, so callers have to check the return
        // value.
        result = false;
      }

      return result;
    }
    /// <summary>
    /// Reverses GetPayloadData with a shared byte cursor. Floats are read at each 16-byte slot, and
    /// nested string payloads come from ByteArrayToPayload, which takes the cursor by ref. Values
    /// pass through the setters, so they are clamped and checked again. With isCopy the Id in the
    /// data is skipped and this object keeps its own. Returns false for a wrong payload type or any
    /// exception.
    /// </summary>
    public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
    {
      bool result = true;

      if (payload.Header.PayloadType == (UInt16)Constants.EDataType.DISC)
      {
        try
        {
          if (!sendNotifications)
          {
            // Mutes the per-field events so a listener sees one combined "DISC" notification at
            // the end instead of nine.
            this._SendNotification = false;
          }
          UInt32 bytes = 0;

          // Reads the 4-byte float at the start of the slot; the cursor then skips the whole
          // 16-byte slot.
          DISC_PA = (decimal)BitConverter.ToSingle(payload.Payload, (int)bytes);
          bytes += 16;
          C1Packet.SPayload payload0 = C1Packet.ByteArrayToPayload(payload.Payload, ref bytes);

          DISC_ST = System.Text.Encoding.UTF8.GetString(payload0.Payload);
          DISC_LEV = (decimal)BitConverter.ToSingle(payload.Payload, (int)bytes);
          bytes += 16;
          DISC_PVL = (decimal)BitConverter.ToSingle(payload.Payload, (int)bytes);
          bytes += 16;
          C1Packet.SPayload payload1 = C1Packet.ByteArrayToPayload(payload.Payload, ref bytes);

          DISC_PV = System.Text.Encoding.UTF8.GetString(payload1.Payload);
          DISC_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)bytes);
          bytes += 16;
          C1Packet.SPayload payload2 = C1Packet.ByteArrayToPayload(payload.Payload, ref bytes);

          DISC_MSG = System.Text.Encoding.UTF8.GetString(payload2.Payload);
          if (!isCopy)
          {
            // Skipped for copies so the receiver keeps its own Id; the cursor still advances past
            // the 4 Id bytes.
            Id = BitConverter.ToUInt32(payload.Payload, (int)bytes);
          }
          bytes += 4;
          C1Packet.SPayload payload3 = C1Packet.ByteArrayToPayload(payload.Payload, ref bytes);

          Label = System.Text.Encoding.UTF8.GetString(payload3.Payload);
          if (!sendNotifications)
          {
            this._SendNotification = true;
            // Sent only after notifications are re-enabled; otherwise OnPropertyChanged would drop
            // it.
            OnPropertyChanged("DISC");
          }
        }
        catch
        {
          if (!sendNotifications)
          {
            // Restores notifications so a failed read doesn't leave the object muted. No "DISC"
            // event is raised, and fields set before the failure keep their new values.
            this._SendNotification = true;
          }
          result = false;
        }
      }
      else
      {
        // A payload of any other type changes nothing.
        result = false;
      }
      return result;
    }
    /// <summary>
    /// Prefixes each line with "0,&lt;Id&gt;,". For Id 5 and DISC_PA 80, the first line is
    /// "0,5,0,0,80" followed by CRLF.
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
      string configBeginning = String.Format("{0},{1},",
                                             (UInt16)0,
                                             Id);
      GetEPAConfigString(configBeginning, ref configString);
    }
    /// <summary>
    /// Appends one CRLF-terminated line to configString for each parameter number 0 to 6; Id and
    /// Label are not emitted. Numbers use the invariant culture so the decimal separator is always
    /// a dot, and strings are inserted as they are.
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 0, DISC_PA);
      configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 1, DISC_ST);
      configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 2, DISC_LEV);
      configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 3, DISC_PVL);
      configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 4, DISC_PV);
      configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 5, DISC_MSGL);
      configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 6, DISC_MSG);
    }
    /// <summary>
    /// Unlike GetEPAConfigString this overwrites configString instead of appending, giving
    /// "0,&lt;Id&gt;" with no trailing comma or line break.
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      configString = String.Format("{0},{1}",
                                    (UInt16)0,
                                    Id);
    }
    /// <summary>
    /// Only sub block 0 with parameter numbers 0 to 6 produces output; any other combination leaves
    /// macrostring unchanged. Numbers use the invariant culture, and strings go in as they are.
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
    {
      // check the sub block number
      if (subBlockNumber == 0)
      {
        // check the parameter number
        switch (parameterNumber)
        {
          case 0:
            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, DISC_PA);
            break;
          case 1:
            macrostring = String.Format("{0},{1}", prefix, DISC_ST);
            break;
          case 2:
            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, DISC_LEV);
            break;
          case 3:
            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, DISC_PVL);
            break;
          case 4:
            macrostring = String.Format("{0},{1}", prefix, DISC_PV);
            break;
          case 5:
            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, DISC_MSGL);
            break;
          case 6:
            macrostring = String.Format("{0},{1}", prefix, DISC_MSG);
            break;
        }
      }
    }
    /// <summary>
    /// Sums the fixed widths: 6 + 32 + 2 + 4 + 0 + 4 + 0 + 0 = 48. PV and MSG contribute nothing
    /// because their lengths vary.
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      UInt32 maxByteSize = DISC_PA_MaxParameterSize +
                           DISC_ST_MaxParameterSize +
                           DISC_LEV_MaxParameterSize +
                           DISC_PVL_MaxParameterSize +
                           DISC_PV_MaxParameterSize +
                           DISC_MSGL_MaxParameterSize +
                           DISC_MSG_MaxParameterSize +
                           ID_MaxParameterSize;
      payloadLength = String.Format("{0}", maxByteSize);
    }
    /// <summary>
    /// Numbers are written at their fixed widths, ST padded with NUL or cut to its fixed 32
    /// characters, and the PV and MSG strings at their own lengths, in the order
    /// SetEPACommandPayload reads them.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
      payload += C1Packet.ConvertNumberToString(DISC_PA, DISC_PA_MaxParameterSize, DISC_PA.ToString().Length);
      payload += DISC_ST.PadRight((int)DISC_ST_MaxParameterSize, '\0').Substring(0, (int)DISC_ST_MaxParameterSize);
      payload += C1Packet.ConvertNumberToString(DISC_LEV, DISC_LEV_MaxParameterSize, DISC_LEV.ToString().Length);
      payload += C1Packet.ConvertNumberToString(DISC_PVL, DISC_PVL_MaxParameterSize, DISC_PVL.ToString().Length);
      // A reader can find where PV ends only through the DISC_PVL written just before it, so
      // DISC_PVL must equal DISC_PV's length for SetEPACommandPayload to split the text at the
      // right place.
      payload += DISC_PV;
      payload += C1Packet.ConvertNumberToString(DISC_MSGL, DISC_MSGL_MaxParameterSize, DISC_MSGL.ToString().Length);
      payload += DISC_MSG;
    }
    /// <summary>
    /// Parses the EPA command text with one cursor. Numbers come from ConvertStringToNumber, which
    /// advances stringIndex by ref. ST is exactly 32 characters with NULs trimmed. PV and MSG take
    /// their lengths from the PVL and MSGL just parsed. Substring throws if a length runs past the
    /// end of the text, and nothing here catches that.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
      int stringIndex = 0;

      DISC_PA = (decimal)C1Packet.ConvertStringToNumber(payload, ref stringIndex, DISC_PA_MaxParameterSize);
      // The cursor is moved by hand here because Substring, unlike ConvertStringToNumber, does not
      // move it.
      DISC_ST = payload.Substring(stringIndex, (int)DISC_ST_MaxParameterSize).Trim('\0');
      stringIndex += (int)DISC_ST_MaxParameterSize;
      DISC_LEV = (decimal)C1Packet.ConvertStringToNumber(payload, ref stringIndex, DISC_LEV_MaxParameterSize);
      DISC_PVL = (decimal)C1Packet.ConvertStringToNumber(payload, ref stringIndex, DISC_PVL_MaxParameterSize);
      int stringLength = 0;
      // Uses the property value after the setter has run, so a clamped PVL changes the length: a
      // parsed 5 takes the next 5 characters as PV.
      stringLength = Convert.ToInt32(DISC_PVL);
      DISC_PV = payload.Substring(stringIndex, stringLength).Trim('\0');
      stringIndex += stringLength;
      DISC_MSGL = (decimal)C1Packet.ConvertStringToNumber(payload, ref stringIndex, DISC_MSGL_MaxParameterSize);
      // Same for MSG; with MSGL 0 the message is empty and the cursor stays where it is.
      stringLength = Convert.ToInt32(DISC_MSGL);
      DISC_MSG = payload.Substring(stringIndex, stringLength).Trim('\0');
      stringIndex += stringLength;
    }
    #endregion
    #region Public Events
    public virtual event PropertyChangedEventHandler PropertyChanged;
    #endregion
    #region Protected Methods
    /// <summary>
    /// Events go out only when there are subscribers and SetPayloadData has not muted
    /// notifications.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
      if (this.PropertyChanged != null && this._SendNotification == true)
      {
        PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }
    /// <summary>
    /// Works in whole thousandths: 12.34 becomes 12340, which lies within -99999000..999999000 and
    /// is divisible by 10, so it is valid; 12.345 gives 12345 and fails. DISC_PA_Max is exempt from
    /// the step test. Convert.ToInt64 first rounds any fraction below a thousandth to the nearest
    /// whole number, with ties going to even.
    /// </summary>
    protected bool IsValidDISC_PA(decimal disc_pa)
    {
      bool result = true;

      if (Convert.ToInt64(disc_pa * 1000) < Convert.ToInt64(DISC_PA_Min * 1000) ||
          Convert.ToInt64(disc_pa * 1000) > Convert.ToInt64(DISC_PA_Max * 1000))
      {
        result = false;
      }
      else if ((Convert.ToInt64(disc_pa * 1000) % Convert.ToInt64(DISC_PA_Increment * 1000)) != 0 &&
               disc_pa != DISC_PA_Max)
      {
        result = false;
      }
      return result;
    }
    protected bool IsValidDISC_ST(string disc_st)
    {
      bool result = true;

      if (disc_st == null || disc_st.Length < 0 || disc_st.Length > DISC_ST_Max)
      {
        result = false;
      }
      return result;
    }
    /// <summary>
    /// Same thousandths check as IsValidDISC_PA, with limits of -9000 to 99000 thousandths.
    /// </summary>
    protected bool IsValidDISC_LEV(decimal disc_lev)
    {
      bool result = true;

      if (Convert.ToInt64(disc_lev * 1000) < Convert.ToInt64(DISC_LEV_Min * 1000) ||
          Convert.ToInt64(disc_lev * 1000) > Convert.ToInt64(DISC_LEV_Max * 1000))
      {
        result = false;
      }
      else if ((Convert.ToInt64(disc_lev * 1000) % Convert.ToInt64(DISC_LEV_Increment * 1000)) != 0 &&
               disc_lev != DISC_LEV_Max)
      {
        result = false;
      }
      return result;
    }
    /// <summary>
    /// Same pattern, with limits of -999000 to 9999000 thousandths.
    /// </summary>
    protected bool IsValidDISC_PVL(decimal disc_pvl)
    {
      bool result = true;

      if (Convert.ToInt64(disc_pvl * 1000) < Convert.ToInt64(DISC_PVL_Min * 1000) ||
          Convert.ToInt64(disc_pvl * 1000) > Convert.ToInt64(DISC_PVL_Max * 1000))
      {
        result = false;
      }
      else if ((Convert.ToInt64(disc_pvl * 1000) % Convert.ToInt64(DISC_PVL_Increment * 1000)) != 0 &&
               disc_pvl != DISC_PVL_Max)
      {
        result = false;
      }
      return result;
    }
    protected bool IsValidDISC_PV(string disc_pv)
    {
      bool result = true;

      if (disc_pv == null || disc_pv.Length < 0 || disc_pv.Length > DISC_PV_Max)
      {
        result = false;
      }
      return result;
    }
    /// <summary>
    /// Same limits as IsValidDISC_PVL.
    /// </summary>
    protected bool IsValidDISC_MSGL(decimal disc_msgl)
    {
      bool result = true;

      if (Convert.ToInt64(disc_msgl * 1000) < Convert.ToInt64(DISC_MSGL_Min * 1000) ||
          Convert.ToInt64(disc_msgl * 1000) > Convert.ToInt64(DISC_MSGL_Max * 1000))
      {
        result = false;
      }
      else if ((Convert.ToInt64(disc_msgl * 1000) % Convert.ToInt64(DISC_MSGL_Increment * 1000)) != 0 &&
               disc_msgl != DISC_MSGL_Max)
      {
        result = false;
      }
      return result;
    }
    protected bool IsValidDISC_MSG(string disc_msg)
    {
      bool result = true;

      if (disc_msg == null || disc_msg.Length < 0 || disc_msg.Length > DISC_MSG_Max)
      {
        result = false;
      }
      return result;
    }
    /// <summary>
    /// With ID_Min 0 and an increment of 1 the step test never fails, so this comes down to id
    /// &lt;= ID_Max.
    /// </summary>
    protected bool IsValidID(UInt32 id)
    {
      bool result = true;

      if (id < ID_Min || id > ID_Max)
      {
        result = false;
      }
      else if (id % ID_Increment != 0 && id != ID_Max)
      {
        result = false;
      }
      return result;
    }
    protected bool IsValidLabel(string label)
    {
      bool result = true;

      if (label == null || label.Length < 0 || label.Length > Label_Max)
      {
        result = false;
      }
      return result;
    }
    #endregion
    #region Private Structures
    // define the structure for a CDISC
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct SDISC
    {
      /// <summary>
      /// Storage behind the public properties. The setters write here only after clamping and
      /// validation, while Equals, IsValid and GetPayloadData read it directly.
      /// </summary>
      public decimal DISC_PA;
      public string DISC_ST;
      public decimal DISC_LEV;
      public decimal DISC_PVL;
      public string DISC_PV;
      public decimal DISC_MSGL;
      public string DISC_MSG;
      public UInt32 Id;
      public string Label;
    }
    #endregion
    #region Private Fields
    /// <summary>
    /// Set to false only inside SetPayloadData when sendNotifications is false; OnPropertyChanged
    /// checks it.
    /// </summary>
    private bool _SendNotification = true;
    private SDISC _DISC;
    #endregion
    #region Public Constructors/Destructor
    /// <summary>
    /// The strings start as empty rather than null, so the getters never return null even if an
    /// overriding SetDefaultValues leaves one untouched. No events reach anyone yet, since nothing
    /// can have subscribed.
    /// </summary>
    public CDISC()
    {
      _DISC.DISC_ST = String.Empty;
      _DISC.DISC_PV = String.Empty;
      _DISC.DISC_MSG = String.Empty;
      _DISC.Label = String.Empty;
      SetDefaultValues();
    }
    /// <summary>
    /// Runs the default constructor first, then copies disc through the setters; disc must not be
    /// null.
    /// </summary>
    public CDISC(CDISC disc) : this()
    {
      SetValues(disc);
    }
    ~CDISC()
    {
    }
    #endregion
  }
}
