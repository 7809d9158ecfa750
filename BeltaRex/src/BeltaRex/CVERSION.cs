/*
 * Holds one version record, made of three number-and-string pairs, two further decimals, an ID and
 * a label, in a private struct. Each field is exposed through a property whose setter clamps,
 * validates and raises PropertyChanged. A rejected value is dropped silently, so the old value
 * stays and no event fires. Static constants give each field a parameter number, used as the index
 * in config and macro strings, and a byte width, used when the command payload is written and
 * read. In that payload each string follows a number that gives its character count.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
  //******************************************************************************
  // CVERSION

  public class CVERSION : INotifyPropertyChanged
  {
    //******************************************************************************
    // Constructors

    public CVERSION()
    {
      // The struct's strings start as null, so setting them to empty here keeps the getters from
      // returning null even if an override of the virtual SetDefaultValues skips a field.
      _VERSION.VERSION_BXN = string.Empty;
      _VERSION.VERSION_PV = string.Empty;
      _VERSION.VERSION_MSG = string.Empty;

      _VERSION.RmrLabel = string.Empty;

      // Defaults go through the property setters, so each one is clamped, validated and raises
      // PropertyChanged like any other assignment.
      SetDefaultValues();
    }

    public CVERSION(CVERSION version)
      : this()
    {
      // Runs after the default constructor, so the copy starts from defaults and then takes each
      // of the source's values through the setters; a null source throws NullReferenceException
      // inside SetValues.
      SetValues(version);
    }

    ~CVERSION()
    {
    }

    //******************************************************************************
    // Properties

    // VERSION_BXNL

    public decimal VERSION_BXNL
    {
      get
      {
        return _VERSION.VERSION_BXNL;
      }

      set
      {
        // Clamps to -999..9999 first, then IsValidVERSION_BXNL requires a whole number of
        // hundredths. 12.34 is stored, while 12.345 is rejected and the old value kept with no
        // PropertyChanged. 12000 is clamped to 9999.000 and stored.
        decimal temp = value;

        if (temp > 9999.000M)
        {
          temp = 9999.000M;
        }

        if (temp < -999.000M)
        {
          temp = -999.000M;
        }

        if (IsValidVERSION_BXNL(temp))
        {
          _VERSION.VERSION_BXNL = temp;

          // Fires on every accepted assignment, including one that leaves the value unchanged; the
          // other setters behave the same way.
          OnPropertyChanged("VERSION_BXNL");
        }
      }
    }

    // VERSION_BXN

    public string VERSION_BXN
    {
      get
      {
        return _VERSION.VERSION_BXN;
      }

      set
      {
        // A null or a string longer than 8192 characters is ignored and the previous value kept;
        // an empty string is accepted.
        string temp = value;

        if (IsValidVERSION_BXN(temp))
        {
          _VERSION.VERSION_BXN = temp;

          OnPropertyChanged("VERSION_BXN");
        }
      }
    }

    // VERSION_DT

    public decimal VERSION_DT
    {
      get
      {
        return _VERSION.VERSION_DT;
      }

      set
      {
        decimal temp = value;

        // Same clamp-then-validate pattern as VERSION_BXNL but on -9..99: 150 becomes 99.000 and
        // is stored, and 1.005 fails the hundredths check and is dropped.
        if (temp > 99.000M)
        {
          temp = 99.000M;
        }

        if (temp < -9.000M)
        {
          temp = -9.000M;
        }

        if (IsValidVERSION_DT(temp))
        {
          _VERSION.VERSION_DT = temp;

          OnPropertyChanged("VERSION_DT");
        }
      }
    }

    // VERSION_DTN

    public decimal VERSION_DTN
    {
      get
      {
        return _VERSION.VERSION_DTN;
      }

      set
      {
        decimal temp = value;

        // Identical range and step rules to VERSION_DT.
        if (temp > 99.000M)
        {
          temp = 99.000M;
        }

        if (temp < -9.000M)
        {
          temp = -9.000M;
        }

        if (IsValidVERSION_DTN(temp))
        {
          _VERSION.VERSION_DTN = temp;

          OnPropertyChanged("VERSION_DTN");
        }
      }
    }

    // VERSION_PVL

    public decimal VERSION_PVL
    {
      get
      {
        return _VERSION.VERSION_PVL;
      }

      set
      {
        decimal temp = value;

        // Range -999..9999 in hundredths, as for VERSION_BXNL; SetEPACommandPayload reads the
        // stored value back as the character count of VERSION_PV.
        if (temp > 9999.000M)
        {
          temp = 9999.000M;
        }

        if (temp < -999.000M)
        {
          temp = -999.000M;
        }

        if (IsValidVERSION_PVL(temp))
        {
          _VERSION.VERSION_PVL = temp;

          OnPropertyChanged("VERSION_PVL");
        }
      }
    }

    // VERSION_PV

    public string VERSION_PV
    {
      get
      {
        return _VERSION.VERSION_PV;
      }

      set
      {
        string temp = value;

        if (IsValidVERSION_PV(temp))
        {
          _VERSION.VERSION_PV = temp;

          OnPropertyChanged("VERSION_PV");
        }
      }
    }

    // VERSION_MSGL

    public decimal VERSION_MSGL
    {
      get
      {
        return _VERSION.VERSION_MSGL;
      }

      set
      {
        decimal temp = value;

        // Same rules as VERSION_PVL; its stored value is the character count SetEPACommandPayload
        // uses for VERSION_MSG.
        if (temp > 9999.000M)
        {
          temp = 9999.000M;
        }

        if (temp < -999.000M)
        {
          temp = -999.000M;
        }

        if (IsValidVERSION_MSGL(temp))
        {
          _VERSION.VERSION_MSGL = temp;

          OnPropertyChanged("VERSION_MSGL");
        }
      }
    }

    // VERSION_MSG

    public string VERSION_MSG
    {
      get
      {
        return _VERSION.VERSION_MSG;
      }

      set
      {
        string temp = value;

        if (IsValidVERSION_MSG(temp))
        {
          _VERSION.VERSION_MSG = temp;

          OnPropertyChanged("VERSION_MSG");
        }
      }
    }

    // ID

    public uint ID
    {
      get
      {
        return _VERSION.ID;
      }

      set
      {
        uint temp = value;

        // Values above 4294967040 are clamped down to it; every remaining uint passes IsValidID,
        // so each assignment is stored and notified.
        if (temp > 4294967040u)
        {
          temp = 4294967040u;
        }

        if (temp < 0u)
        {
          temp = 0u;
        }

        if (IsValidID(temp))
        {
          _VERSION.ID = temp;

          OnPropertyChanged("ID");
        }
      }
    }

    // RmrLabel

    public string RmrLabel
    {
      get
      {
        return _VERSION.RmrLabel;
      }

      set
      {
        string temp = value;

        // The limit here is 255 characters, not 8192; a null or longer label is dropped.
        if (IsValidRmrLabel(temp))
        {
          _VERSION.RmrLabel = temp;

          OnPropertyChanged("RmrLabel");
        }
      }
    }

    //******************************************************************************
    // Class Constants

    //------------------------------------------
    // VERSION_BXNL Constants

    // Parameter Number

    public static uint VERSION_BXNL_ParameterNumber
    {
      get
      {
        // Parameter numbers 0 to 7 match the third field of each GetEPAConfigString line and the
        // cases of GetEPAMacroString.
        return 0;
      }
    }

    // Max Parameter Size

    public static uint VERSION_BXNL_MaxParameterSize
    {
      get
      {
        // Byte widths are summed by GetEPAPayloadLength and passed to C1Packet when packing and
        // unpacking the numeric fields. Strings have width 0 because their size comes from the
        // number written before them.
        return 4;
      }
    }

    // Property ID

    public static uint VERSION_BXNL_PropertyID
    {
      get
      {
        return 742;
      }
    }

    //------------------------------------------
    // VERSION_BXN Constants

    // Parameter Number

    public static uint VERSION_BXN_ParameterNumber
    {
      get
      {
        return 1;
      }
    }

    // Max Parameter Size

    public static uint VERSION_BXN_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }

    // Property ID

    public static uint VERSION_BXN_PropertyID
    {
      get
      {
        return 743;
      }
    }

    //------------------------------------------
    // VERSION_DT Constants

    // Parameter Number

    public static uint VERSION_DT_ParameterNumber
    {
      get
      {
        return 2;
      }
    }

    // Max Parameter Size

    public static uint VERSION_DT_MaxParameterSize
    {
      get
      {
        return 2;
      }
    }

    // Property ID

    public static uint VERSION_DT_PropertyID
    {
      get
      {
        return 744;
      }
    }

    //------------------------------------------
    // VERSION_DTN Constants

    // Parameter Number

    public static uint VERSION_DTN_ParameterNumber
    {
      get
      {
        return 3;
      }
    }

    // Max Parameter Size

    public static uint VERSION_DTN_MaxParameterSize
    {
      get
      {
        return 2;
      }
    }

    // Property ID

    public static uint VERSION_DTN_PropertyID
    {
      get
      {
        return 745;
      }
    }

    //------------------------------------------
    // VERSION_PVL Constants

    // Parameter Number

    public static uint VERSION_PVL_ParameterNumber
    {
      get
      {
        return 4;
      }
    }

    // Max Parameter Size

    public static uint VERSION_PVL_MaxParameterSize
    {
      get
      {
        return 4;
      }
    }

    // Property ID

    public static uint VERSION_PVL_PropertyID
    {
      get
      {
        return 746;
      }
    }

    //------------------------------------------
    // VERSION_PV Constants

    // Parameter Number

    public static uint VERSION_PV_ParameterNumber
    {
      get
      {
        return 5;
      }
    }

    // Max Parameter Size

    public static uint VERSION_PV_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }

    // Property ID

    public static uint VERSION_PV_PropertyID
    {
      get
      {
        return 747;
      }
    }

    //------------------------------------------
    // VERSION_MSGL Constants

    // Parameter Number

    public static uint VERSION_MSGL_ParameterNumber
    {
      get
      {
        return 6;
      }
    }

    // Max Parameter Size

    public static uint VERSION_MSGL_MaxParameterSize
    {
      get
      {
        return 4;
      }
    }

    // Property ID

    public static uint VERSION_MSGL_PropertyID
    {
      get
      {
        return 748;
      }
    }

    //------------------------------------------
    // VERSION_MSG Constants

    // Parameter Number

    public static uint VERSION_MSG_ParameterNumber
    {
      get
      {
        return 7;
      }
    }

    // Max Parameter Size

    public static uint VERSION_MSG_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }

    // Property ID

    public static uint VERSION_MSG_PropertyID
    {
      get
      {
        return 749;
      }
    }

    //------------------------------------------
    // ID Constants

    // Parameter Number

    public static uint ID_ParameterNumber
    {
      get
      {
        // ID is not a numbered parameter of this block; it is written only in the config prefix,
        // never in the parameter lines or the command payload.
        return 0;
      }
    }

    // Max Parameter Size

    public static uint ID_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }

    // Property ID

    public static uint ID_PropertyID
    {
      get
      {
        return 1041;
      }
    }

    //------------------------------------------
    // RmrLabel Constants

    // Parameter Number

    public static uint RmrLabel_ParameterNumber
    {
      get
      {
        // RmrLabel likewise appears in no config line, macro string or payload.
        return 0;
      }
    }

    // Max Parameter Size

    public static uint RmrLabel_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }

    // Property ID

    public static uint RmrLabel_PropertyID
    {
      get
      {
        return 65538;
      }
    }

    //******************************************************************************
    // Public Methods

    // SetDefaultValues

    public virtual void SetDefaultValues()
    {
      // Every default passes its setter's checks, so all ten fields are reset, and ten
      // PropertyChanged events fire when a handler is attached.
      VERSION_BXNL = 0.000M;
      VERSION_BXN = "";
      VERSION_DT = 0.000M;
      VERSION_DTN = 0.000M;
      VERSION_PVL = 0.000M;
      VERSION_PV = "";
      VERSION_MSGL = 0.000M;
      VERSION_MSG = "";
      ID = 0u;
      RmrLabel = "";
    }

    // SetValues

    public void SetValues(CVERSION version)
    {
      // Copies through the setters rather than the struct, so each value is checked again and
      // raises PropertyChanged. Values read from another CVERSION were already accepted by the
      // same rules, so all of them land.
      VERSION_BXNL = version.VERSION_BXNL;
      VERSION_BXN = version.VERSION_BXN;
      VERSION_DT = version.VERSION_DT;
      VERSION_DTN = version.VERSION_DTN;
      VERSION_PVL = version.VERSION_PVL;
      VERSION_PV = version.VERSION_PV;
      VERSION_MSGL = version.VERSION_MSGL;
      VERSION_MSG = version.VERSION_MSG;
      ID = version.ID;
      RmrLabel = version.RmrLabel;
    }

    // Equals

    public override bool Equals(object other)
    {
      // Compares the stored fields directly: strings by ordinal value, and decimals numerically,
      // so 1.0M equals 1.00M even though they print differently in the config string. A
      // non-CVERSION, including null, gives false.
      bool isequal =
        (other is CVERSION &&
        _VERSION.VERSION_BXNL == ((CVERSION)other)._VERSION.VERSION_BXNL &&
          _VERSION.VERSION_BXN == ((CVERSION)other)._VERSION.VERSION_BXN &&
          _VERSION.VERSION_DT == ((CVERSION)other)._VERSION.VERSION_DT &&
          _VERSION.VERSION_DTN == ((CVERSION)other)._VERSION.VERSION_DTN &&
          _VERSION.VERSION_PVL == ((CVERSION)other)._VERSION.VERSION_PVL &&
          _VERSION.VERSION_PV == ((CVERSION)other)._VERSION.VERSION_PV &&
          _VERSION.VERSION_MSGL == ((CVERSION)other)._VERSION.VERSION_MSGL &&
          _VERSION.VERSION_MSG == ((CVERSION)other)._VERSION.VERSION_MSG &&
          _VERSION.ID == ((CVERSION)other)._VERSION.ID &&
          _VERSION.RmrLabel == ((CVERSION)other)._VERSION.RmrLabel);

      return (isequal);
    }

    // GetHashCode

    public override int GetHashCode()
    {
      unchecked
      {
        // Uses the 17/31 combination over the same ten fields Equals compares; unchecked lets the
        // multiplication wrap instead of throwing on overflow. Null strings hash as empty.
        int hash = 17;
        hash = hash * 31 + _VERSION.VERSION_BXNL.GetHashCode();
        hash = hash * 31 + (_VERSION.VERSION_BXN ?? string.Empty).GetHashCode();
        hash = hash * 31 + _VERSION.VERSION_DT.GetHashCode();
        hash = hash * 31 + _VERSION.VERSION_DTN.GetHashCode();
        hash = hash * 31 + _VERSION.VERSION_PVL.GetHashCode();
        hash = hash * 31 + (_VERSION.VERSION_PV ?? string.Empty).GetHashCode();
        hash = hash * 31 + _VERSION.VERSION_MSGL.GetHashCode();
        hash = hash * 31 + (_VERSION.VERSION_MSG ?? string.Empty).GetHashCode();
        hash = hash * 31 + _VERSION.ID.GetHashCode();
        hash = hash * 31 + (_VERSION.RmrLabel ?? string.Empty).GetHashCode();
        return (hash);
      }
    }

    // IsValid

    public virtual bool IsValid()
    {
      // The checks are joined with ||, so the result is true when any single field passes its
      // check.
      return (
        IsValidVERSION_BXNL(_VERSION.VERSION_BXNL) ||
        IsValidVERSION_BXN(_VERSION.VERSION_BXN) ||
        IsValidVERSION_DT(_VERSION.VERSION_DT) ||
        IsValidVERSION_DTN(_VERSION.VERSION_DTN) ||
        IsValidVERSION_PVL(_VERSION.VERSION_PVL) ||
        IsValidVERSION_PV(_VERSION.VERSION_PV) ||
        IsValidVERSION_MSGL(_VERSION.VERSION_MSGL) ||
        IsValidVERSION_MSG(_VERSION.VERSION_MSG) ||
        IsValidID(_VERSION.ID) ||
        IsValidRmrLabel(_VERSION.RmrLabel)
      );
    }

    //------------------------------------------
    // Config String Methods

    // GetEPAConfigString

    public virtual void GetEPAConfigString(ref string configString)
    {
      // Every line begins with a leading 0 and the ID. With ID 5 and default values, the first
      // line produced by the overload below is 0,5,0,0,0.000 followed by CR LF.
      string configBeginning = string.Format("{0},{1},", 0, ID);
      GetEPAConfigString(configBeginning, ref configString);
    }

    // GetEPAConfigString

    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      // Each line appends block prefix, sub-block 0, parameter number and value to configString
      // without clearing it. Decimals keep their scale and use the invariant culture's formatting,
      // so 0.000M prints with three decimals.
      configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0u, 0u, VERSION_BXNL);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0u, 1u, VERSION_BXN);
      configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0u, 2u, VERSION_DT);
      configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0u, 3u, VERSION_DTN);
      configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0u, 4u, VERSION_PVL);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0u, 5u, VERSION_PV);
      configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0u, 6u, VERSION_MSGL);
      // Last of the eight numbered parameters; ID appears only in the prefix and RmrLabel is not
      // written.
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0u, 7u, VERSION_MSG);
    }

    // GetEPAGroupConfigString

    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      // Replaces configString instead of appending to it: ID 5 gives "0,5".
      configString = string.Format("{0},{1}", 0, ID);
    }

    // GetEPAMacroString

    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
      string prefixBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

      // Only sub-block 0 is handled here. Any other sub-block, or a parameter number above 7,
      // falls through and leaves macrostring as the caller passed it.
      if (subBlockNumber == 0u)
      {
        switch (parameterNumber)
        {
          default:
            break;

          case 0u:
            // The result is the prefix and the value only: prefix "M" with VERSION_BXNL 12.50
            // gives "M,12.50". Decimals are formatted with the invariant culture.
            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, VERSION_BXNL);
            break;

          case 1u:
            macrostring = string.Format("{0},{1}", prefix, VERSION_BXN);
            break;

          case 2u:
            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, VERSION_DT);
            break;

          case 3u:
            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, VERSION_DTN);
            break;

          case 4u:
            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, VERSION_PVL);
            break;

          case 5u:
            macrostring = string.Format("{0},{1}", prefix, VERSION_PV);
            break;

          case 6u:
            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, VERSION_MSGL);
            break;

          case 7u:
            macrostring = string.Format("{0},{1}", prefix, VERSION_MSG);
            break;
        }
      }
    }

    //------------------------------------------
    // Command String Methods

    // GetEPAPayloadLength

    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      // Sum of the widths: 4+0+2+2+4+0+4+0+0 = 16, so the result is "16" whatever the strings
      // hold, because only numeric fields are counted.
      uint length =
        VERSION_BXNL_MaxParameterSize +
        VERSION_BXN_MaxParameterSize +
        VERSION_DT_MaxParameterSize +
        VERSION_DTN_MaxParameterSize +
        VERSION_PVL_MaxParameterSize +
        VERSION_PV_MaxParameterSize +
        VERSION_MSGL_MaxParameterSize +
        VERSION_MSG_MaxParameterSize +
        ID_MaxParameterSize;

      payloadLength = string.Format("{0}", length);
    }

    // GetEPACommandPayload

    public virtual void GetEPACommandPayload(ref string payload)
    {
      // Appends to payload without clearing it, in the order BXNL, BXN, DT, DTN, PVL, PV, MSGL,
      // MSG, which is the order SetEPACommandPayload reads. For the strings to read back,
      // VERSION_BXNL, VERSION_PVL and VERSION_MSGL must equal the lengths of the strings written
      // after them, since no length is computed here.
      payload += C1Packet.ConvertNumberToString(VERSION_BXNL, VERSION_BXNL_MaxParameterSize, VERSION_BXNL.ToString().Length);
      payload += VERSION_BXN;
      payload += C1Packet.ConvertNumberToString(VERSION_DT, VERSION_DT_MaxParameterSize, VERSION_DT.ToString().Length);
      payload += C1Packet.ConvertNumberToString(VERSION_DTN, VERSION_DTN_MaxParameterSize, VERSION_DTN.ToString().Length);
      payload += C1Packet.ConvertNumberToString(VERSION_PVL, VERSION_PVL_MaxParameterSize, VERSION_PVL.ToString().Length);
      payload += VERSION_PV;
      payload += C1Packet.ConvertNumberToString(VERSION_MSGL, VERSION_MSGL_MaxParameterSize, VERSION_MSGL.ToString().Length);
      payload += VERSION_MSG;
    }

    // SetEPACommandPayload

    public virtual void SetEPACommandPayload(string payload)
    {
      // index is advanced by each ConvertStringToNumber call and by hand after each string, so the
      // fields must be read in exactly the order GetEPACommandPayload writes them.
      int index = 0;

      VERSION_BXNL = C1Packet.ConvertStringToNumber(payload, ref index, VERSION_BXNL_MaxParameterSize);
      int stringLength = 0;
      // The count comes from the property after its setter ran, not from the decoded number. A
      // decoded 12000 is clamped to 9999, so 9999 characters are taken; a decoded value the setter
      // rejects leaves the previous VERSION_BXNL as the count. Convert.ToInt32 rounds any
      // fraction.
      stringLength = Convert.ToInt32(VERSION_BXNL);
      // Substring throws ArgumentOutOfRangeException when fewer characters remain than the count;
      // NUL characters are then trimmed from both ends of the taken text.
      VERSION_BXN = payload.Substring(index, stringLength).Trim(new char[] { '\0' });
      index += stringLength;

      // DT and DTN carry no string after them, so they are read back to back.
      VERSION_DT = C1Packet.ConvertStringToNumber(payload, ref index, VERSION_DT_MaxParameterSize);
      VERSION_DTN = C1Packet.ConvertStringToNumber(payload, ref index, VERSION_DTN_MaxParameterSize);
      VERSION_PVL = C1Packet.ConvertStringToNumber(payload, ref index, VERSION_PVL_MaxParameterSize);
      stringLength = Convert.ToInt32(VERSION_PVL);
      VERSION_PV = payload.Substring(index, stringLength).Trim(new char[] { '\0' });
      index += stringLength;

      VERSION_MSGL = C1Packet.ConvertStringToNumber(payload, ref index, VERSION_MSGL_MaxParameterSize);
      stringLength = Convert.ToInt32(VERSION_MSGL);
      VERSION_MSG = payload.Substring(index, stringLength).Trim(new char[] { '\0' });
      index += stringLength;
    }

    //******************************************************************************
    // Protected Methods

    protected bool IsValidVERSION_BXNL(decimal version_bxnl)
    {
      // Works in thousandths as whole numbers: value*1000 is rounded to a long and must lie in
      // -999000..9999000, and then must be a multiple of 10, i.e. of 0.01. 12.34 gives 12340 and
      // passes, while 12.345 gives 12345 and fails. The top value 9999 is exempt from the step
      // rule.
      bool isValid = true;

      if ((Convert.ToInt64(version_bxnl * 1000.0M) < Convert.ToInt64(-999000.000M)) ||
        (Convert.ToInt64(version_bxnl * 1000.0M) > Convert.ToInt64(9999000.000M)))
      {
        isValid = false;
      }
      else if ((Convert.ToInt64(version_bxnl * 1000.0M) % Convert.ToInt64(10.000M) != 0) &&
        version_bxnl != 9999.000M)
      {
        isValid = false;
      }

      return (isValid);
    }

    protected bool IsValidVERSION_BXN(string version_bxn)
    {
      bool isValid = true;

      // Empty passes; null or more than 8192 characters fails.
      if (version_bxn == null ||
        version_bxn.Length < 0 ||
        version_bxn.Length > 8192)
      {
        isValid = false;
      }

      return (isValid);
    }

    protected bool IsValidVERSION_DT(decimal version_dt)
    {
      bool isValid = true;

      // Same as IsValidVERSION_BXNL on -9000..99000 thousandths, which is -9 to 99 in steps of
      // 0.01, with 99 exempt from the step rule.
      if ((Convert.ToInt64(version_dt * 1000.0M) < Convert.ToInt64(-9000.000M)) ||
        (Convert.ToInt64(version_dt * 1000.0M) > Convert.ToInt64(99000.000M)))
      {
        isValid = false;
      }
      else if ((Convert.ToInt64(version_dt * 1000.0M) % Convert.ToInt64(10.000M) != 0) &&
        version_dt != 99.000M)
      {
        isValid = false;
      }

      return (isValid);
    }

    protected bool IsValidVERSION_DTN(decimal version_dtn)
    {
      bool isValid = true;

      if ((Convert.ToInt64(version_dtn * 1000.0M) < Convert.ToInt64(-9000.000M)) ||
        (Convert.ToInt64(version_dtn * 1000.0M) > Convert.ToInt64(99000.000M)))
      {
        isValid = false;
      }
      else if ((Convert.ToInt64(version_dtn * 1000.0M) % Convert.ToInt64(10.000M) != 0) &&
        version_dtn != 99.000M)
      {
        isValid = false;
      }

      return (isValid);
    }

    protected bool IsValidVERSION_PVL(decimal version_pvl)
    {
      bool isValid = true;

      // Same bounds and step as IsValidVERSION_BXNL.
      if ((Convert.ToInt64(version_pvl * 1000.0M) < Convert.ToInt64(-999000.000M)) ||
        (Convert.ToInt64(version_pvl * 1000.0M) > Convert.ToInt64(9999000.000M)))
      {
        isValid = false;
      }
      else if ((Convert.ToInt64(version_pvl * 1000.0M) % Convert.ToInt64(10.000M) != 0) &&
        version_pvl != 9999.000M)
      {
        isValid = false;
      }

      return (isValid);
    }

    protected bool IsValidVERSION_PV(string version_pv)
    {
      bool isValid = true;

      if (version_pv == null ||
        version_pv.Length < 0 ||
        version_pv.Length > 8192)
      {
        isValid = false;
      }

      return (isValid);
    }

    protected bool IsValidVERSION_MSGL(decimal version_msgl)
    {
      bool isValid = true;

      if ((Convert.ToInt64(version_msgl * 1000.0M) < Convert.ToInt64(-999000.000M)) ||
        (Convert.ToInt64(version_msgl * 1000.0M) > Convert.ToInt64(9999000.000M)))
      {
        isValid = false;
      }
      else if ((Convert.ToInt64(version_msgl * 1000.0M) % Convert.ToInt64(10.000M) != 0) &&
        version_msgl != 9999.000M)
      {
        isValid = false;
      }

      return (isValid);
    }

    protected bool IsValidVERSION_MSG(string version_msg)
    {
      bool isValid = true;

      if (version_msg == null ||
        version_msg.Length < 0 ||
        version_msg.Length > 8192)
      {
        isValid = false;
      }

      return (isValid);
    }

    protected bool IsValidID(uint id)
    {
      bool isValid = true;

      // Only the upper bound can fail for a uint, so 4294967041 and above are invalid and every
      // lower value is valid.
      if (id < 0u || id > 4294967040u)
      {
        isValid = false;
      }
      else if ((id % 1u != 0) && (id != 4294967040u))
      {
        isValid = false;
      }

      return (isValid);
    }

    protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool isValid = true;

      // Labels are capped at 255 characters, unlike the 8192 allowed for the other strings.
      if (rmrlabel == null ||
        rmrlabel.Length < 0 ||
        rmrlabel.Length > 255)
      {
        isValid = false;
      }

      return (isValid);
    }

    //******************************************************************************
    // INotifyPropertyChanged Event

    public virtual event PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged(string name)
    {
      // Raises the event only when a handler is attached and _SendNotification is set; that field
      // starts true and is not reassigned in this class.
      if (PropertyChanged != null && _SendNotification)
      {
        PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }

    //******************************************************************************
    // Protected Data Structures

    [StructLayoutAttribute(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    private struct SVERSION
    {
      /// <summary>
      /// Backing store for every property. Only the constructor's string setup and the validating
      /// setters write it, so stored values always meet the setters' rules.
      /// </summary>
      public decimal VERSION_BXNL;
      public string VERSION_BXN;
      public decimal VERSION_DT;
      public decimal VERSION_DTN;
      public decimal VERSION_PVL;
      public string VERSION_PV;
      public decimal VERSION_MSGL;
      public string VERSION_MSG;
      public uint ID;
      public string RmrLabel;
    }

    //******************************************************************************
    // Protected Members

    private SVERSION _VERSION;

    private bool _SendNotification = true;
  }
}
