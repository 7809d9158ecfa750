using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Windows;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    /// <summary>
    /// TIMP014UserAgentINQUIRE_RESULT
    /// </summary>
    public class CTIMP014UserAgentINQUIRE_RESULT : INotifyPropertyChanged
    {
		#region INQUIRE_RESULT_REG_STATUS

        /// <summary>
        /// Maximum number of characters in the INQUIRE_RESULT_REG_STATUS array.
        /// </summary>
        static public uint INQUIRE_RESULT_REG_STATUS_Max
        {
            // The same 0 appears as a literal length bound in IsValidINQUIRE_RESULT_REG_STATUS,
            // which is what the setter actually enforces.
            get { return 0; }
        }

        /// <summary>
        /// Minimum number of characters in the INQUIRE_RESULT_REG_STATUS array.
        /// </summary>
        static public uint INQUIRE_RESULT_REG_STATUS_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// Default value for the INQUIRE_RESULT_REG_STATUS array.
        /// </summary>
        static public uint INQUIRE_RESULT_REG_STATUS_Default
        {
            get { return 1; }
        }

        /// <summary>
        /// Specifies how a new value is derived from the current value of the INQUIRE_RESULT_REG_STATUS array.
        /// </summary>
        static public uint INQUIRE_RESULT_REG_STATUS_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// Artificial restrictions on Max.  Reduce the accessability of the class variable.
        /// </summary>
        static public byte INQUIRE_RESULT_REG_STATUS_Precision
        {
            get { return 1; }
        }
        /// <summary>
        /// Set to true if you want to prevent users from changing the data.
        /// </summary>
        static public bool INQUIRE_RESULT_REG_STATUS_ReadOnly
        {
            get { return true; }
        }
        /// <summary>
        /// If not 0, then the INQUIRE_RESULT_REG_STATUS array has a variable array size and
        /// this is the maximum number of characters for INQUIRE_RESULT_REG_STATUS.
        /// </summary>
        static public uint INQUIRE_RESULT_REG_STATUS_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// String used to describe parameter in a graphical user interface.
        /// </summary>
        static public string INQUIRE_RESULT_REG_STATUS_Description
        {
            get { return "REG_STATUS"; }
        }

        /// <summary>
        /// Parameter Number for this parameter (3,1).
        /// </summary>
        static public uint INQUIRE_RESULT_REG_STATUS_ParameterNumber
        {
            // Parameter numbers 1 to 4 are the case labels GetEPAMacroString switches on for
            // subblock 3.
            get { return 1; }
        }

        /// <summary>
        /// Maximum parameter size
        /// </summary>
        static public uint INQUIRE_RESULT_REG_STATUS_MaxParameterSize
        {
            get { return 0; }
        }

        /// <summary>
        /// Server Number and Parameter number for this parameter.
        /// </summary>
        static public uint INQUIRE_RESULT_REG_STATUS_PropertyID
        {
            get { return 980; }
        }
        #endregion

        #region INQUIRE_RESULT_ACTIVE_PARTIES

        /// <summary>
        /// Maximum number of characters in the INQUIRE_RESULT_ACTIVE_PARTIES array.
        /// </summary>
        static public uint INQUIRE_RESULT_ACTIVE_PARTIES_Max
        {
            // The same 0 appears as a literal length bound in
            // IsValidINQUIRE_RESULT_ACTIVE_PARTIES, which is what the setter actually enforces.
            get { return 0; }
        }

        /// <summary>
        /// Minimum number of characters in the INQUIRE_RESULT_ACTIVE_PARTIES array.
        /// </summary>
        static public uint INQUIRE_RESULT_ACTIVE_PARTIES_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// Default value for the INQUIRE_RESULT_ACTIVE_PARTIES array.
        /// </summary>
        static public uint INQUIRE_RESULT_ACTIVE_PARTIES_Default
        {
            get { return 1; }
        }

        /// <summary>
        /// Specifies how a new value is derived from the current value of the INQUIRE_RESULT_ACTIVE_PARTIES array.
        /// </summary>
        static public uint INQUIRE_RESULT_ACTIVE_PARTIES_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// Artificial restrictions on Max.  Reduce the accessability of the class variable.
        /// </summary>
        static public byte INQUIRE_RESULT_ACTIVE_PARTIES_Precision
        {
            get { return 1; }
        }
        /// <summary>
        /// Set to true if you want to prevent users from changing the data.
        /// </summary>
        static public bool INQUIRE_RESULT_ACTIVE_PARTIES_ReadOnly
        {
            get { return true; }
        }
        /// <summary>
        /// If not 0, then the INQUIRE_RESULT_ACTIVE_PARTIES array has a variable array size and
        /// this is the maximum number of characters for INQUIRE_RESULT_ACTIVE_PARTIES.
        /// </summary>
        static public uint INQUIRE_RESULT_ACTIVE_PARTIES_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// String used to describe parameter in a graphical user interface.
        /// </summary>
        static public string INQUIRE_RESULT_ACTIVE_PARTIES_Description
        {
            get { return "ACTIVE_PARTIES"; }
        }

        /// <summary>
        /// Parameter Number for this parameter (3,2).
        /// </summary>
        static public uint INQUIRE_RESULT_ACTIVE_PARTIES_ParameterNumber
        {
            get { return 2; }
        }

        /// <summary>
        /// Maximum parameter size
        /// </summary>
        static public uint INQUIRE_RESULT_ACTIVE_PARTIES_MaxParameterSize
        {
            get { return 0; }
        }

        /// <summary>
        /// Server Number and Parameter number for this parameter.
        /// </summary>
        static public uint INQUIRE_RESULT_ACTIVE_PARTIES_PropertyID
        {
            get { return 981; }
        }
        #endregion

        #region INQUIRE_RESULT_CFW_STATUS

        /// <summary>
        /// Maximum number of characters in the INQUIRE_RESULT_CFW_STATUS array.
        /// </summary>
        static public uint INQUIRE_RESULT_CFW_STATUS_Max
        {
            // The same 0 appears as a literal length bound in IsValidINQUIRE_RESULT_CFW_STATUS,
            // which is what the setter actually enforces.
            get { return 0; }
        }

        /// <summary>
        /// Minimum number of characters in the INQUIRE_RESULT_CFW_STATUS array.
        /// </summary>
        static public uint INQUIRE_RESULT_CFW_STATUS_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// Default value for the INQUIRE_RESULT_CFW_STATUS array.
        /// </summary>
        static public uint INQUIRE_RESULT_CFW_STATUS_Default
        {
            get { return 1; }
        }

        /// <summary>
        /// Specifies how a new value is derived from the current value of the INQUIRE_RESULT_CFW_STATUS array.
        /// </summary>
        static public uint INQUIRE_RESULT_CFW_STATUS_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// Artificial restrictions on Max.  Reduce the accessability of the class variable.
        /// </summary>
        static public byte INQUIRE_RESULT_CFW_STATUS_Precision
        {
            get { return 1; }
        }
        /// <summary>
        /// Set to true if you want to prevent users from changing the data.
        /// </summary>
        static public bool INQUIRE_RESULT_CFW_STATUS_ReadOnly
        {
            get { return true; }
        }
        /// <summary>
        /// If not 0, then the INQUIRE_RESULT_CFW_STATUS array has a variable array size and
        /// this is the maximum number of characters for INQUIRE_RESULT_CFW_STATUS.
        /// </summary>
        static public uint INQUIRE_RESULT_CFW_STATUS_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// String used to describe parameter in a graphical user interface.
        /// </summary>
        static public string INQUIRE_RESULT_CFW_STATUS_Description
        {
            get { return "CFW_STATUS"; }
        }

        /// <summary>
        /// Parameter Number for this parameter (3,3).
        /// </summary>
        static public uint INQUIRE_RESULT_CFW_STATUS_ParameterNumber
        {
            get { return 3; }
        }

        /// <summary>
        /// Maximum parameter size
        /// </summary>
        static public uint INQUIRE_RESULT_CFW_STATUS_MaxParameterSize
        {
            get { return 0; }
        }

        /// <summary>
        /// Server Number and Parameter number for this parameter.
        /// </summary>
        static public uint INQUIRE_RESULT_CFW_STATUS_PropertyID
        {
            get { return 982; }
        }
        #endregion

        #region INQUIRE_RESULT_DND_STATUS

        /// <summary>
        /// Maximum number of characters in the INQUIRE_RESULT_DND_STATUS array.
        /// </summary>
        static public uint INQUIRE_RESULT_DND_STATUS_Max
        {
            // The same 0 appears as a literal length bound in IsValidINQUIRE_RESULT_DND_STATUS,
            // which is what the setter actually enforces.
            get { return 0; }
        }

        /// <summary>
        /// Minimum number of characters in the INQUIRE_RESULT_DND_STATUS array.
        /// </summary>
        static public uint INQUIRE_RESULT_DND_STATUS_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// Default value for the INQUIRE_RESULT_DND_STATUS array.
        /// </summary>
        static public uint INQUIRE_RESULT_DND_STATUS_Default
        {
            get { return 1; }
        }

        /// <summary>
        /// Specifies how a new value is derived from the current value of the INQUIRE_RESULT_DND_STATUS array.
        /// </summary>
        static public uint INQUIRE_RESULT_DND_STATUS_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// Artificial restrictions on Max.  Reduce the accessability of the class variable.
        /// </summary>
        static public byte INQUIRE_RESULT_DND_STATUS_Precision
        {
            get { return 1; }
        }
        /// <summary>
        /// Set to true if you want to prevent users from changing the data.
        /// </summary>
        static public bool INQUIRE_RESULT_DND_STATUS_ReadOnly
        {
            get { return true; }
        }
        /// <summary>
        /// If not 0, then the INQUIRE_RESULT_DND_STATUS array has a variable array size and
        /// this is the maximum number of characters for INQUIRE_RESULT_DND_STATUS.
        /// </summary>
        static public uint INQUIRE_RESULT_DND_STATUS_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// String used to describe parameter in a graphical user interface.
        /// </summary>
        static public string INQUIRE_RESULT_DND_STATUS_Description
        {
            get { return "DND_STATUS"; }
        }

        /// <summary>
        /// Parameter Number for this parameter (3,4).
        /// </summary>
        static public uint INQUIRE_RESULT_DND_STATUS_ParameterNumber
        {
            get { return 4; }
        }

        /// <summary>
        /// Maximum parameter size
        /// </summary>
        static public uint INQUIRE_RESULT_DND_STATUS_MaxParameterSize
        {
            get { return 0; }
        }

        /// <summary>
        /// Server Number and Parameter number for this parameter.
        /// </summary>
        static public uint INQUIRE_RESULT_DND_STATUS_PropertyID
        {
            get { return 983; }
        }
        #endregion

        #region ID

        /// <summary>
        /// Maximum ID value.
        /// </summary>
 	    static public uint ID_Max
 	    {
            // The ID setter clamps larger values down to this, and IsValidID uses it as the upper
            // bound.
            get { return 4294967040;}
 	    }
  	    /// <summary>
        /// Minimum ID value.
        /// </summary>
        static public uint ID_Min
 	    {
            get { return 0;}
 	    }
 	    /// <summary>
        /// Default ID value.
        /// </summary>
        static public uint ID_Default
 	    {
            get { return 0;}
 	    }
 	    /// <summary>
        /// Specifies how a new value is derived from the current ID value.
        /// </summary>
        static public uint ID_Increment
 	    {
            get { return 1;}
 	    }

        /// <summary>
        /// Artificial restrictions on Max.  Reduce the accessability of the class variable.
        /// </summary>
        static public byte ID_Precision
        {
            get { return 1; }
        }

 	    /// <summary>
        /// Set to true if you want to prevent users from changing the data.
        /// </summary>
        static public bool ID_ReadOnly
 	    {
 		    get { return false;}
 	    }

        /// <summary>
        /// If not 0, then the ID array has a variable array size and
        /// this is the maximum number of characters for ID.
        /// </summary>
        static public uint ID_ArrayCount
 	    {
 		    get { return 0;}
 	    }

 	    /// <summary>
        /// String used to describe parameter in a graphical user interface.
        /// </summary>
        static public string ID_Description
 	    {
            get { return ""; }
 	    }

 	    /// <summary>
        /// Parameter Number for this parameter.
        /// </summary>
        static public uint ID_ParameterNumber
 	    {
            get { return 0; }
 	    }

 	    /// <summary>
        /// Maximum parameter size
        /// </summary>
        static public uint ID_MaxParameterSize
 	    {
 		    get { return 0;}
 	    }

        /// <summary>
        /// Server Number and Parameter number for this parameter.
        /// </summary>
        static public uint ID_PropertyID
 	    {
            get { return 1582; }
 	    }
        #endregion

        #region Label

        /// <summary>
        /// Maximum Label value.
        /// </summary>
 	    static public uint Label_Max
 	    {
            // The same 255 appears as a literal in IsValidLabel, which is what the setter actually
            // enforces.
            get { return 255;}
 	    }
  	    /// <summary>
        /// Minimum Label value.
        /// </summary>
        static public uint Label_Min
 	    {
            get { return 0;}
 	    }
 	    /// <summary>
        /// Default Label value.
        /// </summary>
        static public uint Label_Default
 	    {
            get { return 0;}
 	    }
 	    /// <summary>
        /// Specifies how a new value is derived from the current Label value.
        /// </summary>
        static public uint Label_Increment
 	    {
            get { return 1;}
 	    }

        /// <summary>
        /// Artificial restrictions on Max.  Reduce the accessability of the class variable.
        /// </summary>
        static public byte Label_Precision
        {
            get { return 1; }
        }

 	    /// <summary>
        /// Set to true if you want to prevent users from changing the data.
        /// </summary>
        static public bool Label_ReadOnly
 	    {
 		    get { return false;}
 	    }

        /// <summary>
        /// If not 0, then the Label array has a variable array size and
        /// this is the maximum number of characters for Label.
        /// </summary>
        static public uint Label_ArrayCount
 	    {
 		    get { return 0;}
 	    }

 	    /// <summary>
        /// String used to describe parameter in a graphical user interface.
        /// </summary>
        static public string Label_Description
 	    {
            get { return ""; }
 	    }

 	    /// <summary>
        /// Parameter Number for this parameter.
        /// </summary>
        static public uint Label_ParameterNumber
 	    {
            get { return 0; }
 	    }

 	    /// <summary>
        /// Maximum parameter size
        /// </summary>
        static public uint Label_MaxParameterSize
 	    {
 		    get { return 0;}
 	    }

        /// <summary>
        /// Server Number and Parameter number for this parameter.
        /// </summary>
        static public uint Label_PropertyID
 	    {
            get { return 65538; }
 	    }
        #endregion

        #region class CTIMP014UserAgentINQUIRE_RESULT

        /// <summary>
        /// Structure to hold the parameters defined by the TIMP014UserAgentINQUIRE_RESULT protocol message.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet = CharSet.Auto)]
        private struct STIMP014UserAgentINQUIRE_RESULT
        {
            /// <summary>
            /// INQUIRE_RESULT_REG_STATUS
            /// </summary>
            public string INQUIRE_RESULT_REG_STATUS;
            /// <summary>
            /// INQUIRE_RESULT_ACTIVE_PARTIES
            /// </summary>
            public string INQUIRE_RESULT_ACTIVE_PARTIES;
            /// <summary>
            /// INQUIRE_RESULT_CFW_STATUS
            /// </summary>
            public string INQUIRE_RESULT_CFW_STATUS;
            /// <summary>
            /// INQUIRE_RESULT_DND_STATUS
            /// </summary>
            public string INQUIRE_RESULT_DND_STATUS;
            /// <summary>
            /// ID of the block data corresponding to this message.
            /// </summary>
	        public uint ID;
            /// <summary>
            /// User specified string to be used by client software.  Not used in protocol.  May be empty string.
            /// </summary>
            public string Label;
        }
        /// <summary>
        /// The struct is held by value, and every accessor reads or writes its fields in place.
        /// </summary>
        private STIMP014UserAgentINQUIRE_RESULT _TIMP014UserAgentINQUIRE_RESULT;

        /// <summary>
        /// This flag is cleared only while SetPayloadData runs with sendNotifications false.
        /// OnPropertyChanged raises nothing while it is false.
        /// </summary>
        private bool _SendNotification = true;

        #endregion

        /// <summary>
        /// Default Constructor for CTIMP014UserAgentINQUIRE_RESULT
        /// </summary>
        public CTIMP014UserAgentINQUIRE_RESULT()
        {
            // The struct's string fields start as null. Setting them here directly keeps them
            // non-null even if a setter in SetDefaultValues rejects a value, because Equals,
            // GetPayloadData and the string builders read the fields directly.
            _TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_REG_STATUS = string.Empty;
            _TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_ACTIVE_PARTIES = string.Empty;
            _TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_CFW_STATUS = string.Empty;
            _TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_DND_STATUS = string.Empty;
            _TIMP014UserAgentINQUIRE_RESULT.Label = string.Empty;

            // SetDefaultValues is virtual, so a derived override runs here before the derived
            // constructor's own body.
            SetDefaultValues();
        }

        /// <summary>
        /// Constructor that copies values from another CTIMP014UserAgentINQUIRE_RESULT.
        /// </summary>
        /// <param name="timp014useragentinquire_result">CTIMP014UserAgentINQUIRE_RESULT to copy</param>
        public CTIMP014UserAgentINQUIRE_RESULT(CTIMP014UserAgentINQUIRE_RESULT timp014useragentinquire_result)
            : this()
        {
            // this() has already applied the defaults, so any value the setters reject in
            // SetValues leaves the default in place. A null argument throws NullReferenceException
            // at the first property read.
            SetValues(timp014useragentinquire_result);
        }

        /// <summary>
        /// Destructor for CTIMP014UserAgentINQUIRE_RESULT
        /// </summary>
        ~CTIMP014UserAgentINQUIRE_RESULT()
        {
        }

		#region INQUIRE_RESULT_REG_STATUS

        /// <summary>
        /// INQUIRE_RESULT_REG_STATUS
        /// </summary>
        /// <remarks>
        /// If not set within the EPA block, contains "".
        /// </remarks>
        public string INQUIRE_RESULT_REG_STATUS
 	    {
            get { return _TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_REG_STATUS;}
            set
            {
                string newINQUIRE_RESULT_REG_STATUS = value;
                // A rejected value is dropped silently: no exception is thrown, the stored value
                // stays as it was and no PropertyChanged event is raised.
                if (IsValidINQUIRE_RESULT_REG_STATUS(newINQUIRE_RESULT_REG_STATUS) == true)
                {
                    _TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_REG_STATUS = newINQUIRE_RESULT_REG_STATUS;
                    OnPropertyChanged("INQUIRE_RESULT_REG_STATUS");
                }
            }
 	    }
        #endregion

        #region INQUIRE_RESULT_ACTIVE_PARTIES

        /// <summary>
        /// INQUIRE_RESULT_ACTIVE_PARTIES
        /// </summary>
        /// <remarks>
        /// If not set within the EPA block, contains "".
        /// </remarks>
        public string INQUIRE_RESULT_ACTIVE_PARTIES
 	    {
            get { return _TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_ACTIVE_PARTIES;}
            set
            {
                string newINQUIRE_RESULT_ACTIVE_PARTIES = value;
                if (IsValidINQUIRE_RESULT_ACTIVE_PARTIES(newINQUIRE_RESULT_ACTIVE_PARTIES) == true)
                {
                    _TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_ACTIVE_PARTIES = newINQUIRE_RESULT_ACTIVE_PARTIES;
                    OnPropertyChanged("INQUIRE_RESULT_ACTIVE_PARTIES");
                }
            }
 	    }
        #endregion

        #region INQUIRE_RESULT_CFW_STATUS

        /// <summary>
        /// INQUIRE_RESULT_CFW_STATUS
        /// </summary>
        /// <remarks>
        /// If not set within the EPA block, contains "".
        /// </remarks>
        public string INQUIRE_RESULT_CFW_STATUS
 	    {
            get { return _TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_CFW_STATUS;}
            set
            {
                string newINQUIRE_RESULT_CFW_STATUS = value;
                if (IsValidINQUIRE_RESULT_CFW_STATUS(newINQUIRE_RESULT_CFW_STATUS) == true)
                {
                    _TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_CFW_STATUS = newINQUIRE_RESULT_CFW_STATUS;
                    OnPropertyChanged("INQUIRE_RESULT_CFW_STATUS");
                }
            }
 	    }
        #endregion

        #region INQUIRE_RESULT_DND_STATUS

        /// <summary>
        /// INQUIRE_RESULT_DND_STATUS
        /// </summary>
        /// <remarks>
        /// If not set within the EPA block, contains "".
        /// </remarks>
        public string INQUIRE_RESULT_DND_STATUS
 	    {
            get { return _TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_DND_STATUS;}
            set
            {
                string newINQUIRE_RESULT_DND_STATUS = value;
                if (IsValidINQUIRE_RESULT_DND_STATUS(newINQUIRE_RESULT_DND_STATUS) == true)
                {
                    _TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_DND_STATUS = newINQUIRE_RESULT_DND_STATUS;
                    OnPropertyChanged("INQUIRE_RESULT_DND_STATUS");
                }
            }
 	    }
        #endregion

        #region ID

        /// <summary>
        /// ID
        /// </summary>
        public uint ID
 	    {
            get { return _TIMP014UserAgentINQUIRE_RESULT.ID;}
            set
            {
                uint newID = value;
                // Values above ID_Max are clamped instead of rejected: 4294967295 is stored as
                // 4294967040.
                if (newID > ID_Max) newID = ID_Max;
                if (newID < ID_Min) newID = ID_Min;
                if (IsValidID(newID) == true)
                {
                    _TIMP014UserAgentINQUIRE_RESULT.ID = newID;
                    OnPropertyChanged("ID");
                }
            }
 	    }
        #endregion

        #region Label

        /// <summary>
        /// Label
        /// </summary>
        /// <remarks>
        /// If not set within the EPA block, contains "".
        /// </remarks>
        public string Label
 	    {
            get { return _TIMP014UserAgentINQUIRE_RESULT.Label;}
            set
            {
                string newLabel = value;
                if (IsValidLabel(newLabel) == true)
                {
                    _TIMP014UserAgentINQUIRE_RESULT.Label = newLabel;
                    OnPropertyChanged("Label");
                }
            }
 	    }
        #endregion

        /// <summary>
        /// Initializes the values to the default.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            INQUIRE_RESULT_REG_STATUS = string.Empty;// Default value
            INQUIRE_RESULT_ACTIVE_PARTIES = string.Empty;// Default value
            INQUIRE_RESULT_CFW_STATUS = string.Empty;// Default value
            INQUIRE_RESULT_DND_STATUS = string.Empty;// Default value
            ID = 0;// Default value
            Label = string.Empty;// Default value
        }

        /// <summary>
        /// Copies value from another CTIMP014UserAgentINQUIRE_RESULT.
        /// </summary>
        /// <param name="timp014useragentinquire_result">CTIMP014UserAgentINQUIRE_RESULT to copy</param>
        public void SetValues(CTIMP014UserAgentINQUIRE_RESULT timp014useragentinquire_result)
        {
            // Copying goes through the setters, so validation and ID clamping apply and each
            // accepted field raises its own PropertyChanged event.
            INQUIRE_RESULT_REG_STATUS = timp014useragentinquire_result.INQUIRE_RESULT_REG_STATUS;
            INQUIRE_RESULT_ACTIVE_PARTIES = timp014useragentinquire_result.INQUIRE_RESULT_ACTIVE_PARTIES;
            INQUIRE_RESULT_CFW_STATUS = timp014useragentinquire_result.INQUIRE_RESULT_CFW_STATUS;
            INQUIRE_RESULT_DND_STATUS = timp014useragentinquire_result.INQUIRE_RESULT_DND_STATUS;
            ID = timp014useragentinquire_result.ID;
            Label = timp014useragentinquire_result.Label;
        }

/// <summary>
        /// compares this with another object.
        /// </summary>
        /// <param name="other">Other object to compare to this one</param>
        /// <returns>
        /// True if they are equal
        /// False if they are not equal.
        /// </returns>
        public override bool Equals(object other)
        {
            if (other is CTIMP014UserAgentINQUIRE_RESULT)
            {
                // The strings are compared with ==, which is ordinal and case-sensitive. A null or
                // non-matching type reaches the final return false, and an instance of a derived
                // class counts as equal when these six fields match.
                return (_TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_REG_STATUS == ((CTIMP014UserAgentINQUIRE_RESULT)other)._TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_REG_STATUS && 
                _TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_ACTIVE_PARTIES == ((CTIMP014UserAgentINQUIRE_RESULT)other)._TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_ACTIVE_PARTIES && 
                _TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_CFW_STATUS == ((CTIMP014UserAgentINQUIRE_RESULT)other)._TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_CFW_STATUS && 
                _TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_DND_STATUS == ((CTIMP014UserAgentINQUIRE_RESULT)other)._TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_DND_STATUS && 
                _TIMP014UserAgentINQUIRE_RESULT.ID == ((CTIMP014UserAgentINQUIRE_RESULT)other)._TIMP014UserAgentINQUIRE_RESULT.ID && 
                _TIMP014UserAgentINQUIRE_RESULT.Label == ((CTIMP014UserAgentINQUIRE_RESULT)other)._TIMP014UserAgentINQUIRE_RESULT.Label);
            }
            return false;
        }

        /// <summary>
        /// Returns a hash code for this instance. Not used in protocol.
        /// </summary>
        /// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = _TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_REG_STATUS == null ? 0 : _TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_REG_STATUS.GetHashCode();
                hash = (hash * 31) + (_TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_ACTIVE_PARTIES == null ? 0 : _TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_ACTIVE_PARTIES.GetHashCode());
                hash = (hash * 31) + (_TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_CFW_STATUS == null ? 0 : _TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_CFW_STATUS.GetHashCode());
                hash = (hash * 31) + (_TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_DND_STATUS == null ? 0 : _TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_DND_STATUS.GetHashCode());
                hash = (hash * 31) + _TIMP014UserAgentINQUIRE_RESULT.ID.GetHashCode();
                hash = (hash * 31) + (_TIMP014UserAgentINQUIRE_RESULT.Label == null ? 0 : _TIMP014UserAgentINQUIRE_RESULT.Label.GetHashCode());
                return hash;
            }
        }

        /// <summary>
        /// Is the data in this CTIMP014UserAgentINQUIRE_RESULT valid.
        /// </summary>
        /// <returns>True if the data is valid.</returns>
        public virtual bool IsValid()
        {
            // The checks are joined with ||, so a single passing field makes the whole result
            // true.
            bool isOK = (
 				IsValidINQUIRE_RESULT_REG_STATUS(_TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_REG_STATUS) ||
                IsValidINQUIRE_RESULT_ACTIVE_PARTIES(_TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_ACTIVE_PARTIES) ||
                IsValidINQUIRE_RESULT_CFW_STATUS(_TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_CFW_STATUS) ||
                IsValidINQUIRE_RESULT_DND_STATUS(_TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_DND_STATUS) ||
                IsValidID(_TIMP014UserAgentINQUIRE_RESULT.ID) || 
                IsValidLabel(_TIMP014UserAgentINQUIRE_RESULT.Label));
            return isOK;
        }

        /// <summary>
        /// Gets the data from this CTIMP014UserAgentINQUIRE_RESULT.
        /// </summary>
        /// <param name="payload">"out" payload containing data from this CTIMP014UserAgentINQUIRE_RESULT</param>
        /// <returns>True if successful.</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool isOK = true;

            C1Packet.InitPayload(out payload, 1580, 2);
            try
            {
                // Each string is wrapped as its own sub-payload so that SetPayloadData can take it
                // back off with ByteArrayToPayload.
                C1Packet.SPayload INQUIRE_RESULT_REG_STATUSPayload = C1Packet.CreateStringPayload(_TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_REG_STATUS, 0);
                C1Packet.SPayload INQUIRE_RESULT_ACTIVE_PARTIESPayload = C1Packet.CreateStringPayload(_TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_ACTIVE_PARTIES, 0);
                C1Packet.SPayload INQUIRE_RESULT_CFW_STATUSPayload = C1Packet.CreateStringPayload(_TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_CFW_STATUS, 0);
                C1Packet.SPayload INQUIRE_RESULT_DND_STATUSPayload = C1Packet.CreateStringPayload(_TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_DND_STATUS, 0);
                C1Packet.SPayload  LabelPayload = C1Packet.CreateStringPayload(_TIMP014UserAgentINQUIRE_RESULT.Label, 0);
                uint byteArrayIndex = 0;
                // The buffer size and the offsets below both use each sub-payload's
                // Header.PayloadLength, so they assume it equals the number of bytes
                // PayloadToByteArray writes. The ID adds a raw sizeof(uint), which is 4 bytes and
                // has no sub-payload of its own.
                uint length = INQUIRE_RESULT_REG_STATUSPayload.Header.PayloadLength + INQUIRE_RESULT_ACTIVE_PARTIESPayload.Header.PayloadLength + INQUIRE_RESULT_CFW_STATUSPayload.Header.PayloadLength + INQUIRE_RESULT_DND_STATUSPayload.Header.PayloadLength + sizeof(uint) + LabelPayload.Header.PayloadLength;// Size of the Payload 
                payload.Payload = new byte[length];
                // The write order (four status strings, the ID, then the Label) must match the
                // read order in SetPayloadData, or every field after a mismatch is decoded from
                // the wrong bytes.
                C1Packet.PayloadToByteArray(INQUIRE_RESULT_REG_STATUSPayload).CopyTo(payload.Payload, byteArrayIndex);
                byteArrayIndex += INQUIRE_RESULT_REG_STATUSPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(INQUIRE_RESULT_ACTIVE_PARTIESPayload).CopyTo(payload.Payload, byteArrayIndex);
                byteArrayIndex += INQUIRE_RESULT_ACTIVE_PARTIESPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(INQUIRE_RESULT_CFW_STATUSPayload).CopyTo(payload.Payload, byteArrayIndex);
                byteArrayIndex += INQUIRE_RESULT_CFW_STATUSPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(INQUIRE_RESULT_DND_STATUSPayload).CopyTo(payload.Payload, byteArrayIndex);
                byteArrayIndex += INQUIRE_RESULT_DND_STATUSPayload.Header.PayloadLength;
                // BitConverter writes in the machine's byte order, the same order
                // BitConverter.ToUInt32 reads in SetPayloadData.
                BitConverter.GetBytes(_TIMP014UserAgentINQUIRE_RESULT.ID).CopyTo(payload.Payload, byteArrayIndex);
                byteArrayIndex += sizeof(uint);
                C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, byteArrayIndex);
                byteArrayIndex += LabelPayload.Header.PayloadLength;
                // This comes after the last copy so it sees the finished buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception gives false. By then payload has already been set up by
                // InitPayload and may be only partly filled.
                isOK = false;
            }

            return isOK;
        }

        /// <summary>
        /// Sets the data in this CTIMP014UserAgentINQUIRE_RESULT.
        /// </summary>
        /// <param name="payload">payload containing data to copy into this CTIMP014UserAgentINQUIRE_RESULT.</param>
        /// <param name="isCopy">If true and the data being set is EPA this is interpreted as a "copy" command." </param>
        /// <param name="sendNotifications">optional parameter (default - true). return value is always true. if the method is called from GUI [NotificationThread is the thread handler on which the method is exceuted] and to perform bulk edit, event needs to be send after all the properties are edited right now event is sent only for TIMP014UserAgentINQUIRE_RESULT.Explicitly passing false will disable event.</param>
        /// <returns>True if successful.</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool isOK = true;
            // 1580 is the same payload type that GetPayloadData writes with InitPayload, so only
            // packets built by this class are read back.
            if (payload.Header.PayloadType == 1580)
            {
                try
                {
                    // to disable events.
                    if (sendNotifications == false)
                    {
                        // While this flag is false, every setter below stores its value without
                        // raising an event, because OnPropertyChanged checks the flag.
                        _SendNotification = sendNotifications;
                    }
                    uint byteArrayIndex = 0;
                    C1Packet.SPayload INQUIRE_RESULT_REG_STATUSPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayIndex);
                    // The decoded UTF-8 text goes through the setter, so a non-empty result is
                    // dropped and the field keeps its previous value without any error.
                    INQUIRE_RESULT_REG_STATUS = System.Text.Encoding.UTF8.GetString(INQUIRE_RESULT_REG_STATUSPayload.Payload);
                    C1Packet.SPayload INQUIRE_RESULT_ACTIVE_PARTIESPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayIndex);
                    INQUIRE_RESULT_ACTIVE_PARTIES = System.Text.Encoding.UTF8.GetString(INQUIRE_RESULT_ACTIVE_PARTIESPayload.Payload);
                    C1Packet.SPayload INQUIRE_RESULT_CFW_STATUSPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayIndex);
                    INQUIRE_RESULT_CFW_STATUS = System.Text.Encoding.UTF8.GetString(INQUIRE_RESULT_CFW_STATUSPayload.Payload);
                    C1Packet.SPayload INQUIRE_RESULT_DND_STATUSPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayIndex);
                    INQUIRE_RESULT_DND_STATUS = System.Text.Encoding.UTF8.GetString(INQUIRE_RESULT_DND_STATUSPayload.Payload);
                    // When isCopy is true the stored ID is kept, but the index still moves past
                    // the 4 ID bytes so the Label sub-payload is read from the right offset.
                    if (isCopy == false) ID = BitConverter.ToUInt32(payload.Payload, (int)byteArrayIndex);
                    byteArrayIndex += sizeof(uint);
                    C1Packet.SPayload LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayIndex);
                    Label = System.Text.Encoding.UTF8.GetString(LabelPayload.Payload);
                    // to enable other notifications which may be required.
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;

                // One notification under the message name stands in for the per-property events
                // suppressed above. It is raised only when notifications were turned off;
                // otherwise each setter has already raised its own event.
                OnPropertyChanged("TIMP014UserAgentINQUIRE_RESULT");
                    }
                }
                catch
                {
                    // Any exception gives false, but fields assigned before the failure keep their
                    // new values, because nothing is rolled back.
                    isOK = false;
                    _SendNotification = true;
                }
            }
            else
            {
                // A payload of any other type is refused and no field is changed.
                isOK = false;
            }
            return isOK;
        }

        /// <summary>
        /// Creates section of an EPA Config String that contains the data in this CTIMP014UserAgentINQUIRE_RESULT.
        /// </summary>
        /// <param name="configString">reference to the EPA Config String.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Subblock 3 matches the (3,n) parameter numbers above. For ID 7 the prefix passed on
            // is "3,7,".
            string configBeginning = string.Format("{0},{1},", (ushort)3, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Creates section of an EPA Config String that contains the data in this CTIMP014UserAgentINQUIRE_RESULT.
        /// </summary>
        /// <param name="configBeginning">beginning of config command containing subblock number and index (if applicable)</param>
        /// <param name="configString">reference to the EPA Config String so far</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        /// <summary>
        /// Creates section of an EPA Group Config String that the identification of the data in this CTIMP014UserAgentINQUIRE_RESULT.
        /// </summary>
        /// <param name="configString">reference to the EPA Config String so far</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This replaces configString rather than appending to it. For ID 7 the result is
            // "3,7".
            configString = string.Format("{0},{1}", (ushort)3, ID);
        }

        /// <summary>
        /// Gets an EPA Macro.
        /// </summary>
        /// <param name="prefix">Prefix of EPA formatted string</param>
        /// <param name="subBlockNumber">subblock Number</param>
        /// <param name="parameterNumber">Parameter number to build a macro for</param>
        /// <param name="macrostring">EPA formatted string for macro</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only subblock 3 produces output. Any other subblock, or a parameter number outside 1
            // to 4, leaves macrostring as it was passed in.
            if (subBlockNumber == 3)
            {
                switch (parameterNumber)
                {
                    // Cases 1 to 4 match the *_ParameterNumber values of the four status fields.
                    case 1:
                        // The result is the prefix and the value only. For example, prefix "P"
                        // with an empty status gives "P,".
                        macrostring = string.Format("{0},{1}", prefix, _TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_REG_STATUS);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, _TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_ACTIVE_PARTIES);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, _TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_CFW_STATUS);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, _TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_DND_STATUS);
                        break;
                    default:
                        return;
                }
            }
        }

        /// <summary>
        /// Gets the expected payload length for the TIMP014UserAgentINQUIRE_RESULT.
        /// </summary>
        /// <param name="payloadLength">Maximum store required for a TIMP014UserAgentINQUIRE_RESULT</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Every MaxParameterSize used here returns 0, so the string is always "0". Label is
            // not counted.
            uint length = INQUIRE_RESULT_REG_STATUS_MaxParameterSize + INQUIRE_RESULT_ACTIVE_PARTIES_MaxParameterSize + INQUIRE_RESULT_CFW_STATUS_MaxParameterSize + INQUIRE_RESULT_DND_STATUS_MaxParameterSize + ID_MaxParameterSize;
            // The total is formatted with no padding, so 0 becomes "0".
            payloadLength = string.Format("{0}", length);

        }

        /// <summary>
        /// Gets the payload string to send to a MDSP during an RF Test.
        /// </summary>
        /// <param name="payload">Payload string to send to a MDSP during an RF Test.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The values are appended to the existing payload with no separator, and ID and Label
            // are left out. With all four statuses empty, the payload is unchanged.
            payload += _TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_REG_STATUS;
            payload += _TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_ACTIVE_PARTIES;
            payload += _TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_CFW_STATUS;
            payload += _TIMP014UserAgentINQUIRE_RESULT.INQUIRE_RESULT_DND_STATUS;
        }

        /// <summary>
        /// Sets the values in this TIMP014UserAgentINQUIRE_RESULT to value in the Payload of an EPA Command string.
        /// </summary>
        /// <param name="payload">Payload received from the MDSP.  Behavior for this method is different for each type of parameter.
        /// </param>
        public virtual void SetEPACommandPayload(string payload)
        {
        }
        #region Validation

        protected bool IsValidINQUIRE_RESULT_REG_STATUS(string inquire_result_reg_status)
 	    {
            bool isOK = true;

            // Only the empty string passes this check: null and any string with one or more
            // characters are rejected, so the setter keeps its old value.
            if ((inquire_result_reg_status == null)
                || (inquire_result_reg_status.Length < 0)
                || (inquire_result_reg_status.Length > 0))
            {
                isOK = false;
            }

            return isOK;
 	    }
        protected bool IsValidINQUIRE_RESULT_ACTIVE_PARTIES(string inquire_result_active_parties)
 	    {
            bool isOK = true;

            // Only the empty string passes this check: null and any string with one or more
            // characters are rejected, so the setter keeps its old value.
            if ((inquire_result_active_parties == null)
                || (inquire_result_active_parties.Length < 0)
                || (inquire_result_active_parties.Length > 0))
            {
                isOK = false;
            }

            return isOK;
 	    }
        protected bool IsValidINQUIRE_RESULT_CFW_STATUS(string inquire_result_cfw_status)
 	    {
            bool isOK = true;

            // Only the empty string passes this check: null and any string with one or more
            // characters are rejected, so the setter keeps its old value.
            if ((inquire_result_cfw_status == null)
                || (inquire_result_cfw_status.Length < 0)
                || (inquire_result_cfw_status.Length > 0))
            {
                isOK = false;
            }

            return isOK;
 	    }
        protected bool IsValidINQUIRE_RESULT_DND_STATUS(string inquire_result_dnd_status)
 	    {
            bool isOK = true;

            // Only the empty string passes this check: null and any string with one or more
            // characters are rejected, so the setter keeps its old value.
            if ((inquire_result_dnd_status == null)
                || (inquire_result_dnd_status.Length < 0)
                || (inquire_result_dnd_status.Length > 0))
            {
                isOK = false;
            }

            return isOK;
 	    }
 	    protected bool IsValidID(uint id)
 	    {
            bool isOK = true;

            // With ID_Min 0 and ID_Max 4294967040, every uint up to 4294967040 passes, and
            // 4294967041 fails.
            if ((id < ID_Min) || (id > ID_Max))
            {
                isOK = false;
            }
            else if(((uint)(id - ID_Min) % ID_Increment) != 0)
            {
                // With ID_Increment 1 the remainder is 0 for every id. A value off the step grid
                // would still be accepted if it equals ID_Max.
                if((ID_Max > ID_Min) && (id != ID_Max))
                {
                    isOK = false;
                }
            }
            return isOK;
 	    }
 	    protected bool IsValidLabel(string label)
 	    {
            bool isOK = true;

            // A Label may have 0 to 255 characters inclusive. A 256-character string or null is
            // rejected and the old Label stays.
            if ((label == null)
                || (label.Length < 0)
                || (label.Length > 255))
            {
                isOK = false;
            }

            return isOK;
 	    }
        #endregion

        #region Notifications

        /// <summary>
        /// Notifies clients that a property value has changed.  
        /// </summary>
        /// <remarks>
        /// This member is part of the INotifyPropertyChanged pattern.
        /// </remarks>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raise the PropertyChanged event.
        /// </summary>
        /// <param name="name">Name of the property that has changed.</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // No event is raised if there are no subscribers or while _SendNotification is false.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
