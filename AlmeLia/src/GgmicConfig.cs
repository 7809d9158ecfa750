using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.ComponentModel;

namespace AlmeLia
{
    /// <summary>
	/// @class GgmicConfig
	/// @brief GGMIC class
	///
	/// This class is a .NET implementation of the RoomR command structure, GMIC.
	/// 
	/// It holds the gating group number, block number, parameter number, parameter value and message of the command.
	/// 
	/// Runtime validation is incorporated into this class.
	/// 
	/// The class converts its values to and from binary payloads, configuration strings, macro strings and command payload strings.
	/// </summary>
    public class GgmicConfig : INotifyPropertyChanged
    {
        #region Defines
        /// Maximum value of GGMIC_GGN
        public static decimal GGMIC_GGN_Max { get { return 9999.000M; } }

        /// Minimum value of GGMIC_GGN
        public static decimal GGMIC_GGN_Min { get { return -999.000M; } }

        /// Class constructor default value of GGMIC_GGN
        public static decimal GGMIC_GGN_Default { get { return 0.000M; } }

        /// Increment of the scaled protocol value of GGMIC_GGN
        public static decimal GGMIC_GGN_Increment { get { return 0.010M; } }

        /// Protocol Precision of the parameter
        public static byte GGMIC_GGN_Precision { get { return 1; } }

        /// Whether GGMIC_GGN is read-only
        public static bool GGMIC_GGN_ReadOnly { get { return false; } }

        public static  uint  GGMIC_GGN_ArrayCount { get  { return 0; } }
/// Description of the parameter
public static string GGMIC_GGN_Description {get {return"Gating Group Number";}}
/// Parameter number within the sub block
public static uint GGMIC_GGN_ParameterNumber {get {return 0;}}
/// Maximum parameter size
public static uint GGMIC_GGN_MaxParameterSize {get {return 4;}}
/// Property ID
public static uint GGMIC_GGN_PropertyID {get {return 1549;}}
/// Maximum value of GGMIC_BN
public static decimal GGMIC_BN_Max { get { return 9999.000M; } }

/// Minimum value of GGMIC_BN
public static decimal GGMIC_BN_Min { get { return -999.000M; } }

/// Class constructor default value of GGMIC_BN
public static decimal GGMIC_BN_Default { get { return 0.000M; } }

/// Increment of the scaled protocol value of GGMIC_BN
public static decimal GGMIC_BN_Increment { get { return 0.010M; } }

/// Protocol Precision of the parameter
public static byte GGMIC_BN_Precision { get { return 1; } }

        /// Whether GGMIC_BN is read-only
        public static bool GGMIC_BN_ReadOnly { get { return false; } }

        public static  uint  GGMIC_BN_ArrayCount { get  { return 0; } }
/// Description of the parameter
public static string GGMIC_BN_Description {get {return"Block Number";}}
/// Parameter number within the sub block
public static uint GGMIC_BN_ParameterNumber {get {return 1;}}
/// Maximum parameter size
public static uint GGMIC_BN_MaxParameterSize {get {return 4;}}
/// Property ID
public static uint GGMIC_BN_PropertyID {get {return 1550;}}
/// Maximum value of GGMIC_PN
public static decimal GGMIC_PN_Max { get { return 99.000M; } }

/// Minimum value of GGMIC_PN
public static decimal GGMIC_PN_Min { get { return -9.000M; } }

/// Class constructor default value of GGMIC_PN
public static decimal GGMIC_PN_Default { get { return 0.000M; } }

/// Increment of the scaled protocol value of GGMIC_PN
public static decimal GGMIC_PN_Increment { get { return 0.010M; } }

/// Protocol Precision of the parameter
public static byte GGMIC_PN_Precision { get { return 1; } }

        /// Whether GGMIC_PN is read-only
        public static bool GGMIC_PN_ReadOnly { get { return false; } }

        public static  uint  GGMIC_PN_ArrayCount { get  { return 0; } }
/// Description of the parameter
public static string GGMIC_PN_Description {get {return"Parameter Number";}}
/// Parameter number within the sub block
public static uint GGMIC_PN_ParameterNumber {get {return 2;}}
/// Maximum parameter size
public static uint GGMIC_PN_MaxParameterSize {get {return 2;}}
/// Property ID
public static uint GGMIC_PN_PropertyID {get {return 1551;}}
/// Maximum value of GGMIC_PVL
public static decimal GGMIC_PVL_Max { get { return 9999.000M; } }

/// Minimum value of GGMIC_PVL
public static decimal GGMIC_PVL_Min { get { return -999.000M; } }

/// Class constructor default value of GGMIC_PVL
public static decimal GGMIC_PVL_Default { get { return 0.000M; } }

/// Increment of the scaled protocol value of GGMIC_PVL
public static decimal GGMIC_PVL_Increment { get { return 0.010M; } }

/// Protocol Precision of the parameter
public static byte GGMIC_PVL_Precision { get { return 1; } }

        /// Whether GGMIC_PVL is read-only
        public static bool GGMIC_PVL_ReadOnly { get { return false; } }

        public static  uint  GGMIC_PVL_ArrayCount { get  { return 0; } }
/// Description of the parameter
public static string GGMIC_PVL_Description {get {return"Parameter Value Length";}}
/// Parameter number within the sub block
public static uint GGMIC_PVL_ParameterNumber {get {return 3;}}
/// Maximum parameter size
public static uint GGMIC_PVL_MaxParameterSize {get {return 4;}}
/// Property ID
public static uint GGMIC_PVL_PropertyID {get {return 1552;}}
/// Maximum value of GGMIC_PV
public static uint GGMIC_PV_Max { get { return 8192; } }

/// Minimum value of GGMIC_PV
public static uint GGMIC_PV_Min { get { return 0; } }

/// Class constructor default value of GGMIC_PV
public static uint GGMIC_PV_Default { get { return 0; } }

/// Increment of the scaled protocol value of GGMIC_PV
public static uint GGMIC_PV_Increment { get { return 1; } }

/// Protocol Precision of the parameter
public static byte GGMIC_PV_Precision { get { return 1; } }

        /// Whether GGMIC_PV is read-only
        public static bool GGMIC_PV_ReadOnly { get { return false; } }

        public static  uint  GGMIC_PV_ArrayCount { get  { return 0; } }
/// Description of the parameter
public static string GGMIC_PV_Description {get {return"Parameter Value";}}
/// Parameter number within the sub block
public static uint GGMIC_PV_ParameterNumber {get {return 4;}}
/// Maximum parameter size
public static uint GGMIC_PV_MaxParameterSize {get {return 0;}}
/// Property ID
public static uint GGMIC_PV_PropertyID {get {return 1553;}}
/// Maximum value of GGMIC_MSGL
public static decimal GGMIC_MSGL_Max { get { return 9999.000M; } }

/// Minimum value of GGMIC_MSGL
public static decimal GGMIC_MSGL_Min { get { return -999.000M; } }

/// Class constructor default value of GGMIC_MSGL
public static decimal GGMIC_MSGL_Default { get { return 0.000M; } }

/// Increment of the scaled protocol value of GGMIC_MSGL
public static decimal GGMIC_MSGL_Increment { get { return 0.010M; } }

/// Protocol Precision of the parameter
public static byte GGMIC_MSGL_Precision { get { return 1; } }

        /// Whether GGMIC_MSGL is read-only
        public static bool GGMIC_MSGL_ReadOnly { get { return false; } }

        public static  uint  GGMIC_MSGL_ArrayCount { get  { return 0; } }
/// Description of the parameter
public static string GGMIC_MSGL_Description {get {return"Message Length";}}
/// Parameter number within the sub block
public static uint GGMIC_MSGL_ParameterNumber {get {return 5;}}
/// Maximum parameter size
public static uint GGMIC_MSGL_MaxParameterSize {get {return 4;}}
/// Property ID
public static uint GGMIC_MSGL_PropertyID {get {return 1554;}}
/// Maximum value of GGMIC_MSG
public static uint GGMIC_MSG_Max { get { return 8192; } }

/// Minimum value of GGMIC_MSG
public static uint GGMIC_MSG_Min { get { return 0; } }

/// Class constructor default value of GGMIC_MSG
public static uint GGMIC_MSG_Default { get { return 0; } }

/// Increment of the scaled protocol value of GGMIC_MSG
public static uint GGMIC_MSG_Increment { get { return 1; } }

/// Protocol Precision of the parameter
public static byte GGMIC_MSG_Precision { get { return 1; } }

        /// Whether GGMIC_MSG is read-only
        public static bool GGMIC_MSG_ReadOnly { get { return false; } }

        public static  uint  GGMIC_MSG_ArrayCount { get  { return 0; } }
/// Description of the parameter
public static string GGMIC_MSG_Description {get {return"Message";}}
/// Parameter number within the sub block
public static uint GGMIC_MSG_ParameterNumber {get {return 6;}}
/// Maximum parameter size
public static uint GGMIC_MSG_MaxParameterSize {get {return 0;}}
/// Property ID
public static uint GGMIC_MSG_PropertyID {get {return 1555;}}
/// Maximum value of ID
public static uint ID_Max { get { return 0xffffff00; } }

/// Minimum value of ID
public static uint ID_Min { get { return 0; } }

/// Class constructor default value of ID
public static uint ID_Default { get { return 0; } }

/// Increment of the value of ID
public static uint ID_Increment { get { return 1; } }

/// Protocol Precision of the parameter
public static byte ID_Precision { get { return 1; } }

        /// Whether ID is read-only
        public static bool ID_ReadOnly { get { return false; } }

        public static  uint  ID_ArrayCount { get  { return 0; } }
/// Description of the parameter
public static string ID_Description {get {return"";}}
/// Parameter number within the sub block
public static uint ID_ParameterNumber {get {return 0;}}
/// Maximum parameter size
public static uint ID_MaxParameterSize {get {return 0;}}
/// Property ID
public static uint ID_PropertyID {get {return 1582;}}
/// Maximum value of Label
public static uint Label_Max { get { return 255; } }

/// Minimum value of Label
public static uint Label_Min { get { return 0; } }

/// Class constructor default value of Label
public static uint Label_Default { get { return 0; } }

/// Increment of the value of Label
public static uint Label_Increment { get { return 1; } }

/// Protocol Precision of the parameter
public static byte Label_Precision { get { return 1; } }

        /// Whether Label is read-only
        public static bool Label_ReadOnly { get { return false; } }

        public static  uint  Label_ArrayCount { get  { return 0; } }
/// Description of the parameter
public static string Label_Description {get {return"";}}
/// Parameter number within the sub block
public static uint Label_ParameterNumber {get {return 0;}}
/// Maximum parameter size
public static uint Label_MaxParameterSize {get {return 0;}}
/// Property ID
public static uint Label_PropertyID {get {return 65538;}}

        /// Sub block number used in configuration strings
        private const ushort SubBlock_Direction = 0;
        /// Parameter numbers used in configuration and macro strings
        private const ushort Param_Gating_Group_Number = 0;
        /// <summary>
        /// These must match the corresponding *_ParameterNumber values above, 1 to 6.
        /// </summary>
        private const ushort Param_Block_Number = 1;
        private const ushort Param_Parameter_Number = 2;
        private const ushort Param_Parameter_Value_Length = 3;
        private const ushort Param_Parameter_Value = 4;
        private const ushort Param_Message_Length = 5;
        private const ushort Param_Message = 6;
        #endregion

        /// <summary>
        /// @struct SGGMIC
        /// @brief defines the structure of the command
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SGGMIC
        {
            /// Field 1: Gating Group Number
public decimal GGMIC_GGN;

/// Field 2: Block Number
public decimal GGMIC_BN;

/// Field 3: Parameter Number
public decimal GGMIC_PN;

/// Field 4: Parameter Value Length
public decimal GGMIC_PVL;

/// Field 5: Parameter Value
public string GGMIC_PV;

/// Field 6: Message Length
public decimal GGMIC_MSGL;

/// Field 7: Message
public string GGMIC_MSG;

/// Record identifier
public uint ID;

/// Record label
public string Label;


	    }


        /// A local copy of the command structure defined as SGGMIC.
        private SGGMIC _GGMIC;
        /// Flag that determines whether or not to invoke notifications. True = Send Notifications. False = Do Not Send Notifications
        private bool _SendNotification = true;

        #region Constructors
        /// Default Constructor for GgmicConfig
        public GgmicConfig()
        {
            // The struct's string fields start as null. Setting them here keeps them non-null even
            // if an override of the virtual SetDefaultValues skips them.
            _GGMIC.GGMIC_PV = string.Empty;
            _GGMIC.GGMIC_MSG = string.Empty;
            _GGMIC.Label = string.Empty;
            // This runs through the setters, each of which raises a notification, but no handler
            // can be attached yet.
            SetDefaultValues();
        }

        /// Copy Constructor for GgmicConfig
        /// <param name="ggmic">Object being copied.</param>
        public GgmicConfig(GgmicConfig ggmic)
            : this()
        {
            // Each value passes through its setter again, so the copy is validated, and the ID is
            // copied too.
            SetValues(ggmic);
        }

        /// Destructor for GgmicConfig
        ~GgmicConfig()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Property that gets/sets Gating Group Number
        /// </summary>
        /// <value>
        /// <para>Values outside GGMIC_GGN_Min..GGMIC_GGN_Max are clamped to the nearest limit.</para>
        /// <para>If validation of the value fails, the assignment is ignored and the previous value is kept.  Use IsValidGGMIC_GGN() to check a value prior to assignment.</para>
        /// </value>
        public decimal GGMIC_GGN
        {
            get { return _GGMIC.GGMIC_GGN; }
            set
            {
                decimal tmpValue = value; // makes things readable if we copy value -->tmpValue
                // Out-of-range input is clamped rather than rejected: 12000 becomes 9999, and
                // -5000 becomes -999.
                if (tmpValue > GGMIC_GGN_Max)
                {
                    tmpValue = GGMIC_GGN_Max;
                }
                if (tmpValue < GGMIC_GGN_Min)
                {
                    tmpValue = GGMIC_GGN_Min;
                }
                // A clamped value still fails when it is off the 0.01 step, such as 1.005. The
                // assignment is then dropped silently, with no notification.
                if (IsValidGGMIC_GGN(tmpValue) == true)
                {
                    _GGMIC.GGMIC_GGN = tmpValue;
                    // This is raised on every accepted assignment, even when the value did not
                    // change.
                    OnPropertyChanged("GGMIC_GGN");
                }
            }
        }
        /// <summary>
        /// Property that gets/sets Block Number
        /// </summary>
        /// <value>
        /// <para>Values outside GGMIC_BN_Min..GGMIC_BN_Max are clamped to the nearest limit.</para>
        /// <para>If validation of the value fails, the assignment is ignored and the previous value is kept.  Use IsValidGGMIC_BN() to check a value prior to assignment.</para>
        /// </value>
        public decimal GGMIC_BN
        {
            get { return _GGMIC.GGMIC_BN; }
            set
            {
                decimal tmpValue = value; // makes things readable if we copy value -->tmpValue
                if (tmpValue > GGMIC_BN_Max)
                {
                    tmpValue = GGMIC_BN_Max;
                }
                if (tmpValue < GGMIC_BN_Min)
                {
                    tmpValue = GGMIC_BN_Min;
                }
                if (IsValidGGMIC_BN(tmpValue) == true)
                {
                    _GGMIC.GGMIC_BN = tmpValue;
                    OnPropertyChanged("GGMIC_BN");
                }
            }
        }
        /// <summary>
        /// Property that gets/sets Parameter Number
        /// </summary>
        /// <value>
        /// <para>Values outside GGMIC_PN_Min..GGMIC_PN_Max are clamped to the nearest limit.</para>
        /// <para>If validation of the value fails, the assignment is ignored and the previous value is kept.  Use IsValidGGMIC_PN() to check a value prior to assignment.</para>
        /// </value>
        public decimal GGMIC_PN
        {
            get { return _GGMIC.GGMIC_PN; }
            set
            {
                decimal tmpValue = value; // makes things readable if we copy value -->tmpValue
                // Clamping here uses the narrower range: 150 becomes 99, and -20 becomes -9.
                if (tmpValue > GGMIC_PN_Max)
                {
                    tmpValue = GGMIC_PN_Max;
                }
                if (tmpValue < GGMIC_PN_Min)
                {
                    tmpValue = GGMIC_PN_Min;
                }
                if (IsValidGGMIC_PN(tmpValue) == true)
                {
                    _GGMIC.GGMIC_PN = tmpValue;
                    OnPropertyChanged("GGMIC_PN");
                }
            }
        }
        /// <summary>
        /// Property that gets/sets Parameter Value Length
        /// </summary>
        /// <value>
        /// <para>Values outside GGMIC_PVL_Min..GGMIC_PVL_Max are clamped to the nearest limit.</para>
        /// <para>If validation of the value fails, the assignment is ignored and the previous value is kept.  Use IsValidGGMIC_PVL() to check a value prior to assignment.</para>
        /// </value>
        public decimal GGMIC_PVL
        {
            get { return _GGMIC.GGMIC_PVL; }
            set
            {
                decimal tmpValue = value; // makes things readable if we copy value -->tmpValue
                if (tmpValue > GGMIC_PVL_Max)
                {
                    tmpValue = GGMIC_PVL_Max;
                }
                if (tmpValue < GGMIC_PVL_Min)
                {
                    tmpValue = GGMIC_PVL_Min;
                }
                if (IsValidGGMIC_PVL(tmpValue) == true)
                {
                    _GGMIC.GGMIC_PVL = tmpValue;
                    OnPropertyChanged("GGMIC_PVL");
                }
            }
        }
        /// <summary>
        /// Property that gets/sets Parameter Value
        /// </summary>
        /// <value>
        /// <para>If validation of the value fails, the assignment is ignored and the previous value is kept.  Use IsValidGGMIC_PV() to check a value prior to assignment.</para>
        /// </value>
        public string GGMIC_PV
        {
            get { return _GGMIC.GGMIC_PV; }
            set
            {
                string tmpValue = value; // makes things readable if we copy value -->tmpValue
                // Strings are not clamped or truncated. A null or over-long value is rejected
                // whole.
                if (IsValidGGMIC_PV(tmpValue) == true)
                {
                    _GGMIC.GGMIC_PV = tmpValue;
                    OnPropertyChanged("GGMIC_PV");
                }
            }
        }
        /// <summary>
        /// Property that gets/sets Message Length
        /// </summary>
        /// <value>
        /// <para>Values outside GGMIC_MSGL_Min..GGMIC_MSGL_Max are clamped to the nearest limit.</para>
        /// <para>If validation of the value fails, the assignment is ignored and the previous value is kept.  Use IsValidGGMIC_MSGL() to check a value prior to assignment.</para>
        /// </value>
        public decimal GGMIC_MSGL
        {
            get { return _GGMIC.GGMIC_MSGL; }
            set
            {
                decimal tmpValue = value; // makes things readable if we copy value -->tmpValue
                if (tmpValue > GGMIC_MSGL_Max)
                {
                    tmpValue = GGMIC_MSGL_Max;
                }
                if (tmpValue < GGMIC_MSGL_Min)
                {
                    tmpValue = GGMIC_MSGL_Min;
                }
                if (IsValidGGMIC_MSGL(tmpValue) == true)
                {
                    _GGMIC.GGMIC_MSGL = tmpValue;
                    OnPropertyChanged("GGMIC_MSGL");
                }
            }
        }
        /// <summary>
        /// Property that gets/sets Message
        /// </summary>
        /// <value>
        /// <para>If validation of the value fails, the assignment is ignored and the previous value is kept.  Use IsValidGGMIC_MSG() to check a value prior to assignment.</para>
        /// </value>
        public string GGMIC_MSG
        {
            get { return _GGMIC.GGMIC_MSG; }
            set
            {
                string tmpValue = value; // makes things readable if we copy value -->tmpValue
                if (IsValidGGMIC_MSG(tmpValue) == true)
                {
                    _GGMIC.GGMIC_MSG = tmpValue;
                    OnPropertyChanged("GGMIC_MSG");
                }
            }
        }
        /// <summary>
        /// Property that gets/sets the record identifier
        /// </summary>
        /// <value>
        /// <para>Values above ID_Max are clamped to ID_Max.</para>
        /// <para>If validation of the value fails, the assignment is ignored and the previous value is kept.  Use IsValidID() to check a value prior to assignment.</para>
        /// </value>
        public uint ID
        {
            get { return _GGMIC.ID; }
            set
            {
                uint tmpValue = value; // makes things readable if we copy value -->tmpValue
                // Values above 0xffffff00 are clamped down to it.
                if (tmpValue > ID_Max)
                {
                    tmpValue = ID_Max;
                }
                if (tmpValue < ID_Min)
                {
                    tmpValue = ID_Min;
                }
                if (IsValidID(tmpValue) == true)
                {
                    _GGMIC.ID = tmpValue;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Property that gets/sets the record label
        /// </summary>
        /// <value>
        /// <para>If validation of the value fails, the assignment is ignored and the previous value is kept.  Use IsValidLabel() to check a value prior to assignment.</para>
        /// </value>
        public string Label
        {
            get { return _GGMIC.Label; }
            set
            {
                string tmpValue = value; // makes things readable if we copy value -->tmpValue
                if (IsValidLabel(tmpValue) == true)
                {
                    _GGMIC.Label = tmpValue;
                    OnPropertyChanged("Label");
                }
            }
        }
        #endregion

        /// <summary>
        /// This function assigns the class variables the default values
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // The 0.000M literals keep three decimal places, which appear as "0.000" in the
            // configuration and macro strings.
            GGMIC_GGN = 0.000M;
            GGMIC_BN = 0.000M;
            GGMIC_PN = 0.000M;
            GGMIC_PVL = 0.000M;
            GGMIC_PV = "";
            GGMIC_MSGL = 0.000M;
            GGMIC_MSG = "";
            ID = 0;
            Label = "";
        }

        /// <summary>
        /// This function is used to set values from another class
        /// </summary>
        /// <param name="ggmic"> GgmicConfig being copied</param>
        public void SetValues(GgmicConfig ggmic)
        {
            // Copying goes through the setters and raises one notification per field to this
            // instance's handlers. A null argument throws NullReferenceException.
            GGMIC_GGN = ggmic.GGMIC_GGN;
            GGMIC_BN = ggmic.GGMIC_BN;
            GGMIC_PN = ggmic.GGMIC_PN;
            GGMIC_PVL = ggmic.GGMIC_PVL;
            GGMIC_PV = ggmic.GGMIC_PV;
            GGMIC_MSGL = ggmic.GGMIC_MSGL;
            GGMIC_MSG = ggmic.GGMIC_MSG;
            ID = ggmic.ID;
            Label = ggmic.Label;
        }

        /// <summary>
        /// This function determines whether two class instances
        /// are functionally equal.
        /// </summary>
        /// <param name="other">other class being compared to</param>
        public override bool Equals(object other)
        {
            // This compares the backing fields directly. Decimal equality is by value, so 1.0M
            // equals 1.000M, and strings compare by content.
            return (other is GgmicConfig && this._GGMIC.GGMIC_GGN == ((GgmicConfig)other)._GGMIC.GGMIC_GGN && this._GGMIC.GGMIC_BN == ((GgmicConfig)other)._GGMIC.GGMIC_BN && this._GGMIC.GGMIC_PN == ((GgmicConfig)other)._GGMIC.GGMIC_PN && this._GGMIC.GGMIC_PVL == ((GgmicConfig)other)._GGMIC.GGMIC_PVL && this._GGMIC.GGMIC_PV == ((GgmicConfig)other)._GGMIC.GGMIC_PV && this._GGMIC.GGMIC_MSGL == ((GgmicConfig)other)._GGMIC.GGMIC_MSGL && this._GGMIC.GGMIC_MSG == ((GgmicConfig)other)._GGMIC.GGMIC_MSG && this._GGMIC.ID == ((GgmicConfig)other)._GGMIC.ID && this._GGMIC.Label == ((GgmicConfig)other)._GGMIC.Label);
        }

        /// <summary>
        /// This function returns a hash code that is consistent
        /// with Equals
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _GGMIC.GGMIC_GGN.GetHashCode();
                hash = hash * 31 + _GGMIC.GGMIC_BN.GetHashCode();
                hash = hash * 31 + _GGMIC.GGMIC_PN.GetHashCode();
                hash = hash * 31 + _GGMIC.GGMIC_PVL.GetHashCode();
                hash = hash * 31 + (_GGMIC.GGMIC_PV == null ? 0 : _GGMIC.GGMIC_PV.GetHashCode());
                hash = hash * 31 + _GGMIC.GGMIC_MSGL.GetHashCode();
                hash = hash * 31 + (_GGMIC.GGMIC_MSG == null ? 0 : _GGMIC.GGMIC_MSG.GetHashCode());
                hash = hash * 31 + _GGMIC.ID.GetHashCode();
                hash = hash * 31 + (_GGMIC.Label == null ? 0 : _GGMIC.Label.GetHashCode());
                return hash;
            }
        }

        /// <summary>
        /// This function reports whether the class'
        /// parameters pass validation.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidGGMIC_GGN(_GGMIC.GGMIC_GGN) || IsValidGGMIC_BN(_GGMIC.GGMIC_BN) || IsValidGGMIC_PN(_GGMIC.GGMIC_PN) || IsValidGGMIC_PVL(_GGMIC.GGMIC_PVL) || IsValidGGMIC_PV(_GGMIC.GGMIC_PV) || IsValidGGMIC_MSGL(_GGMIC.GGMIC_MSGL) || IsValidGGMIC_MSG(_GGMIC.GGMIC_MSG) || IsValidID(_GGMIC.ID) || IsValidLabel(_GGMIC.Label));
        }

        /// <summary>
        /// A function that converts the class parameters to a 
        /// configuration payload
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool result = true;
            // Payload type 1719 is the only type SetPayloadData accepts, so the two must stay
            // equal.
            C1Packet.InitPayload(out payload, 1719, 2);
            try
            {
                C1Packet.SPayload payload_GGMIC_PV = C1Packet.CreateStringPayload(_GGMIC.GGMIC_PV);
                C1Packet.SPayload payload_GGMIC_MSG = C1Packet.CreateStringPayload(_GGMIC.GGMIC_MSG);
                C1Packet.SPayload payload_Label = C1Packet.CreateStringPayload(_GGMIC.Label);
                UInt32 index = 0;
                // Each numeric field takes a fixed 16-byte slot, the ID takes 4 bytes, and each
                // string takes a nested payload of its own length. With all three strings empty
                // this is 64 + 16 + 4 = 84 bytes plus the three nested payload lengths. The sum
                // must match the index steps below and the reads in SetPayloadData.
                UInt32 payloadLength = (UInt32)(16 + 16 + 16 + 16 + payload_GGMIC_PV.Header.PayloadLength + 16 + payload_GGMIC_MSG.Header.PayloadLength + 4 + payload_Label.Header.PayloadLength);
                payload.Payload = new byte[payloadLength];

                // insert field To byte array and update index              
                BitConverter.GetBytes((float)_GGMIC.GGMIC_GGN).CopyTo(payload.Payload, index); // Gating Group Number
                index = (UInt32)(index + 16);
                BitConverter.GetBytes((float)_GGMIC.GGMIC_BN).CopyTo(payload.Payload, index); // Block Number
                index = (UInt32)(index + 16);
                BitConverter.GetBytes((float)_GGMIC.GGMIC_PN).CopyTo(payload.Payload, index); // Parameter Number
                index = (UInt32)(index + 16);
                BitConverter.GetBytes((float)_GGMIC.GGMIC_PVL).CopyTo(payload.Payload, index); // Parameter Value Length
                index = (UInt32)(index + 16);
                C1Packet.PayloadToByteArray(payload_GGMIC_PV).CopyTo(payload.Payload, index); // Parameter Value
                index = (UInt32)(index + payload_GGMIC_PV.Header.PayloadLength);
                BitConverter.GetBytes((float)_GGMIC.GGMIC_MSGL).CopyTo(payload.Payload, index); // Message Length
                index = (UInt32)(index + 16);
                C1Packet.PayloadToByteArray(payload_GGMIC_MSG).CopyTo(payload.Payload, index); // Message
                index = (UInt32)(index + payload_GGMIC_MSG.Header.PayloadLength);
                // The ID is written in 4 bytes, matching the sizeof(Int32) step used on both
                // sides.
                BitConverter.GetBytes(_GGMIC.ID).CopyTo(payload.Payload, index); // Record identifier
                index = (UInt32)(index + sizeof(Int32));
                C1Packet.PayloadToByteArray(payload_Label).CopyTo(payload.Payload, index); // Record label
                index = (UInt32)(index + payload_Label.Header.PayloadLength);

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception returns false, and the payload may be left partly filled.
                result = false;
            }
            return result;
        }

        /// A function that sets the class's parameters from a
        /// configuration payload.
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;
            if (payload.Header.PayloadType == 1719)
            {
                try
                {
                    // This suppresses the per-field events. A single notification is raised once
                    // all fields are read.
                    if (!sendNotifications)
                    {
                        _SendNotification = false; // all PropertyChanged notifications are inhibited
                    }
                    uint index = 0;
                    // The read order and the 16-byte steps must mirror GetPayloadData. Each value
                    // goes through its setter, so a value read back off the 0.01 step is dropped
                    // and the old value is kept without error. For example, 1.005 gives 1005 % 10
                    // = 5.
                    GGMIC_GGN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index = (UInt32)(index + 16);
                    GGMIC_BN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index = (UInt32)(index + 16);
                    GGMIC_PN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index = (UInt32)(index + 16);
                    GGMIC_PVL = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index = (UInt32)(index + 16);
                    // ByteArrayToPayload moves index past the nested string payload through ref,
                    // so no fixed step follows.
                    C1Packet.SPayload prop_GGMIC_PV = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    GGMIC_PV = Encoding.UTF8.GetString(prop_GGMIC_PV.Payload);
                    GGMIC_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index = (UInt32)(index + 16);
                    C1Packet.SPayload prop_GGMIC_MSG = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    GGMIC_MSG = Encoding.UTF8.GetString(prop_GGMIC_MSG.Payload);
                    // With isCopy the stored ID is kept, so a copied record keeps its own
                    // identifier.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    // The 4 ID bytes are skipped in either case, so the label is read from the
                    // right offset.
                    index = (UInt32)(index + sizeof(Int32));
                    C1Packet.SPayload prop_Label = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Label = Encoding.UTF8.GetString(prop_Label.Payload);
                    
                    if (!sendNotifications)
                    {
                        _SendNotification = true; // recovers from inhibiting PropertyChanged noficiations
                        // "GGMIC" is not a property name, so handlers see one change for the whole
                        // record.
                        OnPropertyChanged("GGMIC");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    // An exception returns false, but fields assigned before the failing read keep
                    // their new values.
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

        /// A function that retrieves the class's parameter configuration string
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)SubBlock_Direction, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        
        /// A function that retrieves the class's parameter configuration string
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line reads sub-block, ID, sub-block, parameter, value. With the one-argument
            // overload, ID 5 and the default gating group number, this gives "0,5,0,0,0.000\r\n",
            // because decimal keeps the scale of 0.000M. Decimals are formatted with the invariant
            // culture, and lines are appended to configString.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, SubBlock_Direction, Param_Gating_Group_Number, GGMIC_GGN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, SubBlock_Direction, Param_Block_Number, GGMIC_BN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, SubBlock_Direction, Param_Parameter_Number, GGMIC_PN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, SubBlock_Direction, Param_Parameter_Value_Length, GGMIC_PVL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SubBlock_Direction, Param_Parameter_Value, GGMIC_PV);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, SubBlock_Direction, Param_Message_Length, GGMIC_MSGL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, SubBlock_Direction, Param_Message, GGMIC_MSG);
        }
        
        /// A function that retrieves the class's parameter configuration group string
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString rather than appending to it.
            configString = string.Format("{0},{1}", (ushort)SubBlock_Direction, ID);
        }

        /// <summary>
        /// This function builds the macro string of one parameter.
        /// </summary>
        /// <param name="prefix">Part of macro name to get, for example, "{RM-DCDB-.COLLECT.}"</param>
        /// <param name="subBlockNumber">Sub-Block Name To Get Number</param>
        /// <param name="parameterNumber">Parameter Name To Get Number</param>
        /// <param name="macrostring">Retrieved macro string</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Only sub-block 0 is handled. Any other sub-block, or an unknown parameter number,
            // leaves macrostring unchanged.
            if (subBlockNumber == 0)
            {
                switch (parameterNumber)
                {
                    case Param_Gating_Group_Number:
                        // The result is the prefix, a comma and the value, for example
                        // "prefix,0.000" for the default.
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GGMIC_GGN);
                        break;
                    case Param_Block_Number:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GGMIC_BN);
                        break;
                    case Param_Parameter_Number:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GGMIC_PN);
                        break;
                    case Param_Parameter_Value_Length:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GGMIC_PVL);
                        break;
                    case Param_Parameter_Value:
                        macrostring = string.Format("{0},{1}", prefix, GGMIC_PV);
                        break;
                    case Param_Message_Length:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GGMIC_MSGL);
                        break;
                    case Param_Message:
                        macrostring = string.Format("{0},{1}", prefix, GGMIC_MSG);
                        break;
                    default:
                break;
                }

            }
        }

        /// <summary>
        /// A function that gets the maximum payload length.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The sum is 4 + 4 + 2 + 4 + 0 + 4 + 0 + 0 = 18. The two strings and the ID add
            // nothing, and the label is not counted.
            uint MAX_PAYLOAD = GGMIC_GGN_MaxParameterSize + GGMIC_BN_MaxParameterSize + GGMIC_PN_MaxParameterSize + GGMIC_PVL_MaxParameterSize + GGMIC_PV_MaxParameterSize + GGMIC_MSGL_MaxParameterSize + GGMIC_MSG_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", MAX_PAYLOAD);
        }

        /// <summary>
        /// A function that turns the class's parameters into an EPA
        /// command payload string.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are concatenated without separators, each sized by its MaxParameterSize, in
            // the order SetEPACommandPayload reads them. The text is appended to whatever the
            // caller passes in.
            payload += C1Packet.ConvertNumberToString(GGMIC_GGN, GGMIC_GGN_MaxParameterSize, GGMIC_GGN.ToString().Length );
            payload += C1Packet.ConvertNumberToString(GGMIC_BN, GGMIC_BN_MaxParameterSize, GGMIC_BN.ToString().Length );
            payload += C1Packet.ConvertNumberToString(GGMIC_PN, GGMIC_PN_MaxParameterSize, GGMIC_PN.ToString().Length );
            payload += C1Packet.ConvertNumberToString(GGMIC_PVL, GGMIC_PVL_MaxParameterSize, GGMIC_PVL.ToString().Length );
            // Strings are appended raw, with no length or separator, so the parser relies on
            // GGMIC_PVL and GGMIC_MSGL holding their character counts.
            payload += GGMIC_PV;
            payload += C1Packet.ConvertNumberToString(GGMIC_MSGL, GGMIC_MSGL_MaxParameterSize, GGMIC_MSGL.ToString().Length );
            payload += GGMIC_MSG;
        }

        /// <summary>
        /// A function that parses an EPA command payload string into 
        /// the class's parameters.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            // Numbers are read in the same order and widths that GetEPACommandPayload writes them,
            // and ConvertStringToNumber advances index through ref.
            GGMIC_GGN = C1Packet.ConvertStringToNumber(payload, ref index, GGMIC_GGN_MaxParameterSize);
            GGMIC_BN = C1Packet.ConvertStringToNumber(payload, ref index, GGMIC_BN_MaxParameterSize);
            GGMIC_PN = C1Packet.ConvertStringToNumber(payload, ref index, GGMIC_PN_MaxParameterSize);
            GGMIC_PVL = C1Packet.ConvertStringToNumber(payload, ref index, GGMIC_PVL_MaxParameterSize);
            int length = 0;
            // Convert.ToInt32 rounds the decimal to the nearest whole number, with ties going to
            // even, so a length of 2.5 reads 2 characters. A negative length, or one running past
            // the end of the string, makes Substring throw ArgumentOutOfRangeException.
            length  =  Convert.ToInt32(GGMIC_PVL);
            // The length field must equal the character count written by GetEPACommandPayload.
            // Leading and trailing '\0' padding is removed afterwards, but index still advances by
            // the full length.
            GGMIC_PV = payload.Substring(index, length).Trim('\0');
                
            index += length;
            GGMIC_MSGL = C1Packet.ConvertStringToNumber(payload, ref index, GGMIC_MSGL_MaxParameterSize);
            length  =  Convert.ToInt32(GGMIC_MSGL);
            GGMIC_MSG = payload.Substring(index, length).Trim('\0');
                
            index += length;
        }

        #region Validation

    
        /// <summary>
        /// This function determines whether Gating Group Number
        /// is within class limits and properly scaled.
        /// </summary>
        protected bool IsValidGGMIC_GGN(decimal ggmic_ggn)
        {
            // assumption: valid
            bool result = true;
            
            // range valiation
            if ( (System.Convert.ToInt64 (ggmic_ggn * 1000) < System.Convert.ToInt64 (GGMIC_GGN_Min * 1000) ) || (System.Convert.ToInt64 (ggmic_ggn * 1000) > System.Convert.ToInt64(GGMIC_GGN_Max * 1000)))
            {
                 // Above about 9.2e15 the multiply or Convert.ToInt64 throws OverflowException
                 // instead of returning false. The setters clamp first, so they never reach that
                 // case.
                 result = false;
            }

            // scale validation
            else if ( System.Convert.ToInt64 (ggmic_ggn * 1000) % System.Convert.ToInt64 (GGMIC_GGN_Increment * 1000) != 0  && ggmic_ggn != GGMIC_GGN_Max )
            {
                // The step is 0.010 × 1000 = 10 thousandths, so 12.34 gives 12340 and passes while
                // 12.345 gives 12345 and fails. Convert.ToInt64 first rounds to whole thousandths,
                // ties to even, so 12.3404 gives 12340, passes, and is stored with its extra
                // digits.
                result = false;
            }

            return result;
}

        /// <summary>
        /// This function determines whether Block Number
        /// is within class limits and properly scaled.
        /// </summary>
        protected bool IsValidGGMIC_BN(decimal ggmic_bn)
        {
            // assumption: valid
            bool result = true;
            
            // range valiation
            if ( (System.Convert.ToInt64 (ggmic_bn * 1000) < System.Convert.ToInt64 (GGMIC_BN_Min * 1000) ) || (System.Convert.ToInt64 (ggmic_bn * 1000) > System.Convert.ToInt64(GGMIC_BN_Max * 1000)))
            {
                 result = false;
            }

            // scale validation
            else if ( System.Convert.ToInt64 (ggmic_bn * 1000) % System.Convert.ToInt64 (GGMIC_BN_Increment * 1000) != 0  && ggmic_bn != GGMIC_BN_Max )
            {
                // This uses the same rule as the gating group number: whole thousandths on a step
                // of 10.
                result = false;
            }

            return result;
}

        /// <summary>
        /// This function determines whether Parameter Number
        /// is within class limits and properly scaled.
        /// </summary>
        protected bool IsValidGGMIC_PN(decimal ggmic_pn)
        {
            // assumption: valid
            bool result = true;
            
            // range valiation
            if ( (System.Convert.ToInt64 (ggmic_pn * 1000) < System.Convert.ToInt64 (GGMIC_PN_Min * 1000) ) || (System.Convert.ToInt64 (ggmic_pn * 1000) > System.Convert.ToInt64(GGMIC_PN_Max * 1000)))
            {
                 result = false;
            }

            // scale validation
            else if ( System.Convert.ToInt64 (ggmic_pn * 1000) % System.Convert.ToInt64 (GGMIC_PN_Increment * 1000) != 0  && ggmic_pn != GGMIC_PN_Max )
            {
                // This uses the same rule as the gating group number: whole thousandths on a step
                // of 10, within -9 to 99.
                result = false;
            }

            return result;
}

        /// <summary>
        /// This function determines whether Parameter Value Length
        /// is within class limits and properly scaled.
        /// </summary>
        protected bool IsValidGGMIC_PVL(decimal ggmic_pvl)
        {
            // assumption: valid
            bool result = true;
            
            // range valiation
            if ( (System.Convert.ToInt64 (ggmic_pvl * 1000) < System.Convert.ToInt64 (GGMIC_PVL_Min * 1000) ) || (System.Convert.ToInt64 (ggmic_pvl * 1000) > System.Convert.ToInt64(GGMIC_PVL_Max * 1000)))
            {
                 result = false;
            }

            // scale validation
            else if ( System.Convert.ToInt64 (ggmic_pvl * 1000) % System.Convert.ToInt64 (GGMIC_PVL_Increment * 1000) != 0  && ggmic_pvl != GGMIC_PVL_Max )
            {
                // This uses the same rule as the gating group number: whole thousandths on a step
                // of 10.
                result = false;
            }

            return result;
}

        /// <summary>
        /// This function determines whether Parameter Value
        /// is within class limits.
        /// </summary>
        protected bool IsValidGGMIC_PV(string ggmic_pv)
        {
            // assumption: valid
            bool result = true;
            
            // range valiation
            if ( ( ggmic_pv == null ) || (ggmic_pv.Length < GGMIC_PV_Min ) || (ggmic_pv.Length > GGMIC_PV_Max))
            {
                 // Null is rejected, so assigning null to the property keeps the previous string.
                 // Lengths up to 8192 characters pass.
                 result = false;
            }

            return result;
}

        /// <summary>
        /// This function determines whether Message Length
        /// is within class limits and properly scaled.
        /// </summary>
        protected bool IsValidGGMIC_MSGL(decimal ggmic_msgl)
        {
            // assumption: valid
            bool result = true;
            
            // range valiation
            if ( (System.Convert.ToInt64 (ggmic_msgl * 1000) < System.Convert.ToInt64 (GGMIC_MSGL_Min * 1000) ) || (System.Convert.ToInt64 (ggmic_msgl * 1000) > System.Convert.ToInt64(GGMIC_MSGL_Max * 1000)))
            {
                 result = false;
            }

            // scale validation
            else if ( System.Convert.ToInt64 (ggmic_msgl * 1000) % System.Convert.ToInt64 (GGMIC_MSGL_Increment * 1000) != 0  && ggmic_msgl != GGMIC_MSGL_Max )
            {
                // This uses the same rule as the gating group number: whole thousandths on a step
                // of 10.
                result = false;
            }

            return result;
}

        /// <summary>
        /// This function determines whether Message
        /// is within class limits.
        /// </summary>
        protected bool IsValidGGMIC_MSG(string ggmic_msg)
        {
            // assumption: valid
            bool result = true;
            
            // range valiation
            if ( ( ggmic_msg == null ) || (ggmic_msg.Length < GGMIC_MSG_Min ) || (ggmic_msg.Length > GGMIC_MSG_Max))
            {
                 // Null is rejected, so assigning null keeps the previous message. Lengths up to
                 // 8192 characters pass.
                 result = false;
            }

            return result;
}

        /// <summary>
        /// This function determines whether the record identifier
        /// is within class limits and properly scaled.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            // assumption: valid
            bool result = true;
            
            // range valiation
            if ( (id < ID_Min) || ( id > ID_Max))
            {
                 result = false;
            }

            // scale validation
            else if ( id % ID_Precision != 0  && id != ID_Max )
            {
                result = false;
            }

            return result;
}

        /// <summary>
        /// This function determines whether the record label
        /// is within class limits.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            // assumption: valid
            bool result = true;
            
            // range valiation
            if ( ( label == null ) || (label.Length < Label_Min ) || (label.Length > Label_Max))
            {
                 // Null is rejected, and the label may hold at most 255 characters.
                 result = false;
            }

            return result;
}
        #endregion

        /// Standard NOTIFY PROPERTY CHANGED EVENT handler.  It is used in C# to provide the GUI notification as data in memory changes.  The handler
        /// is used in conjunction with the field that supports it.
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// Standard NOTIFY PROPERTY CHANGED EVENT called when data in memory changes. 
        /// It is used in C# to provide the GUI notification as data in memory changes.  
        /// The function is used in conjunction with the field that supports it.
        protected virtual void OnPropertyChanged(string name)
        {
            // Send notification to property binders
            if (PropertyChanged != null && _SendNotification)
            {
                // Events are sent only when a handler is attached and SetPayloadData has not
                // inhibited notifications.
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
