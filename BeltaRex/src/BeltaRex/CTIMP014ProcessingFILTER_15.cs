/*
 * Holds one filter's settings (a type code, five text fields, an enable code, an ID and a label)
 * in a private sequential struct. Each field is exposed through a property whose setter clamps
 * numeric input, checks it with the matching validator and raises PropertyChanged when it accepts
 * the value. The static ParameterNumber, MaxParameterSize and PropertyID properties fix each
 * field's slot and width, and the EPA methods use them to write config lines, macro strings and a
 * fixed-width payload, and to parse that payload back. GetEPACommandPayload and
 * SetEPACommandPayload must keep the same field order and widths, because the parser reads by
 * position with no separators. Construction, SetDefaultValues and SetValues all assign through the
 * setters, so the values they store pass the same checks.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
  public class CTIMP014ProcessingFILTER_15 : INotifyPropertyChanged
  {
    // struct
    #region Properties struct:STIMP014ProcessingFILTER_15

    /// <summary>
    /// Properties type struct:STIMP014ProcessingFILTER_15.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    struct STIMP014ProcessingFILTER_15
    {
      // EPA Parameter(parameter): FILTER_15_TYPE
      public byte FILTER_15_TYPE;
      // EPA Parameter(parameter): FILTER_15_FCY
      public string FILTER_15_FCY;
      // EPA Parameter(parameter): FILTER_15_GAIN
      public string FILTER_15_GAIN;
      // EPA Parameter(parameter): FILTER_15_SLOPE
      public string FILTER_15_SLOPE;
      // EPA Parameter(parameter): FILTER_15_SFT
      public string FILTER_15_SFT;
      // EPA Parameter(parameter): FILTER_15_BW
      public string FILTER_15_BW;
      // EPA Parameter(parameter): FILTER_15_ENABLE
      public byte FILTER_15_ENABLE;
      // Parameter ID: ID
      public uint ID;
      // Parameter Name: RmrLabel
      public string RmrLabel;
    };
    #endregion
    #region Variables

    /// <summary>
    /// Struct:STIMP014ProcessingFILTER_15.
    /// </summary>
    private STIMP014ProcessingFILTER_15 _TIMP014ProcessingFILTER_15;

    /// <summary>
    /// Gates OnPropertyChanged together with the subscriber check. It starts true, and no member of
    /// this class changes it.
    /// </summary>
    private bool _SendNotification = true;
    #endregion
    #region Constructors
    public CTIMP014ProcessingFILTER_15()
    {
	  // The five text fields and the label are set to empty directly on the struct so that none of
	  // them is null before the setters run in SetDefaultValues.
	  _TIMP014ProcessingFILTER_15.FILTER_15_FCY = string.Empty;
	  _TIMP014ProcessingFILTER_15.FILTER_15_GAIN = string.Empty;
	  _TIMP014ProcessingFILTER_15.FILTER_15_SLOPE = string.Empty;
	  _TIMP014ProcessingFILTER_15.FILTER_15_SFT = string.Empty;
	  _TIMP014ProcessingFILTER_15.FILTER_15_BW = string.Empty;
	  _TIMP014ProcessingFILTER_15.RmrLabel = string.Empty;

      // SetDefaultValues is virtual, so an override in a derived class runs here before that
      // derived class's constructor body. No subscriber can be attached yet, so its
      // PropertyChanged calls reach no one.
      SetDefaultValues();
    }

    /// <summary>
    /// this() first sets every field to its default, then SetValues copies the source field by
    /// field through the setters. A null argument throws NullReferenceException at the first
    /// property read in SetValues.
    /// </summary>
    public CTIMP014ProcessingFILTER_15(CTIMP014ProcessingFILTER_15 timp014processingfilter_15) : this()
    {
      SetValues(timp014processingfilter_15);
    }
	
    ~CTIMP014ProcessingFILTER_15()
    {
    }
    #endregion

    #region Properties

    /// <summary>
    /// Parameter:FILTER_15_TYPE.
    /// </summary>
    /// <value>FILTER_15_TYPE</value>
    public byte FILTER_15_TYPE
    {
      get 
      { 
        return _TIMP014ProcessingFILTER_15.FILTER_15_TYPE; 
      }
      // Values above 11 are clamped to 11 before validation, so 200 is stored as 11 and any byte
      // is accepted. PropertyChanged is raised on every accepted set, even when the stored value
      // does not change.
      set 
      { 
        // Comment with this to not use the saturation logic.
        byte tmpValue = value;
        if (tmpValue > (byte)11)
        {
          tmpValue = (byte)11;
        }
        if (tmpValue < (byte)0)
        {
          tmpValue = (byte)0;
        }
		
        if (IsValidFILTER_15_TYPE(tmpValue) == true)
        {
          _TIMP014ProcessingFILTER_15.FILTER_15_TYPE = tmpValue;

          OnPropertyChanged("FILTER_15_TYPE");
        }
      }
    }
    /// <summary>
    /// Parameter:FILTER_15_FCY.
    /// </summary>
    /// <value>FILTER_15_FCY</value>
    public string FILTER_15_FCY
    {
      get 
      { 
        return _TIMP014ProcessingFILTER_15.FILTER_15_FCY; 
      }
      // A null value or one longer than 10 characters fails IsValidFILTER_15_FCY and is dropped
      // silently: the old value stays and no event is raised. An 11-character string is ignored
      // this way, while an empty string is accepted.
      set 
      {
        string tmpValue = value;
		
        if (IsValidFILTER_15_FCY(tmpValue) == true)
        {
          _TIMP014ProcessingFILTER_15.FILTER_15_FCY = tmpValue;

          OnPropertyChanged("FILTER_15_FCY");
        }
      }
    }
    /// <summary>
    /// Parameter:FILTER_15_GAIN.
    /// </summary>
    /// <value>FILTER_15_GAIN</value>
    public string FILTER_15_GAIN
    {
      get 
      { 
        return _TIMP014ProcessingFILTER_15.FILTER_15_GAIN; 
      }
      // Same pattern as FCY with a 7-character limit. An 8-character gain is ignored and the
      // previous value is kept.
      set 
      {
        string tmpValue = value;
		
        if (IsValidFILTER_15_GAIN(tmpValue) == true)
        {
          _TIMP014ProcessingFILTER_15.FILTER_15_GAIN = tmpValue;

          OnPropertyChanged("FILTER_15_GAIN");
        }
      }
    }
    /// <summary>
    /// Parameter:FILTER_15_SLOPE.
    /// </summary>
    /// <value>FILTER_15_SLOPE</value>
    public string FILTER_15_SLOPE
    {
      get 
      { 
        return _TIMP014ProcessingFILTER_15.FILTER_15_SLOPE; 
      }
      // Same pattern with a 7-character limit, which matches the 7-character slot this field takes
      // in the payload.
      set 
      {
        string tmpValue = value;
		
        if (IsValidFILTER_15_SLOPE(tmpValue) == true)
        {
          _TIMP014ProcessingFILTER_15.FILTER_15_SLOPE = tmpValue;

          OnPropertyChanged("FILTER_15_SLOPE");
        }
      }
    }
    /// <summary>
    /// Parameter:FILTER_15_SFT.
    /// </summary>
    /// <value>FILTER_15_SFT</value>
    public string FILTER_15_SFT
    {
      get 
      { 
        return _TIMP014ProcessingFILTER_15.FILTER_15_SFT; 
      }
      // Same pattern with a 3-character limit, the narrowest text field. A value such as "1234" is
      // rejected and the old value stays.
      set 
      {
        string tmpValue = value;
		
        if (IsValidFILTER_15_SFT(tmpValue) == true)
        {
          _TIMP014ProcessingFILTER_15.FILTER_15_SFT = tmpValue;

          OnPropertyChanged("FILTER_15_SFT");
        }
      }
    }
    /// <summary>
    /// Parameter:FILTER_15_BW.
    /// </summary>
    /// <value>FILTER_15_BW</value>
    public string FILTER_15_BW
    {
      get 
      { 
        return _TIMP014ProcessingFILTER_15.FILTER_15_BW; 
      }
      // Same pattern with a 7-character limit, matching the BW slot read and written by the
      // payload methods.
      set 
      {
        string tmpValue = value;
		
        if (IsValidFILTER_15_BW(tmpValue) == true)
        {
          _TIMP014ProcessingFILTER_15.FILTER_15_BW = tmpValue;

          OnPropertyChanged("FILTER_15_BW");
        }
      }
    }
    /// <summary>
    /// Parameter:FILTER_15_ENABLE.
    /// </summary>
    /// <value>FILTER_15_ENABLE</value>
    public byte FILTER_15_ENABLE
    {
      get 
      { 
        return _TIMP014ProcessingFILTER_15.FILTER_15_ENABLE; 
      }
      // Values above 2 are clamped to 2 before validation, so setting 5 stores 2 and raises
      // PropertyChanged for FILTER_15_ENABLE.
      set 
      { 
        // Comment with this to not use the saturation logic.
        byte tmpValue = value;
        if (tmpValue > (byte)2)
        {
          tmpValue = (byte)2;
        }
        if (tmpValue < (byte)0)
        {
          tmpValue = (byte)0;
        }
		
        if (IsValidFILTER_15_ENABLE(tmpValue) == true)
        {
          _TIMP014ProcessingFILTER_15.FILTER_15_ENABLE = tmpValue;

          OnPropertyChanged("FILTER_15_ENABLE");
        }
      }
    }
    /// <summary>
    /// Parameter:ID.
    /// </summary>
    /// <value>ID</value>
    public uint ID
    {
      get 
      { 
        return _TIMP014ProcessingFILTER_15.ID; 
      }
      // Values above 4294967040 are clamped to it. For example, 4294967295 becomes 4294967040,
      // which is 255 below the largest uint. The ID is written into config lines but never into
      // the command payload.
      set 
      { 
        // Comment with this to not use the saturation logic.
        uint tmpValue = value;
        if (tmpValue > 4294967040)
        {
          tmpValue = 4294967040;
        }
        if (tmpValue < 0)
        {
          tmpValue = 0;
        }
		
        if (IsValidID(tmpValue) == true)
        {
          _TIMP014ProcessingFILTER_15.ID = tmpValue;

          OnPropertyChanged("ID");
        }
      }
    }
    /// <summary>
    /// Parameter(CTIMP014ProcessingFILTER_15.RmrLabel):RmrLabel.
    /// </summary>
    /// <value>RmrLabel</value>
    public string RmrLabel
    {
      get 
      { 
        return _TIMP014ProcessingFILTER_15.RmrLabel; 
      }
      // Accepts non-null labels of up to 255 characters. The label takes part in Equals but is not
      // written by any of the EPA methods.
      set 
      {
        string tmpValue = value;
		
        if (IsValidRmrLabel(tmpValue) == true)
        {
          _TIMP014ProcessingFILTER_15.RmrLabel = tmpValue;

          OnPropertyChanged("RmrLabel");
        }
      }
    }
    #endregion
    #region Static Properties


    /// <summary>
    /// FILTER_15_TYPE_ParameterNumber.
    /// </summary>
    /// <value>1</value>
    public static uint FILTER_15_TYPE_ParameterNumber
    {
      // This number matches the parameter index written in the config line for FILTER_15_TYPE and
      // case 1 in GetEPAMacroString.
      get
      {
         return 1;
      }
    }
	
    /// <summary>
    /// FILTER_15_TYPE_MaxParameterSize.
    /// </summary>
    /// <value>3</value>
    public static uint FILTER_15_TYPE_MaxParameterSize
    {
      // The width passed when converting FILTER_15_TYPE to and from the payload, and the first
      // term of the 43 summed in GetEPAPayloadLength.
      get
      {
         return 3;
      }
    }
	
    /// <summary>
    /// FILTER_15_TYPE_PropertyID.
    /// </summary>
    /// <value>218</value>
    public static uint FILTER_15_TYPE_PropertyID
    {
      // The PropertyIDs of the seven filter fields run from 218 to 224 in the same order as their
      // parameter numbers 1 to 7.
      get
      {
         return 218;
      }
    }
	
    /// <summary>
    /// FILTER_15_FCY_ParameterNumber.
    /// </summary>
    /// <value>2</value>
    public static uint FILTER_15_FCY_ParameterNumber
    {
      get
      {
         return 2;
      }
    }
	
    /// <summary>
    /// FILTER_15_FCY_MaxParameterSize.
    /// </summary>
    /// <value>10</value>
    public static uint FILTER_15_FCY_MaxParameterSize
    {
      // The payload methods use the literal 10 for FCY instead of reading this property. Changing
      // the width means updating this value, PadRight(10) and Substring(position, 10) together, or
      // the payload length and the parsing drift apart.
      get
      {
         return 10;
      }
    }
	
    /// <summary>
    /// FILTER_15_FCY_PropertyID.
    /// </summary>
    /// <value>219</value>
    public static uint FILTER_15_FCY_PropertyID
    {
      get
      {
         return 219;
      }
    }
	
    /// <summary>
    /// FILTER_15_GAIN_ParameterNumber.
    /// </summary>
    /// <value>3</value>
    public static uint FILTER_15_GAIN_ParameterNumber
    {
      get
      {
         return 3;
      }
    }
	
    /// <summary>
    /// FILTER_15_GAIN_MaxParameterSize.
    /// </summary>
    /// <value>7</value>
    public static uint FILTER_15_GAIN_MaxParameterSize
    {
      get
      {
         return 7;
      }
    }
	
    /// <summary>
    /// FILTER_15_GAIN_PropertyID.
    /// </summary>
    /// <value>220</value>
    public static uint FILTER_15_GAIN_PropertyID
    {
      get
      {
         return 220;
      }
    }
	
    /// <summary>
    /// FILTER_15_SLOPE_ParameterNumber.
    /// </summary>
    /// <value>4</value>
    public static uint FILTER_15_SLOPE_ParameterNumber
    {
      get
      {
         return 4;
      }
    }
	
    /// <summary>
    /// FILTER_15_SLOPE_MaxParameterSize.
    /// </summary>
    /// <value>7</value>
    public static uint FILTER_15_SLOPE_MaxParameterSize
    {
      get
      {
         return 7;
      }
    }
	
    /// <summary>
    /// FILTER_15_SLOPE_PropertyID.
    /// </summary>
    /// <value>221</value>
    public static uint FILTER_15_SLOPE_PropertyID
    {
      get
      {
         return 221;
      }
    }
	
    /// <summary>
    /// FILTER_15_SFT_ParameterNumber.
    /// </summary>
    /// <value>5</value>
    public static uint FILTER_15_SFT_ParameterNumber
    {
      get
      {
         return 5;
      }
    }
	
    /// <summary>
    /// FILTER_15_SFT_MaxParameterSize.
    /// </summary>
    /// <value>3</value>
    public static uint FILTER_15_SFT_MaxParameterSize
    {
      get
      {
         // The literal 3 in the SFT PadRight and Substring calls must stay equal to this size for
         // the payload to parse back.
         return 3;
      }
    }
	
    /// <summary>
    /// FILTER_15_SFT_PropertyID.
    /// </summary>
    /// <value>222</value>
    public static uint FILTER_15_SFT_PropertyID
    {
      get
      {
         return 222;
      }
    }
	
    /// <summary>
    /// FILTER_15_BW_ParameterNumber.
    /// </summary>
    /// <value>6</value>
    public static uint FILTER_15_BW_ParameterNumber
    {
      get
      {
         return 6;
      }
    }
	
    /// <summary>
    /// FILTER_15_BW_MaxParameterSize.
    /// </summary>
    /// <value>7</value>
    public static uint FILTER_15_BW_MaxParameterSize
    {
      get
      {
         return 7;
      }
    }
	
    /// <summary>
    /// FILTER_15_BW_PropertyID.
    /// </summary>
    /// <value>223</value>
    public static uint FILTER_15_BW_PropertyID
    {
      get
      {
         return 223;
      }
    }
	
    /// <summary>
    /// FILTER_15_ENABLE_ParameterNumber.
    /// </summary>
    /// <value>7</value>
    public static uint FILTER_15_ENABLE_ParameterNumber
    {
      get
      {
         return 7;
      }
    }
	
    /// <summary>
    /// FILTER_15_ENABLE_MaxParameterSize.
    /// </summary>
    /// <value>6</value>
    public static uint FILTER_15_ENABLE_MaxParameterSize
    {
      get
      {
         // ENABLE's numeric field takes width 6 in both payload directions and in the payload
         // length, even though its valid values stop at 2.
         return 6;
      }
    }
	
    /// <summary>
    /// FILTER_15_ENABLE_PropertyID.
    /// </summary>
    /// <value>224</value>
    public static uint FILTER_15_ENABLE_PropertyID
    {
      get
      {
         return 224;
      }
    }
	
    /// <summary>
    /// ID_ParameterNumber.
    /// </summary>
    /// <value>0</value>
    public static uint ID_ParameterNumber
    {
      get
      {
         // ID and RmrLabel have parameter number 0 and size 0. They have no slot in config lines
         // or the payload, and ID adds nothing to the payload length.
         return 0;
      }
    }
	
    /// <summary>
    /// ID_MaxParameterSize.
    /// </summary>
    /// <value>0</value>
    public static uint ID_MaxParameterSize
    {
      get
      {
         return 0;
      }
    }
	
    /// <summary>
    /// ID_PropertyID.
    /// </summary>
    /// <value>1041</value>
    public static uint ID_PropertyID
    {
      get
      {
         return 1041;
      }
    }
	
    /// <summary>
    /// RmrLabel_ParameterNumber.
    /// </summary>
    /// <value>0</value>
    public static uint RmrLabel_ParameterNumber
    {
      get
      {
         return 0;
      }
    }
	
    /// <summary>
    /// RmrLabel_MaxParameterSize.
    /// </summary>
    /// <value>0</value>
    public static uint RmrLabel_MaxParameterSize
    {
      get
      {
         return 0;
      }
    }
	
    /// <summary>
    /// RmrLabel_PropertyID.
    /// </summary>
    /// <value>65538</value>
    public static uint RmrLabel_PropertyID
    {
      get
      {
         return 65538;
      }
    }
    #endregion
    #region Other Methods
    /// <summary>
    /// Every assignment goes through a setter, so each field is validated and a PropertyChanged
    /// event is raised for each one. ID and RmrLabel are reset along with the filter fields.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      FILTER_15_TYPE = 0;
      FILTER_15_FCY = "";
      FILTER_15_GAIN = "";
      FILTER_15_SLOPE = "";
      FILTER_15_SFT = "";
      FILTER_15_BW = "";
      FILTER_15_ENABLE = 0;
      ID = 0;
      RmrLabel = "";
    }

    /// <summary>
    /// Copies all nine fields through the setters in a fixed order, each raising its own event. A
    /// value the source already holds always passes the same validators, so nothing is dropped.
    /// </summary>
    public void SetValues(CTIMP014ProcessingFILTER_15 timp014processingfilter_15)
    {
      FILTER_15_TYPE = timp014processingfilter_15.FILTER_15_TYPE;
      FILTER_15_FCY = timp014processingfilter_15.FILTER_15_FCY;
      FILTER_15_GAIN = timp014processingfilter_15.FILTER_15_GAIN;
      FILTER_15_SLOPE = timp014processingfilter_15.FILTER_15_SLOPE;
      FILTER_15_SFT = timp014processingfilter_15.FILTER_15_SFT;
      FILTER_15_BW = timp014processingfilter_15.FILTER_15_BW;
      FILTER_15_ENABLE = timp014processingfilter_15.FILTER_15_ENABLE;
      ID = timp014processingfilter_15.ID;
      RmrLabel = timp014processingfilter_15.RmrLabel;
    }
    #endregion
	
    #region Equality
    /// <summary>
    /// Compares all nine stored fields, including ID and RmrLabel. The string fields are compared
    /// by value with the string == operator, and null or any other type gives false because the is
    /// test fails.
    /// </summary>
    public override bool Equals(object other)
    {
      return ((other is CTIMP014ProcessingFILTER_15) && (
          (_TIMP014ProcessingFILTER_15.FILTER_15_TYPE == ((CTIMP014ProcessingFILTER_15)other)._TIMP014ProcessingFILTER_15.FILTER_15_TYPE) &&
          (_TIMP014ProcessingFILTER_15.FILTER_15_FCY == ((CTIMP014ProcessingFILTER_15)other)._TIMP014ProcessingFILTER_15.FILTER_15_FCY) &&
          (_TIMP014ProcessingFILTER_15.FILTER_15_GAIN == ((CTIMP014ProcessingFILTER_15)other)._TIMP014ProcessingFILTER_15.FILTER_15_GAIN) &&
          (_TIMP014ProcessingFILTER_15.FILTER_15_SLOPE == ((CTIMP014ProcessingFILTER_15)other)._TIMP014ProcessingFILTER_15.FILTER_15_SLOPE) &&
          (_TIMP014ProcessingFILTER_15.FILTER_15_SFT == ((CTIMP014ProcessingFILTER_15)other)._TIMP014ProcessingFILTER_15.FILTER_15_SFT) &&
          (_TIMP014ProcessingFILTER_15.FILTER_15_BW == ((CTIMP014ProcessingFILTER_15)other)._TIMP014ProcessingFILTER_15.FILTER_15_BW) &&
          (_TIMP014ProcessingFILTER_15.FILTER_15_ENABLE == ((CTIMP014ProcessingFILTER_15)other)._TIMP014ProcessingFILTER_15.FILTER_15_ENABLE) &&
          (_TIMP014ProcessingFILTER_15.ID == ((CTIMP014ProcessingFILTER_15)other)._TIMP014ProcessingFILTER_15.ID) &&
          (_TIMP014ProcessingFILTER_15.RmrLabel == ((CTIMP014ProcessingFILTER_15)other)._TIMP014ProcessingFILTER_15.RmrLabel)) );
    }
	
    // We must override hashcode if we override equals.
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }
    #endregion


    #region Is Valid members

    // Its OK if the below members are unused.
    #pragma warning disable 0219, 0168
    public virtual bool IsValid()
    {
      if (IsValidFILTER_15_TYPE(_TIMP014ProcessingFILTER_15.FILTER_15_TYPE) == true) { return true; }

      if (IsValidFILTER_15_FCY(_TIMP014ProcessingFILTER_15.FILTER_15_FCY) == true) { return true; }

      if (IsValidFILTER_15_GAIN(_TIMP014ProcessingFILTER_15.FILTER_15_GAIN) == true) { return true; }

      if (IsValidFILTER_15_SLOPE(_TIMP014ProcessingFILTER_15.FILTER_15_SLOPE) == true) { return true; }

      if (IsValidFILTER_15_SFT(_TIMP014ProcessingFILTER_15.FILTER_15_SFT) == true) { return true; }

      if (IsValidFILTER_15_BW(_TIMP014ProcessingFILTER_15.FILTER_15_BW) == true) { return true; }

      if (IsValidFILTER_15_ENABLE(_TIMP014ProcessingFILTER_15.FILTER_15_ENABLE) == true) { return true; }

      if (IsValidID(_TIMP014ProcessingFILTER_15.ID) == true) { return true; }

      if (IsValidRmrLabel(_TIMP014ProcessingFILTER_15.RmrLabel) == true) { return true; }

      return false;
    }
    #pragma warning restore 0219, 0168


    #endregion

    #region GetEPAConfigString

    #pragma warning disable 0219, 0168
    /// <summary>
    /// Builds the prefix "18,&lt;ID&gt;," and hands it to the overload. With ID 5, the prefix is
    /// "18,5,".
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
      string configBeginning = string.Format("{0},{1},", (ushort)18, ID);

      // Call the shared method.
      GetEPAConfigString(configBeginning, ref configString);
    }

    /// <summary>
    /// Appends one line per filter field, in parameter order 1 to 7, in the form prefix +
    /// "18,n,value\r\n". With prefix "18,5," and type 3, the first line is "18,5,18,1,3\r\n". The
    /// method appends rather than replaces, and a null configString is treated as empty by string
    /// concatenation.
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      // FILTER_15_TYPE = 1
      configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)18, (ushort)1, FILTER_15_TYPE);
      // FILTER_15_FCY = 2
      configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)18, (ushort)2, FILTER_15_FCY);
      // FILTER_15_GAIN = 3
      configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)18, (ushort)3, FILTER_15_GAIN);
      // FILTER_15_SLOPE = 4
      configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)18, (ushort)4, FILTER_15_SLOPE);
      // FILTER_15_SFT = 5
      configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)18, (ushort)5, FILTER_15_SFT);
      // FILTER_15_BW = 6
      configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)18, (ushort)6, FILTER_15_BW);
      // FILTER_15_ENABLE = 7
      configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)18, (ushort)7, FILTER_15_ENABLE);
    }
    #pragma warning restore 0219, 0168

    #pragma warning disable 0219, 0168
    /// <summary>
    /// Unlike the config prefix, this replaces configString with "18,&lt;ID&gt;" and adds no
    /// trailing comma or newline. ID 5 gives "18,5".
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      configString = string.Format("{0},{1}", (ushort)18, ID);
    }
    #pragma warning restore 0219, 0168
    #endregion

    #region GetEPAMacroString


    #pragma warning disable 0219, 0168
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
      string macroString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

      // macrostring is set only when subBlockNumber is 18 and parameterNumber is 1 to 7; any other
      // pair leaves the caller's value as it was. The result is prefix + "," + value. For example,
      // prefix "P" with parameter 3 and gain "2.5" gives "P,2.5".
      switch(subBlockNumber)
      {
        case(18):
        {
          switch(parameterNumber)
          {
            case(1):
            {
              macrostring = string.Format("{0},{1}", prefix, FILTER_15_TYPE);
              break;
            }
            case(2):
            {
              macrostring = string.Format("{0},{1}", prefix, FILTER_15_FCY);
              break;
            }
            case(3):
            {
              macrostring = string.Format("{0},{1}", prefix, FILTER_15_GAIN);
              break;
            }
            case(4):
            {
              macrostring = string.Format("{0},{1}", prefix, FILTER_15_SLOPE);
              break;
            }
            case(5):
            {
              macrostring = string.Format("{0},{1}", prefix, FILTER_15_SFT);
              break;
            }
            case(6):
            {
              macrostring = string.Format("{0},{1}", prefix, FILTER_15_BW);
              break;
            }
            case(7):
            {
              macrostring = string.Format("{0},{1}", prefix, FILTER_15_ENABLE);
              break;
            }
          }
          break;
        }
      }
    }
    #pragma warning restore 0219, 0168
    #endregion


    #region GetEPAPayloadLength


    #pragma warning disable 0219, 0168
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      // Sums the field widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, the same widths the two
      // payload methods use for each field. The result is returned as the string "43".
      uint tmpPayloadLength = FILTER_15_TYPE_MaxParameterSize + FILTER_15_FCY_MaxParameterSize + FILTER_15_GAIN_MaxParameterSize + FILTER_15_SLOPE_MaxParameterSize + FILTER_15_SFT_MaxParameterSize + FILTER_15_BW_MaxParameterSize + FILTER_15_ENABLE_MaxParameterSize + ID_MaxParameterSize;

      payloadLength = string.Format("{0}", tmpPayloadLength);
    }
    #pragma warning restore 0219, 0168
    #endregion

    #region GetEPACommandPayload
    #pragma warning disable 0219, 0168
    
    /// <summary>
    /// Get the values from the structure to the payload.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
      // The order here (TYPE, FCY, GAIN, SLOPE, SFT, BW, ENABLE) must match SetEPACommandPayload.
      // ID and RmrLabel are not sent. The two numeric fields use their max sizes (3 and 6) and
      // their decimal digit count; the five strings are padded with NUL to their sizes.
      payload = payload + C1Packet.ConvertNumberToString(FILTER_15_TYPE, FILTER_15_TYPE_MaxParameterSize, FILTER_15_TYPE.ToString().Length);

      // The setter caps FCY at 10 characters, so PadRight always yields exactly 10 characters. An
      // empty FCY becomes ten NULs.
      payload = payload + FILTER_15_FCY.PadRight(10, '\0');

      payload = payload + FILTER_15_GAIN.PadRight(7, '\0');

      payload = payload + FILTER_15_SLOPE.PadRight(7, '\0');

      payload = payload + FILTER_15_SFT.PadRight(3, '\0');

      payload = payload + FILTER_15_BW.PadRight(7, '\0');

      payload = payload + C1Packet.ConvertNumberToString(FILTER_15_ENABLE, FILTER_15_ENABLE_MaxParameterSize, FILTER_15_ENABLE.ToString().Length);
    }
    #pragma warning restore 0219, 0168
    #endregion
    #region SetEPACommandPayload
    #pragma warning disable 0219, 0168

    /// <summary>
    /// Get the values from the payload to the structure.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
      // position is passed by ref to ConvertStringToNumber and is not advanced here after the TYPE
      // field, so the FCY substring starts wherever that call leaves it. After that, the text
      // fields move position by their fixed widths 10, 7, 7, 3 and 7. A payload too short for a
      // field makes Substring throw ArgumentOutOfRangeException.
      int position = 0;

      // FILTER_15_TYPE
      FILTER_15_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, FILTER_15_TYPE_MaxParameterSize));

      // FILTER_15_FCY
      FILTER_15_FCY = payload.Substring(position, 10).Trim('\0');
      // Trim('\0') removes the padding from both ends, so each text field comes back no longer
      // than its width and always passes its setter's length check. If position was 3 after TYPE,
      // FCY covers characters 3 to 12 and position becomes 13, where GAIN starts.
      position = position + 10;

      // FILTER_15_GAIN
      FILTER_15_GAIN = payload.Substring(position, 7).Trim('\0');
      position = position + 7;

      // FILTER_15_SLOPE
      FILTER_15_SLOPE = payload.Substring(position, 7).Trim('\0');
      position = position + 7;

      // FILTER_15_SFT
      FILTER_15_SFT = payload.Substring(position, 3).Trim('\0');
      position = position + 3;

      // FILTER_15_BW
      FILTER_15_BW = payload.Substring(position, 7).Trim('\0');
      // After BW, position sits at the start of the 6-wide ENABLE field. That field is read last,
      // again with position passed by ref.
      position = position + 7;

      // FILTER_15_ENABLE
      FILTER_15_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, FILTER_15_ENABLE_MaxParameterSize));
    }
    #pragma warning restore 0219, 0168
    #endregion

    // Valid params
    protected bool IsValidFILTER_15_TYPE(byte filter_15_type)
    {
      // Accepts 0 to 11. The setter clamps higher values to 11 before calling this check, so
      // through the property it never rejects a byte.
      bool isValidFILTER_15_TYPE = true;
	  
      #region FlexCodeGen ValidFILTER_15_TYPE.Declarations

      
      #endregion


      #region FlexCodeGen ValidFILTER_15_TYPE.Body

      
      if ( (filter_15_type < 0) || (filter_15_type > (byte)11 ) )
      {
        isValidFILTER_15_TYPE = false;
      }
      else if ( (filter_15_type % (byte)1) != 0) 
      {
        if (filter_15_type != (byte)11)
        {
          isValidFILTER_15_TYPE = false;
        }
      }
      
      #endregion
	  
      return isValidFILTER_15_TYPE;
    }	
    /// <summary>
    /// Rejects null and anything longer than 10 characters. An empty string is valid, and it is the
    /// default.
    /// </summary>
    protected bool IsValidFILTER_15_FCY(string filter_15_fcy)
    {
      bool isValidFILTER_15_FCY = true;
	  
      #region FlexCodeGen ValidFILTER_15_FCY.Declarations

      
      #endregion


      #region FlexCodeGen ValidFILTER_15_FCY.Body

      
      if ( (filter_15_fcy == null) || (filter_15_fcy.Length < 0) || (filter_15_fcy.Length > 10) ) 
      {
        isValidFILTER_15_FCY = false;
      }
      
      #endregion
	  
      return isValidFILTER_15_FCY;
    }	
    /// <summary>
    /// Rejects null and anything longer than 7 characters; an empty string is valid.
    /// </summary>
    protected bool IsValidFILTER_15_GAIN(string filter_15_gain)
    {
      bool isValidFILTER_15_GAIN = true;
	  
      #region FlexCodeGen ValidFILTER_15_GAIN.Declarations

      
      #endregion


      #region FlexCodeGen ValidFILTER_15_GAIN.Body

      
      if ( (filter_15_gain == null) || (filter_15_gain.Length < 0) || (filter_15_gain.Length > 7) ) 
      {
        isValidFILTER_15_GAIN = false;
      }
      
      #endregion
	  
      return isValidFILTER_15_GAIN;
    }	
    /// <summary>
    /// Rejects null and anything longer than 7 characters; an empty string is valid.
    /// </summary>
    protected bool IsValidFILTER_15_SLOPE(string filter_15_slope)
    {
      bool isValidFILTER_15_SLOPE = true;
	  
      #region FlexCodeGen ValidFILTER_15_SLOPE.Declarations

      
      #endregion


      #region FlexCodeGen ValidFILTER_15_SLOPE.Body

      
      if ( (filter_15_slope == null) || (filter_15_slope.Length < 0) || (filter_15_slope.Length > 7) ) 
      {
        isValidFILTER_15_SLOPE = false;
      }
      
      #endregion
	  
      return isValidFILTER_15_SLOPE;
    }	
    /// <summary>
    /// Rejects null and anything longer than 3 characters; an empty string is valid.
    /// </summary>
    protected bool IsValidFILTER_15_SFT(string filter_15_sft)
    {
      bool isValidFILTER_15_SFT = true;
	  
      #region FlexCodeGen ValidFILTER_15_SFT.Declarations

      
      #endregion


      #region FlexCodeGen ValidFILTER_15_SFT.Body

      
      if ( (filter_15_sft == null) || (filter_15_sft.Length < 0) || (filter_15_sft.Length > 3) ) 
      {
        isValidFILTER_15_SFT = false;
      }
      
      #endregion
	  
      return isValidFILTER_15_SFT;
    }	
    /// <summary>
    /// Rejects null and anything longer than 7 characters; an empty string is valid.
    /// </summary>
    protected bool IsValidFILTER_15_BW(string filter_15_bw)
    {
      bool isValidFILTER_15_BW = true;
	  
      #region FlexCodeGen ValidFILTER_15_BW.Declarations

      
      #endregion


      #region FlexCodeGen ValidFILTER_15_BW.Body

      
      if ( (filter_15_bw == null) || (filter_15_bw.Length < 0) || (filter_15_bw.Length > 7) ) 
      {
        isValidFILTER_15_BW = false;
      }
      
      #endregion
	  
      return isValidFILTER_15_BW;
    }	
    /// <summary>
    /// Accepts 0 to 2. Because the setter clamps first, a value of 9 arrives here as 2 and passes.
    /// </summary>
    protected bool IsValidFILTER_15_ENABLE(byte filter_15_enable)
    {
      bool isValidFILTER_15_ENABLE = true;
	  
      #region FlexCodeGen ValidFILTER_15_ENABLE.Declarations

      
      #endregion


      #region FlexCodeGen ValidFILTER_15_ENABLE.Body

      
      if ( (filter_15_enable < 0) || (filter_15_enable > (byte)2 ) )
      {
        isValidFILTER_15_ENABLE = false;
      }
      else if ( (filter_15_enable % (byte)1) != 0) 
      {
        if (filter_15_enable != (byte)2)
        {
          isValidFILTER_15_ENABLE = false;
        }
      }
      
      #endregion
	  
      return isValidFILTER_15_ENABLE;
    }	
    /// <summary>
    /// Accepts values up to 4294967040, the same bound the ID setter clamps to.
    /// </summary>
    protected bool IsValidID(uint id)
    {
      bool isValidID = true;
	  
      #region FlexCodeGen ValidID.Declarations

      
      #endregion


      #region FlexCodeGen ValidID.Body

      
      if ( (id < 0) || (id > 4294967040 ) )
      {
        isValidID = false;
      }
      else if ( (id % 1) != 0) 
      {
        if (id != 4294967040)
        {
          isValidID = false;
        }
      }
      
      #endregion
	  
      return isValidID;
    }	
    /// <summary>
    /// Rejects null and labels longer than 255 characters; an empty label is valid.
    /// </summary>
    protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool isValidRmrLabel = true;
	  
      #region FlexCodeGen ValidRmrLabel.Declarations

      
      #endregion


      #region FlexCodeGen ValidRmrLabel.Body

      
      if ( (rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255) ) 
      {
        isValidRmrLabel = false;
      }
      
      #endregion
	  
      return isValidRmrLabel;
    }	

    #region INotifyPropertyChanged Members
    
    public virtual event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// The event is raised only when there is at least one subscriber and _SendNotification is
    /// true. Each setter passes its property name as a literal string, so renaming a property also
    /// means changing that string.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
      if (PropertyChanged != null && _SendNotification == true)
      {
        PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }
    #endregion
  }
}
