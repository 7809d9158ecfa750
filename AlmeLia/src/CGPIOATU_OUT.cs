/*
 * Holds one record of thirteen named parameters plus an ID and a label, and converts it to and
 * from three forms: a binary payload of type 1697, comma-separated configuration and macro lines,
 * and a fixed-width command string. All values live in the private SGPIOATU_OUT struct. Outside
 * the constructor, every write goes through a property setter, which clamps numbers to their
 * bounds, checks them with the matching IsValid method, stores them only if they are accepted and
 * then raises PropertyChanged. The static properties give each parameter's limits, step, width,
 * parameter number and property ID. Every encoder and its decoder must keep the same field order:
 * EPT, EPN, GNL, GN, BN, PN, PVL, PV, GEPN, OPS, MD, MSGL, MSG, and then ID and Label in the
 * binary form. SetPayloadData can hold back per-field events through the shared _SendNotification
 * flag and raise one combined event instead.
 */
using System;

namespace AlmeLia
{
    /// <summary>
    /// Implements INotifyPropertyChanged, so bound views hear about each accepted property write
    /// through the PropertyChanged event declared near the end of the class.
    /// </summary>
    public class CGPIOATU_OUT : System.ComponentModel.INotifyPropertyChanged
    {
        #region Object values

        /// <summary>
        /// Holds the structured data
        /// </summary>
        private SGPIOATU_OUT _GPIOATU_OUT;

        #endregion

        #region Constructor and Destructor

        /// <summary>
        /// Constructor
        /// </summary>
        public CGPIOATU_OUT()
        {
            // The struct's string members start out null, so these assignments give them empty
            // text before any validating setter runs, and the struct never holds a null string.
            _GPIOATU_OUT.GPIOATU_OUT_GN = string.Empty;
            _GPIOATU_OUT.GPIOATU_OUT_PV = string.Empty;
            _GPIOATU_OUT.GPIOATU_OUT_MSG = string.Empty;
            _GPIOATU_OUT.Label = string.Empty;
            // SetDefaultValues is virtual, so an override in a derived class runs here, before
            // that class's own constructor body. Each default goes through its setter, which
            // raises an event per field, although no handler can be attached yet.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="gpioatu_out"></param>
        public CGPIOATU_OUT(CGPIOATU_OUT gpioatu_out) : this()
        {
            // By this point this() has already applied the defaults, and SetValues then overwrites
            // every field, ID and Label included. A null argument throws NullReferenceException on
            // its first property read.
            SetValues(gpioatu_out);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CGPIOATU_OUT()
        {
        }

        #endregion

        #region Public properties

		/// <summary>
		/// Every decimal property follows this setter pattern: clamp to the bounds, validate, then
		/// store and notify. A value that is off the 0.01 grid is dropped silently, so the old
		/// value stays and no event is raised. Example: setting 150 clamps to 99, which is then
		/// stored; setting 1.234 gives 1234 thousandths, which is not a multiple of 10, so it is
		/// ignored. An accepted value raises the event even when it equals the current one.
		/// </summary>
		public decimal GPIOATU_OUT_EPT
		{
			get
			{
				return _GPIOATU_OUT.GPIOATU_OUT_EPT;
			}
			set
			{
				decimal ValueToCheck = value;
				// These literal bounds repeat GPIOATU_OUT_EPT_Max and GPIOATU_OUT_EPT_Min, and
				// IsValidGPIOATU_OUT_EPT repeats them once more. Change all three places together,
				// or clamped values will start failing validation.
				if (ValueToCheck > (decimal)(99.0)) {ValueToCheck = (decimal)(99.0);}
				if (ValueToCheck < (decimal)(-9.0)) {ValueToCheck = (decimal)(-9.0);}
         		if (IsValidGPIOATU_OUT_EPT(ValueToCheck))
             		{_GPIOATU_OUT.GPIOATU_OUT_EPT = ValueToCheck;OnPropertyChanged("GPIOATU_OUT_EPT");}
			}
		}

        /// <summary>
        /// The range is -999 to 9999 in steps of 0.01. Example: -1500 clamps to -999, which is
        /// -999000 thousandths, inside the range and a multiple of 10, so it is stored.
        /// </summary>
        public decimal GPIOATU_OUT_EPN
		{
			get
			{
				return _GPIOATU_OUT.GPIOATU_OUT_EPN;
			}
			set
			{
				decimal ValueToCheck = value;
				if (ValueToCheck > (decimal)(9999.0)) {ValueToCheck = (decimal)(9999.0);}
				if (ValueToCheck < (decimal)(-999.0)) {ValueToCheck = (decimal)(-999.0);}
         		if (IsValidGPIOATU_OUT_EPN(ValueToCheck))
             		{_GPIOATU_OUT.GPIOATU_OUT_EPN = ValueToCheck;OnPropertyChanged("GPIOATU_OUT_EPN");}
			}
		}

        /// <summary>
        /// Besides being stored, this value is the character count that SetEPACommandPayload uses
        /// to cut GPIOATU_OUT_GN out of a command string. It must equal that string's length for
        /// the command form to read back correctly.
        /// </summary>
        public decimal GPIOATU_OUT_GNL
		{
			get
			{
				return _GPIOATU_OUT.GPIOATU_OUT_GNL;
			}
			set
			{
				decimal ValueToCheck = value;
				if (ValueToCheck > (decimal)(9999.0)) {ValueToCheck = (decimal)(9999.0);}
				if (ValueToCheck < (decimal)(-999.0)) {ValueToCheck = (decimal)(-999.0);}
         		if (IsValidGPIOATU_OUT_GNL(ValueToCheck))
             		{_GPIOATU_OUT.GPIOATU_OUT_GNL = ValueToCheck;OnPropertyChanged("GPIOATU_OUT_GNL");}
			}
		}

        /// <summary>
        /// String setters do no clamping. A null value, or one longer than 8192 characters, is
        /// ignored without an event, and the previous text stays. An empty string is accepted.
        /// </summary>
        public string GPIOATU_OUT_GN
        {
            get
            {
            	return _GPIOATU_OUT.GPIOATU_OUT_GN;
            }
            set
            {
				string ValueToCheck = value;
            	if (IsValidGPIOATU_OUT_GN(ValueToCheck))
                	{_GPIOATU_OUT.GPIOATU_OUT_GN = ValueToCheck; OnPropertyChanged("GPIOATU_OUT_GN");}
            }
        }

        /// <summary>
        /// Uses the same -999 to 9999 clamp and 0.01 grid as the other wide numeric fields.
        /// </summary>
        public decimal GPIOATU_OUT_BN
		{
			get
			{
				return _GPIOATU_OUT.GPIOATU_OUT_BN;
			}
			set
			{
				decimal ValueToCheck = value;
				if (ValueToCheck > (decimal)(9999.0)) {ValueToCheck = (decimal)(9999.0);}
				if (ValueToCheck < (decimal)(-999.0)) {ValueToCheck = (decimal)(-999.0);}
         		if (IsValidGPIOATU_OUT_BN(ValueToCheck))
             		{_GPIOATU_OUT.GPIOATU_OUT_BN = ValueToCheck;OnPropertyChanged("GPIOATU_OUT_BN");}
			}
		}

        /// <summary>
        /// Uses the narrow -9 to 99 range. Example: -20 clamps to -9, and 3.14 is stored because
        /// 3140 thousandths is a multiple of 10.
        /// </summary>
        public decimal GPIOATU_OUT_PN
		{
			get
			{
				return _GPIOATU_OUT.GPIOATU_OUT_PN;
			}
			set
			{
				decimal ValueToCheck = value;
				if (ValueToCheck > (decimal)(99.0)) {ValueToCheck = (decimal)(99.0);}
				if (ValueToCheck < (decimal)(-9.0)) {ValueToCheck = (decimal)(-9.0);}
         		if (IsValidGPIOATU_OUT_PN(ValueToCheck))
             		{_GPIOATU_OUT.GPIOATU_OUT_PN = ValueToCheck;OnPropertyChanged("GPIOATU_OUT_PN");}
			}
		}

        /// <summary>
        /// The value is also the character count that SetEPACommandPayload uses to slice
        /// GPIOATU_OUT_PV, so it must match that string's length.
        /// </summary>
        public decimal GPIOATU_OUT_PVL
		{
			get
			{
				return _GPIOATU_OUT.GPIOATU_OUT_PVL;
			}
			set
			{
				decimal ValueToCheck = value;
				if (ValueToCheck > (decimal)(9999.0)) {ValueToCheck = (decimal)(9999.0);}
				if (ValueToCheck < (decimal)(-999.0)) {ValueToCheck = (decimal)(-999.0);}
         		if (IsValidGPIOATU_OUT_PVL(ValueToCheck))
             		{_GPIOATU_OUT.GPIOATU_OUT_PVL = ValueToCheck;OnPropertyChanged("GPIOATU_OUT_PVL");}
			}
		}

        /// <summary>
        /// Text longer than 8192 characters, or null, is ignored and raises no event.
        /// </summary>
        public string GPIOATU_OUT_PV
        {
            get
            {
            	return _GPIOATU_OUT.GPIOATU_OUT_PV;
            }
            set
            {
				string ValueToCheck = value;
            	if (IsValidGPIOATU_OUT_PV(ValueToCheck))
                	{_GPIOATU_OUT.GPIOATU_OUT_PV = ValueToCheck; OnPropertyChanged("GPIOATU_OUT_PV");}
            }
        }

        /// <summary>
        /// Uses the wide -999 to 9999 clamp and is checked on the 0.01 grid.
        /// </summary>
        public decimal GPIOATU_OUT_GEPN
		{
			get
			{
				return _GPIOATU_OUT.GPIOATU_OUT_GEPN;
			}
			set
			{
				decimal ValueToCheck = value;
				if (ValueToCheck > (decimal)(9999.0)) {ValueToCheck = (decimal)(9999.0);}
				if (ValueToCheck < (decimal)(-999.0)) {ValueToCheck = (decimal)(-999.0);}
         		if (IsValidGPIOATU_OUT_GEPN(ValueToCheck))
             		{_GPIOATU_OUT.GPIOATU_OUT_GEPN = ValueToCheck;OnPropertyChanged("GPIOATU_OUT_GEPN");}
			}
		}

        /// <summary>
        /// Uses the narrow -9 to 99 clamp and is checked on the 0.01 grid.
        /// </summary>
        public decimal GPIOATU_OUT_OPS
		{
			get
			{
				return _GPIOATU_OUT.GPIOATU_OUT_OPS;
			}
			set
			{
				decimal ValueToCheck = value;
				if (ValueToCheck > (decimal)(99.0)) {ValueToCheck = (decimal)(99.0);}
				if (ValueToCheck < (decimal)(-9.0)) {ValueToCheck = (decimal)(-9.0);}
         		if (IsValidGPIOATU_OUT_OPS(ValueToCheck))
             		{_GPIOATU_OUT.GPIOATU_OUT_OPS = ValueToCheck;OnPropertyChanged("GPIOATU_OUT_OPS");}
			}
		}

        /// <summary>
        /// Uses the narrow -9 to 99 clamp and is checked on the 0.01 grid.
        /// </summary>
        public decimal GPIOATU_OUT_MD
		{
			get
			{
				return _GPIOATU_OUT.GPIOATU_OUT_MD;
			}
			set
			{
				decimal ValueToCheck = value;
				if (ValueToCheck > (decimal)(99.0)) {ValueToCheck = (decimal)(99.0);}
				if (ValueToCheck < (decimal)(-9.0)) {ValueToCheck = (decimal)(-9.0);}
         		if (IsValidGPIOATU_OUT_MD(ValueToCheck))
             		{_GPIOATU_OUT.GPIOATU_OUT_MD = ValueToCheck;OnPropertyChanged("GPIOATU_OUT_MD");}
			}
		}

        /// <summary>
        /// The value is also the character count used to slice GPIOATU_OUT_MSG out of a command
        /// string, so it must equal that string's length for a round trip.
        /// </summary>
        public decimal GPIOATU_OUT_MSGL
		{
			get
			{
				return _GPIOATU_OUT.GPIOATU_OUT_MSGL;
			}
			set
			{
				decimal ValueToCheck = value;
				if (ValueToCheck > (decimal)(9999.0)) {ValueToCheck = (decimal)(9999.0);}
				if (ValueToCheck < (decimal)(-999.0)) {ValueToCheck = (decimal)(-999.0);}
         		if (IsValidGPIOATU_OUT_MSGL(ValueToCheck))
             		{_GPIOATU_OUT.GPIOATU_OUT_MSGL = ValueToCheck;OnPropertyChanged("GPIOATU_OUT_MSGL");}
			}
		}

        /// <summary>
        /// Null text, or text over 8192 characters, leaves the stored message unchanged and raises
        /// no event.
        /// </summary>
        public string GPIOATU_OUT_MSG
        {
            get
            {
            	return _GPIOATU_OUT.GPIOATU_OUT_MSG;
            }
            set
            {
				string ValueToCheck = value;
            	if (IsValidGPIOATU_OUT_MSG(ValueToCheck))
                	{_GPIOATU_OUT.GPIOATU_OUT_MSG = ValueToCheck; OnPropertyChanged("GPIOATU_OUT_MSG");}
            }
        }

        /// <summary>
        /// Values above 4294967040 are clamped down to it, and IsValidID accepts every value up to
        /// that bound. Every set therefore stores the value and raises an event.
        /// </summary>
        public uint ID
        {
            get
            {
                return _GPIOATU_OUT.ID;
            }
            set
            {
				uint ValueToCheck = value;
            	if (ValueToCheck > (uint)(4294967040.0)) {ValueToCheck = (uint)(4294967040.0);}
            	if (ValueToCheck < (uint)(0.0)) {ValueToCheck = (uint)(0.0);}
            	if (IsValidID(ValueToCheck))
                	{_GPIOATU_OUT.ID = ValueToCheck; OnPropertyChanged("ID");}
            }
        }

        /// <summary>
        /// The limit here is 255 characters, tighter than the 8192 of the other strings. Null or
        /// longer text is ignored.
        /// </summary>
        public string Label
        {
            get
            {
            	return _GPIOATU_OUT.Label;
            }
            set
            {
				string ValueToCheck = value;
            	if (IsValidLabel(ValueToCheck))
                	{_GPIOATU_OUT.Label = ValueToCheck; OnPropertyChanged("Label");}
            }
        }

        #endregion

        #region Public Static Properties

        /// <summary>
        /// Static metadata for EPT. Its Max and Min equal the literals used in the setter and in
        /// IsValidGPIOATU_OUT_EPT, which do not read these properties.
        /// </summary>
        public static decimal GPIOATU_OUT_EPT_Max
        {
            get { return (decimal)(99.0); }
        }
        public static decimal GPIOATU_OUT_EPT_Min
        {
            get { return (decimal)(-9.0); }
        }
        public static decimal GPIOATU_OUT_EPT_Default
        {
            get { return (decimal)(0.0); }
        }
        /// <summary>
        /// The 0.01 step matches the validator's rule that the value times 1000 must be a multiple
        /// of 10.
        /// </summary>
        public static decimal GPIOATU_OUT_EPT_Increment
        {
            get { return (decimal)(0.01); }
        }
        public static byte GPIOATU_OUT_EPT_Precision
        {
            get { return 1; }
        }
        public static bool GPIOATU_OUT_EPT_ReadOnly
        {
            get { return false; }
        }
        public static uint GPIOATU_OUT_EPT_ArrayCount
        {
            get { return 0; }
        }
        public static string GPIOATU_OUT_EPT_Description
        {
            get { return "End Point Type"; }
        }

        /// <summary>
        /// Parameter number 0 is the value written as the third comma field of each configuration
        /// line, and it selects case 0 in GetEPAMacroString.
        /// </summary>
        public static uint GPIOATU_OUT_EPT_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// The width of 2 is passed to ConvertNumberToString and ConvertStringToNumber for this
        /// field in the command string, and it is added into GetEPAPayloadLength's total.
        /// </summary>
        public static uint GPIOATU_OUT_EPT_MaxParameterSize
        {
            get { return 2; }
        }

        /// <summary>
        /// The property IDs of the thirteen parameters run consecutively from here, EPT through
        /// MSG.
        /// </summary>
        public static uint GPIOATU_OUT_EPT_PropertyID
        {
            get { return 1394; }
        }

        /// <summary>
        /// Max and Min match the wide clamp in the EPN setter and validator.
        /// </summary>
        public static decimal GPIOATU_OUT_EPN_Max
        {
            get { return (decimal)(9999.0); }
        }
        public static decimal GPIOATU_OUT_EPN_Min
        {
            get { return (decimal)(-999.0); }
        }
        public static decimal GPIOATU_OUT_EPN_Default
        {
            get { return (decimal)(0.0); }
        }
        public static decimal GPIOATU_OUT_EPN_Increment
        {
            get { return (decimal)(0.01); }
        }
        public static byte GPIOATU_OUT_EPN_Precision
        {
            get { return 1; }
        }
        public static bool GPIOATU_OUT_EPN_ReadOnly
        {
            get { return false; }
        }
        public static uint GPIOATU_OUT_EPN_ArrayCount
        {
            get { return 0; }
        }
        public static string GPIOATU_OUT_EPN_Description
        {
            get { return "End Point Number"; }
        }

        /// <summary>
        /// Parameter number 1 is the index used for EPN in the configuration lines and the macro
        /// switch.
        /// </summary>
        public static uint GPIOATU_OUT_EPN_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// The width of 4 characters is used for EPN in both command-string directions.
        /// </summary>
        public static uint GPIOATU_OUT_EPN_MaxParameterSize
        {
            get { return 4; }
        }

        public static uint GPIOATU_OUT_EPN_PropertyID
        {
            get { return 1395; }
        }

        /// <summary>
        /// Max and Min match the wide clamp used by the GNL setter and validator.
        /// </summary>
        public static decimal GPIOATU_OUT_GNL_Max
        {
            get { return (decimal)(9999.0); }
        }
        public static decimal GPIOATU_OUT_GNL_Min
        {
            get { return (decimal)(-999.0); }
        }
        public static decimal GPIOATU_OUT_GNL_Default
        {
            get { return (decimal)(0.0); }
        }
        public static decimal GPIOATU_OUT_GNL_Increment
        {
            get { return (decimal)(0.01); }
        }
        public static byte GPIOATU_OUT_GNL_Precision
        {
            get { return 1; }
        }
        public static bool GPIOATU_OUT_GNL_ReadOnly
        {
            get { return false; }
        }
        public static uint GPIOATU_OUT_GNL_ArrayCount
        {
            get { return 0; }
        }
        public static string GPIOATU_OUT_GNL_Description
        {
            get { return "Group Name Length"; }
        }

        /// <summary>
        /// Parameter number 2 is the index of GNL in the configuration lines and the macro switch.
        /// </summary>
        public static uint GPIOATU_OUT_GNL_ParameterNumber
        {
            get { return 2; }
        }

        public static uint GPIOATU_OUT_GNL_MaxParameterSize
        {
            get { return 4; }
        }

        public static uint GPIOATU_OUT_GNL_PropertyID
        {
            get { return 1396; }
        }

        /// <summary>
        /// For string parameters, Max is a character limit. This 8192 equals the limit checked in
        /// IsValidGPIOATU_OUT_GN.
        /// </summary>
        public static uint GPIOATU_OUT_GN_Max
        {
            get { return (uint)(8192.0); }
        }
        public static uint GPIOATU_OUT_GN_Min
        {
            get { return (uint)(0.0); }
        }
        public static uint GPIOATU_OUT_GN_Default
        {
            get { return (uint)(0.0); }
        }
        public static uint GPIOATU_OUT_GN_Increment
        {
            get { return (uint)(1.0); }
        }
        public static byte GPIOATU_OUT_GN_Precision
        {
            get { return 1; }
        }
        public static bool GPIOATU_OUT_GN_ReadOnly
        {
            get { return false; }
        }
        public static uint GPIOATU_OUT_GN_ArrayCount
        {
            get { return 0; }
        }
        public static string GPIOATU_OUT_GN_Description
        {
            get { return "Group Name"; }
        }

        /// <summary>
        /// Parameter number 3 is used in the configuration lines and the macro switch for the group
        /// name.
        /// </summary>
        public static uint GPIOATU_OUT_GN_ParameterNumber
        {
            get { return 3; }
        }

        /// <summary>
        /// String parameters have width 0, so they add nothing to GetEPAPayloadLength, and the
        /// command form writes them raw.
        /// </summary>
        public static uint GPIOATU_OUT_GN_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint GPIOATU_OUT_GN_PropertyID
        {
            get { return 1397; }
        }

        /// <summary>
        /// Max and Min match the wide clamp used by the BN setter and validator.
        /// </summary>
        public static decimal GPIOATU_OUT_BN_Max
        {
            get { return (decimal)(9999.0); }
        }
        public static decimal GPIOATU_OUT_BN_Min
        {
            get { return (decimal)(-999.0); }
        }
        public static decimal GPIOATU_OUT_BN_Default
        {
            get { return (decimal)(0.0); }
        }
        public static decimal GPIOATU_OUT_BN_Increment
        {
            get { return (decimal)(0.01); }
        }
        public static byte GPIOATU_OUT_BN_Precision
        {
            get { return 1; }
        }
        public static bool GPIOATU_OUT_BN_ReadOnly
        {
            get { return false; }
        }
        public static uint GPIOATU_OUT_BN_ArrayCount
        {
            get { return 0; }
        }
        public static string GPIOATU_OUT_BN_Description
        {
            get { return "Block Number"; }
        }

        /// <summary>
        /// Parameter number 4 is the index of BN in the configuration lines and the macro switch.
        /// </summary>
        public static uint GPIOATU_OUT_BN_ParameterNumber
        {
            get { return 4; }
        }

        public static uint GPIOATU_OUT_BN_MaxParameterSize
        {
            get { return 4; }
        }

        public static uint GPIOATU_OUT_BN_PropertyID
        {
            get { return 1398; }
        }

        /// <summary>
        /// Max and Min match the narrow clamp used by the PN setter and validator.
        /// </summary>
        public static decimal GPIOATU_OUT_PN_Max
        {
            get { return (decimal)(99.0); }
        }
        public static decimal GPIOATU_OUT_PN_Min
        {
            get { return (decimal)(-9.0); }
        }
        public static decimal GPIOATU_OUT_PN_Default
        {
            get { return (decimal)(0.0); }
        }
        public static decimal GPIOATU_OUT_PN_Increment
        {
            get { return (decimal)(0.01); }
        }
        public static byte GPIOATU_OUT_PN_Precision
        {
            get { return 1; }
        }
        public static bool GPIOATU_OUT_PN_ReadOnly
        {
            get { return false; }
        }
        public static uint GPIOATU_OUT_PN_ArrayCount
        {
            get { return 0; }
        }
        public static string GPIOATU_OUT_PN_Description
        {
            get { return "Parameter Number"; }
        }

        public static uint GPIOATU_OUT_PN_ParameterNumber
        {
            get { return 5; }
        }

        /// <summary>
        /// The width of 2 is used when PN is written to or read from the command string.
        /// </summary>
        public static uint GPIOATU_OUT_PN_MaxParameterSize
        {
            get { return 2; }
        }

        public static uint GPIOATU_OUT_PN_PropertyID
        {
            get { return 1399; }
        }

        /// <summary>
        /// Max and Min match the wide clamp used by the PVL setter and validator.
        /// </summary>
        public static decimal GPIOATU_OUT_PVL_Max
        {
            get { return (decimal)(9999.0); }
        }
        public static decimal GPIOATU_OUT_PVL_Min
        {
            get { return (decimal)(-999.0); }
        }
        public static decimal GPIOATU_OUT_PVL_Default
        {
            get { return (decimal)(0.0); }
        }
        public static decimal GPIOATU_OUT_PVL_Increment
        {
            get { return (decimal)(0.01); }
        }
        public static byte GPIOATU_OUT_PVL_Precision
        {
            get { return 1; }
        }
        public static bool GPIOATU_OUT_PVL_ReadOnly
        {
            get { return false; }
        }
        public static uint GPIOATU_OUT_PVL_ArrayCount
        {
            get { return 0; }
        }
        public static string GPIOATU_OUT_PVL_Description
        {
            get { return "Parameter Value Length"; }
        }

        public static uint GPIOATU_OUT_PVL_ParameterNumber
        {
            get { return 6; }
        }

        public static uint GPIOATU_OUT_PVL_MaxParameterSize
        {
            get { return 4; }
        }

        public static uint GPIOATU_OUT_PVL_PropertyID
        {
            get { return 1400; }
        }

        /// <summary>
        /// The character limit of 8192 equals the one checked in IsValidGPIOATU_OUT_PV.
        /// </summary>
        public static uint GPIOATU_OUT_PV_Max
        {
            get { return (uint)(8192.0); }
        }
        public static uint GPIOATU_OUT_PV_Min
        {
            get { return (uint)(0.0); }
        }
        public static uint GPIOATU_OUT_PV_Default
        {
            get { return (uint)(0.0); }
        }
        public static uint GPIOATU_OUT_PV_Increment
        {
            get { return (uint)(1.0); }
        }
        public static byte GPIOATU_OUT_PV_Precision
        {
            get { return 1; }
        }
        public static bool GPIOATU_OUT_PV_ReadOnly
        {
            get { return false; }
        }
        public static uint GPIOATU_OUT_PV_ArrayCount
        {
            get { return 0; }
        }
        public static string GPIOATU_OUT_PV_Description
        {
            get { return "Parameter Value"; }
        }

        public static uint GPIOATU_OUT_PV_ParameterNumber
        {
            get { return 7; }
        }

        /// <summary>
        /// With width 0, PV contributes nothing to the payload length sum.
        /// </summary>
        public static uint GPIOATU_OUT_PV_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint GPIOATU_OUT_PV_PropertyID
        {
            get { return 1401; }
        }

        /// <summary>
        /// Max and Min match the wide clamp used by the GEPN setter and validator.
        /// </summary>
        public static decimal GPIOATU_OUT_GEPN_Max
        {
            get { return (decimal)(9999.0); }
        }
        public static decimal GPIOATU_OUT_GEPN_Min
        {
            get { return (decimal)(-999.0); }
        }
        public static decimal GPIOATU_OUT_GEPN_Default
        {
            get { return (decimal)(0.0); }
        }
        public static decimal GPIOATU_OUT_GEPN_Increment
        {
            get { return (decimal)(0.01); }
        }
        public static byte GPIOATU_OUT_GEPN_Precision
        {
            get { return 1; }
        }
        public static bool GPIOATU_OUT_GEPN_ReadOnly
        {
            get { return false; }
        }
        public static uint GPIOATU_OUT_GEPN_ArrayCount
        {
            get { return 0; }
        }
        public static string GPIOATU_OUT_GEPN_Description
        {
            get { return "GPIO Endpoint Number"; }
        }

        public static uint GPIOATU_OUT_GEPN_ParameterNumber
        {
            get { return 8; }
        }

        public static uint GPIOATU_OUT_GEPN_MaxParameterSize
        {
            get { return 4; }
        }

        public static uint GPIOATU_OUT_GEPN_PropertyID
        {
            get { return 1402; }
        }

        /// <summary>
        /// Max and Min match the narrow clamp used by the OPS setter and validator.
        /// </summary>
        public static decimal GPIOATU_OUT_OPS_Max
        {
            get { return (decimal)(99.0); }
        }
        public static decimal GPIOATU_OUT_OPS_Min
        {
            get { return (decimal)(-9.0); }
        }
        public static decimal GPIOATU_OUT_OPS_Default
        {
            get { return (decimal)(0.0); }
        }
        public static decimal GPIOATU_OUT_OPS_Increment
        {
            get { return (decimal)(0.01); }
        }
        public static byte GPIOATU_OUT_OPS_Precision
        {
            get { return 1; }
        }
        public static bool GPIOATU_OUT_OPS_ReadOnly
        {
            get { return false; }
        }
        public static uint GPIOATU_OUT_OPS_ArrayCount
        {
            get { return 0; }
        }
        public static string GPIOATU_OUT_OPS_Description
        {
            get { return "Output Pin State"; }
        }

        public static uint GPIOATU_OUT_OPS_ParameterNumber
        {
            get { return 9; }
        }

        public static uint GPIOATU_OUT_OPS_MaxParameterSize
        {
            get { return 2; }
        }

        public static uint GPIOATU_OUT_OPS_PropertyID
        {
            get { return 1403; }
        }

        /// <summary>
        /// Max and Min match the narrow clamp used by the MD setter and validator.
        /// </summary>
        public static decimal GPIOATU_OUT_MD_Max
        {
            get { return (decimal)(99.0); }
        }
        public static decimal GPIOATU_OUT_MD_Min
        {
            get { return (decimal)(-9.0); }
        }
        public static decimal GPIOATU_OUT_MD_Default
        {
            get { return (decimal)(0.0); }
        }
        public static decimal GPIOATU_OUT_MD_Increment
        {
            get { return (decimal)(0.01); }
        }
        public static byte GPIOATU_OUT_MD_Precision
        {
            get { return 1; }
        }
        public static bool GPIOATU_OUT_MD_ReadOnly
        {
            get { return false; }
        }
        public static uint GPIOATU_OUT_MD_ArrayCount
        {
            get { return 0; }
        }
        public static string GPIOATU_OUT_MD_Description
        {
            get { return "Mode"; }
        }

        public static uint GPIOATU_OUT_MD_ParameterNumber
        {
            get { return 10; }
        }

        public static uint GPIOATU_OUT_MD_MaxParameterSize
        {
            get { return 2; }
        }

        public static uint GPIOATU_OUT_MD_PropertyID
        {
            get { return 1404; }
        }

        /// <summary>
        /// Max and Min match the wide clamp used by the MSGL setter and validator.
        /// </summary>
        public static decimal GPIOATU_OUT_MSGL_Max
        {
            get { return (decimal)(9999.0); }
        }
        public static decimal GPIOATU_OUT_MSGL_Min
        {
            get { return (decimal)(-999.0); }
        }
        public static decimal GPIOATU_OUT_MSGL_Default
        {
            get { return (decimal)(0.0); }
        }
        public static decimal GPIOATU_OUT_MSGL_Increment
        {
            get { return (decimal)(0.01); }
        }
        public static byte GPIOATU_OUT_MSGL_Precision
        {
            get { return 1; }
        }
        public static bool GPIOATU_OUT_MSGL_ReadOnly
        {
            get { return false; }
        }
        public static uint GPIOATU_OUT_MSGL_ArrayCount
        {
            get { return 0; }
        }
        public static string GPIOATU_OUT_MSGL_Description
        {
            get { return "Message Length"; }
        }

        public static uint GPIOATU_OUT_MSGL_ParameterNumber
        {
            get { return 11; }
        }

        public static uint GPIOATU_OUT_MSGL_MaxParameterSize
        {
            get { return 4; }
        }

        public static uint GPIOATU_OUT_MSGL_PropertyID
        {
            get { return 1405; }
        }

        /// <summary>
        /// The character limit of 8192 equals the one checked in IsValidGPIOATU_OUT_MSG.
        /// </summary>
        public static uint GPIOATU_OUT_MSG_Max
        {
            get { return (uint)(8192.0); }
        }
        public static uint GPIOATU_OUT_MSG_Min
        {
            get { return (uint)(0.0); }
        }
        public static uint GPIOATU_OUT_MSG_Default
        {
            get { return (uint)(0.0); }
        }
        public static uint GPIOATU_OUT_MSG_Increment
        {
            get { return (uint)(1.0); }
        }
        public static byte GPIOATU_OUT_MSG_Precision
        {
            get { return 1; }
        }
        public static bool GPIOATU_OUT_MSG_ReadOnly
        {
            get { return false; }
        }
        public static uint GPIOATU_OUT_MSG_ArrayCount
        {
            get { return 0; }
        }
        public static string GPIOATU_OUT_MSG_Description
        {
            get { return "Message"; }
        }

        public static uint GPIOATU_OUT_MSG_ParameterNumber
        {
            get { return 12; }
        }

        public static uint GPIOATU_OUT_MSG_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint GPIOATU_OUT_MSG_PropertyID
        {
            get { return 1406; }
        }

        /// <summary>
        /// ID_Max equals the clamp in the ID setter and the bound in IsValidID. ID's parameter
        /// number and width are both 0, so it adds nothing to GetEPAPayloadLength.
        /// </summary>
        public static uint ID_Max
        {
            get { return (uint)(4294967040.0); }
        }
        public static uint ID_Min
        {
            get { return (uint)(0.0); }
        }
        public static uint ID_Default
        {
            get { return (uint)(0.0); }
        }
        public static uint ID_Increment
        {
            get { return (uint)(1.0); }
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

        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint ID_PropertyID
        {
            get { return 1582; }
        }

        /// <summary>
        /// The 255 here equals the limit in IsValidLabel. Label takes part only in the binary
        /// payload and in Equals; the configuration, macro and command forms leave it out.
        /// </summary>
        public static uint Label_Max
        {
            get { return (uint)(255.0); }
        }
        public static uint Label_Min
        {
            get { return (uint)(0.0); }
        }
        public static uint Label_Default
        {
            get { return (uint)(0.0); }
        }
        public static uint Label_Increment
        {
            get { return (uint)(1.0); }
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
        #endregion

        #region Public Methods

        /// <summary>
        /// Sets the object defaults
        /// </summary>
        public virtual void SetDefaultValues()
        {
        	// Resets each field through its setter, so every default is validated and each one
        	// raises an event while notifications are on. ID and Label are reset as well.
        	GPIOATU_OUT_EPT = (decimal)(0.0);
            GPIOATU_OUT_EPN = (decimal)(0.0);
            GPIOATU_OUT_GNL = (decimal)(0.0);
            GPIOATU_OUT_GN = string.Empty;
            GPIOATU_OUT_BN = (decimal)(0.0);
            GPIOATU_OUT_PN = (decimal)(0.0);
            GPIOATU_OUT_PVL = (decimal)(0.0);
            GPIOATU_OUT_PV = string.Empty;
            GPIOATU_OUT_GEPN = (decimal)(0.0);
            GPIOATU_OUT_OPS = (decimal)(0.0);
            GPIOATU_OUT_MD = (decimal)(0.0);
            GPIOATU_OUT_MSGL = (decimal)(0.0);
            GPIOATU_OUT_MSG = string.Empty;
            ID = (uint)(0.0);
            Label = string.Empty;
        }

        /// <summary>
        /// Sets the specified values to this object
        /// </summary>
        /// <param name="gpioatu_out"></param>
        public void SetValues(CGPIOATU_OUT gpioatu_out)
        {
			// Copies each field through its setter, so the source's values are checked again
			// against the same rules. Passing this object itself rewrites each field with its own
			// value.
			GPIOATU_OUT_EPT = gpioatu_out.GPIOATU_OUT_EPT;
            GPIOATU_OUT_EPN = gpioatu_out.GPIOATU_OUT_EPN;
            GPIOATU_OUT_GNL = gpioatu_out.GPIOATU_OUT_GNL;
            GPIOATU_OUT_GN = gpioatu_out.GPIOATU_OUT_GN;
            GPIOATU_OUT_BN = gpioatu_out.GPIOATU_OUT_BN;
            GPIOATU_OUT_PN = gpioatu_out.GPIOATU_OUT_PN;
            GPIOATU_OUT_PVL = gpioatu_out.GPIOATU_OUT_PVL;
            GPIOATU_OUT_PV = gpioatu_out.GPIOATU_OUT_PV;
            GPIOATU_OUT_GEPN = gpioatu_out.GPIOATU_OUT_GEPN;
            GPIOATU_OUT_OPS = gpioatu_out.GPIOATU_OUT_OPS;
            GPIOATU_OUT_MD = gpioatu_out.GPIOATU_OUT_MD;
            GPIOATU_OUT_MSGL = gpioatu_out.GPIOATU_OUT_MSGL;
            GPIOATU_OUT_MSG = gpioatu_out.GPIOATU_OUT_MSG;
            ID = gpioatu_out.ID;
            Label = gpioatu_out.Label;
        }

        /// <summary>
        /// Equals function (values only)
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public override bool Equals(System.Object other)
        {
            // Compares the stored fields of both objects directly, with strings compared by value
            // through ==. A null argument or an object of another type gives false. A derived
            // instance is compared on these fields alone.
            return (other is CGPIOATU_OUT) && (this._GPIOATU_OUT.GPIOATU_OUT_EPT == ((CGPIOATU_OUT)other)._GPIOATU_OUT.GPIOATU_OUT_EPT) && (this._GPIOATU_OUT.GPIOATU_OUT_EPN == ((CGPIOATU_OUT)other)._GPIOATU_OUT.GPIOATU_OUT_EPN) && (this._GPIOATU_OUT.GPIOATU_OUT_GNL == ((CGPIOATU_OUT)other)._GPIOATU_OUT.GPIOATU_OUT_GNL) && (this._GPIOATU_OUT.GPIOATU_OUT_GN == ((CGPIOATU_OUT)other)._GPIOATU_OUT.GPIOATU_OUT_GN) && (this._GPIOATU_OUT.GPIOATU_OUT_BN == ((CGPIOATU_OUT)other)._GPIOATU_OUT.GPIOATU_OUT_BN) && (this._GPIOATU_OUT.GPIOATU_OUT_PN == ((CGPIOATU_OUT)other)._GPIOATU_OUT.GPIOATU_OUT_PN) && (this._GPIOATU_OUT.GPIOATU_OUT_PVL == ((CGPIOATU_OUT)other)._GPIOATU_OUT.GPIOATU_OUT_PVL) && (this._GPIOATU_OUT.GPIOATU_OUT_PV == ((CGPIOATU_OUT)other)._GPIOATU_OUT.GPIOATU_OUT_PV) && (this._GPIOATU_OUT.GPIOATU_OUT_GEPN == ((CGPIOATU_OUT)other)._GPIOATU_OUT.GPIOATU_OUT_GEPN) && (this._GPIOATU_OUT.GPIOATU_OUT_OPS == ((CGPIOATU_OUT)other)._GPIOATU_OUT.GPIOATU_OUT_OPS) && (this._GPIOATU_OUT.GPIOATU_OUT_MD == ((CGPIOATU_OUT)other)._GPIOATU_OUT.GPIOATU_OUT_MD) && (this._GPIOATU_OUT.GPIOATU_OUT_MSGL == ((CGPIOATU_OUT)other)._GPIOATU_OUT.GPIOATU_OUT_MSGL) && (this._GPIOATU_OUT.GPIOATU_OUT_MSG == ((CGPIOATU_OUT)other)._GPIOATU_OUT.GPIOATU_OUT_MSG) && (this._GPIOATU_OUT.ID == ((CGPIOATU_OUT)other)._GPIOATU_OUT.ID) && (this._GPIOATU_OUT.Label == ((CGPIOATU_OUT)other)._GPIOATU_OUT.Label);
        }

        /// <summary>
        /// GetHashCode
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Verify if each field contains valid data
        /// </summary>
        /// <returns></returns>
        public virtual bool IsValid()
        {
            return IsValidGPIOATU_OUT_EPT(_GPIOATU_OUT.GPIOATU_OUT_EPT) || IsValidGPIOATU_OUT_EPN(_GPIOATU_OUT.GPIOATU_OUT_EPN) || IsValidGPIOATU_OUT_GNL(_GPIOATU_OUT.GPIOATU_OUT_GNL) || IsValidGPIOATU_OUT_GN(_GPIOATU_OUT.GPIOATU_OUT_GN) || IsValidGPIOATU_OUT_BN(_GPIOATU_OUT.GPIOATU_OUT_BN) || IsValidGPIOATU_OUT_PN(_GPIOATU_OUT.GPIOATU_OUT_PN) || IsValidGPIOATU_OUT_PVL(_GPIOATU_OUT.GPIOATU_OUT_PVL) || IsValidGPIOATU_OUT_PV(_GPIOATU_OUT.GPIOATU_OUT_PV) || IsValidGPIOATU_OUT_GEPN(_GPIOATU_OUT.GPIOATU_OUT_GEPN) || IsValidGPIOATU_OUT_OPS(_GPIOATU_OUT.GPIOATU_OUT_OPS) || IsValidGPIOATU_OUT_MD(_GPIOATU_OUT.GPIOATU_OUT_MD) || IsValidGPIOATU_OUT_MSGL(_GPIOATU_OUT.GPIOATU_OUT_MSGL) || IsValidGPIOATU_OUT_MSG(_GPIOATU_OUT.GPIOATU_OUT_MSG) || IsValidID(_GPIOATU_OUT.ID) || IsValidLabel(_GPIOATU_OUT.Label);
        }

        /// <summary>
        /// Provides the data to be sent over a network
        /// </summary>
        /// <param name="payload"></param>
        /// <returns></returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool RetVal = true;
			// The receiver checks this type number; SetPayloadData rejects any payload whose type
			// differs from 1697.
			const uint payloadType = 1697;
            // The payload is initialised before the try block, so the out parameter is assigned
            // even when a later step throws.
            C1Packet.InitPayload(out payload, payloadType, 2);
            try
            {
                // Create dynamic parameter payloads
            	C1Packet.SPayload GPIOATU_OUT_GNpayload = C1Packet.CreateStringPayload(_GPIOATU_OUT.GPIOATU_OUT_GN, 0);
				C1Packet.SPayload GPIOATU_OUT_PVpayload = C1Packet.CreateStringPayload(_GPIOATU_OUT.GPIOATU_OUT_PV, 0);
				C1Packet.SPayload GPIOATU_OUT_MSGpayload = C1Packet.CreateStringPayload(_GPIOATU_OUT.GPIOATU_OUT_MSG, 0);
				C1Packet.SPayload Labelpayload = C1Packet.CreateStringPayload(_GPIOATU_OUT.Label, 0);

                uint index = 0;
				// Size trace: 48 is three 16-byte slots for EPT, EPN and GNL. Then come GN's
				// nested bytes, three 16-byte slots for BN, PN and PVL, PV's bytes, four 16-byte
				// slots for GEPN, OPS, MD and MSGL, MSG's bytes, 4 bytes for ID and Label's bytes.
				// The fixed part is 48+48+64+4 = 164, plus the four nested lengths.
				uint payloadSize = 48 + GPIOATU_OUT_GNpayload.Header.PayloadLength + 16 + 16 + 16 + GPIOATU_OUT_PVpayload.Header.PayloadLength + 16 + 16 + 16 + 16 + GPIOATU_OUT_MSGpayload.Header.PayloadLength + 4 + Labelpayload.Header.PayloadLength;
                // The new array starts zeroed, so the slot bytes that the float writes do not
                // cover stay zero.
                payload.Payload = new byte[payloadSize];

                // just copy the value
                System.BitConverter.GetBytes((float)_GPIOATU_OUT.GPIOATU_OUT_EPT).CopyTo(payload.Payload, (int)index);
                // Each decimal is written as a 4-byte float in the machine's byte order, and the
                // index then moves 16 bytes. SetPayloadData reads with the same 16-byte stride, so
                // both sides must change together.
                index += 16;
                System.BitConverter.GetBytes((float)_GPIOATU_OUT.GPIOATU_OUT_EPN).CopyTo(payload.Payload, (int)index);
                index += 16;
                System.BitConverter.GetBytes((float)_GPIOATU_OUT.GPIOATU_OUT_GNL).CopyTo(payload.Payload, (int)index);
                index += 16;
            	
                // The nested payload's bytes go in at the current index, and the index advances by
                // its header's PayloadLength, the same amount the size sum reserved for it.
                C1Packet.PayloadToByteArray(GPIOATU_OUT_GNpayload).CopyTo(payload.Payload, index);
                index += GPIOATU_OUT_GNpayload.Header.PayloadLength;
            	
                // The second group of three floats, BN, PN and PVL, uses the same 16-byte slots.
                System.BitConverter.GetBytes((float)_GPIOATU_OUT.GPIOATU_OUT_BN).CopyTo(payload.Payload, (int)index);
                index += 16;
                System.BitConverter.GetBytes((float)_GPIOATU_OUT.GPIOATU_OUT_PN).CopyTo(payload.Payload, (int)index);
                index += 16;
                System.BitConverter.GetBytes((float)_GPIOATU_OUT.GPIOATU_OUT_PVL).CopyTo(payload.Payload, (int)index);
                index += 16;
            	
                // PV's nested payload follows the PVL slot, in the same way that GN followed GNL.
                C1Packet.PayloadToByteArray(GPIOATU_OUT_PVpayload).CopyTo(payload.Payload, index);
                index += GPIOATU_OUT_PVpayload.Header.PayloadLength;
            	
                // Four floats follow: GEPN, OPS, MD and MSGL.
                System.BitConverter.GetBytes((float)_GPIOATU_OUT.GPIOATU_OUT_GEPN).CopyTo(payload.Payload, (int)index);
                index += 16;
                System.BitConverter.GetBytes((float)_GPIOATU_OUT.GPIOATU_OUT_OPS).CopyTo(payload.Payload, (int)index);
                index += 16;
                System.BitConverter.GetBytes((float)_GPIOATU_OUT.GPIOATU_OUT_MD).CopyTo(payload.Payload, (int)index);
                index += 16;
                System.BitConverter.GetBytes((float)_GPIOATU_OUT.GPIOATU_OUT_MSGL).CopyTo(payload.Payload, (int)index);
                index += 16;
            	
                // MSG's nested bytes follow the MSGL slot.
                C1Packet.PayloadToByteArray(GPIOATU_OUT_MSGpayload).CopyTo(payload.Payload, index);
                index += GPIOATU_OUT_MSGpayload.Header.PayloadLength;
            	
                // just copy the value
                System.BitConverter.GetBytes(_GPIOATU_OUT.ID).CopyTo(payload.Payload, (int)index);
                // ID is written as its 4 raw uint bytes rather than as a float, so all 32 bits
                // survive. It takes only 4 bytes, not a 16-byte slot.
                index += 4;
            	
                // Label's nested payload comes last, and its length closes the size sum.
                C1Packet.PayloadToByteArray(Labelpayload).CopyTo(payload.Payload, index);
                index += Labelpayload.Header.PayloadLength;
            	

                // Set payload length
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception in the steps above makes the method return false. The payload may
                // then be only partly filled.
                RetVal = false;
            }
            return RetVal;
        }

        /// <summary>
        /// Sets the payload data
        /// </summary>
        /// <param name="payload"></param>
        /// <param name="isCopy"></param>
        /// <param name="sendNotifications"></param>
        /// <returns></returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool RetVal = true;
            
            // A payload of any other type returns false at once and leaves every field and the
            // notification flag untouched.
            if (payload.Header.PayloadType == 1697) // Make sure this is the type of data being asked for
            {
                try
                {
                    // With notifications off, the setters below store values without raising
                    // events. The flag is a field, so it stays off for the whole decode and is
                    // turned back on in both the success path and the failure path.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
            		uint index = 0;
                	// Reads mirror GetPayloadData: 4-byte floats at a 16-byte stride. Each value
                	// passes through its setter, so a decoded number out of range is clamped, and
                	// one off the 0.01 grid is dropped, keeping the previous value.
                	GPIOATU_OUT_EPT = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                	GPIOATU_OUT_EPN = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                	GPIOATU_OUT_GNL = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                	// The index is passed by ref and not advanced here, so the next float read
                	// starts wherever ByteArrayToPayload leaves it. The nested bytes are decoded
                	// as UTF-8 text.
                	C1Packet.SPayload GPIOATU_OUT_GNpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                	// Decoded text longer than 8192 characters is rejected by the setter, and the
                	// old group name stays.
                	GPIOATU_OUT_GN = System.Text.Encoding.UTF8.GetString(GPIOATU_OUT_GNpayload.Payload);
                	GPIOATU_OUT_BN = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                	GPIOATU_OUT_PN = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                	GPIOATU_OUT_PVL = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                	// The same nested read is used for PV, with the shared index again moved by
                	// the helper.
                	C1Packet.SPayload GPIOATU_OUT_PVpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                	GPIOATU_OUT_PV = System.Text.Encoding.UTF8.GetString(GPIOATU_OUT_PVpayload.Payload);
                	GPIOATU_OUT_GEPN = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                	GPIOATU_OUT_OPS = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                	GPIOATU_OUT_MD = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                	GPIOATU_OUT_MSGL = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                	// MSG is decoded like the other strings, just before the ID bytes.
                	C1Packet.SPayload GPIOATU_OUT_MSGpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                	GPIOATU_OUT_MSG = System.Text.Encoding.UTF8.GetString(GPIOATU_OUT_MSGpayload.Payload);
                	// Check if we are doing a copy
                	if (!isCopy)
                	{
                		// With isCopy true, the stored ID is kept, but the four bytes are still
                		// skipped below so that Label is read from the right offset.
                		ID = System.BitConverter.ToUInt32(payload.Payload, (int)index);
                	}
                    index += 4;
                	C1Packet.SPayload Labelpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                	// A label longer than 255 characters is rejected by its setter and the old one
                	// stays.
                	Label = System.Text.Encoding.UTF8.GetString(Labelpayload.Payload);
                	

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // One event carrying the record's name replaces the per-field events that
                        // were held back. It is raised only when the caller passed
                        // sendNotifications as false.
                        OnPropertyChanged("GPIOATU_OUT");
                    }
                }
                catch
                {
                    // Fields decoded before the failure keep their new values, because nothing is
                    // rolled back. No combined event is raised on this path.
                    RetVal = false;
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                    }
                }
            }
            else
            {
                // A wrong payload type is reported only through the false return value.
                RetVal = false;
            }
            return RetVal;
        }

        /// <summary>
        /// Sets the Endpoint Configuration string from this class
        /// </summary>
        /// <param name="configString"></param>
        public virtual void GetEPAConfigString(ref string configString)
        {
        	// Builds the default line prefix from sub-block 0 and the ID. Example: ID 7 gives
        	// "0,7,", which the overload below places before every parameter line.
        	string defaultConfigString = string.Format("{0},{1},", (ushort)0, ID);
			GetEPAConfigString(defaultConfigString, ref configString);
        }

        /// <summary>
        /// Gets the Endpoint Configuration string for this class
        /// </summary>
        /// <param name="configBeginning"></param>
        /// <param name="configString"></param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
			// Appends one CRLF-terminated line per parameter, numbered 0 to 12, as prefix +
			// "0,n,value". Numbers use the invariant culture, so the decimal separator is a dot.
			// Example with prefix "0,7," and EPT 2.5: "0,7,0,0,2.5\r\n". The method appends, so
			// the caller's existing text is kept; ID and Label get no line of their own.
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)0, GPIOATU_OUT_EPT);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)1, GPIOATU_OUT_EPN);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)2, GPIOATU_OUT_GNL);
			// String values are inserted as they are, with no quoting.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)3, GPIOATU_OUT_GN);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)4, GPIOATU_OUT_BN);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)5, GPIOATU_OUT_PN);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)6, GPIOATU_OUT_PVL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)7, GPIOATU_OUT_PV);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)8, GPIOATU_OUT_GEPN);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)9, GPIOATU_OUT_OPS);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)10, GPIOATU_OUT_MD);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)11, GPIOATU_OUT_MSGL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)12, GPIOATU_OUT_MSG);
        }

        /// <summary>
        /// Gets the Endpoint Group configuration string for this class
        /// </summary>
        /// <param name="configString"></param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
        	// Unlike GetEPAConfigString, this method replaces the caller's string instead of
        	// appending to it. Example: ID 7 gives "0,7".
        	configString = string.Format("{0},{1}", (ushort)0, ID);
        }

        /// <summary>
        /// Gets a macro string
        /// </summary>
        /// <param name="prefix"></param>
        /// <param name="subBlockNumber"></param>
        /// <param name="parameterNumber"></param>
        /// <param name="macrostring"></param>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string prefixString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Only sub-block 0 has parameters. Any other sub-block, or a parameter number above
			// 12, leaves macrostring exactly as it was passed in.
			if(subBlockNumber == 0)
			{
				// The case numbers match the _ParameterNumber statics. The output is the prefix, a
				// comma and the value; for example, prefix "M" with parameter 9 and OPS holding 1
				// gives "M,1". Numbers use the invariant culture, and strings are used as they
				// are.
				switch(parameterNumber)
				{
					case 0:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GPIOATU_OUT_EPT);
						break;
					case 1:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GPIOATU_OUT_EPN);
						break;
					case 2:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GPIOATU_OUT_GNL);
						break;
					case 3:
						macrostring = string.Format("{0},{1}", prefix, GPIOATU_OUT_GN);
						break;
					case 4:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GPIOATU_OUT_BN);
						break;
					case 5:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GPIOATU_OUT_PN);
						break;
					case 6:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GPIOATU_OUT_PVL);
						break;
					case 7:
						macrostring = string.Format("{0},{1}", prefix, GPIOATU_OUT_PV);
						break;
					case 8:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GPIOATU_OUT_GEPN);
						break;
					case 9:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GPIOATU_OUT_OPS);
						break;
					case 10:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GPIOATU_OUT_MD);
						break;
					case 11:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GPIOATU_OUT_MSGL);
						break;
					case 12:
						macrostring = string.Format("{0},{1}", prefix, GPIOATU_OUT_MSG);
						break;
				}
			}
		}

        /// <summary>
        /// Gets the length of the payload
        /// </summary>
        /// <param name="payloadLength"></param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
			// Sums the fixed widths only: 2+4+4+0+4+2+4+0+4+2+2+4+0+0 = 32, so the result is the
			// text "32". The three strings add nothing, and Label is not counted.
			uint payloadSize = GPIOATU_OUT_EPT_MaxParameterSize + GPIOATU_OUT_EPN_MaxParameterSize + GPIOATU_OUT_GNL_MaxParameterSize + GPIOATU_OUT_GN_MaxParameterSize + GPIOATU_OUT_BN_MaxParameterSize + GPIOATU_OUT_PN_MaxParameterSize + GPIOATU_OUT_PVL_MaxParameterSize + GPIOATU_OUT_PV_MaxParameterSize + GPIOATU_OUT_GEPN_MaxParameterSize + GPIOATU_OUT_OPS_MaxParameterSize + GPIOATU_OUT_MD_MaxParameterSize + GPIOATU_OUT_MSGL_MaxParameterSize + GPIOATU_OUT_MSG_MaxParameterSize + ID_MaxParameterSize;
			// The string replaces whatever payloadLength held before.
			payloadLength = string.Format("{0}", payloadSize);
        }

        /// <summary>
        /// Provides the data to be sent as a command
        /// </summary>
        /// <param name="payload"></param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        	// Each number is passed to ConvertNumberToString together with its MaxParameterSize
        	// and the character count of its ToString() form. SetEPACommandPayload must read the
        	// fields back in exactly this order.
        	payload += C1Packet.ConvertNumberToString(GPIOATU_OUT_EPT,GPIOATU_OUT_EPT_MaxParameterSize, GPIOATU_OUT_EPT.ToString().Length);
        	payload += C1Packet.ConvertNumberToString(GPIOATU_OUT_EPN,GPIOATU_OUT_EPN_MaxParameterSize, GPIOATU_OUT_EPN.ToString().Length);
        	payload += C1Packet.ConvertNumberToString(GPIOATU_OUT_GNL,GPIOATU_OUT_GNL_MaxParameterSize, GPIOATU_OUT_GNL.ToString().Length);
			// Strings are appended raw, with no length prefix or terminator. The reader finds
			// where each one ends from the length field before it, so GNL must equal the length of
			// GN.
			payload += GPIOATU_OUT_GN;
        	payload += C1Packet.ConvertNumberToString(GPIOATU_OUT_BN,GPIOATU_OUT_BN_MaxParameterSize, GPIOATU_OUT_BN.ToString().Length);
        	payload += C1Packet.ConvertNumberToString(GPIOATU_OUT_PN,GPIOATU_OUT_PN_MaxParameterSize, GPIOATU_OUT_PN.ToString().Length);
        	payload += C1Packet.ConvertNumberToString(GPIOATU_OUT_PVL,GPIOATU_OUT_PVL_MaxParameterSize, GPIOATU_OUT_PVL.ToString().Length);
			// Same raw append for PV, whose end the reader finds from PVL.
			payload += GPIOATU_OUT_PV;
        	payload += C1Packet.ConvertNumberToString(GPIOATU_OUT_GEPN,GPIOATU_OUT_GEPN_MaxParameterSize, GPIOATU_OUT_GEPN.ToString().Length);
        	payload += C1Packet.ConvertNumberToString(GPIOATU_OUT_OPS,GPIOATU_OUT_OPS_MaxParameterSize, GPIOATU_OUT_OPS.ToString().Length);
        	payload += C1Packet.ConvertNumberToString(GPIOATU_OUT_MD,GPIOATU_OUT_MD_MaxParameterSize, GPIOATU_OUT_MD.ToString().Length);
        	payload += C1Packet.ConvertNumberToString(GPIOATU_OUT_MSGL,GPIOATU_OUT_MSGL_MaxParameterSize, GPIOATU_OUT_MSGL.ToString().Length);
			// MSG comes last, and its end is found from MSGL.
			payload += GPIOATU_OUT_MSG;
        	
        }

        /// <summary>
        /// Sets the command string
        /// </summary>
        /// <param name="payload"></param>
        public virtual void SetEPACommandPayload(string payload)
        {
        	// The index is shared by ref across every read, so the fields must be consumed in the
        	// order GetEPACommandPayload wrote them.
        	int Index = 0;
        	GPIOATU_OUT_EPT = C1Packet.ConvertStringToNumber(payload, ref Index, GPIOATU_OUT_EPT_MaxParameterSize);
        	GPIOATU_OUT_EPN = C1Packet.ConvertStringToNumber(payload, ref Index, GPIOATU_OUT_EPN_MaxParameterSize);
        	GPIOATU_OUT_GNL = C1Packet.ConvertStringToNumber(payload, ref Index, GPIOATU_OUT_GNL_MaxParameterSize);
			{
				// The length is read back from the property after its setter has run, so if the
				// parsed value was rejected, the previous GNL is used. Convert.ToInt32 rounds a
				// fractional length, so 4.5 becomes 4. A negative length, or one that runs past
				// the end of the string, throws ArgumentOutOfRangeException out of this method.
				int Length = Convert.ToInt32(GPIOATU_OUT_GNL);
				// NUL padding is trimmed from both ends. Example: length 4 over "ab\0\0" stores
				// "ab".
				GPIOATU_OUT_GN = payload.Substring(Index, Length).Trim('\0');
				Index += Length;
			}
        	GPIOATU_OUT_BN = C1Packet.ConvertStringToNumber(payload, ref Index, GPIOATU_OUT_BN_MaxParameterSize);
        	GPIOATU_OUT_PN = C1Packet.ConvertStringToNumber(payload, ref Index, GPIOATU_OUT_PN_MaxParameterSize);
        	GPIOATU_OUT_PVL = C1Packet.ConvertStringToNumber(payload, ref Index, GPIOATU_OUT_PVL_MaxParameterSize);
			{
				// Same slicing rule as for GN: PVL gives the length, and a negative value or an
				// overrun throws.
				int Length = Convert.ToInt32(GPIOATU_OUT_PVL);
				GPIOATU_OUT_PV = payload.Substring(Index, Length).Trim('\0');
				Index += Length;
			}
        	GPIOATU_OUT_GEPN = C1Packet.ConvertStringToNumber(payload, ref Index, GPIOATU_OUT_GEPN_MaxParameterSize);
        	GPIOATU_OUT_OPS = C1Packet.ConvertStringToNumber(payload, ref Index, GPIOATU_OUT_OPS_MaxParameterSize);
        	GPIOATU_OUT_MD = C1Packet.ConvertStringToNumber(payload, ref Index, GPIOATU_OUT_MD_MaxParameterSize);
        	GPIOATU_OUT_MSGL = C1Packet.ConvertStringToNumber(payload, ref Index, GPIOATU_OUT_MSGL_MaxParameterSize);
			{
				// Same slicing rule for MSG. Any characters left after it are ignored.
				int Length = Convert.ToInt32(GPIOATU_OUT_MSGL);
				GPIOATU_OUT_MSG = payload.Substring(Index, Length).Trim('\0');
				Index += Length;
			}
        	
        }
        #endregion
        
         #region Private/Protected methods

        /// <summary>
        /// Works in thousandths: the value times 1000, rounded to a long, must lie between -9000
        /// and 99000 and be a multiple of 10, which puts it on a 0.01 grid. Examples: -9 gives
        /// -9000 and passes; 0.05 gives 50 and passes; 0.005 gives 5 and fails.
        /// </summary>
        protected bool IsValidGPIOATU_OUT_EPT(decimal gpioatu_out_ept)
        {
         	bool RetVal = true;
			if ((Convert.ToInt64(gpioatu_out_ept * (decimal)(1000)) < Convert.ToInt64(-9000)) || (Convert.ToInt64(gpioatu_out_ept * (decimal)(1000)) > Convert.ToInt64(99000)))
         	{
         		RetVal = false;
         	}
         	else if ((Convert.ToInt64(gpioatu_out_ept * (decimal)(1000)) % Convert.ToInt64(10)) != 0 && gpioatu_out_ept != (decimal)(99.0))
         	{
         		RetVal = false;
         	}
            return RetVal;
        }

        /// <summary>
        /// Same test with the wide range of -999000 to 9999000 thousandths. Example: 12.34 gives
        /// 12340 and passes; 12.345 gives 12345 and fails.
        /// </summary>
        protected bool IsValidGPIOATU_OUT_EPN(decimal gpioatu_out_epn)
        {
         	bool RetVal = true;
			if ((Convert.ToInt64(gpioatu_out_epn * (decimal)(1000)) < Convert.ToInt64(-999000)) || (Convert.ToInt64(gpioatu_out_epn * (decimal)(1000)) > Convert.ToInt64(9999000)))
         	{
         		RetVal = false;
         	}
         	else if ((Convert.ToInt64(gpioatu_out_epn * (decimal)(1000)) % Convert.ToInt64(10)) != 0 && gpioatu_out_epn != (decimal)(9999))
         	{
         		RetVal = false;
         	}
            return RetVal;
        }

        /// <summary>
        /// Wide range on the 0.01 grid. Because this value is also used as a slice length,
        /// fractional values accepted here are rounded when the command string is read.
        /// </summary>
        protected bool IsValidGPIOATU_OUT_GNL(decimal gpioatu_out_gnl)
        {
         	bool RetVal = true;
			if ((Convert.ToInt64(gpioatu_out_gnl * (decimal)(1000)) < Convert.ToInt64(-999000)) || (Convert.ToInt64(gpioatu_out_gnl * (decimal)(1000)) > Convert.ToInt64(9999000)))
         	{
         		RetVal = false;
         	}
         	else if ((Convert.ToInt64(gpioatu_out_gnl * (decimal)(1000)) % Convert.ToInt64(10)) != 0 && gpioatu_out_gnl != (decimal)(9999))
         	{
         		RetVal = false;
         	}
            return RetVal;
        }

        /// <summary>
        /// An empty string passes. Null, or more than 8192 characters, fails.
        /// </summary>
        protected bool IsValidGPIOATU_OUT_GN(string gpioatu_out_gn)
        {
			bool RetVal = true;
			if (gpioatu_out_gn == null || gpioatu_out_gn.Length < 0 || gpioatu_out_gn.Length > 8192)
			{
				RetVal = false;
			}
            return RetVal;
        }

        /// <summary>
        /// Wide range of -999 to 9999 on the 0.01 grid.
        /// </summary>
        protected bool IsValidGPIOATU_OUT_BN(decimal gpioatu_out_bn)
        {
         	bool RetVal = true;
			if ((Convert.ToInt64(gpioatu_out_bn * (decimal)(1000)) < Convert.ToInt64(-999000)) || (Convert.ToInt64(gpioatu_out_bn * (decimal)(1000)) > Convert.ToInt64(9999000)))
         	{
         		RetVal = false;
         	}
         	else if ((Convert.ToInt64(gpioatu_out_bn * (decimal)(1000)) % Convert.ToInt64(10)) != 0 && gpioatu_out_bn != (decimal)(9999))
         	{
         		RetVal = false;
         	}
            return RetVal;
        }

        /// <summary>
        /// Narrow range of -9 to 99 on the 0.01 grid. Example: 99 gives 99000 and passes, while
        /// 99.5 gives 99500 and fails the range test.
        /// </summary>
        protected bool IsValidGPIOATU_OUT_PN(decimal gpioatu_out_pn)
        {
         	bool RetVal = true;
			if ((Convert.ToInt64(gpioatu_out_pn * (decimal)(1000)) < Convert.ToInt64(-9000)) || (Convert.ToInt64(gpioatu_out_pn * (decimal)(1000)) > Convert.ToInt64(99000)))
         	{
         		RetVal = false;
         	}
         	else if ((Convert.ToInt64(gpioatu_out_pn * (decimal)(1000)) % Convert.ToInt64(10)) != 0 && gpioatu_out_pn != (decimal)(99.0))
         	{
         		RetVal = false;
         	}
            return RetVal;
        }

        /// <summary>
        /// Wide range on the 0.01 grid. The value doubles as the PV length in the command form.
        /// </summary>
        protected bool IsValidGPIOATU_OUT_PVL(decimal gpioatu_out_pvl)
        {
         	bool RetVal = true;
			if ((Convert.ToInt64(gpioatu_out_pvl * (decimal)(1000)) < Convert.ToInt64(-999000)) || (Convert.ToInt64(gpioatu_out_pvl * (decimal)(1000)) > Convert.ToInt64(9999000)))
         	{
         		RetVal = false;
         	}
         	else if ((Convert.ToInt64(gpioatu_out_pvl * (decimal)(1000)) % Convert.ToInt64(10)) != 0 && gpioatu_out_pvl != (decimal)(9999))
         	{
         		RetVal = false;
         	}
            return RetVal;
        }

        /// <summary>
        /// Null, or more than 8192 characters, fails; empty text passes.
        /// </summary>
        protected bool IsValidGPIOATU_OUT_PV(string gpioatu_out_pv)
        {
			bool RetVal = true;
			if (gpioatu_out_pv == null || gpioatu_out_pv.Length < 0 || gpioatu_out_pv.Length > 8192)
			{
				RetVal = false;
			}
            return RetVal;
        }

        /// <summary>
        /// Wide range of -999 to 9999 on the 0.01 grid.
        /// </summary>
        protected bool IsValidGPIOATU_OUT_GEPN(decimal gpioatu_out_gepn)
        {
         	bool RetVal = true;
			if ((Convert.ToInt64(gpioatu_out_gepn * (decimal)(1000)) < Convert.ToInt64(-999000)) || (Convert.ToInt64(gpioatu_out_gepn * (decimal)(1000)) > Convert.ToInt64(9999000)))
         	{
         		RetVal = false;
         	}
         	else if ((Convert.ToInt64(gpioatu_out_gepn * (decimal)(1000)) % Convert.ToInt64(10)) != 0 && gpioatu_out_gepn != (decimal)(9999))
         	{
         		RetVal = false;
         	}
            return RetVal;
        }

        /// <summary>
        /// Narrow range of -9 to 99 on the 0.01 grid.
        /// </summary>
        protected bool IsValidGPIOATU_OUT_OPS(decimal gpioatu_out_ops)
        {
         	bool RetVal = true;
			if ((Convert.ToInt64(gpioatu_out_ops * (decimal)(1000)) < Convert.ToInt64(-9000)) || (Convert.ToInt64(gpioatu_out_ops * (decimal)(1000)) > Convert.ToInt64(99000)))
         	{
         		RetVal = false;
         	}
         	else if ((Convert.ToInt64(gpioatu_out_ops * (decimal)(1000)) % Convert.ToInt64(10)) != 0 && gpioatu_out_ops != (decimal)(99.0))
         	{
         		RetVal = false;
         	}
            return RetVal;
        }

        /// <summary>
        /// Narrow range of -9 to 99 on the 0.01 grid.
        /// </summary>
        protected bool IsValidGPIOATU_OUT_MD(decimal gpioatu_out_md)
        {
         	bool RetVal = true;
			if ((Convert.ToInt64(gpioatu_out_md * (decimal)(1000)) < Convert.ToInt64(-9000)) || (Convert.ToInt64(gpioatu_out_md * (decimal)(1000)) > Convert.ToInt64(99000)))
         	{
         		RetVal = false;
         	}
         	else if ((Convert.ToInt64(gpioatu_out_md * (decimal)(1000)) % Convert.ToInt64(10)) != 0 && gpioatu_out_md != (decimal)(99.0))
         	{
         		RetVal = false;
         	}
            return RetVal;
        }

        /// <summary>
        /// Wide range on the 0.01 grid. The value doubles as the MSG length in the command form.
        /// </summary>
        protected bool IsValidGPIOATU_OUT_MSGL(decimal gpioatu_out_msgl)
        {
         	bool RetVal = true;
			if ((Convert.ToInt64(gpioatu_out_msgl * (decimal)(1000)) < Convert.ToInt64(-999000)) || (Convert.ToInt64(gpioatu_out_msgl * (decimal)(1000)) > Convert.ToInt64(9999000)))
         	{
         		RetVal = false;
         	}
         	else if ((Convert.ToInt64(gpioatu_out_msgl * (decimal)(1000)) % Convert.ToInt64(10)) != 0 && gpioatu_out_msgl != (decimal)(9999))
         	{
         		RetVal = false;
         	}
            return RetVal;
        }

        /// <summary>
        /// Null, or more than 8192 characters, fails; empty text passes.
        /// </summary>
        protected bool IsValidGPIOATU_OUT_MSG(string gpioatu_out_msg)
        {
			bool RetVal = true;
			if (gpioatu_out_msg == null || gpioatu_out_msg.Length < 0 || gpioatu_out_msg.Length > 8192)
			{
				RetVal = false;
			}
            return RetVal;
        }

        /// <summary>
        /// Every value up to 4294967040 passes, and only larger ones fail.
        /// </summary>
        protected bool IsValidID(uint id)
        {
         	bool RetVal = true;
			if (id < (uint)(0) || id > (uint)(4294967040.0))
         	{
         		RetVal = false;
         	}
         	else if (id % 1 != 0 && id != (uint)(4294967040.0))
         	{
         		RetVal = false;
         	}
            return RetVal;
        }

        /// <summary>
        /// Null, or more than 255 characters, fails; an empty label passes.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
			bool RetVal = true;
			if (label == null || label.Length < 0 || label.Length > 255)
			{
				RetVal = false;
			}
            return RetVal;
        }

        #endregion

        #region Local variables

        /// <summary>
        /// Local variable that specifies whether or not to send notifications
        /// </summary>
        private bool _SendNotification = true;

        #endregion

        #region Notification

        /// <summary>
        /// Raised by OnPropertyChanged with a property name, or with "GPIOATU_OUT" once after a
        /// decode run with notifications off.
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Fires the notification event for properties
        /// </summary>
        /// <param name="name"></param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Nothing is raised when no handler is attached, or while SetPayloadData has
            // notifications turned off.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }

        #endregion
		/// <summary>
		/// Backing storage for every property. Because it is a struct held in a field, assigning
		/// its members writes straight into this object. The binary payload is built field by field
		/// in GetPayloadData rather than from this layout.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
		private struct SGPIOATU_OUT
		{
			/// <summary>
			/// End Point Type
			/// </summary>
			public decimal GPIOATU_OUT_EPT;

			/// <summary>
			/// End Point Number
			/// </summary>
			public decimal GPIOATU_OUT_EPN;

			/// <summary>
			/// Group Name Length
			/// </summary>
			public decimal GPIOATU_OUT_GNL;

			/// <summary>
			/// Group Name
			/// </summary>
			public string GPIOATU_OUT_GN;

			/// <summary>
			/// Block Number
			/// </summary>
			public decimal GPIOATU_OUT_BN;

			/// <summary>
			/// Parameter Number
			/// </summary>
			public decimal GPIOATU_OUT_PN;

			/// <summary>
			/// Parameter Value Length
			/// </summary>
			public decimal GPIOATU_OUT_PVL;

			/// <summary>
			/// Parameter Value
			/// </summary>
			public string GPIOATU_OUT_PV;

			/// <summary>
			/// GPIO Endpoint Number
			/// </summary>
			public decimal GPIOATU_OUT_GEPN;

			/// <summary>
			/// Output Pin State
			/// </summary>
			public decimal GPIOATU_OUT_OPS;

			/// <summary>
			/// Mode
			/// </summary>
			public decimal GPIOATU_OUT_MD;

			/// <summary>
			/// Message Length
			/// </summary>
			public decimal GPIOATU_OUT_MSGL;

			/// <summary>
			/// Message
			/// </summary>
			public string GPIOATU_OUT_MSG;
			/// <summary>
			/// ID and Label are carried in the binary payload and compared by Equals. They are left
			/// out of the configuration, macro and command forms, although ID does appear in the
			/// configuration and group prefixes.
			/// </summary>
			public uint ID;
            public string Label;
		}
    }
}
