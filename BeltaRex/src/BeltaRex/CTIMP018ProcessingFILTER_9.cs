/*
 * Holds one filter block's settings (a type code, five text fields, an enable code, an ID and a
 * label) in a private struct, and exposes each one through a property that clamps or checks the
 * value before storing it and raising PropertyChanged. The stored values are written out as
 * comma-separated config lines, single macro strings or a fixed-width command payload, and that
 * payload can be parsed back in. Static properties give each field's parameter number, width and
 * property ID, and these match the positions and widths the serializers use. SetEPACommandPayload
 * must read fields in the same order and widths that GetEPACommandPayload writes them.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
/// <summary>
/// Every write goes through a property setter, so the stored struct only ever holds values that
/// passed the matching IsValid check. Rejected writes are dropped silently, with no exception and
/// no notification.
/// </summary>
public class CTIMP018ProcessingFILTER_9 : INotifyPropertyChanged
{
	/// <summary>
	/// Holds all the object's state. Equals, GetHashCode and the serializers read it directly, and
	/// the properties wrap it.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
	private struct STIMP018ProcessingFILTER_9
	{
		  public byte FILTER_9_TYPE;
		  public string FILTER_9_FCY;
		  public string FILTER_9_GAIN;
		  public string FILTER_9_SLOPE;
		  public string FILTER_9_SFT;
		  public string FILTER_9_BW;
		  public byte FILTER_9_ENABLE;
		  public uint ID;
		  public string RmrLabel;
	}

	#region Attributes

	/// <summary>
	/// Only this class touches it. Because setters refuse null, the string members stay non-null
	/// after construction, which GetHashCode depends on.
	/// </summary>
	private STIMP018ProcessingFILTER_9 _TIMP018ProcessingFILTER_9;

	/// <summary>
	/// OnPropertyChanged checks this flag before raising the event. It starts true.
	/// </summary>
	private Boolean _SendNotification = true;
	#endregion

	#region Construction/Destruction
	public CTIMP018ProcessingFILTER_9()
	{
		// Gives the string fields a non-null start before the virtual SetDefaultValues runs, so
		// they stay non-null even if an override does not assign them.
		_TIMP018ProcessingFILTER_9.FILTER_9_FCY = String.Empty;
		_TIMP018ProcessingFILTER_9.FILTER_9_GAIN = String.Empty;
		_TIMP018ProcessingFILTER_9.FILTER_9_SLOPE = String.Empty;
		_TIMP018ProcessingFILTER_9.FILTER_9_SFT = String.Empty;
		_TIMP018ProcessingFILTER_9.FILTER_9_BW = String.Empty;
		_TIMP018ProcessingFILTER_9.RmrLabel = String.Empty;

		SetDefaultValues();
	}

	/// <summary>
	/// Runs the default constructor first, then copies through the setters. A source value that
	/// fails validation leaves the default in place. A null source throws when its first property
	/// is read.
	/// </summary>
	public CTIMP018ProcessingFILTER_9(CTIMP018ProcessingFILTER_9 timp018processingfilter_9):this()
	{
		SetValues(timp018processingfilter_9);
	}

	~CTIMP018ProcessingFILTER_9()
	{

	}
	#endregion

	#region Properties

    public byte FILTER_9_TYPE
    {
		get { return _TIMP018ProcessingFILTER_9.FILTER_9_TYPE; }
		// Values above 11 are clamped to 11 before validation, so setting 200 stores 11 rather
		// than being rejected.
		set { byte temp = value;
					          if (temp > 0xb)
					             temp = 0xb;
					          if (temp < 0x0)
					             temp = 0x0;
				 if (IsValidFILTER_9_TYPE(temp)){  _TIMP018ProcessingFILTER_9.FILTER_9_TYPE = temp; OnPropertyChanged("FILTER_9_TYPE");} }
    }

    public string FILTER_9_FCY
    {
		get { return _TIMP018ProcessingFILTER_9.FILTER_9_FCY; }
		// A null value, or one longer than 10 characters, is ignored and leaves the old value.
		set { string temp = value;
				 if (IsValidFILTER_9_FCY(temp))
				 {  _TIMP018ProcessingFILTER_9.FILTER_9_FCY = temp; OnPropertyChanged("FILTER_9_FCY");} }
    }

    public string FILTER_9_GAIN
    {
		get { return _TIMP018ProcessingFILTER_9.FILTER_9_GAIN; }
		// Accepts at most 7 characters, matching the payload width. Null or longer values are
		// ignored.
		set { string temp = value;
				 if (IsValidFILTER_9_GAIN(temp))
				 {  _TIMP018ProcessingFILTER_9.FILTER_9_GAIN = temp; OnPropertyChanged("FILTER_9_GAIN");} }
    }

    public string FILTER_9_SLOPE
    {
		get { return _TIMP018ProcessingFILTER_9.FILTER_9_SLOPE; }
		// Accepts at most 7 characters. Null or longer values are ignored.
		set { string temp = value;
				 if (IsValidFILTER_9_SLOPE(temp))
				 {  _TIMP018ProcessingFILTER_9.FILTER_9_SLOPE = temp; OnPropertyChanged("FILTER_9_SLOPE");} }
    }

    public string FILTER_9_SFT
    {
		get { return _TIMP018ProcessingFILTER_9.FILTER_9_SFT; }
		// Accepts at most 3 characters. Null or longer values are ignored.
		set { string temp = value;
				 if (IsValidFILTER_9_SFT(temp))
				 {  _TIMP018ProcessingFILTER_9.FILTER_9_SFT = temp; OnPropertyChanged("FILTER_9_SFT");} }
    }

    public string FILTER_9_BW
    {
		get { return _TIMP018ProcessingFILTER_9.FILTER_9_BW; }
		// Accepts at most 7 characters. Null or longer values are ignored.
		set { string temp = value;
				 if (IsValidFILTER_9_BW(temp))
				 {  _TIMP018ProcessingFILTER_9.FILTER_9_BW = temp; OnPropertyChanged("FILTER_9_BW");} }
    }

    public byte FILTER_9_ENABLE
    {
		get { return _TIMP018ProcessingFILTER_9.FILTER_9_ENABLE; }
		// Values above 2 are clamped to 2, so writing 5 stores 2.
		set { byte temp = value;
					          if (temp > 0x2)
					             temp = 0x2;
					          if (temp < 0x0)
					             temp = 0x0;
				 if (IsValidFILTER_9_ENABLE(temp)){  _TIMP018ProcessingFILTER_9.FILTER_9_ENABLE = temp; OnPropertyChanged("FILTER_9_ENABLE");} }
    }

    public uint ID
    {
		get { return _TIMP018ProcessingFILTER_9.ID; }
		// Clamped to 0xffffff00 (4294967040), the top value IsValidID accepts, so 0xffffffff
		// stores 4294967040.
		set { uint temp = value;
					          if (temp > 0xffffff00)
					             temp = 0xffffff00;
					          if (temp < 0x0)
					             temp = 0x0;
				 if (IsValidID(temp)){  _TIMP018ProcessingFILTER_9.ID = temp; OnPropertyChanged("ID");} }
    }

    public string RmrLabel
    {
		get { return _TIMP018ProcessingFILTER_9.RmrLabel; }
		// Accepts up to 255 characters. This field is not part of the command payload or the
		// config lines.
		set { string temp = value;
				 if (IsValidRmrLabel(temp))
				 {  _TIMP018ProcessingFILTER_9.RmrLabel = temp; OnPropertyChanged("RmrLabel");} }
    }

    #endregion

    /// <summary>
    /// Parameter numbers 1 to 7 are the same indices written as the third field of each config line
    /// and matched in GetEPAMacroString.
    /// </summary>
    public static uint FILTER_9_TYPE_ParameterNumber
    {
        get { return 1; }
    }

    /// <summary>
    /// The MaxParameterSize values equal the fixed widths used in the command payload: 3, 10, 7, 7,
    /// 3, 7 and 6.
    /// </summary>
    public static uint FILTER_9_TYPE_MaxParameterSize
    {
        get { return 3; }
    }

    public static uint FILTER_9_TYPE_PropertyID
    {
        get { return 176; }
    }

    public static uint FILTER_9_FCY_ParameterNumber
    {
        get { return 2; }
    }

    public static uint FILTER_9_FCY_MaxParameterSize
    {
        get { return 10; }
    }

    public static uint FILTER_9_FCY_PropertyID
    {
        get { return 177; }
    }

    public static uint FILTER_9_GAIN_ParameterNumber
    {
        get { return 3; }
    }

    public static uint FILTER_9_GAIN_MaxParameterSize
    {
        get { return 7; }
    }

    public static uint FILTER_9_GAIN_PropertyID
    {
        get { return 178; }
    }

    public static uint FILTER_9_SLOPE_ParameterNumber
    {
        get { return 4; }
    }

    public static uint FILTER_9_SLOPE_MaxParameterSize
    {
        get { return 7; }
    }

    public static uint FILTER_9_SLOPE_PropertyID
    {
        get { return 179; }
    }

    public static uint FILTER_9_SFT_ParameterNumber
    {
        get { return 5; }
    }

    public static uint FILTER_9_SFT_MaxParameterSize
    {
        get { return 3; }
    }

    public static uint FILTER_9_SFT_PropertyID
    {
        get { return 180; }
    }

    public static uint FILTER_9_BW_ParameterNumber
    {
        get { return 6; }
    }

    public static uint FILTER_9_BW_MaxParameterSize
    {
        get { return 7; }
    }

    public static uint FILTER_9_BW_PropertyID
    {
        get { return 181; }
    }

    public static uint FILTER_9_ENABLE_ParameterNumber
    {
        get { return 7; }
    }

    public static uint FILTER_9_ENABLE_MaxParameterSize
    {
        get { return 6; }
    }

    public static uint FILTER_9_ENABLE_PropertyID
    {
        get { return 182; }
    }

    /// <summary>
    /// ID and RmrLabel have parameter number 0 and size 0, so they add nothing to the payload
    /// length.
    /// </summary>
    public static uint ID_ParameterNumber
    {
        get { return 0; }
    }

    public static uint ID_MaxParameterSize
    {
        get { return 0; }
    }

    public static uint ID_PropertyID
    {
        get { return 1041; }
    }

    public static uint RmrLabel_ParameterNumber
    {
        get { return 0; }
    }

    public static uint RmrLabel_MaxParameterSize
    {
        get { return 0; }
    }

    public static uint RmrLabel_PropertyID
    {
        get { return 0x10002; }
    }

    /// <summary>
    /// Assigns through the setters, so defaults are validated and raise PropertyChanged if a
    /// handler is attached.
    /// </summary>
    public virtual void SetDefaultValues()
    {
		FILTER_9_TYPE = 0;
		FILTER_9_FCY = "";
		FILTER_9_GAIN = "";
		FILTER_9_SLOPE = "";
		FILTER_9_SFT = "";
		FILTER_9_BW = "";
		FILTER_9_ENABLE = 0;
		ID = 0;
		RmrLabel = "";

    }


    /// <summary>
    /// Copies field by field through the setters, so each copied value is clamped, checked and
    /// notified as with any other write.
    /// </summary>
    public void SetValues(CTIMP018ProcessingFILTER_9 timp018processingfilter_9)
    {
		FILTER_9_TYPE = timp018processingfilter_9.FILTER_9_TYPE;
		FILTER_9_FCY = timp018processingfilter_9.FILTER_9_FCY;
		FILTER_9_GAIN = timp018processingfilter_9.FILTER_9_GAIN;
		FILTER_9_SLOPE = timp018processingfilter_9.FILTER_9_SLOPE;
		FILTER_9_SFT = timp018processingfilter_9.FILTER_9_SFT;
		FILTER_9_BW = timp018processingfilter_9.FILTER_9_BW;
		FILTER_9_ENABLE = timp018processingfilter_9.FILTER_9_ENABLE;
		ID = timp018processingfilter_9.ID;
		RmrLabel = timp018processingfilter_9.RmrLabel;
    }

    #region Equality Members

    /// <summary>
    /// Compares the stored struct values directly. Strings use ordinal equality. The notification
    /// flag and the event subscribers are not compared.
    /// </summary>
    public override bool Equals(Object other)
    {
    	return other is CTIMP018ProcessingFILTER_9 &&	
		       _TIMP018ProcessingFILTER_9.FILTER_9_TYPE == ((CTIMP018ProcessingFILTER_9)other)._TIMP018ProcessingFILTER_9.FILTER_9_TYPE &&	
		       _TIMP018ProcessingFILTER_9.FILTER_9_FCY == ((CTIMP018ProcessingFILTER_9)other)._TIMP018ProcessingFILTER_9.FILTER_9_FCY &&	
		       _TIMP018ProcessingFILTER_9.FILTER_9_GAIN == ((CTIMP018ProcessingFILTER_9)other)._TIMP018ProcessingFILTER_9.FILTER_9_GAIN &&	
		       _TIMP018ProcessingFILTER_9.FILTER_9_SLOPE == ((CTIMP018ProcessingFILTER_9)other)._TIMP018ProcessingFILTER_9.FILTER_9_SLOPE &&	
		       _TIMP018ProcessingFILTER_9.FILTER_9_SFT == ((CTIMP018ProcessingFILTER_9)other)._TIMP018ProcessingFILTER_9.FILTER_9_SFT &&	
		       _TIMP018ProcessingFILTER_9.FILTER_9_BW == ((CTIMP018ProcessingFILTER_9)other)._TIMP018ProcessingFILTER_9.FILTER_9_BW &&	
		       _TIMP018ProcessingFILTER_9.FILTER_9_ENABLE == ((CTIMP018ProcessingFILTER_9)other)._TIMP018ProcessingFILTER_9.FILTER_9_ENABLE &&	
		       _TIMP018ProcessingFILTER_9.ID == ((CTIMP018ProcessingFILTER_9)other)._TIMP018ProcessingFILTER_9.ID &&	
		       _TIMP018ProcessingFILTER_9.RmrLabel == ((CTIMP018ProcessingFILTER_9)other)._TIMP018ProcessingFILTER_9.RmrLabel;
	}

	public override int GetHashCode()
    {
        // Uses the 17/31 multiply-add combination. unchecked lets the multiplication wrap on
        // overflow instead of throwing.
        unchecked
        {
            int hash = 17;
            hash = hash * 31 + _TIMP018ProcessingFILTER_9.FILTER_9_TYPE.GetHashCode();
            hash = hash * 31 + _TIMP018ProcessingFILTER_9.FILTER_9_FCY.GetHashCode();
            hash = hash * 31 + _TIMP018ProcessingFILTER_9.FILTER_9_GAIN.GetHashCode();
            hash = hash * 31 + _TIMP018ProcessingFILTER_9.FILTER_9_SLOPE.GetHashCode();
            hash = hash * 31 + _TIMP018ProcessingFILTER_9.FILTER_9_SFT.GetHashCode();
            hash = hash * 31 + _TIMP018ProcessingFILTER_9.FILTER_9_BW.GetHashCode();
            hash = hash * 31 + _TIMP018ProcessingFILTER_9.FILTER_9_ENABLE.GetHashCode();
            hash = hash * 31 + _TIMP018ProcessingFILTER_9.ID.GetHashCode();
            hash = hash * 31 + _TIMP018ProcessingFILTER_9.RmrLabel.GetHashCode();
            return hash;
        }
    }

    #endregion

    /// <summary>
    /// Returns true as soon as any one field passes its own check, evaluating left to right with
    /// short-circuiting.
    /// </summary>
    public virtual bool IsValid()
    {
        return
	        IsValidFILTER_9_TYPE(_TIMP018ProcessingFILTER_9.FILTER_9_TYPE) ||
	        IsValidFILTER_9_FCY(_TIMP018ProcessingFILTER_9.FILTER_9_FCY) ||
	        IsValidFILTER_9_GAIN(_TIMP018ProcessingFILTER_9.FILTER_9_GAIN) ||
	        IsValidFILTER_9_SLOPE(_TIMP018ProcessingFILTER_9.FILTER_9_SLOPE) ||
	        IsValidFILTER_9_SFT(_TIMP018ProcessingFILTER_9.FILTER_9_SFT) ||
	        IsValidFILTER_9_BW(_TIMP018ProcessingFILTER_9.FILTER_9_BW) ||
	        IsValidFILTER_9_ENABLE(_TIMP018ProcessingFILTER_9.FILTER_9_ENABLE) ||
	        IsValidID(_TIMP018ProcessingFILTER_9.ID) ||
	        IsValidRmrLabel(_TIMP018ProcessingFILTER_9.RmrLabel);
    }

    /// <summary>
    /// Builds the prefix "12,{ID},", so an ID of 5 gives "12,5,", then appends one line per
    /// parameter.
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
        string configBeginning = string.Format("{0},{1},", 12, ID);
        GetEPAConfigString(configBeginning, ref configString);
    }


    /// <summary>
    /// Appends to configString rather than replacing it. Each line is prefix, 12, parameter number
    /// and value, ending in CRLF. With prefix "12,5," and type 3, the first line is "12,5,12,1,3".
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 12,1,FILTER_9_TYPE);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 12,2,FILTER_9_FCY);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 12,3,FILTER_9_GAIN);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 12,4,FILTER_9_SLOPE);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 12,5,FILTER_9_SFT);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 12,6,FILTER_9_BW);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 12,7,FILTER_9_ENABLE);
    }

    /// <summary>
    /// Replaces configString entirely, with no trailing comma. ID 5 gives "12,5".
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
        string configBeginning = string.Format("{0},{1}", 12, ID);
        configString = configBeginning;
    }


    /// <summary>
    /// Writes "prefix,value" for one parameter. macrostring is left unchanged unless subBlockNumber
    /// is 12 and parameterNumber is between 1 and 7.
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
        string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

        if (subBlockNumber == 12)
        {
            switch(parameterNumber)
            {
                case 1:
                    macrostring = string.Format("{0},{1}", prefix, FILTER_9_TYPE);
                    break;
                case 2:
                    macrostring = string.Format("{0},{1}", prefix, FILTER_9_FCY);
                    break;
                case 3:
                    macrostring = string.Format("{0},{1}", prefix, FILTER_9_GAIN);
                    break;
                case 4:
                    macrostring = string.Format("{0},{1}", prefix, FILTER_9_SLOPE);
                    break;
                case 5:
                    macrostring = string.Format("{0},{1}", prefix, FILTER_9_SFT);
                    break;
                case 6:
                    macrostring = string.Format("{0},{1}", prefix, FILTER_9_BW);
                    break;
                case 7:
                    macrostring = string.Format("{0},{1}", prefix, FILTER_9_ENABLE);
                    break;
                }
        }
    }
        
    
    /// <summary>
    /// Sums the field widths: 3+10+7+7+3+7+6+0 = 43, returned as the string "43".
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
        uint dataLength = FILTER_9_TYPE_MaxParameterSize +
		FILTER_9_FCY_MaxParameterSize +
		FILTER_9_GAIN_MaxParameterSize +
		FILTER_9_SLOPE_MaxParameterSize +
		FILTER_9_SFT_MaxParameterSize +
		FILTER_9_BW_MaxParameterSize +
		FILTER_9_ENABLE_MaxParameterSize +
        ID_MaxParameterSize;
        payloadLength = string.Format("{0}", dataLength);
    }

    /* packed sub-block to a string */
    public virtual void GetEPACommandPayload(ref string payload)
    {
		// Passes the value, its width and the digit count of its decimal text, so type 11 passes
		// 11, 3 and 2.
		payload += C1Packet.ConvertNumberToString(FILTER_9_TYPE, FILTER_9_TYPE_MaxParameterSize, FILTER_9_TYPE.ToString().Length);
		// PadRight does not cut text, but the setter caps this field at 10 characters, so the
		// segment is always exactly 10 characters long. The same holds for the following string
		// fields at their widths.
		payload += FILTER_9_FCY.PadRight(10, '\0');
		payload += FILTER_9_GAIN.PadRight(7, '\0');
		payload += FILTER_9_SLOPE.PadRight(7, '\0');
		payload += FILTER_9_SFT.PadRight(3, '\0');
		payload += FILTER_9_BW.PadRight(7, '\0');
		payload += C1Packet.ConvertNumberToString(FILTER_9_ENABLE, FILTER_9_ENABLE_MaxParameterSize, FILTER_9_ENABLE.ToString().Length);
    }

    /// <summary>
    /// Reads the fields back in the same order and widths that GetEPACommandPayload writes. The
    /// number reads advance offset through the ref parameter, and the string reads advance it by
    /// hand.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
		int offset = 0;

		// Parsed values go through the setters, so an out-of-range type is clamped to 11 and not
		// rejected.
		FILTER_9_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_9_TYPE_MaxParameterSize));
		// Trim removes '\0' padding from both ends. If payload is shorter than offset plus width,
		// Substring throws ArgumentOutOfRangeException.
		FILTER_9_FCY = payload.Substring(offset, Convert.ToInt32(10)).Trim('\0');
		offset += Convert.ToInt32(10);
		FILTER_9_GAIN = payload.Substring(offset, Convert.ToInt32(7)).Trim('\0');
		offset += Convert.ToInt32(7);
		FILTER_9_SLOPE = payload.Substring(offset, Convert.ToInt32(7)).Trim('\0');
		offset += Convert.ToInt32(7);
		FILTER_9_SFT = payload.Substring(offset, Convert.ToInt32(3)).Trim('\0');
		offset += Convert.ToInt32(3);
		FILTER_9_BW = payload.Substring(offset, Convert.ToInt32(7)).Trim('\0');
		offset += Convert.ToInt32(7);
		// ID and RmrLabel are not read from the payload and keep their current values.
		FILTER_9_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_9_ENABLE_MaxParameterSize));

    }

    protected Boolean IsValidFILTER_9_TYPE(byte filter_9_type)
    {
        Boolean valid = true;

        // The range is 0 to 11, matching the setter's clamp.
        if ((filter_9_type < 0) ||(filter_9_type > 11))
        {
            valid = false;
        }
        else
            if (((filter_9_type % 1) != 0) && (filter_9_type != 11))
        {
            valid = false;
        }


        return valid;
    }

    protected Boolean IsValidFILTER_9_FCY(string filter_9_fcy)
    {
        Boolean valid = true;

        // Empty strings pass, and only null or more than 10 characters fail. The other string
        // validators use the same pattern with their own limits.
        if (filter_9_fcy == null || filter_9_fcy.Length < 0 || filter_9_fcy.Length > 10)
        {
            valid = false;
        }

        return valid;
    }

    protected Boolean IsValidFILTER_9_GAIN(string filter_9_gain)
    {
        Boolean valid = true;

        if (filter_9_gain == null || filter_9_gain.Length < 0 || filter_9_gain.Length > 7)
        {
            valid = false;
        }

        return valid;
    }

    protected Boolean IsValidFILTER_9_SLOPE(string filter_9_slope)
    {
        Boolean valid = true;

        if (filter_9_slope == null || filter_9_slope.Length < 0 || filter_9_slope.Length > 7)
        {
            valid = false;
        }

        return valid;
    }

    protected Boolean IsValidFILTER_9_SFT(string filter_9_sft)
    {
        Boolean valid = true;

        if (filter_9_sft == null || filter_9_sft.Length < 0 || filter_9_sft.Length > 3)
        {
            valid = false;
        }

        return valid;
    }

    protected Boolean IsValidFILTER_9_BW(string filter_9_bw)
    {
        Boolean valid = true;

        if (filter_9_bw == null || filter_9_bw.Length < 0 || filter_9_bw.Length > 7)
        {
            valid = false;
        }

        return valid;
    }

    protected Boolean IsValidFILTER_9_ENABLE(byte filter_9_enable)
    {
        Boolean valid = true;

        // The range is 0 to 2, matching the setter's clamp.
        if ((filter_9_enable < 0) ||(filter_9_enable > 2))
        {
            valid = false;
        }
        else
            if (((filter_9_enable % 1) != 0) && (filter_9_enable != 2))
        {
            valid = false;
        }


        return valid;
    }

    protected Boolean IsValidID(uint id)
    {
        Boolean valid = true;

        // The upper bound 4294967040 equals 0xffffff00, the ID setter's clamp value.
        if ((id < 0) ||(id > 4294967040))
        {
            valid = false;
        }
        else
            if (((id % 1) != 0) && (id != 4294967040))
        {
            valid = false;
        }


        return valid;
    }

    protected Boolean IsValidRmrLabel(string rmrlabel)
    {
        Boolean valid = true;

        // Allows up to 255 characters, a limit that appears nowhere else in this class.
        if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
        {
            valid = false;
        }

        return valid;
    }

    #region INotifyPropertyChanged Members

    public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Fires only when a handler is attached and _SendNotification is true, passing the property
    /// name as given by the setter.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
        if (PropertyChanged != null && _SendNotification == true)
        {
            this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }

    }

    #endregion
}
}
