/*
 * Holds the settings of one output-line filter (a type code, five short text values, an enable
 * code, an ID and a label) in a private fixed-layout struct. Each value is exposed through a
 * property whose setter clamps or checks it, stores it only if accepted, and then raises
 * PropertyChanged. The same values are turned into text in several shapes: per-parameter config
 * lines, a short group string, a single-parameter macro string, and a fixed-width command payload
 * that SetEPACommandPayload parses back. The payload writer and reader must keep the same field
 * order and widths, and the static ParameterNumber and MaxParameterSize members supply the numbers
 * that the text and the length calculation use. Instances start from defaults or are copied from
 * another instance through the setters.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;


namespace BeltaRex
{
  /// <summary>
  /// A bindable wrapper whose state lives entirely in the struct field below. Every public setter
  /// passes through validation before writing, so invalid input is dropped silently rather than
  /// thrown.
  /// </summary>
  public class CTIMP018OutputLineFILTER_1 : INotifyPropertyChanged
  {
    /// <summary>
    /// The single backing store for every property. Equals and IsValid read it directly and bypass
    /// the getters. Because it is a struct held inline, copying state from another instance goes
    /// through SetValues.
    /// </summary>
    private STIMP018OutputLineFILTER_1 _TIMP018OutputLineFILTER_1;

  #region Fields

    // sub-block type and unique identifier
    public uint ID
    {
      get
      {
        return _TIMP018OutputLineFILTER_1.ID;
      }

      set
      {
        uint localID = value;
        // Values above 4294967040 are pulled down to that ceiling before validation, so assigning
        // 4294967295 stores 4294967040 instead of rejecting it.
        if (localID > 4294967040)
        {
          localID = 4294967040;
        }

        if (localID < 0)
        {
          localID = 0;
        }

        // The ID is written and announced only when IsValidID accepts it, so a rejected value
        // keeps the previous ID and raises no event. An accepted value raises the event even when
        // it equals the current one.
        if (IsValidID(localID))
        {
          this._TIMP018OutputLineFILTER_1.ID = localID;
          OnPropertyChanged("ID");
        }
      }
    }

    // RmrLabel
    public string RmrLabel
    {
      get
      {
        return _TIMP018OutputLineFILTER_1.RmrLabel;
      }

      set
      {
        string localRmrLabel = value;
        // A null label or one longer than 255 characters fails the check and is ignored, keeping
        // the old label. The empty string is accepted.
        if (IsValidRmrLabel(localRmrLabel))
        {
          this._TIMP018OutputLineFILTER_1.RmrLabel = localRmrLabel;
          OnPropertyChanged("RmrLabel");
        }
      }
    }

    // FILTER_1_TYPE
    public byte FILTER_1_TYPE
    {
      get
      {
        return _TIMP018OutputLineFILTER_1.FILTER_1_TYPE;
      }

      set
      {
        byte localFILTER_1_TYPE = value;
        // Type codes above 11 are clamped to 11 rather than refused, so assigning 20 stores 11.
        if (localFILTER_1_TYPE > 11)
        {
            localFILTER_1_TYPE = 11;
        }

        if (localFILTER_1_TYPE < 0)
        {
            localFILTER_1_TYPE = 0;
        }

        if (IsValidFILTER_1_TYPE(localFILTER_1_TYPE))
        {
          this._TIMP018OutputLineFILTER_1.FILTER_1_TYPE = localFILTER_1_TYPE;
          OnPropertyChanged("FILTER_1_TYPE");
        }
      }
    }

    // FILTER_1_FCY
    public string FILTER_1_FCY
    {
      get
      {
        return _TIMP018OutputLineFILTER_1.FILTER_1_FCY;
      }

      set
      {
        string localFILTER_1_FCY = value;
        // A null value or one longer than 10 characters is discarded without error. The limit of
        // 10 matches this field's payload slot and its SizeConst in the struct.
        if (IsValidFILTER_1_FCY(localFILTER_1_FCY))
        {
          this._TIMP018OutputLineFILTER_1.FILTER_1_FCY = localFILTER_1_FCY;
          OnPropertyChanged("FILTER_1_FCY");
        }
      }
    }

    // FILTER_1_GAIN
    public string FILTER_1_GAIN
    {
      get
      {
        return _TIMP018OutputLineFILTER_1.FILTER_1_GAIN;
      }

      set
      {
        string localFILTER_1_GAIN = value;
        // Same pattern as FCY with a limit of 7 characters, matching the GAIN payload slot.
        if (IsValidFILTER_1_GAIN(localFILTER_1_GAIN))
        {
          this._TIMP018OutputLineFILTER_1.FILTER_1_GAIN = localFILTER_1_GAIN;
          OnPropertyChanged("FILTER_1_GAIN");
        }
      }
    }

    // FILTER_1_SLOPE
    public string FILTER_1_SLOPE
    {
      get
      {
        return _TIMP018OutputLineFILTER_1.FILTER_1_SLOPE;
      }

      set
      {
        string localFILTER_1_SLOPE = value;
        // Same pattern with a limit of 7 characters, matching the SLOPE payload slot.
        if (IsValidFILTER_1_SLOPE(localFILTER_1_SLOPE))
        {
          this._TIMP018OutputLineFILTER_1.FILTER_1_SLOPE = localFILTER_1_SLOPE;
          OnPropertyChanged("FILTER_1_SLOPE");
        }
      }
    }

    // FILTER_1_SFT
    public string FILTER_1_SFT
    {
      get
      {
        return _TIMP018OutputLineFILTER_1.FILTER_1_SFT;
      }

      set
      {
        string localFILTER_1_SFT = value;
        // Same pattern with a limit of 3 characters, the narrowest text slot in the payload.
        if (IsValidFILTER_1_SFT(localFILTER_1_SFT))
        {
          this._TIMP018OutputLineFILTER_1.FILTER_1_SFT = localFILTER_1_SFT;
          OnPropertyChanged("FILTER_1_SFT");
        }
      }
    }

    // FILTER_1_BW
    public string FILTER_1_BW
    {
      get
      {
        return _TIMP018OutputLineFILTER_1.FILTER_1_BW;
      }

      set
      {
        string localFILTER_1_BW = value;
        // Same pattern with a limit of 7 characters, matching the BW payload slot.
        if (IsValidFILTER_1_BW(localFILTER_1_BW))
        {
          this._TIMP018OutputLineFILTER_1.FILTER_1_BW = localFILTER_1_BW;
          OnPropertyChanged("FILTER_1_BW");
        }
      }
    }

    // FILTER_1_ENABLE
    public byte FILTER_1_ENABLE
    {
      get
      {
        return _TIMP018OutputLineFILTER_1.FILTER_1_ENABLE;
      }

      set
      {
        byte localFILTER_1_ENABLE = value;
        // Enable codes above 2 are clamped to 2, so only 0, 1 and 2 can be stored.
        if (localFILTER_1_ENABLE > 2)
        {
            localFILTER_1_ENABLE = 2;
        }

        if (localFILTER_1_ENABLE < 0)
        {
            localFILTER_1_ENABLE = 0;
        }

        if (IsValidFILTER_1_ENABLE(localFILTER_1_ENABLE))
        {
          this._TIMP018OutputLineFILTER_1.FILTER_1_ENABLE = localFILTER_1_ENABLE;
          OnPropertyChanged("FILTER_1_ENABLE");
        }
      }
    }

  #endregion Fields

  #region Property IDs

    // FILTER_1_TYPE
    public static uint FILTER_1_TYPE_ParameterNumber
      {
      // The ParameterNumber values 1 to 7 are the same numbers written as literals in each config
      // line and matched by GetEPAMacroString's switch. Renumbering one here without changing
      // those literals would make them disagree.
      get
      {
        return 1;
      }
      }

    /// <summary>
    /// MaxParameterSize is the width of the field in the command payload. GetEPAPayloadLength sums
    /// these values, and the payload writer and reader pass it as the width of the numeric fields.
    /// </summary>
    public static uint FILTER_1_TYPE_MaxParameterSize
      {
      get
      {
        return 3;
      }
      }

    /// <summary>
    /// The property identifiers 30 to 36 run consecutively in the same order as the parameter
    /// numbers.
    /// </summary>
    public static uint FILTER_1_TYPE_PropertyID
      {
      get
      {
        return 30;
      }
      }

    // FILTER_1_FCY
    public static uint FILTER_1_FCY_ParameterNumber
      {
      get
      {
        return 2;
      }
      }

    public static uint FILTER_1_FCY_MaxParameterSize
      {
      get
      {
        return 10;
      }
      }

    public static uint FILTER_1_FCY_PropertyID
      {
      get
      {
        return 31;
      }
      }

    // FILTER_1_GAIN
    public static uint FILTER_1_GAIN_ParameterNumber
      {
      get
      {
        return 3;
      }
      }

    public static uint FILTER_1_GAIN_MaxParameterSize
      {
      get
      {
        return 7;
      }
      }

    public static uint FILTER_1_GAIN_PropertyID
      {
      get
      {
        return 32;
      }
      }

    // FILTER_1_SLOPE
    public static uint FILTER_1_SLOPE_ParameterNumber
      {
      get
      {
        return 4;
      }
      }

    public static uint FILTER_1_SLOPE_MaxParameterSize
      {
      get
      {
        return 7;
      }
      }

    public static uint FILTER_1_SLOPE_PropertyID
      {
      get
      {
        return 33;
      }
      }

    // FILTER_1_SFT
    public static uint FILTER_1_SFT_ParameterNumber
      {
      get
      {
        return 5;
      }
      }

    public static uint FILTER_1_SFT_MaxParameterSize
      {
      get
      {
        return 3;
      }
      }

    public static uint FILTER_1_SFT_PropertyID
      {
      get
      {
        return 34;
      }
      }

    // FILTER_1_BW
    public static uint FILTER_1_BW_ParameterNumber
      {
      get
      {
        return 6;
      }
      }

    public static uint FILTER_1_BW_MaxParameterSize
      {
      get
      {
        return 7;
      }
      }

    public static uint FILTER_1_BW_PropertyID
      {
      get
      {
        return 35;
      }
      }

    // FILTER_1_ENABLE
    public static uint FILTER_1_ENABLE_ParameterNumber
      {
      get
      {
        return 7;
      }
      }

    public static uint FILTER_1_ENABLE_MaxParameterSize
      {
      get
      {
        // Enable gets a six-character slot, wider than the three used for the type code. The
        // payload writer and reader both take its width from here.
        return 6;
      }
      }

    public static uint FILTER_1_ENABLE_PropertyID
      {
      get
      {
        return 36;
      }
      }

    // ID
    public static uint ID_ParameterNumber
      {
        get
        {
            // ID's zero width adds nothing to GetEPAPayloadLength's sum. Neither ID nor RmrLabel
            // is written into or read from the command payload.
            return 0;
        }
      }
      
    public static uint ID_MaxParameterSize
      {
        get
        {
            return 0;
        }
      }

    public static uint ID_PropertyID
      {
      get
      {
          return 0x411;
      }
      }

    // RmrLabel
    public static uint RmrLabel_ParameterNumber
      {
        get
        {
            return 0;
        }
      }
      
    public static uint RmrLabel_MaxParameterSize
      {
        get
        {
            return 0;
        }
      }

    public static uint RmrLabel_PropertyID
      {
      get
      {
          return 0x10002;
      }
      }

  #endregion Property IDs

    // Constructor
    public CTIMP018OutputLineFILTER_1()
    {
      // The struct's strings start as null. They are set to empty here so the backing store holds
      // no null strings before SetDefaultValues runs.
      _TIMP018OutputLineFILTER_1.FILTER_1_FCY = string.Empty;
      _TIMP018OutputLineFILTER_1.FILTER_1_GAIN = string.Empty;
      _TIMP018OutputLineFILTER_1.FILTER_1_SLOPE = string.Empty;
      _TIMP018OutputLineFILTER_1.FILTER_1_SFT = string.Empty;
      _TIMP018OutputLineFILTER_1.FILTER_1_BW = string.Empty;
      _TIMP018OutputLineFILTER_1.RmrLabel = string.Empty;
      // Defaults go through the public setters, so validation applies. No handler can be attached
      // yet, so these assignments notify no one.
      SetDefaultValues();
    }

    /// <summary>
    /// Runs the default constructor first, then overwrites every field from the source through
    /// SetValues. A null source throws NullReferenceException on the first property read.
    /// </summary>
    public CTIMP018OutputLineFILTER_1(CTIMP018OutputLineFILTER_1 timp018outputlinefilter_1) : this()
    {
      SetValues(timp018outputlinefilter_1);
    }

    // Destructor
    ~CTIMP018OutputLineFILTER_1()
    {
    }

    /// <summary>
    /// Virtual so a derived class can supply its own defaults. Every value assigned here passes its
    /// validator, so each field is actually written.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      FILTER_1_TYPE = 0;
      FILTER_1_FCY = "";
      FILTER_1_GAIN = "";
      FILTER_1_SLOPE = "";
      FILTER_1_SFT = "";
      FILTER_1_BW = "";
      FILTER_1_ENABLE = 0;
      ID = 0;
      RmrLabel = "";
    }

    /// <summary>
    /// Copies field by field through the setters, so each value is revalidated and raises its own
    /// PropertyChanged. ID and RmrLabel are copied last.
    /// </summary>
    public void SetValues(CTIMP018OutputLineFILTER_1 timp018outputlinefilter_1)
    {
      FILTER_1_TYPE = timp018outputlinefilter_1.FILTER_1_TYPE;
      FILTER_1_FCY = timp018outputlinefilter_1.FILTER_1_FCY;
      FILTER_1_GAIN = timp018outputlinefilter_1.FILTER_1_GAIN;
      FILTER_1_SLOPE = timp018outputlinefilter_1.FILTER_1_SLOPE;
      FILTER_1_SFT = timp018outputlinefilter_1.FILTER_1_SFT;
      FILTER_1_BW = timp018outputlinefilter_1.FILTER_1_BW;
      FILTER_1_ENABLE = timp018outputlinefilter_1.FILTER_1_ENABLE;
      ID = timp018outputlinefilter_1.ID;
      RmrLabel = timp018outputlinefilter_1.RmrLabel;
    }

    /// <summary>
    /// Value equality over all nine struct fields. Strings compare by content, and a null or
    /// differently typed argument fails the is test and returns false.
    /// </summary>
    public override bool Equals(Object other)
    {
        if (!(other is CTIMP018OutputLineFILTER_1)) 
        {
            return false;
        }

        if (this._TIMP018OutputLineFILTER_1.FILTER_1_TYPE != ((CTIMP018OutputLineFILTER_1)other)._TIMP018OutputLineFILTER_1.FILTER_1_TYPE)
            return false;

        if (this._TIMP018OutputLineFILTER_1.FILTER_1_FCY != ((CTIMP018OutputLineFILTER_1)other)._TIMP018OutputLineFILTER_1.FILTER_1_FCY)
            return false;

        if (this._TIMP018OutputLineFILTER_1.FILTER_1_GAIN != ((CTIMP018OutputLineFILTER_1)other)._TIMP018OutputLineFILTER_1.FILTER_1_GAIN)
            return false;

        if (this._TIMP018OutputLineFILTER_1.FILTER_1_SLOPE != ((CTIMP018OutputLineFILTER_1)other)._TIMP018OutputLineFILTER_1.FILTER_1_SLOPE)
            return false;

        if (this._TIMP018OutputLineFILTER_1.FILTER_1_SFT != ((CTIMP018OutputLineFILTER_1)other)._TIMP018OutputLineFILTER_1.FILTER_1_SFT)
            return false;

        if (this._TIMP018OutputLineFILTER_1.FILTER_1_BW != ((CTIMP018OutputLineFILTER_1)other)._TIMP018OutputLineFILTER_1.FILTER_1_BW)
            return false;

        if (this._TIMP018OutputLineFILTER_1.FILTER_1_ENABLE != ((CTIMP018OutputLineFILTER_1)other)._TIMP018OutputLineFILTER_1.FILTER_1_ENABLE)
            return false;

        if (this._TIMP018OutputLineFILTER_1.ID != ((CTIMP018OutputLineFILTER_1)other)._TIMP018OutputLineFILTER_1.ID)
            return false;

        if (this._TIMP018OutputLineFILTER_1.RmrLabel != ((CTIMP018OutputLineFILTER_1)other)._TIMP018OutputLineFILTER_1.RmrLabel)
            return false;

        return true;
    }

    public override int GetHashCode()
    {
        return base.GetHashCode();
    }

    public virtual bool IsValid()
    {
      return IsValidFILTER_1_TYPE(_TIMP018OutputLineFILTER_1.FILTER_1_TYPE) ||
             IsValidFILTER_1_FCY(_TIMP018OutputLineFILTER_1.FILTER_1_FCY) ||
             IsValidFILTER_1_GAIN(_TIMP018OutputLineFILTER_1.FILTER_1_GAIN) ||
             IsValidFILTER_1_SLOPE(_TIMP018OutputLineFILTER_1.FILTER_1_SLOPE) ||
             IsValidFILTER_1_SFT(_TIMP018OutputLineFILTER_1.FILTER_1_SFT) ||
             IsValidFILTER_1_BW(_TIMP018OutputLineFILTER_1.FILTER_1_BW) ||
             IsValidFILTER_1_ENABLE(_TIMP018OutputLineFILTER_1.FILTER_1_ENABLE) ||
             IsValidID(_TIMP018OutputLineFILTER_1.ID) ||
             IsValidRmrLabel(_TIMP018OutputLineFILTER_1.RmrLabel);
    }

    /// <summary>
    /// Builds the instance prefix and delegates to the two-argument overload, which appends to the
    /// existing configString. With ID 5 and type code 3, the first appended line is "2,5,2,1,3"
    /// followed by CRLF.
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
      // The prefix is "<sub-block number>,<ID>,", so every line names this instance.
      string ConfigBeginning = string.Format("{0},{1},",
                                             (UInt16)2,
					                                   ID);

      GetEPAConfigString(ConfigBeginning, ref configString);
    }

    /// <summary>
    /// Appends seven CRLF-terminated lines, one per filter parameter, in a fixed order. Each line
    /// is the prefix, the sub-block number, the parameter number and the current value,
    /// comma-separated. ID and RmrLabel get no line of their own; ID only appears through the
    /// prefix.
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                                                   configBeginning,
						                                       (UInt16)2,
						                                       (UInt16)1,
						                                       FILTER_1_TYPE);
      // Text values are written as stored, so an empty FCY with ID 5 yields "2,5,2,2," ending in a
      // comma.
      configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                                                   configBeginning,
						                                       (UInt16)2,
						                                       (UInt16)2,
						                                       FILTER_1_FCY);
      configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                                                   configBeginning,
						                                       (UInt16)2,
						                                       (UInt16)3,
						                                       FILTER_1_GAIN);
      configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                                                   configBeginning,
						                                       (UInt16)2,
						                                       (UInt16)4,
						                                       FILTER_1_SLOPE);
      configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                                                   configBeginning,
						                                       (UInt16)2,
						                                       (UInt16)5,
						                                       FILTER_1_SFT);
      configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                                                   configBeginning,
						                                       (UInt16)2,
						                                       (UInt16)6,
						                                       FILTER_1_BW);
      configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                                                   configBeginning,
						                                       (UInt16)2,
						                                       (UInt16)7,
						                                       FILTER_1_ENABLE);
    }

    /// <summary>
    /// Replaces configString rather than appending to it; with ID 5 the result is exactly "2,5".
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
        configString = string.Format("{0},{1}",
                                     (UInt16)2,
					                           ID);
    }

    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
      string MacroBeginning = string.Format("{0},{1},{2},",
                                            prefix,
					                                  subBlockNumber, parameterNumber);

		// Only sub-block 2 with parameter numbers 1 to 7 sets macrostring, to the prefix, a comma
		// and that parameter's current value. For example, prefix "M" and parameter 3 with GAIN
		// "1.5" give "M,1.5". Any other combination leaves macrostring as the caller passed it.
		if (subBlockNumber == (UInt16)2)
			switch (parameterNumber)
			{
        case (UInt16)1:
          macrostring = string.Format("{0},{1}", prefix, FILTER_1_TYPE);
           break;
        case (UInt16)2:
          macrostring = string.Format("{0},{1}", prefix, FILTER_1_FCY);
           break;
        case (UInt16)3:
          macrostring = string.Format("{0},{1}", prefix, FILTER_1_GAIN);
           break;
        case (UInt16)4:
          macrostring = string.Format("{0},{1}", prefix, FILTER_1_SLOPE);
           break;
        case (UInt16)5:
          macrostring = string.Format("{0},{1}", prefix, FILTER_1_SFT);
           break;
        case (UInt16)6:
          macrostring = string.Format("{0},{1}", prefix, FILTER_1_BW);
           break;
        case (UInt16)7:
          macrostring = string.Format("{0},{1}", prefix, FILTER_1_ENABLE);
           break;
        }
    }

    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
        // The sum is 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, returned as the text "43". It equals the
        // slot widths the payload writer and reader use: 34 for the five text fields plus 9 for
        // the two numeric ones.
        uint MaxPayloadSize = FILTER_1_TYPE_MaxParameterSize +
                              FILTER_1_FCY_MaxParameterSize +
                              FILTER_1_GAIN_MaxParameterSize +
                              FILTER_1_SLOPE_MaxParameterSize +
                              FILTER_1_SFT_MaxParameterSize +
                              FILTER_1_BW_MaxParameterSize +
                              FILTER_1_ENABLE_MaxParameterSize +
                              ID_MaxParameterSize;
        payloadLength = string.Format("{0}", MaxPayloadSize);
    }

    /// <summary>
    /// The order must match SetEPACommandPayload: type, FCY, GAIN, SLOPE, SFT, BW, enable. Text
    /// fields are padded with NUL to the full widths of 10, 7, 7, 3 and 7 that the reader expects.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
        // The third argument is the digit count of the value's decimal text, such as 1 for type
        // code 7 and 2 for type code 11. It is passed alongside the slot width of 3.
        payload = payload + C1Packet.ConvertNumberToString(FILTER_1_TYPE, FILTER_1_TYPE_MaxParameterSize, 
                                                           FILTER_1_TYPE.ToString().Length);
        // PadRight only appends NULs up to the width and never truncates, so the setters' length
        // limits are what keep each field inside its slot. A longer string here would shift every
        // field that follows it.
        payload = payload + FILTER_1_FCY.PadRight(10, '\0');
        payload = payload + FILTER_1_GAIN.PadRight(7, '\0');
        payload = payload + FILTER_1_SLOPE.PadRight(7, '\0');
        payload = payload + FILTER_1_SFT.PadRight(3, '\0');
        payload = payload + FILTER_1_BW.PadRight(7, '\0');
        payload = payload + C1Packet.ConvertNumberToString(FILTER_1_ENABLE, FILTER_1_ENABLE_MaxParameterSize, 
                                                           FILTER_1_ENABLE.ToString().Length);
    }

    public virtual void SetEPACommandPayload(string payload)
    {
        int index = 0;
        // ConvertStringToNumber advances index past the numeric slot through its ref parameter, so
        // the first text field starts wherever that call leaves index.
        FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_1_TYPE_MaxParameterSize));
        // Each text field is cut at its fixed width, stripped of NUL padding at both ends, and
        // index then moves on by that width. A payload shorter than this layout makes Substring
        // throw ArgumentOutOfRangeException.
        FILTER_1_FCY = payload.Substring(index, 10).Trim('\0');
        index = index + 10;
        FILTER_1_GAIN = payload.Substring(index, 7).Trim('\0');
        index = index + 7;
        FILTER_1_SLOPE = payload.Substring(index, 7).Trim('\0');
        index = index + 7;
        FILTER_1_SFT = payload.Substring(index, 3).Trim('\0');
        index = index + 3;
        FILTER_1_BW = payload.Substring(index, 7).Trim('\0');
        index = index + 7;
        // The parsed values go through the setters, so a decoded type code above 11 or enable code
        // above 2 is clamped, and every assignment raises PropertyChanged.
        FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_1_ENABLE_MaxParameterSize));
    }

    /// <summary>
    /// Accepts type codes 0 to 11 inclusive.
    /// </summary>
    protected bool IsValidFILTER_1_TYPE(byte filter_1_type)
    {
      bool ret = true;

	  if ((filter_1_type < 0) || (filter_1_type > 11))
	  {
		ret = false;
	  }
      else if (((filter_1_type % 1) != 0) && (filter_1_type != 11))
	  {
		ret = false;
	  }
      return ret;
    }

    /// <summary>
    /// Null fails, the empty string passes, and at most 10 characters are allowed.
    /// </summary>
    protected bool IsValidFILTER_1_FCY(string filter_1_fcy)
    {
      bool ret = true;

	  if ((filter_1_fcy == null) || (filter_1_fcy.Length < 0) || (filter_1_fcy.Length > 10))
	  {
		ret = false;
	  }
      return ret;
    }

    /// <summary>
    /// Same rule as the FCY check, with a limit of 7 characters.
    /// </summary>
    protected bool IsValidFILTER_1_GAIN(string filter_1_gain)
    {
      bool ret = true;

	  if ((filter_1_gain == null) || (filter_1_gain.Length < 0) || (filter_1_gain.Length > 7))
	  {
		ret = false;
	  }
      return ret;
    }

    /// <summary>
    /// Same rule, with a limit of 7 characters.
    /// </summary>
    protected bool IsValidFILTER_1_SLOPE(string filter_1_slope)
    {
      bool ret = true;

	  if ((filter_1_slope == null) || (filter_1_slope.Length < 0) || (filter_1_slope.Length > 7))
	  {
		ret = false;
	  }
      return ret;
    }

    /// <summary>
    /// Same rule, with a limit of 3 characters.
    /// </summary>
    protected bool IsValidFILTER_1_SFT(string filter_1_sft)
    {
      bool ret = true;

	  if ((filter_1_sft == null) || (filter_1_sft.Length < 0) || (filter_1_sft.Length > 3))
	  {
		ret = false;
	  }
      return ret;
    }

    /// <summary>
    /// Same rule, with a limit of 7 characters.
    /// </summary>
    protected bool IsValidFILTER_1_BW(string filter_1_bw)
    {
      bool ret = true;

	  if ((filter_1_bw == null) || (filter_1_bw.Length < 0) || (filter_1_bw.Length > 7))
	  {
		ret = false;
	  }
      return ret;
    }

    /// <summary>
    /// Accepts enable codes 0, 1 and 2.
    /// </summary>
    protected bool IsValidFILTER_1_ENABLE(byte filter_1_enable)
    {
      bool ret = true;

	  if ((filter_1_enable < 0) || (filter_1_enable > 2))
	  {
		ret = false;
	  }
      else if (((filter_1_enable % 1) != 0) && (filter_1_enable != 2))
	  {
		ret = false;
	  }
      return ret;
    }

    /// <summary>
    /// Accepts any ID up to 4294967040 inclusive, the same ceiling the ID setter clamps to.
    /// </summary>
    protected bool IsValidID(UInt32 id)
    {
      bool ret = true;

	  if ((id < 0) || (id > 4294967040))
	  {
		ret = false;
	  }
      else if (((id % 1) != 0) && (id != 4294967040))
	  {
		ret = false;
	  }
      return ret;
    }

    /// <summary>
    /// The 255-character limit matches the label's SizeConst in the struct below. Null is refused
    /// and the empty string is accepted.
    /// </summary>
    protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool ret = true;

	  if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
	  {
		ret = false;
	  }
      return ret;
    }

    /// <summary>
    /// Sequential layout with Pack = 1 places the fields in declaration order with no padding
    /// between them. The ByValTStr sizes 10, 7, 7, 3, 7 and 255 equal the limits the validators
    /// enforce.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct STIMP018OutputLineFILTER_1
    {
      public byte FILTER_1_TYPE;
      [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
      public string FILTER_1_FCY;
      [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
      public string FILTER_1_GAIN;
      [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
      public string FILTER_1_SLOPE;
      [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
      public string FILTER_1_SFT;
      [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
      public string FILTER_1_BW;
      public byte FILTER_1_ENABLE;
      /// <summary>
      /// The ID is held as a 32-bit unsigned value, which is the range the ID setter and validator
      /// cap.
      /// </summary>
      public UInt32 ID;
      [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 255)]
      public string RmrLabel;
    }

  /// INotifyPropertyChanged provides mechanism for a field to sense changes to a property on another field.
  /// When a property value is changed on a field member in this class, anyone being notified of changes to this instance's properties will be notified of that change.
  /// That person can then find out which properties have been changed by looking at the PropertyChanged PropertyChangedEventArgs that are set in the OnPropertyChanged notify call.
  public event PropertyChangedEventHandler PropertyChanged;
  /// <summary>
  /// Change notifications are raised only while this flag is true.
  /// </summary>
  private bool _SendNotification = true;
  /// <summary>
  /// Virtual so a subclass can extend or intercept notifications. The null check skips raising the
  /// event when nothing has subscribed.
  /// </summary>
  protected virtual void OnPropertyChanged(string name)
  {
    if (PropertyChanged != null && _SendNotification)
    {
      PropertyChanged(this, new PropertyChangedEventArgs(name));
    }
  }
  }
}
