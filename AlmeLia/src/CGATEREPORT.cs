/*
 * Holds one record of five bounded decimal fields, three strings, an ID and a label in a private
 * struct, and converts it to and from several external forms. Each public setter clamps or
 * validates its value and, only when the value passes, stores it and raises PropertyChanged; a
 * rejected value is dropped without an error. GetPayloadData and SetPayloadData write and read a
 * binary payload of type 1706 through C1Packet, and both walk the fields in the same fixed order,
 * so a change to one needs the same change in the other. The GetEPA* methods and
 * SetEPACommandPayload build and parse comma-separated config and macro lines and a plain-text
 * command payload. SetPayloadData can switch off per-field notifications through a shared flag and
 * raise one combined notification at the end.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.ComponentModel;

namespace AlmeLia
{
  public class CGATEREPORT : INotifyPropertyChanged
  {
    /// <summary>
    /// Single backing store for every value the class exposes. Properties read and write its fields
    /// in place, while Equals, GetHashCode and GetPayloadData read it directly, bypassing the
    /// getters.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct SGATEREPORT
    {
      public decimal GATEREPORT_BXNL;       //Description: Box Number Length  Default Value: 0  Min Value: -999  Max Value: 9999  Read Only: false  Increment: 0.01  Precision: 1
      public string GATEREPORT_BXN;       //Description: Box Number  Default Value:   Min Value: 0  Max Value: 8192  Read Only: false  Increment: 1  Precision: 1
      public decimal GATEREPORT_TOV;       //Description: Timeout Value  Default Value: 0  Min Value: -999  Max Value: 9999  Read Only: false  Increment: 0.01  Precision: 1
      public decimal GATEREPORT_RN;       //Description: Report Number  Default Value: 0  Min Value: -999  Max Value: 9999  Read Only: false  Increment: 0.01  Precision: 1
      public decimal GATEREPORT_PVL;       //Description: Parameter Value Length  Default Value: 0  Min Value: -999  Max Value: 9999  Read Only: false  Increment: 0.01  Precision: 1
      public string GATEREPORT_PV;       //Description: Parameter Value  Default Value:   Min Value: 0  Max Value: 8192  Read Only: false  Increment: 1  Precision: 1
      public decimal GATEREPORT_MSGL;       //Description: Message Length  Default Value: 0  Min Value: -999  Max Value: 9999  Read Only: false  Increment: 0.01  Precision: 1
      public string GATEREPORT_MSG;       //Description: Message  Default Value:   Min Value: 0  Max Value: 8192  Read Only: false  Increment: 1  Precision: 1

      /// <summary>
      /// The ID setter clamps to this upper bound, which is 0xffffff00, so values from there up to
      /// uint.MaxValue are stored as 4294967040.
      /// </summary>
      public uint ID;  //Range: 0 to 4294967040
      public string Label;
    }

    /// <summary>
    /// Because the struct is a value type held in this field, assignments such as
    /// _GATEREPORT.GATEREPORT_BXN = x change this instance's data directly rather than a copy.
    /// </summary>
    private SGATEREPORT _GATEREPORT = new SGATEREPORT();
    /// <summary>
    /// Gate checked by OnPropertyChanged; SetPayloadData sets it to false while it loads fields and
    /// restores it to true afterwards, on both success and failure.
    /// </summary>
    private bool _SendNotification = true;

    /// <summary>
    /// The strings are set to empty before SetDefaultValues runs, so they are non-null even if a
    /// subclass overrides the virtual SetDefaultValues and leaves some fields unset.
    /// </summary>
    public CGATEREPORT()
    {
      _GATEREPORT.GATEREPORT_BXN = string.Empty;
      _GATEREPORT.GATEREPORT_PV = string.Empty;
      _GATEREPORT.GATEREPORT_MSG = string.Empty;
      _GATEREPORT.Label = string.Empty;
      // Goes through the public setters, so the defaults are validated and raise PropertyChanged,
      // though no handler can be attached yet during construction.
      SetDefaultValues();
    }

    /// <summary>
    /// Copy constructor: this() sets defaults first, then SetValues overwrites every field,
    /// including ID and Label, from the source. A null source throws when SetValues reads its first
    /// property.
    /// </summary>
    public CGATEREPORT(CGATEREPORT gatereport)
      : this()
    {
      SetValues(gatereport);
    }

    ~CGATEREPORT()
    {}



    public decimal GATEREPORT_BXNL
    {
      // Out-of-range values are clamped to the nearest bound rather than rejected; the validator
      // then rejects only values with more than two decimal places. For example, 12345 becomes
      // 9999.000, and 12.345 is dropped, leaving the old value in place with no notification.
      set
      {
        decimal GATEREPORT_BXNL_temp = value; 
        if (GATEREPORT_BXNL_temp > 9999) GATEREPORT_BXNL_temp = 9999.000m;
        if (GATEREPORT_BXNL_temp < -999) GATEREPORT_BXNL_temp = -999.000m;

        if (IsValidGATEREPORT_BXNL(GATEREPORT_BXNL_temp))
        {
          _GATEREPORT.GATEREPORT_BXNL = GATEREPORT_BXNL_temp;
          OnPropertyChanged("GATEREPORT_BXNL");
        }
      }
      get { return _GATEREPORT.GATEREPORT_BXNL; }
    }
    /// <summary>
    /// A null value or one longer than 8192 characters fails IsValidGATEREPORT_BXN and is ignored,
    /// so the stored string never becomes null through this setter.
    /// </summary>
    public string GATEREPORT_BXN
    {
      set
      {
        string GATEREPORT_BXN_temp = value; 
        if (IsValidGATEREPORT_BXN(GATEREPORT_BXN_temp))
        {
          _GATEREPORT.GATEREPORT_BXN = GATEREPORT_BXN_temp;
          OnPropertyChanged("GATEREPORT_BXN");
        }
      }
      get { return _GATEREPORT.GATEREPORT_BXN; }
    }
    public decimal GATEREPORT_TOV
    {
      // Same clamp-then-validate rule as GATEREPORT_BXNL: -2000 is stored as -999.000, while 0.005
      // fails the two-decimal check and is not stored.
      set
      {
        decimal GATEREPORT_TOV_temp = value; 
        if (GATEREPORT_TOV_temp > 9999) GATEREPORT_TOV_temp = 9999.000m;
        if (GATEREPORT_TOV_temp < -999) GATEREPORT_TOV_temp = -999.000m;

        if (IsValidGATEREPORT_TOV(GATEREPORT_TOV_temp))
        {
          _GATEREPORT.GATEREPORT_TOV = GATEREPORT_TOV_temp;
          OnPropertyChanged("GATEREPORT_TOV");
        }
      }
      get { return _GATEREPORT.GATEREPORT_TOV; }
    }
    public decimal GATEREPORT_RN
    {
      // Same clamp-then-validate rule as the other decimal fields; only values that are multiples
      // of 0.01 between -999 and 9999 are kept.
      set
      {
        decimal GATEREPORT_RN_temp = value; 
        if (GATEREPORT_RN_temp > 9999) GATEREPORT_RN_temp = 9999.000m;
        if (GATEREPORT_RN_temp < -999) GATEREPORT_RN_temp = -999.000m;

        if (IsValidGATEREPORT_RN(GATEREPORT_RN_temp))
        {
          _GATEREPORT.GATEREPORT_RN = GATEREPORT_RN_temp;
          OnPropertyChanged("GATEREPORT_RN");
        }
      }
      get { return _GATEREPORT.GATEREPORT_RN; }
    }
    public decimal GATEREPORT_PVL
    {
      // Same rule as the other decimal fields. SetEPACommandPayload also reads this value as the
      // character count of GATEREPORT_PV, so it is rounded to an integer there.
      set
      {
        decimal GATEREPORT_PVL_temp = value; 
        if (GATEREPORT_PVL_temp > 9999) GATEREPORT_PVL_temp = 9999.000m;
        if (GATEREPORT_PVL_temp < -999) GATEREPORT_PVL_temp = -999.000m;

        if (IsValidGATEREPORT_PVL(GATEREPORT_PVL_temp))
        {
          _GATEREPORT.GATEREPORT_PVL = GATEREPORT_PVL_temp;
          OnPropertyChanged("GATEREPORT_PVL");
        }
      }
      get { return _GATEREPORT.GATEREPORT_PVL; }
    }
    /// <summary>
    /// Null or strings over 8192 characters are ignored; the empty string is accepted.
    /// </summary>
    public string GATEREPORT_PV
    {
      set
      {
        string GATEREPORT_PV_temp = value; 
        if (IsValidGATEREPORT_PV(GATEREPORT_PV_temp))
        {
          _GATEREPORT.GATEREPORT_PV = GATEREPORT_PV_temp;
          OnPropertyChanged("GATEREPORT_PV");
        }
      }
      get { return _GATEREPORT.GATEREPORT_PV; }
    }
    public decimal GATEREPORT_MSGL
    {
      // Same rule as the other decimal fields. SetEPACommandPayload uses this value as the
      // character count of GATEREPORT_MSG.
      set
      {
        decimal GATEREPORT_MSGL_temp = value; 
        if (GATEREPORT_MSGL_temp > 9999) GATEREPORT_MSGL_temp = 9999.000m;
        if (GATEREPORT_MSGL_temp < -999) GATEREPORT_MSGL_temp = -999.000m;

        if (IsValidGATEREPORT_MSGL(GATEREPORT_MSGL_temp))
        {
          _GATEREPORT.GATEREPORT_MSGL = GATEREPORT_MSGL_temp;
          OnPropertyChanged("GATEREPORT_MSGL");
        }
      }
      get { return _GATEREPORT.GATEREPORT_MSGL; }
    }
    /// <summary>
    /// Null or strings over 8192 characters are ignored.
    /// </summary>
    public string GATEREPORT_MSG
    {
      set
      {
        string GATEREPORT_MSG_temp = value; 
        if (IsValidGATEREPORT_MSG(GATEREPORT_MSG_temp))
        {
          _GATEREPORT.GATEREPORT_MSG = GATEREPORT_MSG_temp;
          OnPropertyChanged("GATEREPORT_MSG");
        }
      }
      get { return _GATEREPORT.GATEREPORT_MSG; }
    }
    public uint ID
    {
      // Because of the clamp, every value reaches IsValidID inside its accepted range, so each
      // assignment is stored and notified.
      set
      {
        uint ID_temp = value; 
        if (ID_temp > 0xffffff00) ID_temp = 0xffffff00;
        if (ID_temp < 0) ID_temp = 0;

        if (IsValidID(ID_temp))
        {
          _GATEREPORT.ID = ID_temp;
          OnPropertyChanged("ID");
        }
      }
      get { return _GATEREPORT.ID; }
    }
    public string Label
    {
      // Label has a tighter limit than the other strings: null or anything over 255 characters is
      // ignored.
      set
      {
        string Label_temp = value; 
        if (IsValidLabel(Label_temp))
        {
          _GATEREPORT.Label = Label_temp;
          OnPropertyChanged("Label");
        }
      }
      get { return _GATEREPORT.Label; }
    }

    /// <summary>
    /// Assigns through the setters, so each field raises its own PropertyChanged and the values
    /// pass the same checks as any caller's.
    /// </summary>
    virtual public void SetDefaultValues()
    {
      this.GATEREPORT_BXNL = 0.000m;
      this.GATEREPORT_BXN = @"";
      this.GATEREPORT_TOV = 0.000m;
      this.GATEREPORT_RN = 0.000m;
      this.GATEREPORT_PVL = 0.000m;
      this.GATEREPORT_PV = @"";
      this.GATEREPORT_MSGL = 0.000m;
      this.GATEREPORT_MSG = @"";
      this.ID = 0;
      this.Label = @"";
    }



    /// <summary>
    /// Copies field by field through the setters, so each copied value is checked again and raises
    /// its own notification. ID and Label are copied as well, unlike SetPayloadData with isCopy
    /// set.
    /// </summary>
    public void SetValues(CGATEREPORT gatereport)
    {
      this.GATEREPORT_BXNL = gatereport.GATEREPORT_BXNL;
      this.GATEREPORT_BXN = gatereport.GATEREPORT_BXN;
      this.GATEREPORT_TOV = gatereport.GATEREPORT_TOV;
      this.GATEREPORT_RN = gatereport.GATEREPORT_RN;
      this.GATEREPORT_PVL = gatereport.GATEREPORT_PVL;
      this.GATEREPORT_PV = gatereport.GATEREPORT_PV;
      this.GATEREPORT_MSGL = gatereport.GATEREPORT_MSGL;
      this.GATEREPORT_MSG = gatereport.GATEREPORT_MSG;
      this.ID = gatereport.ID;
      this.Label = gatereport.Label;
    }



    /// <summary>
    /// Compares every backing field, ID and Label included, so two records that differ only in ID
    /// are unequal. Any object that is not a CGATEREPORT, including null, gives false. Decimal
    /// comparison is by value, so 1.0m equals 1.00m.
    /// </summary>
    public override bool Equals(object other)
    {
      if (other is CGATEREPORT &&
          this._GATEREPORT.GATEREPORT_BXNL == ((CGATEREPORT)other)._GATEREPORT.GATEREPORT_BXNL &&
          this._GATEREPORT.GATEREPORT_BXN == ((CGATEREPORT)other)._GATEREPORT.GATEREPORT_BXN &&
          this._GATEREPORT.GATEREPORT_TOV == ((CGATEREPORT)other)._GATEREPORT.GATEREPORT_TOV &&
          this._GATEREPORT.GATEREPORT_RN == ((CGATEREPORT)other)._GATEREPORT.GATEREPORT_RN &&
          this._GATEREPORT.GATEREPORT_PVL == ((CGATEREPORT)other)._GATEREPORT.GATEREPORT_PVL &&
          this._GATEREPORT.GATEREPORT_PV == ((CGATEREPORT)other)._GATEREPORT.GATEREPORT_PV &&
          this._GATEREPORT.GATEREPORT_MSGL == ((CGATEREPORT)other)._GATEREPORT.GATEREPORT_MSGL &&
          this._GATEREPORT.GATEREPORT_MSG == ((CGATEREPORT)other)._GATEREPORT.GATEREPORT_MSG &&
          this._GATEREPORT.ID == ((CGATEREPORT)other)._GATEREPORT.ID &&
          this._GATEREPORT.Label == ((CGATEREPORT)other)._GATEREPORT.Label)
        return true;
      return false;
    }

    /// <summary>
    /// Combines the same ten fields that Equals compares, so equal objects hash alike. The running
    /// value is multiplied by 31 before each field is added. unchecked lets it wrap on overflow
    /// instead of throwing, and null strings add 0.
    /// </summary>
    public override int GetHashCode()
    {
      unchecked
      {
        int hash = this._GATEREPORT.GATEREPORT_BXNL.GetHashCode();
        hash = (hash * 31) + (this._GATEREPORT.GATEREPORT_BXN == null ? 0 : this._GATEREPORT.GATEREPORT_BXN.GetHashCode());
        hash = (hash * 31) + this._GATEREPORT.GATEREPORT_TOV.GetHashCode();
        hash = (hash * 31) + this._GATEREPORT.GATEREPORT_RN.GetHashCode();
        hash = (hash * 31) + this._GATEREPORT.GATEREPORT_PVL.GetHashCode();
        hash = (hash * 31) + (this._GATEREPORT.GATEREPORT_PV == null ? 0 : this._GATEREPORT.GATEREPORT_PV.GetHashCode());
        hash = (hash * 31) + this._GATEREPORT.GATEREPORT_MSGL.GetHashCode();
        hash = (hash * 31) + (this._GATEREPORT.GATEREPORT_MSG == null ? 0 : this._GATEREPORT.GATEREPORT_MSG.GetHashCode());
        hash = (hash * 31) + this._GATEREPORT.ID.GetHashCode();
        hash = (hash * 31) + (this._GATEREPORT.Label == null ? 0 : this._GATEREPORT.Label.GetHashCode());
        return hash;
      }
    }

    virtual public bool IsValid()
    {
      if (IsValidGATEREPORT_BXNL(this.GATEREPORT_BXNL) ||
          IsValidGATEREPORT_BXN(this.GATEREPORT_BXN) ||
          IsValidGATEREPORT_TOV(this.GATEREPORT_TOV) ||
          IsValidGATEREPORT_RN(this.GATEREPORT_RN) ||
          IsValidGATEREPORT_PVL(this.GATEREPORT_PVL) ||
          IsValidGATEREPORT_PV(this.GATEREPORT_PV) ||
          IsValidGATEREPORT_MSGL(this.GATEREPORT_MSGL) ||
          IsValidGATEREPORT_MSG(this.GATEREPORT_MSG) ||
          IsValidID(this.ID) ||
          IsValidLabel(this.Label))
        return true;
      return false;
    }



    /// <summary>
    /// Builds a type-1706 binary payload. Each decimal is written as a 4-byte single-precision
    /// float at the start of its own 16-byte slot. Each string is first wrapped in its own C1Packet
    /// payload and then copied in. The field order here must match the reads in SetPayloadData. Any
    /// exception leaves validPayload false, and payload may then be partly filled.
    /// </summary>
    virtual public bool GetPayloadData(out C1Packet.SPayload payload)
    {
      bool validPayload = true;

      C1Packet.InitPayload(out payload, 1706, 2);
      try
      {
        //Convert each string field into a payload first so you know the exact payload length
        C1Packet.SPayload BXN_Payload = C1Packet.CreateStringPayload(this._GATEREPORT.GATEREPORT_BXN, 0);
        C1Packet.SPayload PV_Payload = C1Packet.CreateStringPayload(this._GATEREPORT.GATEREPORT_PV, 0);
        C1Packet.SPayload MSG_Payload = C1Packet.CreateStringPayload(this._GATEREPORT.GATEREPORT_MSG, 0);
        C1Packet.SPayload Label_Payload = C1Packet.CreateStringPayload(this._GATEREPORT.Label, 0);

        UInt32 currentPayloadIndex = 0;
        // The total is five 16-byte numeric slots (80 bytes), 4 bytes for ID, and the four string
        // payload lengths. For example, string payload lengths of 10, 20, 30 and 5 give 80 + 4 +
        // 65 = 149 bytes.
        UInt32 payloadLength = 16 + BXN_Payload.Header.PayloadLength + 16 + 16 + 16 + PV_Payload.Header.PayloadLength +
          16 + MSG_Payload.Header.PayloadLength + 4 + Label_Payload.Header.PayloadLength;

        payload.Payload = new byte[payloadLength];
        // The cast to Single narrows the decimal to float precision before the bytes are taken,
        // and BitConverter writes them in the machine's byte order.
        BitConverter.GetBytes((Single)this._GATEREPORT.GATEREPORT_BXNL).CopyTo(payload.Payload, (int)currentPayloadIndex);
        currentPayloadIndex += 16;
        C1Packet.PayloadToByteArray(BXN_Payload).CopyTo(payload.Payload, (int)currentPayloadIndex);
        // The offset moves by the nested payload's reported length, which must agree with the
        // bytes PayloadToByteArray produced, or later fields land at the wrong offset.
        currentPayloadIndex += BXN_Payload.Header.PayloadLength;

        BitConverter.GetBytes((Single)this._GATEREPORT.GATEREPORT_TOV).CopyTo(payload.Payload, (int)currentPayloadIndex);
        currentPayloadIndex += 16;
        BitConverter.GetBytes((Single)this._GATEREPORT.GATEREPORT_RN).CopyTo(payload.Payload, (int)currentPayloadIndex);
        currentPayloadIndex += 16;
        BitConverter.GetBytes((Single)this._GATEREPORT.GATEREPORT_PVL).CopyTo(payload.Payload, (int)currentPayloadIndex);
        currentPayloadIndex += 16;
        C1Packet.PayloadToByteArray(PV_Payload).CopyTo(payload.Payload, (int)currentPayloadIndex);
        currentPayloadIndex += PV_Payload.Header.PayloadLength;

        BitConverter.GetBytes((Single)this._GATEREPORT.GATEREPORT_MSGL).CopyTo(payload.Payload, (int)currentPayloadIndex);
        currentPayloadIndex += 16;
        C1Packet.PayloadToByteArray(MSG_Payload).CopyTo(payload.Payload, (int)currentPayloadIndex);
        currentPayloadIndex += MSG_Payload.Header.PayloadLength;
        // ID is written as a 4-byte unsigned integer, with no 16-byte slot, unlike the decimal
        // fields.
        BitConverter.GetBytes(this._GATEREPORT.ID).CopyTo(payload.Payload, (int)currentPayloadIndex);
        currentPayloadIndex += 4;
        C1Packet.PayloadToByteArray(Label_Payload).CopyTo(payload.Payload, (int)currentPayloadIndex);
        currentPayloadIndex += Label_Payload.Header.PayloadLength;
        // Run last, after the whole byte array is filled, so the header length can be derived from
        // the finished payload.
        C1Packet.CalculatePayloadLength(ref payload);
      }
      catch
      {
        validPayload = false;
      }
      return validPayload;
    }

    /// <summary>
    /// Loads fields from a payload only when its type is 1706; any other type returns false and
    /// changes nothing. Fields are assigned through the setters, so each is checked, and a value
    /// that fails its check keeps the old one without stopping the load. If an exception occurs
    /// partway, fields read before it keep their new values.
    /// </summary>
    virtual public bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
    {
      bool validPayload = true;
      if (payload.Header.PayloadType == 1706)
      {
        try
        {
          // With notifications off, the setters below update silently. The flag is restored on
          // both the success and the exception path.
          if (!sendNotifications) _SendNotification = false;
          UInt32 currentPayloadIndex = 0;
          // The float read from the first 4 bytes of the 16-byte slot is converted to decimal; for
          // example 12.34f becomes 12.34m, which passes the two-decimal check.
          this.GATEREPORT_BXNL = (decimal)BitConverter.ToSingle(payload.Payload, (int)currentPayloadIndex);
          currentPayloadIndex += 16;
          // The index is passed by reference, so the next read starts from whatever position it
          // holds after this nested string payload is taken.
          C1Packet.SPayload BXN_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref currentPayloadIndex);
          // The nested bytes are decoded as UTF-8. A decoded string over 8192 characters fails
          // validation and leaves the previous value.
          this.GATEREPORT_BXN = Encoding.UTF8.GetString(BXN_Payload.Payload);
          this.GATEREPORT_TOV = (decimal)BitConverter.ToSingle(payload.Payload, (int)currentPayloadIndex);
          currentPayloadIndex += 16;
          this.GATEREPORT_RN = (decimal)BitConverter.ToSingle(payload.Payload, (int)currentPayloadIndex);
          currentPayloadIndex += 16;
          this.GATEREPORT_PVL = (decimal)BitConverter.ToSingle(payload.Payload, (int)currentPayloadIndex);
          currentPayloadIndex += 16;
          C1Packet.SPayload PV_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref currentPayloadIndex);
          this.GATEREPORT_PV = Encoding.UTF8.GetString(PV_Payload.Payload);
          this.GATEREPORT_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)currentPayloadIndex);
          currentPayloadIndex += 16;
          C1Packet.SPayload MSG_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref currentPayloadIndex);
          this.GATEREPORT_MSG = Encoding.UTF8.GetString(MSG_Payload.Payload);

          // When isCopy is true, the local ID is kept, but the index still moves past the 4 ID
          // bytes so Label is read from the right offset.
          if (!isCopy)
            this.ID = BitConverter.ToUInt32(payload.Payload, (int)currentPayloadIndex);
          currentPayloadIndex += 4;
          C1Packet.SPayload Label_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref currentPayloadIndex);
          this.Label = Encoding.UTF8.GetString(Label_Payload.Payload);
          // After a silent load, one notification named "GATEREPORT" tells listeners that many
          // fields may have changed at once.
          if (!sendNotifications)
          {
            _SendNotification = true;
            OnPropertyChanged("GATEREPORT");
          }
        }
        catch
        {
          // Notifications are switched back on, but no combined "GATEREPORT" notification is
          // raised on failure.
          if (!sendNotifications) _SendNotification = true;
          validPayload = false;
        }
      }
      else
      {
        validPayload = false;
      }
      return validPayload;
    }



    /// <summary>
    /// Builds the line prefix "0,&lt;ID&gt;," and delegates; with ID 5 the first appended line
    /// starts "0,5,0,0,".
    /// </summary>
    virtual public void GetEPAConfigString(ref string configString)
    {
      string configBeginning = string.Format("{0},{1},", (ushort)0, this.ID);
      GetEPAConfigString(configBeginning, ref configString);
    }

    virtual public void GetEPAConfigString(string configBeginning, ref string configString)
    {
      // Appends one CRLF-terminated line per parameter; ID and Label are not written. With
      // configBeginning "B,5," and group G, the first line reads "B,5,G,0,12.34\r\n". Decimals are
      // formatted with the invariant culture.
      configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)CGATEREPORT.GATEREPORT_BXNL_ParameterNumber, this.GATEREPORT_BXNL);
      // String values are written as they are, without culture formatting or escaping, so a comma
      // or CRLF inside the string becomes part of the line text.
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)CGATEREPORT.GATEREPORT_BXN_ParameterNumber, this.GATEREPORT_BXN);
      configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)CGATEREPORT.GATEREPORT_TOV_ParameterNumber, this.GATEREPORT_TOV);
      configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)CGATEREPORT.GATEREPORT_RN_ParameterNumber, this.GATEREPORT_RN);
      configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)CGATEREPORT.GATEREPORT_PVL_ParameterNumber, this.GATEREPORT_PVL);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)CGATEREPORT.GATEREPORT_PV_ParameterNumber, this.GATEREPORT_PV);
      configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)CGATEREPORT.GATEREPORT_MSGL_ParameterNumber, this.GATEREPORT_MSGL);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)CGATEREPORT.GATEREPORT_MSG_ParameterNumber, this.GATEREPORT_MSG);
    }

    /// <summary>
    /// Replaces configString rather than appending to it, and writes no trailing comma or CRLF; ID
    /// 42 gives "0,42".
    /// </summary>
    virtual public void GetEPAGroupConfigString(ref string configString)
    {
      configString = string.Format("{0},{1}", (ushort)0, this.ID);
    }

    /// <summary>
    /// Only sub-block 0 is handled. The parameter number selects one field by the same numbers as
    /// the *_ParameterNumber properties, and the result is "&lt;prefix&gt;,&lt;value&gt;". For
    /// example, prefix "M", parameter 2 and a timeout of 1.5 give "M,1.5". Any other sub-block or
    /// parameter number leaves macrostring as it was.
    /// </summary>
    virtual public void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
      string basestring = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
      if (subBlockNumber == (uint)0)
      {
        switch (parameterNumber)
        {
        case 0:
          // Decimals use the invariant culture, so the separator is always '.', whatever the
          // machine's locale.
          macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.GATEREPORT_BXNL);
          break;

        case 1:
          macrostring = string.Format("{0},{1}", prefix, this.GATEREPORT_BXN);
          break;

        case 2:
          macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.GATEREPORT_TOV);
          break;

        case 3:
          macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.GATEREPORT_RN);
          break;

        case 4:
          macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.GATEREPORT_PVL);
          break;

        case 5:
          macrostring = string.Format("{0},{1}", prefix, this.GATEREPORT_PV);
          break;

        case 6:
          macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.GATEREPORT_MSGL);
          break;

        case 7:
          macrostring = string.Format("{0},{1}", prefix, this.GATEREPORT_MSG);
          break;

        default:
          break;
        }
      }
    }

    /// <summary>
    /// Sums the MaxParameterSize values of the eight parameters and ID. With the current values,
    /// five numerics of 4 and zeros for the strings and ID, the result is "20". Label is not
    /// included.
    /// </summary>
    virtual public void GetEPAPayloadLength(ref string payloadLength)
    {
      uint payloadLengthNumber = CGATEREPORT.GATEREPORT_BXNL_MaxParameterSize +
        CGATEREPORT.GATEREPORT_BXN_MaxParameterSize +
        CGATEREPORT.GATEREPORT_TOV_MaxParameterSize +
        CGATEREPORT.GATEREPORT_RN_MaxParameterSize +
        CGATEREPORT.GATEREPORT_PVL_MaxParameterSize +
        CGATEREPORT.GATEREPORT_PV_MaxParameterSize +
        CGATEREPORT.GATEREPORT_MSGL_MaxParameterSize +
        CGATEREPORT.GATEREPORT_MSG_MaxParameterSize +
        CGATEREPORT.ID_MaxParameterSize;

      payloadLength = string.Format("{0}", payloadLengthNumber);
    }

    /// <summary>
    /// Appends the fields in the order SetEPACommandPayload reads them. Numbers go through
    /// C1Packet.ConvertNumberToString with a size of 4 and the length of their current-culture
    /// text. Strings are appended with no delimiter, so the reader relies on the preceding length
    /// fields. ID and Label are not written.
    /// </summary>
    virtual public void GetEPACommandPayload(ref string payload)
    {
      payload += C1Packet.ConvertNumberToString(this.GATEREPORT_BXNL, CGATEREPORT.GATEREPORT_BXNL_MaxParameterSize, this.GATEREPORT_BXNL.ToString().Length);
      payload += this.GATEREPORT_BXN;
      payload += C1Packet.ConvertNumberToString(this.GATEREPORT_TOV, CGATEREPORT.GATEREPORT_TOV_MaxParameterSize, this.GATEREPORT_TOV.ToString().Length);
      payload += C1Packet.ConvertNumberToString(this.GATEREPORT_RN, CGATEREPORT.GATEREPORT_RN_MaxParameterSize, this.GATEREPORT_RN.ToString().Length);
      payload += C1Packet.ConvertNumberToString(this.GATEREPORT_PVL, CGATEREPORT.GATEREPORT_PVL_MaxParameterSize, this.GATEREPORT_PVL.ToString().Length);
      payload += this.GATEREPORT_PV;
      payload += C1Packet.ConvertNumberToString(this.GATEREPORT_MSGL, CGATEREPORT.GATEREPORT_MSGL_MaxParameterSize, this.GATEREPORT_MSGL.ToString().Length);
      payload += this.GATEREPORT_MSG;
    }

    /// <summary>
    /// Walks the text with jumpIndex, which ConvertStringToNumber moves by reference. Each string's
    /// length is taken from the number read just before it: BXNL for BXN, PVL for PV, and MSGL for
    /// MSG. Substring throws if a length is negative or runs past the end of the text, and this
    /// method does not catch it.
    /// </summary>
    virtual public void SetEPACommandPayload(string payload)
    {
      int jumpIndex = 0;
      this.GATEREPORT_BXNL = C1Packet.ConvertStringToNumber(payload, ref jumpIndex, CGATEREPORT.GATEREPORT_BXNL_MaxParameterSize);
      int arrayLength = 0;
      // Convert.ToInt32 rounds a fractional length to the nearest integer, with ties going to the
      // even one, so 2.5 gives 2 and 3.5 gives 4.
      arrayLength = Convert.ToInt32(this.GATEREPORT_BXNL);
      // Trim removes NUL characters at both ends, so a padded field such as "AB\0\0" is stored as
      // "AB", while jumpIndex still moves by the full padded length.
      this.GATEREPORT_BXN = payload.Substring(jumpIndex, arrayLength).Trim(new char[] { '\0' });
      jumpIndex += arrayLength;
      this.GATEREPORT_TOV = C1Packet.ConvertStringToNumber(payload, ref jumpIndex, CGATEREPORT.GATEREPORT_TOV_MaxParameterSize);
      this.GATEREPORT_RN = C1Packet.ConvertStringToNumber(payload, ref jumpIndex, CGATEREPORT.GATEREPORT_RN_MaxParameterSize);
      this.GATEREPORT_PVL = C1Packet.ConvertStringToNumber(payload, ref jumpIndex, CGATEREPORT.GATEREPORT_PVL_MaxParameterSize);
      arrayLength = Convert.ToInt32(this.GATEREPORT_PVL);
      this.GATEREPORT_PV = payload.Substring(jumpIndex, arrayLength).Trim(new char[] { '\0' });
      jumpIndex += arrayLength;
      this.GATEREPORT_MSGL = C1Packet.ConvertStringToNumber(payload, ref jumpIndex, CGATEREPORT.GATEREPORT_MSGL_MaxParameterSize);
      arrayLength = Convert.ToInt32(this.GATEREPORT_MSGL);
      this.GATEREPORT_MSG = payload.Substring(jumpIndex, arrayLength).Trim(new char[] { '\0' });
      jumpIndex += arrayLength;
    }

    /// <summary>
    /// Scales by 1000 and converts to Int64, which rounds. Values outside -999 to 9999 fail, as do
    /// values whose scaled form is not a multiple of 10, that is, with more than two decimals. For
    /// example, 12.34 gives 12340 and passes, while 12.345 gives 12345 and fails. Exactly 9999 is
    /// allowed explicitly.
    /// </summary>
    protected bool IsValidGATEREPORT_BXNL(decimal gatereport_bxnl)
    {
      bool isValid = true;
      if (Convert.ToInt64(gatereport_bxnl * 1000) < Convert.ToInt64(-999000) ||
        Convert.ToInt64(gatereport_bxnl * 1000) > Convert.ToInt64(9999000))
      {
        isValid = false;
      }
      else if (Convert.ToInt64(gatereport_bxnl * 1000) % Convert.ToInt64(10) != 0 && gatereport_bxnl != 9999)
      {
        isValid = false;
      }

      return isValid;
    }

    /// <summary>
    /// Only null and lengths over 8192 fail; the empty string passes.
    /// </summary>
    protected bool IsValidGATEREPORT_BXN(string gatereport_bxn)
    {
      bool isValid = true;
      if (gatereport_bxn == null || gatereport_bxn.Length < 0 || gatereport_bxn.Length > 8192)
      {
        isValid = false;
      }

      return isValid;
    }

    /// <summary>
    /// Same scaled check as IsValidGATEREPORT_BXNL: 0.01 gives 10 and passes, 0.015 gives 15 and
    /// fails.
    /// </summary>
    protected bool IsValidGATEREPORT_TOV(decimal gatereport_tov)
    {
      bool isValid = true;
      if (Convert.ToInt64(gatereport_tov * 1000) < Convert.ToInt64(-999000) ||
        Convert.ToInt64(gatereport_tov * 1000) > Convert.ToInt64(9999000))
      {
        isValid = false;
      }
      else if (Convert.ToInt64(gatereport_tov * 1000) % Convert.ToInt64(10) != 0 && gatereport_tov != 9999)
      {
        isValid = false;
      }

      return isValid;
    }

    /// <summary>
    /// Same scaled range and 0.01-step check as the other decimal validators.
    /// </summary>
    protected bool IsValidGATEREPORT_RN(decimal gatereport_rn)
    {
      bool isValid = true;
      if (Convert.ToInt64(gatereport_rn * 1000) < Convert.ToInt64(-999000) ||
        Convert.ToInt64(gatereport_rn * 1000) > Convert.ToInt64(9999000))
      {
        isValid = false;
      }
      else if (Convert.ToInt64(gatereport_rn * 1000) % Convert.ToInt64(10) != 0 && gatereport_rn != 9999)
      {
        isValid = false;
      }

      return isValid;
    }

    /// <summary>
    /// Same scaled range and 0.01-step check as the other decimal validators.
    /// </summary>
    protected bool IsValidGATEREPORT_PVL(decimal gatereport_pvl)
    {
      bool isValid = true;
      if (Convert.ToInt64(gatereport_pvl * 1000) < Convert.ToInt64(-999000) ||
        Convert.ToInt64(gatereport_pvl * 1000) > Convert.ToInt64(9999000))
      {
        isValid = false;
      }
      else if (Convert.ToInt64(gatereport_pvl * 1000) % Convert.ToInt64(10) != 0 && gatereport_pvl != 9999)
      {
        isValid = false;
      }

      return isValid;
    }

    /// <summary>
    /// Only null and lengths over 8192 fail.
    /// </summary>
    protected bool IsValidGATEREPORT_PV(string gatereport_pv)
    {
      bool isValid = true;
      if (gatereport_pv == null || gatereport_pv.Length < 0 || gatereport_pv.Length > 8192)
      {
        isValid = false;
      }

      return isValid;
    }

    /// <summary>
    /// Same scaled range and 0.01-step check as the other decimal validators.
    /// </summary>
    protected bool IsValidGATEREPORT_MSGL(decimal gatereport_msgl)
    {
      bool isValid = true;
      if (Convert.ToInt64(gatereport_msgl * 1000) < Convert.ToInt64(-999000) ||
        Convert.ToInt64(gatereport_msgl * 1000) > Convert.ToInt64(9999000))
      {
        isValid = false;
      }
      else if (Convert.ToInt64(gatereport_msgl * 1000) % Convert.ToInt64(10) != 0 && gatereport_msgl != 9999)
      {
        isValid = false;
      }

      return isValid;
    }

    /// <summary>
    /// Only null and lengths over 8192 fail.
    /// </summary>
    protected bool IsValidGATEREPORT_MSG(string gatereport_msg)
    {
      bool isValid = true;
      if (gatereport_msg == null || gatereport_msg.Length < 0 || gatereport_msg.Length > 8192)
      {
        isValid = false;
      }

      return isValid;
    }
    /// <summary>
    /// Accepts 0 through 4294967040; the ID setter clamps before calling this, so assignments
    /// through ID always pass.
    /// </summary>
    protected bool IsValidID(uint id)
    {
      bool isValid = true;
      if (id < 0 || id > 4294967040)
      {
        isValid = false;
      }
      else if (id % 1 != 0 && id != 4294967040)
      {
        isValid = false;
      }

      return isValid;
    }

    /// <summary>
    /// Only null and lengths over 255 fail.
    /// </summary>
    protected bool IsValidLabel(string label)
    {
      bool isValid = true;
      if (label == null || label.Length < 0 || label.Length > 255)
      {
        isValid = false;
      }

      return isValid;
    }



    /// <summary>
    /// These static descriptors repeat the limits written as literals in the setters and
    /// validators; changing a value here does not change those checks.
    /// </summary>
    public static decimal GATEREPORT_BXNL_Max
    {
      get { return 9999.000m; }
    }
    public static decimal GATEREPORT_BXNL_Min
    {
      get { return -999.000m; }
    }
    public static decimal GATEREPORT_BXNL_Default
    {
      get { return 0.000m; }
    }
    /// <summary>
    /// An increment of 0.01 corresponds to the "multiple of 10 after scaling by 1000" test in
    /// IsValidGATEREPORT_BXNL.
    /// </summary>
    public static decimal GATEREPORT_BXNL_Increment
    {
      get { return 0.010m; }
    }
    public static byte GATEREPORT_BXNL_Precision
    {
      get { return 1; }
    }
    public static bool GATEREPORT_BXNL_ReadOnly
    {
      get { return false; }
    }
    public static uint GATEREPORT_BXNL_ArrayCount
    {
      get { return 0; }
    }
    public static string GATEREPORT_BXNL_Description
    {
      get { return "Box Number Length"; }
    }
    /// <summary>
    /// Parameter numbers 0 to 7 are the case labels in GetEPAMacroString and the second value on
    /// each GetEPAConfigString line.
    /// </summary>
    public static uint GATEREPORT_BXNL_ParameterNumber
    {
      get { return 0; }
    }
    /// <summary>
    /// Numeric fields report 4 and strings 0; GetEPAPayloadLength sums these values, and the EPA
    /// command methods pass them to C1Packet as field widths.
    /// </summary>
    public static uint GATEREPORT_BXNL_MaxParameterSize
    {
      get { return 4; }
    }
    public static uint GATEREPORT_BXNL_PropertyID
    {
      get { return 1459; }
    }
    public static uint GATEREPORT_BXN_Max
    {
      get { return 8192; }
    }
    public static uint GATEREPORT_BXN_Min
    {
      get { return 0; }
    }
    public static uint GATEREPORT_BXN_Default
    {
      get { return 0; }
    }
    public static uint GATEREPORT_BXN_Increment
    {
      get { return 1; }
    }
    public static byte GATEREPORT_BXN_Precision
    {
      get { return 1; }
    }
    public static bool GATEREPORT_BXN_ReadOnly
    {
      get { return false; }
    }
    public static uint GATEREPORT_BXN_ArrayCount
    {
      get { return 0; }
    }
    public static string GATEREPORT_BXN_Description
    {
      get { return "Box Number"; }
    }
    public static uint GATEREPORT_BXN_ParameterNumber
    {
      get { return 1; }
    }
    /// <summary>
    /// Zero because the string's length comes from the preceding length field (BXNL) rather than a
    /// fixed size.
    /// </summary>
    public static uint GATEREPORT_BXN_MaxParameterSize
    {
      get { return 0; }
    }
    public static uint GATEREPORT_BXN_PropertyID
    {
      get { return 1460; }
    }
    public static decimal GATEREPORT_TOV_Max
    {
      get { return 9999.000m; }
    }
    public static decimal GATEREPORT_TOV_Min
    {
      get { return -999.000m; }
    }
    public static decimal GATEREPORT_TOV_Default
    {
      get { return 0.000m; }
    }
    public static decimal GATEREPORT_TOV_Increment
    {
      get { return 0.010m; }
    }
    public static byte GATEREPORT_TOV_Precision
    {
      get { return 1; }
    }
    public static bool GATEREPORT_TOV_ReadOnly
    {
      get { return false; }
    }
    public static uint GATEREPORT_TOV_ArrayCount
    {
      get { return 0; }
    }
    public static string GATEREPORT_TOV_Description
    {
      get { return "Timeout Value"; }
    }
    public static uint GATEREPORT_TOV_ParameterNumber
    {
      get { return 2; }
    }
    public static uint GATEREPORT_TOV_MaxParameterSize
    {
      get { return 4; }
    }
    public static uint GATEREPORT_TOV_PropertyID
    {
      get { return 1461; }
    }
    public static decimal GATEREPORT_RN_Max
    {
      get { return 9999.000m; }
    }
    public static decimal GATEREPORT_RN_Min
    {
      get { return -999.000m; }
    }
    public static decimal GATEREPORT_RN_Default
    {
      get { return 0.000m; }
    }
    public static decimal GATEREPORT_RN_Increment
    {
      get { return 0.010m; }
    }
    public static byte GATEREPORT_RN_Precision
    {
      get { return 1; }
    }
    public static bool GATEREPORT_RN_ReadOnly
    {
      get { return false; }
    }
    public static uint GATEREPORT_RN_ArrayCount
    {
      get { return 0; }
    }
    public static string GATEREPORT_RN_Description
    {
      get { return "Report Number"; }
    }
    public static uint GATEREPORT_RN_ParameterNumber
    {
      get { return 3; }
    }
    public static uint GATEREPORT_RN_MaxParameterSize
    {
      get { return 4; }
    }
    public static uint GATEREPORT_RN_PropertyID
    {
      get { return 1462; }
    }
    public static decimal GATEREPORT_PVL_Max
    {
      get { return 9999.000m; }
    }
    public static decimal GATEREPORT_PVL_Min
    {
      get { return -999.000m; }
    }
    public static decimal GATEREPORT_PVL_Default
    {
      get { return 0.000m; }
    }
    public static decimal GATEREPORT_PVL_Increment
    {
      get { return 0.010m; }
    }
    public static byte GATEREPORT_PVL_Precision
    {
      get { return 1; }
    }
    public static bool GATEREPORT_PVL_ReadOnly
    {
      get { return false; }
    }
    public static uint GATEREPORT_PVL_ArrayCount
    {
      get { return 0; }
    }
    public static string GATEREPORT_PVL_Description
    {
      get { return "Parameter Value Length"; }
    }
    public static uint GATEREPORT_PVL_ParameterNumber
    {
      get { return 4; }
    }
    public static uint GATEREPORT_PVL_MaxParameterSize
    {
      get { return 4; }
    }
    public static uint GATEREPORT_PVL_PropertyID
    {
      get { return 1463; }
    }
    public static uint GATEREPORT_PV_Max
    {
      get { return 8192; }
    }
    public static uint GATEREPORT_PV_Min
    {
      get { return 0; }
    }
    public static uint GATEREPORT_PV_Default
    {
      get { return 0; }
    }
    public static uint GATEREPORT_PV_Increment
    {
      get { return 1; }
    }
    public static byte GATEREPORT_PV_Precision
    {
      get { return 1; }
    }
    public static bool GATEREPORT_PV_ReadOnly
    {
      get { return false; }
    }
    public static uint GATEREPORT_PV_ArrayCount
    {
      get { return 0; }
    }
    public static string GATEREPORT_PV_Description
    {
      get { return "Parameter Value"; }
    }
    public static uint GATEREPORT_PV_ParameterNumber
    {
      get { return 5; }
    }
    /// <summary>
    /// Zero for the same reason as BXN: PVL carries this string's length.
    /// </summary>
    public static uint GATEREPORT_PV_MaxParameterSize
    {
      get { return 0; }
    }
    public static uint GATEREPORT_PV_PropertyID
    {
      get { return 1464; }
    }
    public static decimal GATEREPORT_MSGL_Max
    {
      get { return 9999.000m; }
    }
    public static decimal GATEREPORT_MSGL_Min
    {
      get { return -999.000m; }
    }
    public static decimal GATEREPORT_MSGL_Default
    {
      get { return 0.000m; }
    }
    public static decimal GATEREPORT_MSGL_Increment
    {
      get { return 0.010m; }
    }
    public static byte GATEREPORT_MSGL_Precision
    {
      get { return 1; }
    }
    public static bool GATEREPORT_MSGL_ReadOnly
    {
      get { return false; }
    }
    public static uint GATEREPORT_MSGL_ArrayCount
    {
      get { return 0; }
    }
    public static string GATEREPORT_MSGL_Description
    {
      get { return "Message Length"; }
    }
    public static uint GATEREPORT_MSGL_ParameterNumber
    {
      get { return 6; }
    }
    public static uint GATEREPORT_MSGL_MaxParameterSize
    {
      get { return 4; }
    }
    public static uint GATEREPORT_MSGL_PropertyID
    {
      get { return 1465; }
    }
    public static uint GATEREPORT_MSG_Max
    {
      get { return 8192; }
    }
    public static uint GATEREPORT_MSG_Min
    {
      get { return 0; }
    }
    public static uint GATEREPORT_MSG_Default
    {
      get { return 0; }
    }
    public static uint GATEREPORT_MSG_Increment
    {
      get { return 1; }
    }
    public static byte GATEREPORT_MSG_Precision
    {
      get { return 1; }
    }
    public static bool GATEREPORT_MSG_ReadOnly
    {
      get { return false; }
    }
    public static uint GATEREPORT_MSG_ArrayCount
    {
      get { return 0; }
    }
    public static string GATEREPORT_MSG_Description
    {
      get { return "Message"; }
    }
    public static uint GATEREPORT_MSG_ParameterNumber
    {
      get { return 7; }
    }
    /// <summary>
    /// Zero because MSGL carries this string's length in the command payload.
    /// </summary>
    public static uint GATEREPORT_MSG_MaxParameterSize
    {
      get { return 0; }
    }
    public static uint GATEREPORT_MSG_PropertyID
    {
      get { return 1466; }
    }

    public static uint ID_Max
    {
      get { return 4294967040; }
    }
    public static uint ID_Min
    {
      get { return 0; }
    }
    public static uint ID_Default
    {
      get { return 0; }
    }
    public static uint ID_Increment
    {
      get { return 1; }
    }
    public static byte ID_Precision
    {
      get { return 1; }
    }
    public static bool ID_ReadOnly
    {
      get { return false; }
    }
    public static uint ID_ArrayCount
    {
      get { return 0; }
    }
    public static string ID_Description
    {
      get { return ""; }
    }
    public static uint ID_ParameterNumber
    {
      get { return 0; }
    }
    /// <summary>
    /// Zero, so ID adds nothing to the total from GetEPAPayloadLength.
    /// </summary>
    public static uint ID_MaxParameterSize
    {
      get { return 0; }
    }
    public static uint ID_PropertyID
    {
      get { return 1582; }
    }
    /// <summary>
    /// Matches the 255-character limit in IsValidLabel.
    /// </summary>
    public static uint Label_Max
    {
      get { return 255; }
    }
    public static uint Label_Min
    {
      get { return 0; }
    }
    public static uint Label_Default
    {
      get { return 0; }
    }
    public static uint Label_Increment
    {
      get { return 1; }
    }
    public static byte Label_Precision
    {
      get { return 1; }
    }
    public static bool Label_ReadOnly
    {
      get { return false; }
    }
    public static uint Label_ArrayCount
    {
      get { return 0; }
    }
    public static string Label_Description
    {
      get { return ""; }
    }
    public static uint Label_ParameterNumber
    {
      get { return 0; }
    }
    public static uint Label_MaxParameterSize
    {
      get { return 0; }
    }
    public static uint Label_PropertyID
    {
      get { return 65538; }
    }

    public virtual event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Raises the event only when a handler is attached and notifications are not suspended by
    /// SetPayloadData. The name is either one property's name or "GATEREPORT" after a silent bulk
    /// load.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
      if (PropertyChanged != null && _SendNotification == true)
        PropertyChanged(this, new PropertyChangedEventArgs(name));
    }
  }
}
