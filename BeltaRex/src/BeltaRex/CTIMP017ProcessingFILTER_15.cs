/*
 * Holds one set of nine parameters in a private sequential struct and moves them between property
 * setters, change notification and text formats. Apart from the constructor's initial empty
 * strings, every write goes through a property setter, whether it comes from callers,
 * SetDefaultValues, SetValues or SetEPACommandPayload. Each setter clamps numeric values or
 * rejects null and over-long strings before it stores the value and raises PropertyChanged. The
 * static ParameterNumber, MaxParameterSize and PropertyID properties give per-field metadata, and
 * the MaxParameterSize values match the fixed widths used by GetEPAPayloadLength,
 * GetEPACommandPayload and SetEPACommandPayload. GetEPAConfigString, GetEPAGroupConfigString and
 * GetEPAMacroString render stored values as comma-separated text led by 18, and Equals compares
 * all nine backing fields.
 */
using RenneMex;
namespace BeltaRex
{
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Common;

/// <summary>
/// TIMP_17 sub-block 15 FILTER_15
/// </summary>
public class CTIMP017ProcessingFILTER_15 : INotifyPropertyChanged
{
    #region Structs
    //=================================================================
    // Struct Name:     STIMP017ProcessingFILTER_15
    // Description:     Provides the nameless struct type to house the
    //                  TIMP_17 sub-block 15 parameters.
    //=================================================================

    /// <summary>
    /// FILTER_15 structure
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto,
       Pack = 1)]
    private struct STIMP017ProcessingFILTER_15
    {
        /// <summary>
        /// Sequential layout with Pack = 1 puts no padding between the one-byte fields and the
        /// strings. Each ByValTStr SizeConst is one more than the length the matching IsValid
        /// method allows, which leaves room for the terminator that ByValTStr marshaling writes.
        /// </summary>
        public byte FILTER_15_TYPE;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)] public
           string FILTER_15_FCY;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)] public
           string FILTER_15_GAIN;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)] public
           string FILTER_15_SLOPE;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)] public
           string FILTER_15_SFT;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)] public
           string FILTER_15_BW;
        public byte FILTER_15_ENABLE;
        /// <summary>
        /// ID and RmrLabel are stored, copied and compared by Equals, but neither has a slot in the
        /// command payload, and only ID appears in the config prefixes.
        /// </summary>
        public uint ID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)] public
           string RmrLabel;
    }

    #endregion // Structs

    #region Fields
    /// <summary>
    /// Sole backing store for all nine properties. Equals and IsValid read it directly, and
    /// everything else goes through the properties.
    /// </summary>
    private STIMP017ProcessingFILTER_15 _TIMP017ProcessingFILTER_15;
    /// <summary>
    /// Gate checked by OnPropertyChanged. While it is false, setters still store values but raise
    /// no event.
    /// </summary>
    private bool _SendNotification = true;
    #endregion // Fields

    #region Constructors
    //------------------------------------------------------------------
    static public uint FILTER_15_TYPE_ParameterNumber
    {
       // Parameter numbers 1 to 7 match the literal numbers that GetEPAConfigString writes and
       // GetEPAMacroString switches on. Those methods do not read these properties, so changing a
       // number here does not change their output.
       get {return 1;}
    }
    static public uint FILTER_15_TYPE_MaxParameterSize
    {
       // The MaxParameterSize values are summed by GetEPAPayloadLength, and the two byte fields'
       // sizes are also passed to C1Packet when the payload is built and parsed.
       get {return 3;}
    }
    static public uint FILTER_15_TYPE_PropertyID
    {
       get {return 218;}
    }

    //------------------------------------------------------------------
    static public uint FILTER_15_FCY_ParameterNumber
    {
       get {return 2;}
    }
    static public uint FILTER_15_FCY_MaxParameterSize
    {
       // For string fields this equals the limit enforced by the IsValid method and the slot width
       // used by the payload methods. Those methods use their own literals (10, 7, 7, 3, 7) rather
       // than these properties, so a change here must be repeated there.
       get {return 10;}
    }
    static public uint FILTER_15_FCY_PropertyID
    {
       get {return 219;}
    }

    //------------------------------------------------------------------
    static public uint FILTER_15_GAIN_ParameterNumber
    {
       get {return 3;}
    }
    static public uint FILTER_15_GAIN_MaxParameterSize
    {
       get {return 7;}
    }
    static public uint FILTER_15_GAIN_PropertyID
    {
       get {return 220;}
    }

    //------------------------------------------------------------------
    static public uint FILTER_15_SLOPE_ParameterNumber
    {
       get {return 4;}
    }
    static public uint FILTER_15_SLOPE_MaxParameterSize
    {
       get {return 7;}
    }
    static public uint FILTER_15_SLOPE_PropertyID
    {
       get {return 221;}
    }

    //------------------------------------------------------------------
    static public uint FILTER_15_SFT_ParameterNumber
    {
       get {return 5;}
    }
    static public uint FILTER_15_SFT_MaxParameterSize
    {
       get {return 3;}
    }
    static public uint FILTER_15_SFT_PropertyID
    {
       get {return 222;}
    }

    //------------------------------------------------------------------
    static public uint FILTER_15_BW_ParameterNumber
    {
       get {return 6;}
    }
    static public uint FILTER_15_BW_MaxParameterSize
    {
       get {return 7;}
    }
    static public uint FILTER_15_BW_PropertyID
    {
       get {return 223;}
    }

    //------------------------------------------------------------------
    static public uint FILTER_15_ENABLE_ParameterNumber
    {
       get {return 7;}
    }
    static public uint FILTER_15_ENABLE_MaxParameterSize
    {
       get {return 6;}
    }
    static public uint FILTER_15_ENABLE_PropertyID
    {
       get {return 224;}
    }



    //------------------------------------------------------------------
    static public uint ID_ParameterNumber
    {
       // ID and RmrLabel carry parameter number 0 and size 0 because they have no payload slot.
       // ID's zero therefore adds nothing to the length sum.
       get {return 0;}
    }
    static public uint ID_MaxParameterSize
    {
       get {return 0;}
    }
    static public uint ID_PropertyID
    {
       get {return 1041;}
    }

    //------------------------------------------------------------------
    static public uint RmrLabel_ParameterNumber
    {
       get {return 0;}
    }
    static public uint RmrLabel_MaxParameterSize
    {
       get {return 0;}
    }
    static public uint RmrLabel_PropertyID
    {
       get {return 65538;}
    }


    /// <summary>
    /// Constructor without parameters
    /// </summary>
    public CTIMP017ProcessingFILTER_15 ()
    {
        // String fields of a new struct start as null. Setting them to Empty here means the
        // getters return a non-null string even if a derived override of the virtual
        // SetDefaultValues skips a field.
        _TIMP017ProcessingFILTER_15.FILTER_15_FCY = string.Empty;
        _TIMP017ProcessingFILTER_15.FILTER_15_GAIN = string.Empty;
        _TIMP017ProcessingFILTER_15.FILTER_15_SLOPE = string.Empty;
        _TIMP017ProcessingFILTER_15.FILTER_15_SFT = string.Empty;
        _TIMP017ProcessingFILTER_15.FILTER_15_BW = string.Empty;
        _TIMP017ProcessingFILTER_15.RmrLabel = string.Empty;

        // SetDefaultValues is virtual and called from the constructor, so a derived override runs
        // before the derived constructor body. It assigns through the setters, but no handler can
        // be attached yet, so the events it raises reach no one.
        SetDefaultValues();
    }

    /// <summary>
    /// Constructor with parameters
    /// </summary>
    public CTIMP017ProcessingFILTER_15 (CTIMP017ProcessingFILTER_15 timp017processingfilter_15) :
        this ()
    {
        // The chained this() call sets the defaults first. SetValues then copies the source
        // through the setters, so a null argument throws NullReferenceException at the first
        // property read.
        SetValues (timp017processingfilter_15);
    }

    /// <summary>
    /// Destructor.
    /// </summary>
    ~CTIMP017ProcessingFILTER_15 ()
    {
    }
    #endregion // Constructors

    #region EventHandlers
    /// <summary>
    /// Property change delegate.
    /// </summary>
    public virtual event PropertyChangedEventHandler PropertyChanged;
    #endregion // EventHandlers

    #region Accessors

    /// <summary>
    /// Gets/Sets the value of parameter FILTER_15_TYPE
    /// </summary>
    public byte FILTER_15_TYPE
    {
        get
        {
            return (_TIMP017ProcessingFILTER_15.FILTER_15_TYPE);
        }
        set
        {
            byte temp;
            temp = value;
            // Values above 11 are clamped rather than rejected. For example, setting 200 stores 11
            // and raises the event for FILTER_15_TYPE.
            if (value > 11)
            {
                temp = 11;
            }
            if (value < 0)
            {
                temp = 0;
            }

            // After clamping, this check passes for every byte, so each assignment stores a value
            // and raises PropertyChanged, even when the value is unchanged.
            if (IsValidFILTER_15_TYPE (temp))
            {
                _TIMP017ProcessingFILTER_15.FILTER_15_TYPE = temp;
                OnPropertyChanged ("FILTER_15_TYPE");
            }
        }
    }

    // Range checking method for FILTER_15_TYPE (not exposed externally)
    protected bool IsValidFILTER_15_TYPE (byte filter_15_type)
    {
        bool isvalid = true;
        // Accepts 0 through 11 inclusive. IsValid also applies this check to the stored value.
        if ((filter_15_type < 0) || (filter_15_type > 11))
        {
            isvalid = false;
        }
        else if (((filter_15_type % 1) != 0) && (filter_15_type != 11))
        {
            isvalid = false;
        }

        return (isvalid);
    }

    //------------------------------------------------------------------
    /// <summary>
    /// Gets/Sets the value of parameter FILTER_15_FCY
    /// </summary>
    public string FILTER_15_FCY
    {
        get
        {
            return (_TIMP017ProcessingFILTER_15.FILTER_15_FCY);
        }
        set
        {
            string temp;
            temp = value;

            // A null value or one longer than 10 characters is dropped without notice. The
            // previous value stays, nothing is truncated and no event is raised, so a caller
            // cannot tell from the setter alone that the write was refused.
            if (IsValidFILTER_15_FCY (temp))
            {
                _TIMP017ProcessingFILTER_15.FILTER_15_FCY = temp;
                OnPropertyChanged ("FILTER_15_FCY");
            }
        }
    }

    // Range checking method for FILTER_15_FCY (not exposed externally)
    protected bool IsValidFILTER_15_FCY (string filter_15_fcy)
    {
        bool isvalid = true;
        // Rejects null and anything over 10 characters. The empty string passes, and it is the
        // default value.
        if (
            (filter_15_fcy == null) ||
            (filter_15_fcy.Length < 0) ||
            (filter_15_fcy.Length > 10)
        )
        {
            isvalid = false;
        }

        return (isvalid);
    }

    //------------------------------------------------------------------
    /// <summary>
    /// Gets/Sets the value of parameter FILTER_15_GAIN
    /// </summary>
    public string FILTER_15_GAIN
    {
        get
        {
            return (_TIMP017ProcessingFILTER_15.FILTER_15_GAIN);
        }
        set
        {
            string temp;
            temp = value;

            // Follows the same rule as FILTER_15_FCY with a 7-character limit. For example,
            // "12345678" is dropped and the old value remains.
            if (IsValidFILTER_15_GAIN (temp))
            {
                _TIMP017ProcessingFILTER_15.FILTER_15_GAIN = temp;
                OnPropertyChanged ("FILTER_15_GAIN");
            }
        }
    }

    // Range checking method for FILTER_15_GAIN (not exposed externally)
    protected bool IsValidFILTER_15_GAIN (string filter_15_gain)
    {
        bool isvalid = true;
        if (
            (filter_15_gain == null) ||
            (filter_15_gain.Length < 0) ||
            (filter_15_gain.Length > 7)
        )
        {
            isvalid = false;
        }

        return (isvalid);
    }

    //------------------------------------------------------------------
    /// <summary>
    /// Gets/Sets the value of parameter FILTER_15_SLOPE
    /// </summary>
    public string FILTER_15_SLOPE
    {
        get
        {
            return (_TIMP017ProcessingFILTER_15.FILTER_15_SLOPE);
        }
        set
        {
            string temp;
            temp = value;

            // A refused value leaves the stored text in place and raises nothing. The limit is 7
            // characters.
            if (IsValidFILTER_15_SLOPE (temp))
            {
                _TIMP017ProcessingFILTER_15.FILTER_15_SLOPE = temp;
                OnPropertyChanged ("FILTER_15_SLOPE");
            }
        }
    }

    // Range checking method for FILTER_15_SLOPE (not exposed externally)
    protected bool IsValidFILTER_15_SLOPE (string filter_15_slope)
    {
        bool isvalid = true;
        if (
            (filter_15_slope == null) ||
            (filter_15_slope.Length < 0) ||
            (filter_15_slope.Length > 7)
        )
        {
            isvalid = false;
        }

        return (isvalid);
    }

    //------------------------------------------------------------------
    /// <summary>
    /// Gets/Sets the value of parameter FILTER_15_SFT
    /// </summary>
    public string FILTER_15_SFT
    {
        get
        {
            return (_TIMP017ProcessingFILTER_15.FILTER_15_SFT);
        }
        set
        {
            string temp;
            temp = value;

            // The limit is 3 characters, which is the narrowest string slot in the payload.
            if (IsValidFILTER_15_SFT (temp))
            {
                _TIMP017ProcessingFILTER_15.FILTER_15_SFT = temp;
                OnPropertyChanged ("FILTER_15_SFT");
            }
        }
    }

    // Range checking method for FILTER_15_SFT (not exposed externally)
    protected bool IsValidFILTER_15_SFT (string filter_15_sft)
    {
        bool isvalid = true;
        if (
            (filter_15_sft == null) ||
            (filter_15_sft.Length < 0) ||
            (filter_15_sft.Length > 3)
        )
        {
            isvalid = false;
        }

        return (isvalid);
    }

    //------------------------------------------------------------------
    /// <summary>
    /// Gets/Sets the value of parameter FILTER_15_BW
    /// </summary>
    public string FILTER_15_BW
    {
        get
        {
            return (_TIMP017ProcessingFILTER_15.FILTER_15_BW);
        }
        set
        {
            string temp;
            temp = value;

            // The limit is 7 characters. A refused value keeps the old text and raises no event.
            if (IsValidFILTER_15_BW (temp))
            {
                _TIMP017ProcessingFILTER_15.FILTER_15_BW = temp;
                OnPropertyChanged ("FILTER_15_BW");
            }
        }
    }

    // Range checking method for FILTER_15_BW (not exposed externally)
    protected bool IsValidFILTER_15_BW (string filter_15_bw)
    {
        bool isvalid = true;
        if (
            (filter_15_bw == null) ||
            (filter_15_bw.Length < 0) ||
            (filter_15_bw.Length > 7)
        )
        {
            isvalid = false;
        }

        return (isvalid);
    }

    //------------------------------------------------------------------
    /// <summary>
    /// Gets/Sets the value of parameter FILTER_15_ENABLE
    /// </summary>
    public byte FILTER_15_ENABLE
    {
        get
        {
            return (_TIMP017ProcessingFILTER_15.FILTER_15_ENABLE);
        }
        set
        {
            byte temp;
            temp = value;
            // Values above 2 are clamped to 2, so setting 5 stores 2. Values 0, 1 and 2 are stored
            // unchanged.
            if (value > 2)
            {
                temp = 2;
            }
            if (value < 0)
            {
                temp = 0;
            }

            // As with FILTER_15_TYPE, the clamped value always passes, so every assignment stores
            // a value and notifies.
            if (IsValidFILTER_15_ENABLE (temp))
            {
                _TIMP017ProcessingFILTER_15.FILTER_15_ENABLE = temp;
                OnPropertyChanged ("FILTER_15_ENABLE");
            }
        }
    }

    // Range checking method for FILTER_15_ENABLE (not exposed externally)
    protected bool IsValidFILTER_15_ENABLE (byte filter_15_enable)
    {
        bool isvalid = true;
        if ((filter_15_enable < 0) || (filter_15_enable > 2))
        {
            isvalid = false;
        }
        else if (((filter_15_enable % 1) != 0) && (filter_15_enable != 2))
        {
            isvalid = false;
        }

        return (isvalid);
    }

    //------------------------------------------------------------------

    /// <summary>
    /// Gets/Sets the value of parameter ID
    /// </summary>
    public uint ID
    {
        get
        {
            return (_TIMP017ProcessingFILTER_15.ID);
        }
        set
        {
            uint temp;
            temp = value;
            // Values above 4294967040 are clamped to that value. For example, uint.MaxValue
            // (4294967295) is stored as 4294967040.
            if (value > 4294967040)
            {
                temp = 4294967040;
            }
            if (value < 0)
            {
                temp = 0;
            }

            if (IsValidID (temp))
            {
                _TIMP017ProcessingFILTER_15.ID = temp;
                OnPropertyChanged ("ID");
            }
        }
    }

    // Range checking method for ID (not exposed externally)
    protected bool IsValidID (uint id)
    {
        bool isvalid = true;
        // Accepts 0 through 4294967040 inclusive.
        if ((id < 0) || (id > 4294967040))
        {
            isvalid = false;
        }
        else if (((id % 1) != 0) && (id != 4294967040))
        {
            isvalid = false;
        }

        return (isvalid);
    }

    //------------------------------------------------------------------
    /// <summary>
    /// Gets/Sets the value of parameter RmrLabel
    /// </summary>
    public string RmrLabel
    {
        get
        {
            return (_TIMP017ProcessingFILTER_15.RmrLabel);
        }
        set
        {
            string temp;
            temp = value;

            // Accepts up to 255 characters, which fits the 256-character ByValTStr slot. Null or
            // longer text leaves the old label in place.
            if (IsValidRmrLabel (temp))
            {
                _TIMP017ProcessingFILTER_15.RmrLabel = temp;
                OnPropertyChanged ("RmrLabel");
            }
        }
    }

    // Range checking method for RmrLabel (not exposed externally)
    protected bool IsValidRmrLabel (string rmrlabel)
    {
        bool isvalid = true;
        if (
            (rmrlabel == null) ||
            (rmrlabel.Length < 0) ||
            (rmrlabel.Length > 255)
        )
        {
            isvalid = false;
        }

        return (isvalid);
    }
    #endregion // Accessors

    #region Methods

    /// <summary>
    /// Sets the object's fields to default values
    /// </summary>
    public virtual void SetDefaultValues ()
    {
       // Each assignment goes through its setter. An instance that already has subscribers
       // therefore raises PropertyChanged once per property, nine times in all, even if the values
       // were already the defaults.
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
    /// Sets the object's fields from an existing object
    /// </summary>
    public void SetValues (CTIMP017ProcessingFILTER_15 timp017processingfilter_15)
    {
        // Reads each property of the source and assigns it through this instance's setters in
        // declaration order. Values held by another instance already meet every rule, so all nine
        // are stored and each raises PropertyChanged on this instance.
        FILTER_15_TYPE = timp017processingfilter_15.FILTER_15_TYPE;
        FILTER_15_FCY = timp017processingfilter_15.FILTER_15_FCY;
        FILTER_15_GAIN = timp017processingfilter_15.FILTER_15_GAIN;
        FILTER_15_SLOPE = timp017processingfilter_15.FILTER_15_SLOPE;
        FILTER_15_SFT = timp017processingfilter_15.FILTER_15_SFT;
        FILTER_15_BW = timp017processingfilter_15.FILTER_15_BW;
        FILTER_15_ENABLE = timp017processingfilter_15.FILTER_15_ENABLE;
        ID = timp017processingfilter_15.ID;
        RmrLabel = timp017processingfilter_15.RmrLabel;
    }

    /// <summary>
    /// Compares an existing class with this class instance.
    /// </summary>
    /// <param name="other">An object of CTIMP017ProcessingFILTER_15.</param>
    /// <returns>true or false.</returns>
    public override bool Equals (object other)
    {
        // Compares the backing fields directly, including ID and RmrLabel, and strings use value
        // equality through ==. A null or differently typed argument fails the is test and returns
        // false, while an instance of a derived class can compare equal.
        return (
            (other is CTIMP017ProcessingFILTER_15) &&
            (_TIMP017ProcessingFILTER_15.FILTER_15_TYPE ==
                ((CTIMP017ProcessingFILTER_15) other)._TIMP017ProcessingFILTER_15.FILTER_15_TYPE) &&
            (_TIMP017ProcessingFILTER_15.FILTER_15_FCY ==
                ((CTIMP017ProcessingFILTER_15) other)._TIMP017ProcessingFILTER_15.FILTER_15_FCY) &&
            (_TIMP017ProcessingFILTER_15.FILTER_15_GAIN ==
                ((CTIMP017ProcessingFILTER_15) other)._TIMP017ProcessingFILTER_15.FILTER_15_GAIN) &&
            (_TIMP017ProcessingFILTER_15.FILTER_15_SLOPE ==
                ((CTIMP017ProcessingFILTER_15) other)._TIMP017ProcessingFILTER_15.FILTER_15_SLOPE) &&
            (_TIMP017ProcessingFILTER_15.FILTER_15_SFT ==
                ((CTIMP017ProcessingFILTER_15) other)._TIMP017ProcessingFILTER_15.FILTER_15_SFT) &&
            (_TIMP017ProcessingFILTER_15.FILTER_15_BW ==
                ((CTIMP017ProcessingFILTER_15) other)._TIMP017ProcessingFILTER_15.FILTER_15_BW) &&
            (_TIMP017ProcessingFILTER_15.FILTER_15_ENABLE ==
                ((CTIMP017ProcessingFILTER_15) other)._TIMP017ProcessingFILTER_15.FILTER_15_ENABLE) &&
            (_TIMP017ProcessingFILTER_15.ID ==
                ((CTIMP017ProcessingFILTER_15) other)._TIMP017ProcessingFILTER_15.ID) &&
            (_TIMP017ProcessingFILTER_15.RmrLabel ==
                ((CTIMP017ProcessingFILTER_15) other)._TIMP017ProcessingFILTER_15.RmrLabel)
        );
    }

    /// <summary>
    /// Returns the hash code of this class instance
    /// </summary>
    /// <returns>Integer hash code.</returns>
    public override int GetHashCode ()
    {
        return (base.GetHashCode ());
    }

    // Check the values against their allowed range
    public virtual bool IsValid()
    {
        // Combines the per-field checks with ||. The result is true as soon as one stored field
        // passes its check, and the remaining checks are not evaluated.
        return (
            IsValidFILTER_15_TYPE (_TIMP017ProcessingFILTER_15.FILTER_15_TYPE) ||
            IsValidFILTER_15_FCY (_TIMP017ProcessingFILTER_15.FILTER_15_FCY) ||
            IsValidFILTER_15_GAIN (_TIMP017ProcessingFILTER_15.FILTER_15_GAIN) ||
            IsValidFILTER_15_SLOPE (_TIMP017ProcessingFILTER_15.FILTER_15_SLOPE) ||
            IsValidFILTER_15_SFT (_TIMP017ProcessingFILTER_15.FILTER_15_SFT) ||
            IsValidFILTER_15_BW (_TIMP017ProcessingFILTER_15.FILTER_15_BW) ||
            IsValidFILTER_15_ENABLE (_TIMP017ProcessingFILTER_15.FILTER_15_ENABLE) ||
            IsValidID (_TIMP017ProcessingFILTER_15.ID) ||
            IsValidRmrLabel (_TIMP017ProcessingFILTER_15.RmrLabel)
        );
    }

    /// <summary>
    /// Returns a list of strings for EPA configuration of the module
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
        // Builds the prefix "18,<ID>," and hands it to the overload. For example, ID 5 gives the
        // prefix "18,5,".
        string configBeginning = string.Format("{0},{1},", 
                                                18,
                                                ID);

        GetEPAConfigString(configBeginning, ref configString);
    }

    /// <summary>
    /// Returns a list of strings for EPA configuration of the module
    /// </summary>
    public virtual void GetEPAConfigString (
       string configBeginning,
       ref string configString
    )
    {
        // Appends to configString rather than replacing it, and a null configString is treated as
        // empty by string concatenation. It writes one CRLF-terminated line per payload field,
        // parameters 1 to 7. With prefix "18,5," and FILTER_15_TYPE 3, the first line is
        // "18,5,18,1,3".
        configString +=
            string.Format("{0}{1},{2},{3}\r\n",
            configBeginning,
            18,
            1,
            FILTER_15_TYPE);
        // String fields are written exactly as stored. An empty FCY gives a line ending in "2,"
        // before the CRLF.
        configString +=
            string.Format("{0}{1},{2},{3}\r\n",
            configBeginning,
            18,
            2,
            FILTER_15_FCY);
        configString +=
            string.Format("{0}{1},{2},{3}\r\n",
            configBeginning,
            18,
            3,
            FILTER_15_GAIN);
        configString +=
            string.Format("{0}{1},{2},{3}\r\n",
            configBeginning,
            18,
            4,
            FILTER_15_SLOPE);
        configString +=
            string.Format("{0}{1},{2},{3}\r\n",
            configBeginning,
            18,
            5,
            FILTER_15_SFT);
        configString +=
            string.Format("{0}{1},{2},{3}\r\n",
            configBeginning,
            18,
            6,
            FILTER_15_BW);
        // FILTER_15_ENABLE is written as its decimal byte value, like FILTER_15_TYPE. No line is
        // written for ID or RmrLabel.
        configString +=
            string.Format("{0}{1},{2},{3}\r\n",
            configBeginning,
            18,
            7,
            FILTER_15_ENABLE);
    }

    // Returns the block and ID of this object for group configuration
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
        // Unlike GetEPAConfigString, this overwrites configString instead of appending to it. For
        // ID 5 the result is "18,5", with no trailing comma or line end.
        configString = string.Format("{0},{1}",
            18,
            ID);
    }

    /// <summary>
    /// Returns a subblock string for macro usage
    /// </summary>
    public virtual void GetEPAMacroString (
        string prefix,
        uint subBlockNumber,
        uint parameterNumber,
        ref string macrostring
    )
    {
        string errorMsg = string.Format("{0},{1},{2},", 
            prefix,
            subBlockNumber, 
            parameterNumber);

        // Only subBlockNumber 18 together with parameterNumber 1 to 7 sets macrostring. Any other
        // combination, including the default case, leaves the caller's string as it was.
        if (subBlockNumber == 18)
        {
            switch (parameterNumber)
            {
                default:
                    break;
                case 1:
                    // The result is the prefix, a comma and the value. For example, prefix "P"
                    // with FILTER_15_TYPE 3 gives "P,3".
                    macrostring = string.Format("{0},{1}", 
                        prefix, 
                        FILTER_15_TYPE);
                    break;
                case 2:
                    macrostring = string.Format("{0},{1}", 
                        prefix, 
                        FILTER_15_FCY);
                    break;
                case 3:
                    macrostring = string.Format("{0},{1}", 
                        prefix, 
                        FILTER_15_GAIN);
                    break;
                case 4:
                    macrostring = string.Format("{0},{1}", 
                        prefix, 
                        FILTER_15_SLOPE);
                    break;
                case 5:
                    macrostring = string.Format("{0},{1}", 
                        prefix, 
                        FILTER_15_SFT);
                    break;
                case 6:
                    macrostring = string.Format("{0},{1}", 
                        prefix, 
                        FILTER_15_BW);
                    break;
                case 7:
                    macrostring = string.Format("{0},{1}", 
                        prefix, 
                        FILTER_15_ENABLE);
                    break;
            }
        }
    }

    /// <summary>
    /// Returns the payload length for an EPA command
    /// </summary>
    /// <param name="payloadLength"> the string of the payload length</param>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
        // Sums fixed constants: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. The result is "43" whatever
        // the stored values are.
        uint length = FILTER_15_TYPE_MaxParameterSize + //Maximum string length of this object
                    FILTER_15_FCY_MaxParameterSize + //Maximum string length of this object
                    FILTER_15_GAIN_MaxParameterSize + //Maximum string length of this object
                    FILTER_15_SLOPE_MaxParameterSize + //Maximum string length of this object
                    FILTER_15_SFT_MaxParameterSize + //Maximum string length of this object
                    FILTER_15_BW_MaxParameterSize + //Maximum string length of this object
                    FILTER_15_ENABLE_MaxParameterSize + //Maximum string length of this object
                    ID_MaxParameterSize; //Maximum string length of this object
        payloadLength = string.Format("{0}", length);
    }

    /// <summary>
    /// Gets a string of the command payload from this class instance
    /// </summary>
    /// <param name="payload">The string of the class' payload</param>
    public virtual void GetEPACommandPayload(ref string payload)
    {
        // Appends to the caller's string. The two byte fields are formatted by C1Packet to their
        // MaxParameterSize widths of 3 and 6. The five string fields are padded with NUL to
        // theirs.
        payload += C1Packet.ConvertNumberToString   (FILTER_15_TYPE, 
                                                        FILTER_15_TYPE_MaxParameterSize, 
                                                        FILTER_15_TYPE.ToString().Length);
        // The setters cap each string at its slot width, so PadRight yields exactly 10 characters
        // here. PadRight does not shorten longer strings, so that cap is what keeps later fields
        // at fixed offsets.
        payload += FILTER_15_FCY.PadRight(10, '\0');        
        payload += FILTER_15_GAIN.PadRight(7, '\0');        
        payload += FILTER_15_SLOPE.PadRight(7, '\0');        
        payload += FILTER_15_SFT.PadRight(3, '\0');        
        payload += FILTER_15_BW.PadRight(7, '\0');        
        payload += C1Packet.ConvertNumberToString   (FILTER_15_ENABLE, 
                                                        FILTER_15_ENABLE_MaxParameterSize, 
                                                        FILTER_15_ENABLE.ToString().Length);
    }

    /// <summary>
    /// Sets the command payload from the string parameter into this class
    /// </summary>
    /// <param name="payload">the string of the class' payload</param>
    public virtual void SetEPACommandPayload(string payload)
    {
        // Reads the fields in the same order and widths that GetEPACommandPayload writes them, so
        // the two methods must change together.
        int startPosition = 0;
        // startPosition is passed by ref, and the Substring reads that follow begin at whatever
        // position it holds after this call.
        FILTER_15_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber  (payload, 
                                                                         ref startPosition, 
                                                                         FILTER_15_TYPE_MaxParameterSize));

        // Substring throws ArgumentOutOfRangeException if the payload is too short for the slot.
        // Trim removes NUL padding from both ends, and the result goes through the setter, where a
        // 10-character slot always meets the 10-character limit.
        FILTER_15_FCY = payload.Substring (startPosition, 10).Trim('\0');
        // Advances past the full slot, however much text it held.
        startPosition += 10;

        FILTER_15_GAIN = payload.Substring (startPosition, 7).Trim('\0');
        startPosition += 7;

        FILTER_15_SLOPE = payload.Substring (startPosition, 7).Trim('\0');
        startPosition += 7;

        // A 3-character slot can never exceed the setter's limit, so this value is always stored.
        FILTER_15_SFT = payload.Substring (startPosition, 3).Trim('\0');
        startPosition += 3;

        FILTER_15_BW = payload.Substring (startPosition, 7).Trim('\0');
        startPosition += 7;

        // The parsed value goes through the setter, so a number that fits a byte but exceeds 2 is
        // stored as 2.
        FILTER_15_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber  (payload, 
                                                                         ref startPosition, 
                                                                         FILTER_15_ENABLE_MaxParameterSize));

    }

    #endregion // Methods
    /// <summary>
    /// Every setter calls this after a successful store, passing the property name as written in
    /// the setter. Nothing is raised while _SendNotification is false or when no handler is
    /// attached.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
        if ((PropertyChanged != null) && (_SendNotification))
        {
            PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
}
