using System;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace AlmeLia
{
    /// <summary>
    /// CSYSTEMCHECKSTATS Class - System check statistics block
    /// </summary>
    public class CSYSTEMCHECKSTATS : INotifyPropertyChanged
    {
        /// <summary>
        /// SYSTEMCHECKSTATS Structure. This structure contains the values of all parameters within the block.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SSYSTEMCHECKSTATS
        {
            /// <summary>
            /// GetPayloadData builds the bytes field by field, so the order and packing of this
            /// struct do not set the wire layout.
            /// </summary>
            public decimal SYSTEMCHECKSTATS_EPT;
            public decimal SYSTEMCHECKSTATS_EPN;
            public decimal SYSTEMCHECKSTATS_SVL;
            public string SYSTEMCHECKSTATS_SV;
            public decimal SYSTEMCHECKSTATS_MSGL;
            public string SYSTEMCHECKSTATS_MSG;
            public uint ID;
            public string Label;
        }
        private SSYSTEMCHECKSTATS _SYSTEMCHECKSTATS;
        /// <summary>
        /// True by default, so every accepted set raises a notice. SetPayloadData clears it only
        /// while it reads a payload with notices turned off.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// CSYSTEMCHECKSTATS Class Constructor
        /// </summary>
        public CSYSTEMCHECKSTATS()
        {
            _SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_SV = String.Empty;
            _SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_MSG = String.Empty;
            _SYSTEMCHECKSTATS.Label = String.Empty;
            // SetDefaultValues is virtual and runs here, before any derived constructor body. The
            // strings are set directly above so they are non-null even if an override skips them.
            // No handler can be attached yet, so no notices fire during construction.
            SetDefaultValues();
        }

        /// <summary>
        /// CSYSTEMCHECKSTATS Class Constructor
        /// </summary>
        /// <param name="systemcheckstats">CSYSTEMCHECKSTATS object to use for setting initial values</param>
        public CSYSTEMCHECKSTATS(CSYSTEMCHECKSTATS systemcheckstats)
            : this()
        {
            // Defaults are applied first, then overwritten. A null argument throws
            // NullReferenceException inside SetValues.
            SetValues(systemcheckstats);
        }

        /// <summary>
        /// CSYSTEMCHECKSTATS Class Destructor
        /// </summary>
        ~CSYSTEMCHECKSTATS()
        {
        }

        /// <summary>
        /// Property for the End Point Type. 
        /// </summary>
        public decimal SYSTEMCHECKSTATS_EPT
        {
            get { return _SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_EPT; }
            set
            {
                // The value is clamped first, then checked. For example, 150 becomes 99 and -20
                // becomes -9. 1.005 is inside the range but off the 0.01 step, so the assignment
                // is dropped silently with no notice. An accepted value raises a notice even when
                // it equals the current one.
                decimal systemcheckstats_ept = value;
                if (systemcheckstats_ept > SYSTEMCHECKSTATS_EPT_Max)
                {
                    systemcheckstats_ept = SYSTEMCHECKSTATS_EPT_Max;
                }
                if (systemcheckstats_ept < SYSTEMCHECKSTATS_EPT_Min)
                {
                    systemcheckstats_ept = SYSTEMCHECKSTATS_EPT_Min;
                }
                if (IsValidSYSTEMCHECKSTATS_EPT(systemcheckstats_ept))
                {
                    _SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_EPT = systemcheckstats_ept; OnPropertyChanged("SYSTEMCHECKSTATS_EPT");
                }
            }
        }

        /// <summary>
        /// Maximum value for the End Point Type. 
        /// </summary>
        public static decimal SYSTEMCHECKSTATS_EPT_Max { get { return (decimal)99.000; } }

        /// <summary>
        /// Minimum value for the End Point Type. 
        /// </summary>
        public static decimal SYSTEMCHECKSTATS_EPT_Min { get { return (decimal)-9.000; } }

        /// <summary>
        /// Default value for the End Point Type. 
        /// </summary>
        public static decimal SYSTEMCHECKSTATS_EPT_Default { get { return (decimal)0.000; } }

        /// <summary>
        /// Increment value for the End Point Type. 
        /// </summary>
        public static decimal SYSTEMCHECKSTATS_EPT_Increment { get { return (decimal)0.010; } }

        /// <summary>
        /// The precision of the End Point Type. 
        /// </summary>
        public static byte SYSTEMCHECKSTATS_EPT_Precision { get { return 1; } }

        /// <summary>
        /// Indicates if the End Point Type is readonly. 
        /// </summary>
        public static bool SYSTEMCHECKSTATS_EPT_ReadOnly { get { return false; } }

        /// <summary>
        /// Array Count value for the End Point Type. 
        /// </summary>
        public static uint SYSTEMCHECKSTATS_EPT_ArrayCount { get { return 0; } }

        /// <summary>
        /// Descriptioon for the End Point Type. 
        /// </summary>
        public static string SYSTEMCHECKSTATS_EPT_Description { get { return "End Point Type"; } }

        /// <summary>
        /// The ParameterNumber from EPA of the End Point Type. 
        ///Parameter number within block for all firmware versions. 
        /// </summary>
        public static uint SYSTEMCHECKSTATS_EPT_ParameterNumber { get { return 0; } }

        /// <summary>
        /// The MaxParameterSize from EPA of the End Point Type. 
        ///Maximum payload in bytes the parameter uses. 
        /// </summary>
        public static uint SYSTEMCHECKSTATS_EPT_MaxParameterSize { get { return 2; } }

        /// <summary>
        /// The PropertyID for the End Point Type. 
        /// </summary>
        public static uint SYSTEMCHECKSTATS_EPT_PropertyID { get { return 1477; } }

        /// <summary>
        /// Property for the End Point Number. 
        /// </summary>
        public decimal SYSTEMCHECKSTATS_EPN
        {
            get { return _SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_EPN; }
            set
            {
                // Same clamp-then-check order as SYSTEMCHECKSTATS_EPT, with the range -999 to
                // 9999. For example, 12000 is stored as 9999.
                decimal systemcheckstats_epn = value;
                if (systemcheckstats_epn > SYSTEMCHECKSTATS_EPN_Max)
                {
                    systemcheckstats_epn = SYSTEMCHECKSTATS_EPN_Max;
                }
                if (systemcheckstats_epn < SYSTEMCHECKSTATS_EPN_Min)
                {
                    systemcheckstats_epn = SYSTEMCHECKSTATS_EPN_Min;
                }
                if (IsValidSYSTEMCHECKSTATS_EPN(systemcheckstats_epn))
                {
                    _SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_EPN = systemcheckstats_epn; OnPropertyChanged("SYSTEMCHECKSTATS_EPN");
                }
            }
        }

        /// <summary>
        /// Maximum value for the End Point Number. 
        /// </summary>
        public static decimal SYSTEMCHECKSTATS_EPN_Max { get { return (decimal)9999.000; } }

        /// <summary>
        /// Minimum value for the End Point Number. 
        /// </summary>
        public static decimal SYSTEMCHECKSTATS_EPN_Min { get { return (decimal)-999.000; } }

        /// <summary>
        /// Default value for the End Point Number. 
        /// </summary>
        public static decimal SYSTEMCHECKSTATS_EPN_Default { get { return (decimal)0.000; } }

        /// <summary>
        /// Increment value for the End Point Number. 
        /// </summary>
        public static decimal SYSTEMCHECKSTATS_EPN_Increment { get { return (decimal)0.010; } }

        /// <summary>
        /// The precision of the End Point Number. 
        /// </summary>
        public static byte SYSTEMCHECKSTATS_EPN_Precision { get { return 1; } }

        /// <summary>
        /// Indicates if the End Point Number is readonly. 
        /// </summary>
        public static bool SYSTEMCHECKSTATS_EPN_ReadOnly { get { return false; } }

        /// <summary>
        /// Array Count value for the End Point Number. 
        /// </summary>
        public static uint SYSTEMCHECKSTATS_EPN_ArrayCount { get { return 0; } }

        /// <summary>
        /// Descriptioon for the End Point Number. 
        /// </summary>
        public static string SYSTEMCHECKSTATS_EPN_Description { get { return "End Point Number"; } }

        /// <summary>
        /// The ParameterNumber from EPA of the End Point Number. 
        ///Parameter number within block for all firmware versions. 
        /// </summary>
        public static uint SYSTEMCHECKSTATS_EPN_ParameterNumber { get { return 1; } }

        /// <summary>
        /// The MaxParameterSize from EPA of the End Point Number. 
        ///Maximum payload in bytes the parameter uses. 
        /// </summary>
        public static uint SYSTEMCHECKSTATS_EPN_MaxParameterSize { get { return 4; } }

        /// <summary>
        /// The PropertyID for the End Point Number. 
        /// </summary>
        public static uint SYSTEMCHECKSTATS_EPN_PropertyID { get { return 1478; } }

        /// <summary>
        /// Property for the Statistics Value Length. 
        /// </summary>
        public decimal SYSTEMCHECKSTATS_SVL
        {
            get { return _SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_SVL; }
            set
            {
                // Same clamp-then-check order as SYSTEMCHECKSTATS_EPT, with the range -999 to
                // 9999. A value off the 0.01 step leaves the old length in place.
                decimal systemcheckstats_svl = value;
                if (systemcheckstats_svl > SYSTEMCHECKSTATS_SVL_Max)
                {
                    systemcheckstats_svl = SYSTEMCHECKSTATS_SVL_Max;
                }
                if (systemcheckstats_svl < SYSTEMCHECKSTATS_SVL_Min)
                {
                    systemcheckstats_svl = SYSTEMCHECKSTATS_SVL_Min;
                }
                if (IsValidSYSTEMCHECKSTATS_SVL(systemcheckstats_svl))
                {
                    _SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_SVL = systemcheckstats_svl; OnPropertyChanged("SYSTEMCHECKSTATS_SVL");
                }
            }
        }

        /// <summary>
        /// Maximum value for the Statistics Value Length. 
        /// </summary>
        public static decimal SYSTEMCHECKSTATS_SVL_Max { get { return (decimal)9999.000; } }

        /// <summary>
        /// Minimum value for the Statistics Value Length. 
        /// </summary>
        public static decimal SYSTEMCHECKSTATS_SVL_Min { get { return (decimal)-999.000; } }

        /// <summary>
        /// Default value for the Statistics Value Length. 
        /// </summary>
        public static decimal SYSTEMCHECKSTATS_SVL_Default { get { return (decimal)0.000; } }

        /// <summary>
        /// Increment value for the Statistics Value Length. 
        /// </summary>
        public static decimal SYSTEMCHECKSTATS_SVL_Increment { get { return (decimal)0.010; } }

        /// <summary>
        /// The precision of the Statistics Value Length. 
        /// </summary>
        public static byte SYSTEMCHECKSTATS_SVL_Precision { get { return 1; } }

        /// <summary>
        /// Indicates if the Statistics Value Length is readonly. 
        /// </summary>
        public static bool SYSTEMCHECKSTATS_SVL_ReadOnly { get { return false; } }

        /// <summary>
        /// Array Count value for the Statistics Value Length. 
        /// </summary>
        public static uint SYSTEMCHECKSTATS_SVL_ArrayCount { get { return 0; } }

        /// <summary>
        /// Descriptioon for the Statistics Value Length. 
        /// </summary>
        public static string SYSTEMCHECKSTATS_SVL_Description { get { return "Statistics Value Length"; } }

        /// <summary>
        /// The ParameterNumber from EPA of the Statistics Value Length. 
        ///Parameter number within block for all firmware versions. 
        /// </summary>
        public static uint SYSTEMCHECKSTATS_SVL_ParameterNumber { get { return 2; } }

        /// <summary>
        /// The MaxParameterSize from EPA of the Statistics Value Length. 
        ///Maximum payload in bytes the parameter uses. 
        /// </summary>
        public static uint SYSTEMCHECKSTATS_SVL_MaxParameterSize { get { return 4; } }

        /// <summary>
        /// The PropertyID for the Statistics Value Length. 
        /// </summary>
        public static uint SYSTEMCHECKSTATS_SVL_PropertyID { get { return 1479; } }

        /// <summary>
        /// Property for the Statistics Value. 
        /// </summary>
        public string SYSTEMCHECKSTATS_SV
        {
            get { return _SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_SV; }
            set
            {
                // Only null or text longer than 8192 characters is rejected, and then the old
                // value stays; text is not truncated. An empty string is valid.
                string systemcheckstats_sv = value;
                if (IsValidSYSTEMCHECKSTATS_SV(systemcheckstats_sv))
                {
                    _SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_SV = systemcheckstats_sv; OnPropertyChanged("SYSTEMCHECKSTATS_SV");
                }
            }
        }

        /// <summary>
        /// Maximum value for the Statistics Value. 
        /// </summary>
        public static uint SYSTEMCHECKSTATS_SV_Max { get { return 8192; } }

        /// <summary>
        /// Minimum value for the Statistics Value. 
        /// </summary>
        public static uint SYSTEMCHECKSTATS_SV_Min { get { return 0; } }

        /// <summary>
        /// Default value for the Statistics Value. 
        /// </summary>
        public static uint SYSTEMCHECKSTATS_SV_Default { get { return 0; } }

        /// <summary>
        /// Increment value for the Statistics Value. 
        /// </summary>
        public static uint SYSTEMCHECKSTATS_SV_Increment { get { return 1; } }

        /// <summary>
        /// The precision of the Statistics Value. 
        /// </summary>
        public static byte SYSTEMCHECKSTATS_SV_Precision { get { return 1; } }

        /// <summary>
        /// Indicates if the Statistics Value is readonly. 
        /// </summary>
        public static bool SYSTEMCHECKSTATS_SV_ReadOnly { get { return false; } }

        /// <summary>
        /// Array Count value for the Statistics Value. 
        /// </summary>
        public static uint SYSTEMCHECKSTATS_SV_ArrayCount { get { return 0; } }

        /// <summary>
        /// Descriptioon for the Statistics Value. 
        /// </summary>
        public static string SYSTEMCHECKSTATS_SV_Description { get { return "Statistics Value"; } }

        /// <summary>
        /// The ParameterNumber from EPA of the Statistics Value. 
        ///Parameter number within block for all firmware versions. 
        /// </summary>
        public static uint SYSTEMCHECKSTATS_SV_ParameterNumber { get { return 3; } }

        /// <summary>
        /// The MaxParameterSize from EPA of the Statistics Value. 
        ///Maximum payload in bytes the parameter uses. 
        /// </summary>
        public static uint SYSTEMCHECKSTATS_SV_MaxParameterSize { get { return 0; } }

        /// <summary>
        /// The PropertyID for the Statistics Value. 
        /// </summary>
        public static uint SYSTEMCHECKSTATS_SV_PropertyID { get { return 1480; } }

        /// <summary>
        /// Property for the Message Length. 
        /// </summary>
        public decimal SYSTEMCHECKSTATS_MSGL
        {
            get { return _SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_MSGL; }
            set
            {
                // Same clamp-then-check order as SYSTEMCHECKSTATS_EPT, with the range -999 to
                // 9999.
                decimal systemcheckstats_msgl = value;
                if (systemcheckstats_msgl > SYSTEMCHECKSTATS_MSGL_Max)
                {
                    systemcheckstats_msgl = SYSTEMCHECKSTATS_MSGL_Max;
                }
                if (systemcheckstats_msgl < SYSTEMCHECKSTATS_MSGL_Min)
                {
                    systemcheckstats_msgl = SYSTEMCHECKSTATS_MSGL_Min;
                }
                if (IsValidSYSTEMCHECKSTATS_MSGL(systemcheckstats_msgl))
                {
                    _SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_MSGL = systemcheckstats_msgl; OnPropertyChanged("SYSTEMCHECKSTATS_MSGL");
                }
            }
        }

        /// <summary>
        /// Maximum value for the Message Length. 
        /// </summary>
        public static decimal SYSTEMCHECKSTATS_MSGL_Max { get { return (decimal)9999.000; } }

        /// <summary>
        /// Minimum value for the Message Length. 
        /// </summary>
        public static decimal SYSTEMCHECKSTATS_MSGL_Min { get { return (decimal)-999.000; } }

        /// <summary>
        /// Default value for the Message Length. 
        /// </summary>
        public static decimal SYSTEMCHECKSTATS_MSGL_Default { get { return (decimal)0.000; } }

        /// <summary>
        /// Increment value for the Message Length. 
        /// </summary>
        public static decimal SYSTEMCHECKSTATS_MSGL_Increment { get { return (decimal)0.010; } }

        /// <summary>
        /// The precision of the Message Length. 
        /// </summary>
        public static byte SYSTEMCHECKSTATS_MSGL_Precision { get { return 1; } }

        /// <summary>
        /// Indicates if the Message Length is readonly. 
        /// </summary>
        public static bool SYSTEMCHECKSTATS_MSGL_ReadOnly { get { return false; } }

        /// <summary>
        /// Array Count value for the Message Length. 
        /// </summary>
        public static uint SYSTEMCHECKSTATS_MSGL_ArrayCount { get { return 0; } }

        /// <summary>
        /// Descriptioon for the Message Length. 
        /// </summary>
        public static string SYSTEMCHECKSTATS_MSGL_Description { get { return "Message Length"; } }

        /// <summary>
        /// The ParameterNumber from EPA of the Message Length. 
        ///Parameter number within block for all firmware versions. 
        /// </summary>
        public static uint SYSTEMCHECKSTATS_MSGL_ParameterNumber { get { return 4; } }

        /// <summary>
        /// The MaxParameterSize from EPA of the Message Length. 
        ///Maximum payload in bytes the parameter uses. 
        /// </summary>
        public static uint SYSTEMCHECKSTATS_MSGL_MaxParameterSize { get { return 4; } }

        /// <summary>
        /// The PropertyID for the Message Length. 
        /// </summary>
        public static uint SYSTEMCHECKSTATS_MSGL_PropertyID { get { return 1481; } }

        /// <summary>
        /// Property for the Message. 
        /// </summary>
        public string SYSTEMCHECKSTATS_MSG
        {
            get { return _SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_MSG; }
            set
            {
                // Same rule as SYSTEMCHECKSTATS_SV: null or more than 8192 characters is ignored,
                // and an empty string is stored.
                string systemcheckstats_msg = value;
                if (IsValidSYSTEMCHECKSTATS_MSG(systemcheckstats_msg))
                {
                    _SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_MSG = systemcheckstats_msg; OnPropertyChanged("SYSTEMCHECKSTATS_MSG");
                }
            }
        }

        /// <summary>
        /// Maximum value for the Message. 
        /// </summary>
        public static uint SYSTEMCHECKSTATS_MSG_Max { get { return 8192; } }

        /// <summary>
        /// Minimum value for the Message. 
        /// </summary>
        public static uint SYSTEMCHECKSTATS_MSG_Min { get { return 0; } }

        /// <summary>
        /// Default value for the Message. 
        /// </summary>
        public static uint SYSTEMCHECKSTATS_MSG_Default { get { return 0; } }

        /// <summary>
        /// Increment value for the Message. 
        /// </summary>
        public static uint SYSTEMCHECKSTATS_MSG_Increment { get { return 1; } }

        /// <summary>
        /// The precision of the Message. 
        /// </summary>
        public static byte SYSTEMCHECKSTATS_MSG_Precision { get { return 1; } }

        /// <summary>
        /// Indicates if the Message is readonly. 
        /// </summary>
        public static bool SYSTEMCHECKSTATS_MSG_ReadOnly { get { return false; } }

        /// <summary>
        /// Array Count value for the Message. 
        /// </summary>
        public static uint SYSTEMCHECKSTATS_MSG_ArrayCount { get { return 0; } }

        /// <summary>
        /// Descriptioon for the Message. 
        /// </summary>
        public static string SYSTEMCHECKSTATS_MSG_Description { get { return "Message"; } }

        /// <summary>
        /// The ParameterNumber from EPA of the Message. 
        ///Parameter number within block for all firmware versions. 
        /// </summary>
        public static uint SYSTEMCHECKSTATS_MSG_ParameterNumber { get { return 5; } }

        /// <summary>
        /// The MaxParameterSize from EPA of the Message. 
        ///Maximum payload in bytes the parameter uses. 
        /// </summary>
        public static uint SYSTEMCHECKSTATS_MSG_MaxParameterSize { get { return 0; } }

        /// <summary>
        /// The PropertyID for the Message. 
        /// </summary>
        public static uint SYSTEMCHECKSTATS_MSG_PropertyID { get { return 1482; } }

        /// <summary>
        /// Property for the ID. 
        /// This field needs to be unique for all service check stats messages that use the same file name. 
        /// </summary>
        public uint ID
        {
            get { return _SYSTEMCHECKSTATS.ID; }
            set
            {
                // A uint can never be below ID_Min of 0, so the lower clamp never changes
                // anything. 4294967295 becomes 4294967040. With an increment of 1, every clamped
                // value passes, so every assignment is stored.
                uint id = value;
                if (id > ID_Max)
                {
                    id = ID_Max;
                }
                if (id < ID_Min)
                {
                    id = ID_Min;
                }
                if (IsValidID(id))
                {
                    _SYSTEMCHECKSTATS.ID = id; OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Maximum value for the ID. 
        /// </summary>
        public static uint ID_Max { get { return 4294967040; } }

        /// <summary>
        /// Minimum value for the ID. 
        /// </summary>
        public static uint ID_Min { get { return 0; } }

        /// <summary>
        /// Default value for the ID. 
        /// </summary>
        public static uint ID_Default { get { return 0; } }

        /// <summary>
        /// Increment value for the ID. 
        /// </summary>
        public static uint ID_Increment { get { return 1; } }

        /// <summary>
        /// The precision of the ID. 
        /// </summary>
        public static byte ID_Precision { get { return 1; } }

        /// <summary>
        /// Indicates if the ID is readonly. 
        /// </summary>
        public static bool ID_ReadOnly { get { return false; } }

        /// <summary>
        /// Array Count value for the ID. 
        /// </summary>
        public static uint ID_ArrayCount { get { return 0; } }

        /// <summary>
        /// Descriptioon for the ID. 
        /// </summary>
        public static string ID_Description { get { return ""; } }

        /// <summary>
        /// The ParameterNumber from EPA of the ID. 
        ///Parameter number within block for all firmware versions. 
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }

        /// <summary>
        /// The MaxParameterSize from EPA of the ID. 
        ///Maximum payload in bytes the parameter uses. 
        /// </summary>
        public static uint ID_MaxParameterSize { get { return 0; } }

        /// <summary>
        /// The PropertyID for the ID. 
        /// </summary>
        public static uint ID_PropertyID { get { return 1582; } }

        /// <summary>
        /// Property for the Label. 
        /// Name of the Statistics Service. 
        /// </summary>
        public string Label
        {
            get { return _SYSTEMCHECKSTATS.Label; }
            set
            {
                string label = value;
                // Null or more than 255 characters is ignored, not truncated, and the old label
                // stays.
                if (IsValidLabel(label))
                {
                    _SYSTEMCHECKSTATS.Label = label; OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// Maximum value for the Label. 
        /// </summary>
        public static uint Label_Max { get { return 255; } }

        /// <summary>
        /// Minimum value for the Label. 
        /// </summary>
        public static uint Label_Min { get { return 0; } }

        /// <summary>
        /// Default value for the Label. 
        /// </summary>
        public static uint Label_Default { get { return 0; } }

        /// <summary>
        /// Increment value for the Label. 
        /// </summary>
        public static uint Label_Increment { get { return 1; } }

        /// <summary>
        /// The precision of the Label. 
        /// </summary>
        public static byte Label_Precision { get { return 1; } }

        /// <summary>
        /// Indicates if the Label is readonly. 
        /// </summary>
        public static bool Label_ReadOnly { get { return false; } }

        /// <summary>
        /// Array Count value for the Label. 
        /// </summary>
        public static uint Label_ArrayCount { get { return 0; } }

        /// <summary>
        /// Descriptioon for the Label. 
        /// </summary>
        public static string Label_Description { get { return ""; } }

        /// <summary>
        /// The ParameterNumber from EPA of the Label. 
        ///Parameter number within block for all firmware versions. 
        /// </summary>
        public static uint Label_ParameterNumber { get { return 0; } }

        /// <summary>
        /// The MaxParameterSize from EPA of the Label. 
        ///Maximum payload in bytes the parameter uses. 
        /// </summary>
        public static uint Label_MaxParameterSize { get { return 0; } }

        /// <summary>
        /// The PropertyID for the Label. 
        /// </summary>
        public static uint Label_PropertyID { get { return 65538; } }

        /// <summary>
        /// Set all the member variables to their respective default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            SYSTEMCHECKSTATS_EPT = (decimal)0.000;
            SYSTEMCHECKSTATS_EPN = (decimal)0.000;
            SYSTEMCHECKSTATS_SVL = (decimal)0.000;
            SYSTEMCHECKSTATS_SV = "";
            SYSTEMCHECKSTATS_MSGL = (decimal)0.000;
            SYSTEMCHECKSTATS_MSG = "";
            ID = 0;
            Label = "";
        }

        /// <summary>
        ///Sets the values of a CSYSTEMCHECKSTATS object to the current object that calls the function
        /// </summary>
        /// <param name="systemcheckstats">The CSYSTEMCHECKSTATS object use to set the values</param>
        public void SetValues(CSYSTEMCHECKSTATS systemcheckstats)
        {
            // Every field goes through its setter, so each one raises a notice even when
            // unchanged. Values taken from another instance already passed the same checks, so all
            // are accepted. Unlike SetPayloadData with isCopy, the ID is copied too.
            SYSTEMCHECKSTATS_EPT = systemcheckstats.SYSTEMCHECKSTATS_EPT;
            SYSTEMCHECKSTATS_EPN = systemcheckstats.SYSTEMCHECKSTATS_EPN;
            SYSTEMCHECKSTATS_SVL = systemcheckstats.SYSTEMCHECKSTATS_SVL;
            SYSTEMCHECKSTATS_SV = systemcheckstats.SYSTEMCHECKSTATS_SV;
            SYSTEMCHECKSTATS_MSGL = systemcheckstats.SYSTEMCHECKSTATS_MSGL;
            SYSTEMCHECKSTATS_MSG = systemcheckstats.SYSTEMCHECKSTATS_MSG;
            ID = systemcheckstats.ID;
            Label = systemcheckstats.Label;
        }

        /// <summary>
        ///Compares the object passed in with the current object to see if they are equal to each other
        /// </summary>
        /// <param name="other">The object being compared to</param>
        /// <returns>True if the values of the passed in object are equal to all the values of the current object; otherwise, false.</returns>
        public override bool Equals(object other)
        {
            // Decimal == compares numeric value, so 1.0 and 1.00 are equal. String == compares
            // content ordinally, so case matters.
            return other is CSYSTEMCHECKSTATS &&
                   _SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_EPT == ((CSYSTEMCHECKSTATS)other)._SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_EPT &&
                   _SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_EPN == ((CSYSTEMCHECKSTATS)other)._SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_EPN &&
                   _SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_SVL == ((CSYSTEMCHECKSTATS)other)._SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_SVL &&
                   _SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_SV == ((CSYSTEMCHECKSTATS)other)._SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_SV &&
                   _SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_MSGL == ((CSYSTEMCHECKSTATS)other)._SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_MSGL &&
                   _SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_MSG == ((CSYSTEMCHECKSTATS)other)._SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_MSG &&
                   _SYSTEMCHECKSTATS.ID == ((CSYSTEMCHECKSTATS)other)._SYSTEMCHECKSTATS.ID &&
                   _SYSTEMCHECKSTATS.Label == ((CSYSTEMCHECKSTATS)other)._SYSTEMCHECKSTATS.Label;
        }

        /// <summary>
        ///Get the current hash code
        /// </summary>
        /// <returns>Hash code value as an int type</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        ///Checks to see if the current object is valid
        /// </summary>
        /// <returns>True if any of the current values is valid; otherwise, false.</returns>
        public virtual bool IsValid()
        {
            // Every value held in _SYSTEMCHECKSTATS has passed its check on the way in, and the
            // constructor's starting values pass as well, so on this class the result is true.
            return (IsValidSYSTEMCHECKSTATS_EPT(_SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_EPT) ||
                    IsValidSYSTEMCHECKSTATS_EPN(_SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_EPN) ||
                    IsValidSYSTEMCHECKSTATS_SVL(_SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_SVL) ||
                    IsValidSYSTEMCHECKSTATS_SV(_SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_SV) ||
                    IsValidSYSTEMCHECKSTATS_MSGL(_SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_MSGL) ||
                    IsValidSYSTEMCHECKSTATS_MSG(_SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_MSG) ||
                    IsValidID(_SYSTEMCHECKSTATS.ID) ||
                    IsValidLabel(_SYSTEMCHECKSTATS.Label));
        }

        /// <summary>
        ///Gets the EPA payload representing the current values of all the properties in the current object.
        /// </summary>
        /// <param name="payload">SPayload structure containing the EPA payload data</param>
        /// <returns>True if the payload was successfully created; otherwise, false.</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retVal = true;
            // 1709 is the type SetPayloadData requires. The payload is set up before the try, so
            // the out value is assigned even when false is returned.
            C1Packet.InitPayload(out payload, 1709, 2);
            try
            {
                //Create separate payload for the string (Note that only the string data will go into this payload)
                C1Packet.SPayload payloadSYSTEMCHECKSTATS_SV = C1Packet.CreateStringPayload(_SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_SV, 0);
                //Create separate payload for the string (Note that only the string data will go into this payload)
                C1Packet.SPayload payloadSYSTEMCHECKSTATS_MSG = C1Packet.CreateStringPayload(_SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_MSG, 0);
                //Create separate payload for the string (Note that only the string data will go into this payload)
                C1Packet.SPayload payloadLabel = C1Packet.CreateStringPayload(_SYSTEMCHECKSTATS.Label, 0);

                uint index = 0;
                uint payloadLength;

                // The length is four 16-byte numeric slots, plus sizeof(UInt32) for the ID, plus the
                // three string payloads at their own header lengths. The terms must cover exactly
                // what is written below. If they fall short, CopyTo runs past the array and the
                // catch returns false.
                payloadLength = 16 +
                    16 +
                    16 +
                    payloadSYSTEMCHECKSTATS_SV.Header.PayloadLength +
                    16 +
                    payloadSYSTEMCHECKSTATS_MSG.Header.PayloadLength +
                    sizeof(UInt32) + payloadLabel.Header.PayloadLength;

                payload.Payload = new byte[payloadLength];

                //Get byte array representing the current data of the SYSTEMCHECKSTATS_EPT property and put into payload
                BitConverter.GetBytes((float)_SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_EPT).CopyTo(payload.Payload, index);
                // Each numeric field gets a 16-byte slot, but a float is only 4 bytes. Bytes 4 to
                // 15 of the slot stay zero from the new array. SetPayloadData skips the same 16
                // bytes, so a slot size must change in both methods together. The decimal is
                // narrowed to float, about 7 significant digits, and BitConverter writes in the
                // machine's byte order, the same order the reader assumes.
                index += 16;
                //Get byte array representing the current data of the SYSTEMCHECKSTATS_EPN property and put into payload
                BitConverter.GetBytes((float)_SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_EPN).CopyTo(payload.Payload, index);
                index += 16;
                //Get byte array representing the current data of the SYSTEMCHECKSTATS_SVL property and put into payload
                BitConverter.GetBytes((float)_SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_SVL).CopyTo(payload.Payload, index);
                index += 16;
                //Get byte array representing the current data of the SYSTEMCHECKSTATS_SV property and put into payload
                C1Packet.PayloadToByteArray(payloadSYSTEMCHECKSTATS_SV).CopyTo(payload.Payload, index);
                index += payloadSYSTEMCHECKSTATS_SV.Header.PayloadLength;
                //Get byte array representing the current data of the SYSTEMCHECKSTATS_MSGL property and put into payload
                BitConverter.GetBytes((float)_SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_MSGL).CopyTo(payload.Payload, index);
                index += 16;
                //Get byte array representing the current data of the SYSTEMCHECKSTATS_MSG property and put into payload
                C1Packet.PayloadToByteArray(payloadSYSTEMCHECKSTATS_MSG).CopyTo(payload.Payload, index);
                index += payloadSYSTEMCHECKSTATS_MSG.Header.PayloadLength;
                //Get byte array representing the current data of the ID property and put into payload
                BitConverter.GetBytes(_SYSTEMCHECKSTATS.ID).CopyTo(payload.Payload, index);
                index += sizeof(UInt32);
                //Get byte array representing the current data of the Label property and put into payload
                C1Packet.PayloadToByteArray(payloadLabel).CopyTo(payload.Payload, index);
                index += payloadLabel.Header.PayloadLength;

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception in building the payload lands here. The payload may then hold a
                // partly filled array.
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        ///Sets the values of the properties based on the passed in EPA payload.
        ///Note that the payload type needs to be the ID of the SYSTEMCHECKSTATS block
        /// </summary>
        /// <param name="payload">The EPA packet containing the payload data</param>
        /// <param name="isCopy">Determines if the payload is from a copy operation. Ignore instance specific data.</param>
        /// <param name="sendNotifications">Determines if the notifications are to be sent when the values change.</param>
        /// <returns>True if the payload was successfully parsed and the values were set; otherwise, false.</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;
            // 1709 is the type GetPayloadData writes. Any other type returns false and leaves all
            // values untouched.
            if (payload.Header.PayloadType == 1709)
            {
                try
                {
                    // While the flag is off, each setter below still stores its value but raises
                    // no notice.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    uint index = 0;

                    //Set the SYSTEMCHECKSTATS_EPT property of the current object from the payload data
                    SYSTEMCHECKSTATS_EPT = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    //Set the SYSTEMCHECKSTATS_EPN property of the current object from the payload data
                    SYSTEMCHECKSTATS_EPN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    //Set the SYSTEMCHECKSTATS_SVL property of the current object from the payload data
                    SYSTEMCHECKSTATS_SVL = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    //Set the SYSTEMCHECKSTATS_SV property of the current object from the payload data
                    C1Packet.SPayload payloadSYSTEMCHECKSTATS_SV = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The bytes are decoded as UTF-8. If the result is longer than 8192
                    // characters, the setter ignores it and the previous SV stays.
                    SYSTEMCHECKSTATS_SV = Encoding.UTF8.GetString(payloadSYSTEMCHECKSTATS_SV.Payload);
                    //Set the SYSTEMCHECKSTATS_MSGL property of the current object from the payload data
                    SYSTEMCHECKSTATS_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    //Set the SYSTEMCHECKSTATS_MSG property of the current object from the payload data
                    C1Packet.SPayload payloadSYSTEMCHECKSTATS_MSG = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    SYSTEMCHECKSTATS_MSG = Encoding.UTF8.GetString(payloadSYSTEMCHECKSTATS_MSG.Payload);
                    if (!isCopy)
                    {
                        //Set the ID property of the current object from the payload data
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    // The index moves past the ID even when isCopy skips reading it, so Label is
                    // still read from the right offset.
                    index += sizeof(UInt32);
                    //Set the Label property of the current object from the payload data
                    C1Packet.SPayload payloadLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // Label is read last. If its decoded text exceeds 255 characters, the previous
                    // label stays.
                    Label = Encoding.UTF8.GetString(payloadLabel.Payload);

                    // Reached only after every field was read. The flag goes back on, and one
                    // "SYSTEMCHECKSTATS" notice stands in for the per-field notices that were held
                    // back.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("SYSTEMCHECKSTATS");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    retVal = false;
                }
            }
            else
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        ///Gets a string containing EPA config information for the EPA file common to all EPA blocks and fills in
        ///the first portion with the ID of the current object.
        /// </summary>
        /// <param name="configString">string containing EPA config data</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is "0,<ID>,". For example, with ID 7 and SV "abc", the SV line reads
            // "0,7,0,3,abc\r\n".
            string configBeginning = string.Format("{0},{1},", (ushort)0, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        ///Gets a string containing EPA config information for the EPA file common to all EPA blocks and fills in
        ///the first portion with the designated string passed in.
        /// </summary>
        /// <param name="configBeginning">Designated beginning of the EPA string #ref,parameter</param>
        /// <param name="configString">string containing EPA config data</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line holds the prefix, sub-block 0, the parameter number, then the value. Lines
            // are appended to configString, not replacing it. ID appears only in the prefix, and
            // Label is not written.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, SYSTEMCHECKSTATS_EPT_ParameterNumber, SYSTEMCHECKSTATS_EPT);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, SYSTEMCHECKSTATS_EPN_ParameterNumber, SYSTEMCHECKSTATS_EPN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, SYSTEMCHECKSTATS_SVL_ParameterNumber, SYSTEMCHECKSTATS_SVL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, SYSTEMCHECKSTATS_SV_ParameterNumber, SYSTEMCHECKSTATS_SV);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, SYSTEMCHECKSTATS_MSGL_ParameterNumber, SYSTEMCHECKSTATS_MSGL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, SYSTEMCHECKSTATS_MSG_ParameterNumber, SYSTEMCHECKSTATS_MSG);
        }

        /// <summary>
        ///Gets a string containing EPA group config information for the EPA file common to all EPA blocks and fills in
        ///the first portion with the ID of the current object.
        /// </summary>
        /// <param name="configString">string containing EPA config data</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString instead of appending. ID 7
            // gives "0,7".
            configString = string.Format("{0},{1}", (ushort)0, ID);
        }

        /// <summary>
        ///Gets a string containing EPA macro information for the EPA file common to all EPA blocks
        /// </summary>
        /// <param name="prefix">Designated prefix of the EPA macro string</param>
        /// <param name="parameterNumber">Designated parameterNumber to use for the EPA macro string</param>
        /// <param name="macrostring">string containing EPA macro data</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Only sub-block 0 with parameters 0 to 5 writes anything. Any other pair leaves
            // macrostring as it was passed in. ID and Label have no macro entry.
            switch (subBlockNumber)
            {
                case 0:
                    switch (parameterNumber)
                    {
                        case 0:
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, SYSTEMCHECKSTATS_EPT);
                            break;
                        case 1:
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, SYSTEMCHECKSTATS_EPN);
                            break;
                        case 2:
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, SYSTEMCHECKSTATS_SVL);
                            break;
                        case 3:
                            macrostring = string.Format("{0},{1}", prefix, SYSTEMCHECKSTATS_SV);
                            break;
                        case 4:
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, SYSTEMCHECKSTATS_MSGL);
                            break;
                        case 5:
                            macrostring = string.Format("{0},{1}", prefix, SYSTEMCHECKSTATS_MSG);
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        ///Gets a string containing EPA Payload Length for all the parameters in the current EPA file
        /// </summary>
        /// <param name="payloadLength">string containing the value of the Payload Length</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 2 + 4 + 4 + 0 + 4 + 0 + 0 = 14. The strings and the ID add 0, so this counts only
            // the fixed numeric widths, and Label is not in the sum.
            uint payloadLen = (SYSTEMCHECKSTATS_EPT_MaxParameterSize +
                SYSTEMCHECKSTATS_EPN_MaxParameterSize +
                SYSTEMCHECKSTATS_SVL_MaxParameterSize +
                SYSTEMCHECKSTATS_SV_MaxParameterSize +
                SYSTEMCHECKSTATS_MSGL_MaxParameterSize +
                SYSTEMCHECKSTATS_MSG_MaxParameterSize +
                ID_MaxParameterSize);
            payloadLength = string.Format("{0}", payloadLen);
        }

        /// <summary>
        ///Gets a string containing EPA command payload for the EPA serial command
        /// </summary>
        /// <param name="payload">string containing the command payload</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Order and widths must match SetEPACommandPayload. The widths are 2 for EPT and 4 for
            // EPN, SVL and MSGL. SV and MSG are appended with no length prefix or padding. The
            // reader splits them using SVL and MSGL, and nothing here sets those from the strings.
            // ID and Label are not included.
            payload += C1Packet.ConvertNumberToString(SYSTEMCHECKSTATS_EPT, SYSTEMCHECKSTATS_EPT_MaxParameterSize, SYSTEMCHECKSTATS_EPT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEMCHECKSTATS_EPN, SYSTEMCHECKSTATS_EPN_MaxParameterSize, SYSTEMCHECKSTATS_EPN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SYSTEMCHECKSTATS_SVL, SYSTEMCHECKSTATS_SVL_MaxParameterSize, SYSTEMCHECKSTATS_SVL.ToString().Length);
            payload += SYSTEMCHECKSTATS_SV;
            payload += C1Packet.ConvertNumberToString(SYSTEMCHECKSTATS_MSGL, SYSTEMCHECKSTATS_MSGL_MaxParameterSize, SYSTEMCHECKSTATS_MSGL.ToString().Length);
            payload += SYSTEMCHECKSTATS_MSG;
        }

        /// <summary>
        ///Sets the values of the object from the given EPA payload for the EPA serial command
        /// </summary>
        /// <param name="payload">The EPA payload string containing the data</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            // index is passed by ref and is relied on to move past each number. Fields are read in
            // the order GetEPACommandPayload writes them, with widths from each MaxParameterSize.
            // ID and Label are not part of this format, so they keep their current values.
            SYSTEMCHECKSTATS_EPT = C1Packet.ConvertStringToNumber(payload, ref index, SYSTEMCHECKSTATS_EPT_MaxParameterSize);
            SYSTEMCHECKSTATS_EPN = C1Packet.ConvertStringToNumber(payload, ref index, SYSTEMCHECKSTATS_EPN_MaxParameterSize);
            SYSTEMCHECKSTATS_SVL = C1Packet.ConvertStringToNumber(payload, ref index, SYSTEMCHECKSTATS_SVL_MaxParameterSize);
            int SYSTEMCHECKSTATS_SV_Length = 0;
            // The reader takes exactly SVL characters for SV, so a sender must put SV's length in
            // SVL. Convert.ToInt32 rounds SVL to the nearest whole number, with ties to even. If
            // the setter above rejected the parsed SVL, the previous SVL is used as the length.
            SYSTEMCHECKSTATS_SV_Length = Convert.ToInt32(SYSTEMCHECKSTATS_SVL);
            // Substring throws ArgumentOutOfRangeException when the length is negative (SVL allows
            // down to -999) or reaches past the end of payload. Nothing here catches it, and the
            // fields set before it stay changed. Trim removes NUL padding at both ends.
            SYSTEMCHECKSTATS_SV = payload.Substring(index, SYSTEMCHECKSTATS_SV_Length).Trim('\0');
            index += SYSTEMCHECKSTATS_SV_Length;
            SYSTEMCHECKSTATS_MSGL = C1Packet.ConvertStringToNumber(payload, ref index, SYSTEMCHECKSTATS_MSGL_MaxParameterSize);
            int SYSTEMCHECKSTATS_MSG_Length = 0;
            // Same rule as for SV: MSGL must hold MSG's length, and a rejected MSGL leaves the
            // previous value in use as the length.
            SYSTEMCHECKSTATS_MSG_Length = Convert.ToInt32(SYSTEMCHECKSTATS_MSGL);
            SYSTEMCHECKSTATS_MSG = payload.Substring(index, SYSTEMCHECKSTATS_MSG_Length).Trim('\0');
            index += SYSTEMCHECKSTATS_MSG_Length;
        }

        #region Validation

        /// <summary>
        /// Checks if the passed in Value is a valid value for this Parameter
        /// <param name="systemcheckstats_ept">The Value used to check the validity of this Parameter</param>
        /// <returns>True if the passed in Value is a valid Value for this Parameter; otherwise, false</returns>
        /// </summary>
        protected bool IsValidSYSTEMCHECKSTATS_EPT(decimal systemcheckstats_ept)
        {
            bool retVal = true;
            // Compares in thousandths as Int64. Convert.ToInt64 rounds to nearest with ties to
            // even. So 12.345 becomes 12345, and 12345 % 10 = 5, so it is rejected. But 12.3404
            // becomes 12340 and passes, and it is stored with its extra digit. Max is exempt from
            // the step check. The step is the literal 0.010, not SYSTEMCHECKSTATS_EPT_Increment,
            // so changing that property does not change this check. From the setter the argument
            // is already clamped, so ×1000 fits in Int64. A direct call beyond about 9.2e15 throws
            // OverflowException.
            if ((Convert.ToInt64(systemcheckstats_ept * 1000) < Convert.ToInt64(SYSTEMCHECKSTATS_EPT_Min * 1000)) || (Convert.ToInt64(systemcheckstats_ept * 1000) > Convert.ToInt64(SYSTEMCHECKSTATS_EPT_Max * 1000)))
            {
                retVal = false;
            }
            else if (((Convert.ToInt64(systemcheckstats_ept * 1000) % Convert.ToInt64((decimal)0.010 * 1000)) != 0) && (systemcheckstats_ept != SYSTEMCHECKSTATS_EPT_Max))
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Checks if the passed in Value is a valid value for this Parameter
        /// <param name="systemcheckstats_epn">The Value used to check the validity of this Parameter</param>
        /// <returns>True if the passed in Value is a valid Value for this Parameter; otherwise, false</returns>
        /// </summary>
        protected bool IsValidSYSTEMCHECKSTATS_EPN(decimal systemcheckstats_epn)
        {
            bool retVal = true;
            // Same rule as IsValidSYSTEMCHECKSTATS_EPT, with the range -999 to 9999. For example,
            // 5.005 is rejected and 5.01 passes.
            if ((Convert.ToInt64(systemcheckstats_epn * 1000) < Convert.ToInt64(SYSTEMCHECKSTATS_EPN_Min * 1000)) || (Convert.ToInt64(systemcheckstats_epn * 1000) > Convert.ToInt64(SYSTEMCHECKSTATS_EPN_Max * 1000)))
            {
                retVal = false;
            }
            else if (((Convert.ToInt64(systemcheckstats_epn * 1000) % Convert.ToInt64((decimal)0.010 * 1000)) != 0) && (systemcheckstats_epn != SYSTEMCHECKSTATS_EPN_Max))
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Checks if the passed in Value is a valid value for this Parameter
        /// <param name="systemcheckstats_svl">The Value used to check the validity of this Parameter</param>
        /// <returns>True if the passed in Value is a valid Value for this Parameter; otherwise, false</returns>
        /// </summary>
        protected bool IsValidSYSTEMCHECKSTATS_SVL(decimal systemcheckstats_svl)
        {
            bool retVal = true;
            // Same rule as IsValidSYSTEMCHECKSTATS_EPT, with the range -999 to 9999. Negative
            // values pass here even though SetEPACommandPayload uses this value as a length.
            if ((Convert.ToInt64(systemcheckstats_svl * 1000) < Convert.ToInt64(SYSTEMCHECKSTATS_SVL_Min * 1000)) || (Convert.ToInt64(systemcheckstats_svl * 1000) > Convert.ToInt64(SYSTEMCHECKSTATS_SVL_Max * 1000)))
            {
                retVal = false;
            }
            else if (((Convert.ToInt64(systemcheckstats_svl * 1000) % Convert.ToInt64((decimal)0.010 * 1000)) != 0) && (systemcheckstats_svl != SYSTEMCHECKSTATS_SVL_Max))
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Checks if the passed in Value is a valid value for this Parameter
        /// <param name="systemcheckstats_sv">The Value used to check the validity of this Parameter</param>
        /// <returns>True if the passed in Value is a valid Value for this Parameter; otherwise, false</returns>
        /// </summary>
        protected bool IsValidSYSTEMCHECKSTATS_SV(string systemcheckstats_sv)
        {
            bool retVal = true;
            // The limits are character counts, not bytes. UTF-8 text at this length can take more
            // bytes in the payload.
            if ((systemcheckstats_sv == null) || (systemcheckstats_sv.Length < SYSTEMCHECKSTATS_SV_Min) || (systemcheckstats_sv.Length > SYSTEMCHECKSTATS_SV_Max))
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Checks if the passed in Value is a valid value for this Parameter
        /// <param name="systemcheckstats_msgl">The Value used to check the validity of this Parameter</param>
        /// <returns>True if the passed in Value is a valid Value for this Parameter; otherwise, false</returns>
        /// </summary>
        protected bool IsValidSYSTEMCHECKSTATS_MSGL(decimal systemcheckstats_msgl)
        {
            bool retVal = true;
            // Same rule as IsValidSYSTEMCHECKSTATS_EPT, with the range -999 to 9999.
            if ((Convert.ToInt64(systemcheckstats_msgl * 1000) < Convert.ToInt64(SYSTEMCHECKSTATS_MSGL_Min * 1000)) || (Convert.ToInt64(systemcheckstats_msgl * 1000) > Convert.ToInt64(SYSTEMCHECKSTATS_MSGL_Max * 1000)))
            {
                retVal = false;
            }
            else if (((Convert.ToInt64(systemcheckstats_msgl * 1000) % Convert.ToInt64((decimal)0.010 * 1000)) != 0) && (systemcheckstats_msgl != SYSTEMCHECKSTATS_MSGL_Max))
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Checks if the passed in Value is a valid value for this Parameter
        /// <param name="systemcheckstats_msg">The Value used to check the validity of this Parameter</param>
        /// <returns>True if the passed in Value is a valid Value for this Parameter; otherwise, false</returns>
        /// </summary>
        protected bool IsValidSYSTEMCHECKSTATS_MSG(string systemcheckstats_msg)
        {
            bool retVal = true;
            if ((systemcheckstats_msg == null) || (systemcheckstats_msg.Length < SYSTEMCHECKSTATS_MSG_Min) || (systemcheckstats_msg.Length > SYSTEMCHECKSTATS_MSG_Max))
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Checks if the passed in ID is a valid value for this Parameter
        /// <param name="id">The value used to check the validity of this Parameter</param>
        /// <returns>True if the passed in Value is a valid Value for this Parameter; otherwise, false</returns>
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool retVal = true;
            // With ID_Min 0 and ID_Increment 1, only values above ID_Max fail, and the setter has
            // already clamped those.
            if ((id < ID_Min) || (id > ID_Max))
            {
                retVal = false;
            }
            else if (((id % ID_Increment) != 0) && (id != ID_Max))
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Checks if the passed in Label is a valid value for this Parameter
        /// <param name="label">The value used to check the validity of this Parameter</param>
        /// <returns>True if the passed in Value is a valid Value for this Parameter; otherwise, false</returns>
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool retVal = true;
            // Label_Max counts characters. A 255-character label passes however many UTF-8 bytes
            // it needs.
            if ((label == null) || (label.Length < Label_Min) || (label.Length > Label_Max))
            {
                retVal = false;
            }
            return retVal;
        }

        #endregion

        /// <summary>
        /// Property changed event for this class.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks if the current property has any PropertyChanged event listeners and notifies
        /// all of the listeners with the passed in property name when called
        /// <param name="name">The name of the property used as the event args</param>
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // A notice needs both a handler and the flag. SetPayloadData clears the flag to
            // replace per-field notices with a single one.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
