/*
 * Holds one block of four decimal parameters, a message string and an ID, and moves them between
 * three forms: a binary payload, EPA config, macro and command text, and bound properties that
 * raise change notifications. Every numeric setter clamps its value into the static Min/Max range,
 * then stores it only if the matching IsValid check passes; otherwise the old value stays without
 * any error. The static members give each parameter's limits, step, parameter number and text
 * width, and every serializer walks the fields in the same order. SetPayloadData can mute
 * per-property events through a shared flag and raise one combined notification instead.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using GardeLor;

namespace GardeLor
{
  public class CBOX
    : System.ComponentModel.INotifyPropertyChanged
  {
    /// <summary>
    /// Backing store for all six values; because it is a struct field, the setters change it in
    /// place, and its string starts null until the constructor sets it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct SBOX
    {
      public decimal BOX_BXN;
      public decimal BOX_BN;
      public decimal BOX_PN;
      public decimal BOX_MSGL;
      public string BOX_MSG;
      public uint ID;
    };

    private SBOX _BOX;
    /// <summary>
    /// Cleared only inside SetPayloadData to mute per-property events; OnPropertyChanged checks it
    /// before raising anything.
    /// </summary>
    private bool _SendNotification = true;

    public CBOX()
    {
      // Makes the message non-null before the virtual SetDefaultValues runs, so an override that
      // skips BOX_MSG still leaves an empty string.
      _BOX.BOX_MSG = string.Empty;
      SetDefaultValues();
    }

    /// <summary>
    /// Applies defaults, then copies through the public setters, so the source's values pass the
    /// same clamping and checks; no handler can be attached yet, so no events fire.
    /// </summary>
    public CBOX(CBOX box)
      : this()
    {
      SetValues(box);
    }

    ~CBOX()
    {
    }

    public decimal BOX_BXN
    {
      get { return _BOX.BOX_BXN; }
      // Clamps first, then checks the step: 12000 becomes 9999.00 and is stored, while 1.234 stays
      // in range but scales to 1234, which is not a multiple of 10, so it is ignored and the old
      // value remains.
      set
      {
        decimal boX_BXN = value;
        if (boX_BXN > BOX_BXN_Max)
        {
          boX_BXN = BOX_BXN_Max;
        }
        if (boX_BXN < BOX_BXN_Min)
        {
          boX_BXN = BOX_BXN_Min;
        }
        if (IsValidBOX_BXN(boX_BXN))
        {
          _BOX.BOX_BXN = boX_BXN;
          OnPropertyChanged("BOX_BXN");
        }
      }
    }

    public decimal BOX_BN
    {
      get { return _BOX.BOX_BN; }
      set
      {
        // Same clamp-then-check sequence as BOX_BXN, using the BN limits.
        decimal boX_BN = value;
        if (boX_BN > BOX_BN_Max)
        {
          boX_BN = BOX_BN_Max;
        }
        if (boX_BN < BOX_BN_Min)
        {
          boX_BN = BOX_BN_Min;
        }
        if (IsValidBOX_BN(boX_BN))
        {
          _BOX.BOX_BN = boX_BN;
          OnPropertyChanged("BOX_BN");
        }
      }
    }

    public decimal BOX_PN
    {
      get { return _BOX.BOX_PN; }
      set
      {
        // Same sequence with a narrower range of -9.00 to 99.00.
        decimal boX_PN = value;
        if (boX_PN > BOX_PN_Max)
        {
          boX_PN = BOX_PN_Max;
        }
        if (boX_PN < BOX_PN_Min)
        {
          boX_PN = BOX_PN_Min;
        }
        if (IsValidBOX_PN(boX_PN))
        {
          _BOX.BOX_PN = boX_PN;
          OnPropertyChanged("BOX_PN");
        }
      }
    }

    public decimal BOX_MSGL
    {
      get { return _BOX.BOX_MSGL; }
      set
      {
        // Same sequence as BOX_BXN, using the MSGL limits.
        decimal boX_MSGL = value;
        if (boX_MSGL > BOX_MSGL_Max)
        {
          boX_MSGL = BOX_MSGL_Max;
        }
        if (boX_MSGL < BOX_MSGL_Min)
        {
          boX_MSGL = BOX_MSGL_Min;
        }
        if (IsValidBOX_MSGL(boX_MSGL))
        {
          _BOX.BOX_MSGL = boX_MSGL;
          OnPropertyChanged("BOX_MSGL");
        }
      }
    }

    public string BOX_MSG
    {
      get { return _BOX.BOX_MSG; }
      set
      {
        // No clamping for text: null or a string longer than 8192 characters is ignored and the
        // previous message kept.
        string boX_MSG = value;
        if (IsValidBOX_MSG(boX_MSG))
        {
          _BOX.BOX_MSG = boX_MSG;
          OnPropertyChanged("BOX_MSG");
        }
      }
    }

    public uint ID
    {
      get { return _BOX.ID; }
      set
      {
        // With a step of 1 every clamped value passes, so anything above 4294967040 is stored as
        // that maximum.
        uint iD = value;
        if (iD > ID_Max)
        {
          iD = ID_Max;
        }
        if (iD < ID_Min)
        {
          iD = ID_Min;
        }
        if (IsValidID(iD))
        {
          _BOX.ID = iD;
          OnPropertyChanged("ID");
        }
      }
    }

    /// <summary>
    /// Static metadata per parameter: Min, Max and Increment drive the setters and IsValid checks,
    /// ParameterNumber matches the numbering in the config and macro strings, and MaxParameterSize
    /// sets each field's width in the EPA command text.
    /// </summary>
    public static decimal BOX_BXN_Max { get { return 9999.00m; } }
    public static decimal BOX_BXN_Min { get { return -999.00m; } }
    public static decimal BOX_BXN_Default { get { return 0.00m; } }
    public static decimal BOX_BXN_Increment { get { return 0.01m; } }
    public static byte BOX_BXN_Precision { get { return 1; } }
    public static bool BOX_BXN_ReadOnly { get { return false; } }
    public static uint BOX_BXN_ArrayCount { get { return 0; } }
    public static string BOX_BXN_Description { get { return "Box Number"; } }
    public static uint BOX_BXN_ParameterNumber { get { return 0; } }
    public static uint BOX_BXN_MaxParameterSize { get { return 4; } }
    public static uint BOX_BXN_PropertyID { get { return 172; } }
    public static decimal BOX_BN_Max { get { return 9999.00m; } }
    public static decimal BOX_BN_Min { get { return -999.00m; } }
    public static decimal BOX_BN_Default { get { return 0.00m; } }
    public static decimal BOX_BN_Increment { get { return 0.01m; } }
    public static byte BOX_BN_Precision { get { return 1; } }
    public static bool BOX_BN_ReadOnly { get { return false; } }
    public static uint BOX_BN_ArrayCount { get { return 0; } }
    public static string BOX_BN_Description { get { return "Block Number"; } }
    public static uint BOX_BN_ParameterNumber { get { return 1; } }
    public static uint BOX_BN_MaxParameterSize { get { return 4; } }
    public static uint BOX_BN_PropertyID { get { return 173; } }
    public static decimal BOX_PN_Max { get { return 99.00m; } }
    public static decimal BOX_PN_Min { get { return -9.00m; } }
    public static decimal BOX_PN_Default { get { return 0.00m; } }
    public static decimal BOX_PN_Increment { get { return 0.01m; } }
    public static byte BOX_PN_Precision { get { return 1; } }
    public static bool BOX_PN_ReadOnly { get { return false; } }
    public static uint BOX_PN_ArrayCount { get { return 0; } }
    public static string BOX_PN_Description { get { return "Parameter Number"; } }
    public static uint BOX_PN_ParameterNumber { get { return 2; } }
    public static uint BOX_PN_MaxParameterSize { get { return 2; } }
    public static uint BOX_PN_PropertyID { get { return 174; } }
    public static decimal BOX_MSGL_Max { get { return 9999.00m; } }
    public static decimal BOX_MSGL_Min { get { return -999.00m; } }
    public static decimal BOX_MSGL_Default { get { return 0.00m; } }
    public static decimal BOX_MSGL_Increment { get { return 0.01m; } }
    public static byte BOX_MSGL_Precision { get { return 1; } }
    public static bool BOX_MSGL_ReadOnly { get { return false; } }
    public static uint BOX_MSGL_ArrayCount { get { return 0; } }
    public static string BOX_MSGL_Description { get { return "Parameter Value Length"; } }
    public static uint BOX_MSGL_ParameterNumber { get { return 3; } }
    public static uint BOX_MSGL_MaxParameterSize { get { return 4; } }
    public static uint BOX_MSGL_PropertyID { get { return 175; } }
    public static uint BOX_MSG_Max { get { return 8192; } }
    public static uint BOX_MSG_Min { get { return 0; } }
    public static uint BOX_MSG_Default { get { return 0; } }
    public static uint BOX_MSG_Increment { get { return 1; } }
    public static byte BOX_MSG_Precision { get { return 1; } }
    public static bool BOX_MSG_ReadOnly { get { return false; } }
    public static uint BOX_MSG_ArrayCount { get { return 0; } }
    public static string BOX_MSG_Description { get { return "Parameter Value"; } }
    public static uint BOX_MSG_ParameterNumber { get { return 4; } }
    public static uint BOX_MSG_MaxParameterSize { get { return 0; } }
    public static uint BOX_MSG_PropertyID { get { return 176; } }
    public static uint ID_Max { get { return 4294967040; } }
    public static uint ID_Min { get { return 0; } }
    public static uint ID_Default { get { return 0; } }
    public static uint ID_Increment { get { return 1; } }
    public static byte ID_Precision { get { return 1; } }
    public static bool ID_ReadOnly { get { return false; } }
    public static uint ID_ArrayCount { get { return 0; } }
    public static string ID_Description { get { return ""; } }
    public static uint ID_ParameterNumber { get { return 0; } }
    public static uint ID_MaxParameterSize { get { return 0; } }
    public static uint ID_PropertyID { get { return 322; } }

    /// <summary>
    /// Assigns through the setters, so each default is checked and raises a notification when
    /// handlers are attached.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      BOX_BXN = BOX_BXN_Default;
      BOX_BN = BOX_BN_Default;
      BOX_PN = BOX_PN_Default;
      BOX_MSGL = BOX_MSGL_Default;
      BOX_MSG = "";
      ID = 0;
    }

    /// <summary>
    /// Copies value by value through the setters, leaving the source unchanged.
    /// </summary>
    public void SetValues(CBOX box)
    {
      BOX_BXN = box.BOX_BXN;
      BOX_BN = box.BOX_BN;
      BOX_PN = box.BOX_PN;
      BOX_MSGL = box.BOX_MSGL;
      BOX_MSG = box.BOX_MSG;
      ID = box.ID;
    }

    /// <summary>
    /// Compares all six stored values, the message by string content.
    /// </summary>
    public override bool Equals(object other)
    {
      return other is CBOX &&
             _BOX.BOX_BXN == ((CBOX)other)._BOX.BOX_BXN &&
             _BOX.BOX_BN == ((CBOX)other)._BOX.BOX_BN &&
             _BOX.BOX_PN == ((CBOX)other)._BOX.BOX_PN &&
             _BOX.BOX_MSGL == ((CBOX)other)._BOX.BOX_MSGL &&
             _BOX.BOX_MSG == ((CBOX)other)._BOX.BOX_MSG &&
             _BOX.ID == ((CBOX)other)._BOX.ID;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public virtual bool IsValid()
    {
      return IsValidBOX_BXN(_BOX.BOX_BXN)
      || IsValidBOX_BN(_BOX.BOX_BN)
      || IsValidBOX_PN(_BOX.BOX_PN)
      || IsValidBOX_MSGL(_BOX.BOX_MSGL)
      || IsValidBOX_MSG(_BOX.BOX_MSG)
      || IsValidID(_BOX.ID)

      ;
    }

    /// <summary>
    /// Binary layout: four 16-byte slots, each holding one value as a 4-byte float in its first
    /// bytes with the rest left zero. The message follows as a nested string payload, then the
    /// 4-byte ID. With a nested length L the buffer is 64 + L + 4 bytes.
    /// </summary>
    public virtual bool GetPayloadData(out C1Packet.SPayload payload)
    {
      bool result = true;
      C1Packet.InitPayload(out payload, (ushort)E_ROOMRPAYLOADTYPES.BOX, 3);
      try
      {
        C1Packet.SPayload msgPayload = C1Packet.CreateStringPayload(_BOX.BOX_MSG, 0);
        uint offset = 0;
        uint payloadLen = 4 * 4 * 4 + msgPayload.Header.PayloadLength + 4;
        payload.Payload = new byte[payloadLen];
        BitConverter.GetBytes((float)_BOX.BOX_BXN).CopyTo(payload.Payload, offset);
        // Each step advances 16 bytes, matching the 4 * 4 slots counted in payloadLen;
        // SetPayloadData reads with the same stride.
        offset += 4 * 4;
        BitConverter.GetBytes((float)_BOX.BOX_BN).CopyTo(payload.Payload, offset);
        offset += 4 * 4;
        BitConverter.GetBytes((float)_BOX.BOX_PN).CopyTo(payload.Payload, offset);
        offset += 4 * 4;
        BitConverter.GetBytes((float)_BOX.BOX_MSGL).CopyTo(payload.Payload, offset);
        offset += 4 * 4;
        // The message starts at offset 64 and takes the nested payload's stated length, after
        // which the ID follows.
        C1Packet.PayloadToByteArray(msgPayload).CopyTo(payload.Payload, offset);
        offset += msgPayload.Header.PayloadLength;
        BitConverter.GetBytes(_BOX.ID).CopyTo(payload.Payload, offset);
        offset += sizeof(uint);
        C1Packet.CalculatePayloadLength(ref payload);
      }
      catch { result = false; }
      return result;
    }

    /// <summary>
    /// isCopy keeps the current ID instead of the one in the buffer. When sendNotifications is
    /// false, each setter's event is muted and a single "BOX" notification is raised at the end.
    /// </summary>
    public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
    {
      bool result = true;
      // Other payload types return false and change nothing.
      if (payload.Header.PayloadType == (ushort)E_ROOMRPAYLOADTYPES.BOX)
      {
        try
        {
          if (!sendNotifications) { _SendNotification = false; }

          uint index = 0;

          // Values pass through the setters, so out-of-range or off-step numbers are clamped or
          // dropped just as with direct assignment.
          BOX_BXN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); ;
          index += 4 * 4;
          BOX_BN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); ;
          index += 4 * 4;
          BOX_PN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); ;
          index += 4 * 4;
          BOX_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); ;
          index += 4 * 4;
          // Advances index past the nested message payload, leaving it at the ID's offset.
          C1Packet.SPayload _BOX_MSGPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
          BOX_MSG = System.Text.Encoding.UTF8.GetString(_BOX_MSGPayload.Payload);
          if (!isCopy) { ID = BitConverter.ToUInt32(payload.Payload, (int)index); }
          // The index advances even when the ID is skipped, so the read position stays aligned
          // with the layout.
          index += sizeof(uint);
          if (!sendNotifications) { _SendNotification = true; OnPropertyChanged("BOX"); }
        }
        catch { _SendNotification = true; result = false; }
      }
      else
      {
        result = false;
      }
      return result;
    }

    public virtual void GetEPAConfigString(ref string configString)
    {
      // Prefix is the component type number and the ID, for example "T,7," for type number T and
      // ID 7.
      string configBeginning = string.Format("{0},{1},", (ushort)E_ROOMRCOMPONENTBLOCKTYPES.BOX, (uint)ID);
      GetEPAConfigString(configBeginning, ref configString);
    }

    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      // Appends one line per parameter as prefix, sub-block 0, parameter number, value; with
      // defaults the BOX_PN line reads "T,7,0,2,0.00". Decimals use the invariant culture so the
      // separator is always a dot, the message is written as is, and text already in configString
      // is kept.
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 0, this.BOX_BXN.ToString(System.Globalization.CultureInfo.InvariantCulture));
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 1, this.BOX_BN.ToString(System.Globalization.CultureInfo.InvariantCulture));
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 2, this.BOX_PN.ToString(System.Globalization.CultureInfo.InvariantCulture));
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 3, this.BOX_MSGL.ToString(System.Globalization.CultureInfo.InvariantCulture));
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 4, this.BOX_MSG);
    }

    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      // Overwrites instead of appending, giving only the type and ID.
      configString = String.Format("{0},{1}",
        (ushort)E_ROOMRCOMPONENTBLOCKTYPES.BOX,
        (uint)ID);
    }

    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
      string header = String.Format("{0},{1},{2},",
        prefix,
        subBlockNumber,
        parameterNumber);

      // Only sub-block 0 with parameter numbers 0 to 4 produces output; any other combination
      // leaves macrostring as it was.
      if (subBlockNumber == 0)
      {
        switch (parameterNumber)
        {
          case 0: macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.BOX_BXN); break;
          case 1: macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.BOX_BN); break;
          case 2: macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.BOX_PN); break;
          case 3: macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.BOX_MSGL); break;
          case 4: macrostring = String.Format("{0},{1}", prefix, this.BOX_MSG); break;
          default: break;
        }
      }
    }

    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      // Sums the maximum widths: 4 + 4 + 2 + 4 + 0 + 0 = 14, so the message and ID add nothing.
      uint payloadLen = BOX_BXN_MaxParameterSize
                        + BOX_BN_MaxParameterSize
                        + BOX_PN_MaxParameterSize
                        + BOX_MSGL_MaxParameterSize
                        + BOX_MSG_MaxParameterSize
                        + ID_MaxParameterSize
        ;
      payloadLength = String.Format("{0}", payloadLen);
    }

    public virtual void GetEPACommandPayload(ref string payload)
    {
      // Appends the four numbers in parameter order, each formatted to its MaxParameterSize width,
      // then the raw message; the ID is not included.
      payload += C1Packet.ConvertNumberToString(BOX_BXN, BOX_BXN_MaxParameterSize, BOX_BXN.ToString().Length);
      payload += C1Packet.ConvertNumberToString(BOX_BN, BOX_BN_MaxParameterSize, BOX_BN.ToString().Length);
      payload += C1Packet.ConvertNumberToString(BOX_PN, BOX_PN_MaxParameterSize, BOX_PN.ToString().Length);
      payload += C1Packet.ConvertNumberToString(BOX_MSGL, BOX_MSGL_MaxParameterSize, BOX_MSGL.ToString().Length);
      payload += BOX_MSG;

    }

    public virtual void SetEPACommandPayload(string payload)
    {
      // Reads back in the same order and widths as GetEPACommandPayload, carrying index between
      // calls; the remainder is the message, with NUL characters trimmed from both ends.
      int index = 0;
      BOX_BXN = C1Packet.ConvertStringToNumber(payload, ref index, BOX_BXN_MaxParameterSize);
      BOX_BN = C1Packet.ConvertStringToNumber(payload, ref index, BOX_BN_MaxParameterSize);
      BOX_PN = C1Packet.ConvertStringToNumber(payload, ref index, BOX_PN_MaxParameterSize);
      BOX_MSGL = C1Packet.ConvertStringToNumber(payload, ref index, BOX_MSGL_MaxParameterSize);
      BOX_MSG = (payload.Substring(index)).Trim('\0');
    }

    #region IsValid
    protected bool IsValidBOX_BXN(decimal box_bxn)
    {
      bool result = true;
      // Values are scaled by 1000 and compared as whole numbers, so the range becomes -999000 to
      // 9999000.
      if ((Convert.ToInt64(box_bxn * 1000)) < (Convert.ToInt64(BOX_BXN_Min * 1000)) ||
        (Convert.ToInt64(box_bxn * 1000)) > (Convert.ToInt64(BOX_BXN_Max * 1000)))
      {
        result = false;
      }
      else
      {
        // At this scale the step test accepts only multiples of 10, meaning at most two decimal
        // places; the maximum itself is always accepted.
        if ((Convert.ToInt64(box_bxn * 1000) % Convert.ToInt64(BOX_BXN_Increment * 1000)) != 0
          && !(box_bxn == BOX_BXN_Max))
        {
          result = false;
        }
      }
      return result;
    }
    /// <summary>
    /// Same scaled range and step test as IsValidBOX_BXN, against the BN limits.
    /// </summary>
    protected bool IsValidBOX_BN(decimal box_bn)
    {
      bool result = true;
      if ((Convert.ToInt64(box_bn * 1000)) < (Convert.ToInt64(BOX_BN_Min * 1000)) ||
        (Convert.ToInt64(box_bn * 1000)) > (Convert.ToInt64(BOX_BN_Max * 1000)))
      {
        result = false;
      }
      else
      {
        if ((Convert.ToInt64(box_bn * 1000) % Convert.ToInt64(BOX_BN_Increment * 1000)) != 0
          && !(box_bn == BOX_BN_Max))
        {
          result = false;
        }
      }
      return result;
    }
    /// <summary>
    /// Same test with the PN range, -9000 to 99000 once scaled.
    /// </summary>
    protected bool IsValidBOX_PN(decimal box_pn)
    {
      bool result = true;
      if ((Convert.ToInt64(box_pn * 1000)) < (Convert.ToInt64(BOX_PN_Min * 1000)) ||
        (Convert.ToInt64(box_pn * 1000)) > (Convert.ToInt64(BOX_PN_Max * 1000)))
      {
        result = false;
      }
      else
      {
        if ((Convert.ToInt64(box_pn * 1000) % Convert.ToInt64(BOX_PN_Increment * 1000)) != 0
          && !(box_pn == BOX_PN_Max))
        {
          result = false;
        }
      }
      return result;
    }
    /// <summary>
    /// Same test as IsValidBOX_BXN, against the MSGL limits.
    /// </summary>
    protected bool IsValidBOX_MSGL(decimal box_msgl)
    {
      bool result = true;
      if ((Convert.ToInt64(box_msgl * 1000)) < (Convert.ToInt64(BOX_MSGL_Min * 1000)) ||
        (Convert.ToInt64(box_msgl * 1000)) > (Convert.ToInt64(BOX_MSGL_Max * 1000)))
      {
        result = false;
      }
      else
      {
        if ((Convert.ToInt64(box_msgl * 1000) % Convert.ToInt64(BOX_MSGL_Increment * 1000)) != 0
          && !(box_msgl == BOX_MSGL_Max))
        {
          result = false;
        }
      }
      return result;
    }
    protected bool IsValidBOX_MSG(string box_msg)
    {
      bool result = true;
      // Since Min is 0, only null or a length over 8192 fails.
      if (box_msg == null || box_msg.Length < BOX_MSG_Min || box_msg.Length > BOX_MSG_Max)
      {
        result = false;
      }
      return result;
    }
    protected bool IsValidID(uint id)
    {
      bool result = true;
      if (id < ID_Min || id > ID_Max)
      {
        result = false;
      }
      else
      {
        // With an increment of 1 the remainder is always 0, so only the range check decides.
        if ((id % ID_Increment) != 0 && !(id == ID_Max))
        {
          result = false;
        }
      }
      return result;
    }
    #endregion IsValid

    #region INotifyPropertyChanged
    public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged(string name)
    {
      // Raised only when a handler is attached and SetPayloadData has not muted notifications.
      if ((PropertyChanged != null) && (_SendNotification))
      {
        PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
      }
    }
    #endregion INotifyPropertyChanged
  }
}
