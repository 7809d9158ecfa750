/*
 * Stores one record of ten values (five decimals, four strings and a UInt32 ID) in a private
 * struct and exposes each through a property. Each setter clamps numbers to the field's static
 * Min/Max and runs a protected IsValid check; only a value that passes is stored and announced
 * through PropertyChanged. Static descriptor properties give each field's limits, step,
 * description, parameter number, text width and property ID. The record converts to and from a
 * binary C1Packet payload and a fixed-width command string, and writes comma-separated config and
 * macro text; every reader assigns through the setters, so incoming values get the same clamping
 * and checks as any other assignment. Each writer and its matching reader must keep the same field
 * order. The shared _SendNotification flag lets SetPayloadData mute per-field events and raise one
 * combined event instead.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.ComponentModel;

namespace AlmeLia
{
    /// <summary>
    /// Raises PropertyChanged with the property's name after each accepted assignment; a rejected
    /// value leaves the stored field as it was and raises nothing.
    /// </summary>
    public class CBOX: INotifyPropertyChanged
    {
        #region  Member Variables
        /// <summary>
        /// The layout attributes affect only marshalling; in this class the struct is just the
        /// private store behind the properties, reached only through _BOX.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SBOX
        {
            /// <summary>
            /// The five decimal fields are held exactly here but travel as 4-byte Single values in
            /// the binary payload, so a round trip keeps only float precision.
            /// </summary>
            public decimal BOX_BXNL;
            public string BOX_BXN;
            public decimal BOX_BN;
            public decimal BOX_PN;
            public decimal BOX_PVL;
            public string BOX_PV;
            public decimal BOX_MSGL;
            public string BOX_MSG;
            public UInt32 ID;
            public string Label;
        };
        /// <summary>
        /// Bytes reserved per numeric field in the binary payload; only 4 are written (a Single),
        /// and the other 12 stay zero from the freshly allocated buffer.
        /// </summary>
        private const UInt32 PAYLOAD_PROPERTY_HEADER_SIZE = 16;
        /// <summary>
        /// A value-type field, so no other instance can share it; Equals reads another instance's
        /// copy directly.
        /// </summary>
        private SBOX _BOX = new SBOX();
        /// <summary>
        /// Gate checked by OnPropertyChanged; only SetPayloadData turns it off, and it restores it
        /// on both its success and failure paths.
        /// </summary>
        private Boolean _SendNotification = true;


        #endregion

        #region Constructor/Destructor
        /// <summary>
        /// The struct's own default for a string is null, so the string fields get non-null values
        /// before any setter or override runs.
        /// </summary>
        public CBOX()
        {
            _BOX.BOX_BXN = string.Empty;
            _BOX.BOX_PV = string.Empty;
            _BOX.BOX_MSG = string.Empty;
            _BOX.Label = string.Empty;


            // Assigns through the setters, so the defaults pass the same clamping and checks as
            // any other value.
            SetDefaultValues();
        }

        /// <summary>
        /// Chains to the default constructor first, so every field holds a default before the copy;
        /// a null box throws when SetValues reads from it.
        /// </summary>
        public CBOX(CBOX box) : this()
        {
            // Copies through the setters, so values are re-clamped and re-checked, and the ID and
            // Label are copied too.
            SetValues(box);
        }

        ~CBOX()
        {
        }


        #endregion

        #region  Public Interface
        public decimal BOX_BXNL
        {
            get { return _BOX.BOX_BXNL; }
            // Clamps into -999 to 9999 first, then IsValidBOX_BXNL accepts only values on a 0.01
            // grid after scaling by 1000 and rounding to Int64. Example: 20000 becomes 9999 and is
            // stored; -1000 becomes -999 and is stored; 12.345 scales to 12345, and 12345 % 10 =
            // 5, so it is rejected, the old value stays, and no event fires. 12.3404 scales to
            // 12340.4, rounds to 12340 and passes, so the unrounded 12.3404 is stored.
            set
            {
                decimal boxbxnl = value;
                if (boxbxnl> BOX_BXNL_Max)
                {
                    boxbxnl = BOX_BXNL_Max;
                }

                if (boxbxnl < BOX_BXNL_Min)
                {
                    boxbxnl = BOX_BXNL_Min;
                }

                if (IsValidBOX_BXNL(boxbxnl) == true)
                {
                    _BOX.BOX_BXNL = boxbxnl;
                    OnPropertyChanged("BOX_BXNL");
                }

            }
        }

        public string BOX_BXN
        {
            get { return _BOX.BOX_BXN; }
            // Strings are not clamped: null or text longer than 8192 characters is silently
            // ignored rather than cut, and the old value is kept.
            set
            {
                string boxbxn = value;

                if (IsValidBOX_BXN(boxbxn) == true)
                {
                    _BOX.BOX_BXN = boxbxn;
                    OnPropertyChanged("BOX_BXN");
                }

            }
        }

        public decimal BOX_BN
        {
            get { return _BOX.BOX_BN; }
            // Same clamp-then-step rule as BOX_BXNL.
            set
            {
                decimal boxbn = value;
                if (boxbn> BOX_BN_Max)
                {
                    boxbn = BOX_BN_Max;
                }

                if (boxbn < BOX_BN_Min)
                {
                    boxbn = BOX_BN_Min;
                }

                if (IsValidBOX_BN(boxbn) == true)
                {
                    _BOX.BOX_BN = boxbn;
                    OnPropertyChanged("BOX_BN");
                }

            }
        }

        public decimal BOX_PN
        {
            get { return _BOX.BOX_PN; }
            // Same clamp-then-step rule as BOX_BXNL, within -9 to 99.
            set
            {
                decimal boxpn = value;
                if (boxpn> BOX_PN_Max)
                {
                    boxpn = BOX_PN_Max;
                }

                if (boxpn < BOX_PN_Min)
                {
                    boxpn = BOX_PN_Min;
                }

                if (IsValidBOX_PN(boxpn) == true)
                {
                    _BOX.BOX_PN = boxpn;
                    OnPropertyChanged("BOX_PN");
                }

            }
        }

        public decimal BOX_PVL
        {
            get { return _BOX.BOX_PVL; }
            // Same clamp-then-step rule as BOX_BXNL.
            set
            {
                decimal boxpvl = value;
                if (boxpvl> BOX_PVL_Max)
                {
                    boxpvl = BOX_PVL_Max;
                }

                if (boxpvl < BOX_PVL_Min)
                {
                    boxpvl = BOX_PVL_Min;
                }

                if (IsValidBOX_PVL(boxpvl) == true)
                {
                    _BOX.BOX_PVL = boxpvl;
                    OnPropertyChanged("BOX_PVL");
                }

            }
        }

        public string BOX_PV
        {
            get { return _BOX.BOX_PV; }
            set
            {
                string boxpv = value;

                if (IsValidBOX_PV(boxpv) == true)
                {
                    _BOX.BOX_PV = boxpv;
                    OnPropertyChanged("BOX_PV");
                }

            }
        }

        public decimal BOX_MSGL
        {
            get { return _BOX.BOX_MSGL; }
            // Same clamp-then-step rule as BOX_BXNL.
            set
            {
                decimal boxmsgl = value;
                if (boxmsgl> BOX_MSGL_Max)
                {
                    boxmsgl = BOX_MSGL_Max;
                }

                if (boxmsgl < BOX_MSGL_Min)
                {
                    boxmsgl = BOX_MSGL_Min;
                }

                if (IsValidBOX_MSGL(boxmsgl) == true)
                {
                    _BOX.BOX_MSGL = boxmsgl;
                    OnPropertyChanged("BOX_MSGL");
                }

            }
        }

        public string BOX_MSG
        {
            get { return _BOX.BOX_MSG; }
            set
            {
                string boxmsg = value;

                if (IsValidBOX_MSG(boxmsg) == true)
                {
                    _BOX.BOX_MSG = boxmsg;
                    OnPropertyChanged("BOX_MSG");
                }

            }
        }

        public UInt32 ID
        {
            get { return _BOX.ID; }
            // Clamps to 0 through 4294967040; IsValidID then passes every clamped value, so an
            // assignment of UInt32.MaxValue stores 4294967040.
            set
            {
                UInt32 id = value;
                if (id> ID_Max)
                {
                    id = ID_Max;
                }

                if (id < ID_Min)
                {
                    id = ID_Min;
                }

                if (IsValidID(id) == true)
                {
                    _BOX.ID = id;
                    OnPropertyChanged("ID");
                }

            }
        }

        public string Label
        {
            get { return _BOX.Label; }
            // Text longer than 255 characters, or null, is ignored and the previous Label kept.
            set
            {
                string label = value;

                if (IsValidLabel(label) == true)
                {
                    _BOX.Label = label;
                    OnPropertyChanged("Label");
                }

            }
        }

        /// <summary>
        /// Each of the ten fields has the same eleven static descriptors. The setters clamp with
        /// Max and Min, but the IsValid methods repeat the same bounds as literals, so a change to
        /// a limit here must be mirrored in the matching validator.
        /// </summary>
        public static decimal BOX_BXNL_Max
        {
            get {return 9999.000m;}
        }

        public static decimal BOX_BXNL_Min
        {
            get {return -999.000m;}
        }

        public static decimal BOX_BXNL_Default
        {
            get {return 0.000m;}
        }

        /// <summary>
        /// The validator hard-codes the 0.01 step rather than reading this property, so changing
        /// the step here alone changes nothing in validation.
        /// </summary>
        public static decimal BOX_BXNL_Increment
        {
            get { return 0.010m; }
        }

        public static byte BOX_BXNL_Precision
        {
            get { return 1; }
        }

        public static Boolean BOX_BXNL_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 BOX_BXNL_ArrayCount
        {
            get { return 0; }
        }

        public static string BOX_BXNL_Description
        {
            get { return "Box Name Length"; }
        }

        /// <summary>
        /// The parameter number matches the case label in GetEPAMacroString and the third number
        /// written on this field's line by GetEPAConfigString.
        /// </summary>
        public static UInt32 BOX_BXNL_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// Text width used by GetEPACommandPayload and SetEPACommandPayload for this number, and
        /// one term of the sum in GetEPAPayloadLength.
        /// </summary>
        public static UInt32 BOX_BXNL_MaxParameterSize
        {
            get { return 4; }
        }

        public static UInt32 BOX_BXNL_PropertyID
        {
            get { return (UInt32)Constants.EProperties.BOX_BXNL; }
        }

        /// <summary>
        /// For string fields, Max is a length limit in characters; IsValidBOX_BXN applies the same
        /// 8192 as a literal, and the setter does not read this property.
        /// </summary>
        public static UInt32 BOX_BXN_Max
        {
            get {return (UInt32)8192.0;}
        }

        public static UInt32 BOX_BXN_Min
        {
            get {return (UInt32)0.0;}
        }

        public static UInt32 BOX_BXN_Default
        {
            get {return (UInt32)0.0;}
        }

        public static UInt32 BOX_BXN_Increment
        {
            get { return (UInt32)1.0; }
        }

        public static byte BOX_BXN_Precision
        {
            get { return 1; }
        }

        public static Boolean BOX_BXN_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 BOX_BXN_ArrayCount
        {
            get { return 0; }
        }

        public static string BOX_BXN_Description
        {
            get { return "Box Name"; }
        }

        public static UInt32 BOX_BXN_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// Zero width for a string field, so it adds nothing to GetEPAPayloadLength; the command
        /// string carries it at the length given by BOX_BXNL instead.
        /// </summary>
        public static UInt32 BOX_BXN_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 BOX_BXN_PropertyID
        {
            get { return (UInt32)Constants.EProperties.BOX_BXN; }
        }

        public static decimal BOX_BN_Max
        {
            get {return 9999.000m;}
        }

        public static decimal BOX_BN_Min
        {
            get {return -999.000m;}
        }

        public static decimal BOX_BN_Default
        {
            get {return 0.000m;}
        }

        public static decimal BOX_BN_Increment
        {
            get { return 0.010m; }
        }

        public static byte BOX_BN_Precision
        {
            get { return 1; }
        }

        public static Boolean BOX_BN_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 BOX_BN_ArrayCount
        {
            get { return 0; }
        }

        public static string BOX_BN_Description
        {
            get { return "Block Number"; }
        }

        public static UInt32 BOX_BN_ParameterNumber
        {
            get { return 2; }
        }

        public static UInt32 BOX_BN_MaxParameterSize
        {
            get { return 4; }
        }

        public static UInt32 BOX_BN_PropertyID
        {
            get { return (UInt32)Constants.EProperties.BOX_BN; }
        }

        /// <summary>
        /// BOX_PN has the narrowest range of the numeric fields, -9 to 99, and IsValidBOX_PN checks
        /// the same bounds as literals.
        /// </summary>
        public static decimal BOX_PN_Max
        {
            get {return 99.000m;}
        }

        public static decimal BOX_PN_Min
        {
            get {return -9.000m;}
        }

        public static decimal BOX_PN_Default
        {
            get {return 0.000m;}
        }

        public static decimal BOX_PN_Increment
        {
            get { return 0.010m; }
        }

        public static byte BOX_PN_Precision
        {
            get { return 1; }
        }

        public static Boolean BOX_PN_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 BOX_PN_ArrayCount
        {
            get { return 0; }
        }

        public static string BOX_PN_Description
        {
            get { return "Parameter Number"; }
        }

        public static UInt32 BOX_PN_ParameterNumber
        {
            get { return 3; }
        }

        /// <summary>
        /// BOX_PN is read and written at a width of 2 in the command string, against 4 for the
        /// other numbers.
        /// </summary>
        public static UInt32 BOX_PN_MaxParameterSize
        {
            get { return 2; }
        }

        public static UInt32 BOX_PN_PropertyID
        {
            get { return (UInt32)Constants.EProperties.BOX_PN; }
        }

        public static decimal BOX_PVL_Max
        {
            get {return 9999.000m;}
        }

        public static decimal BOX_PVL_Min
        {
            get {return -999.000m;}
        }

        public static decimal BOX_PVL_Default
        {
            get {return 0.000m;}
        }

        public static decimal BOX_PVL_Increment
        {
            get { return 0.010m; }
        }

        public static byte BOX_PVL_Precision
        {
            get { return 1; }
        }

        public static Boolean BOX_PVL_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 BOX_PVL_ArrayCount
        {
            get { return 0; }
        }

        public static string BOX_PVL_Description
        {
            get { return "Parameter Value Length"; }
        }

        public static UInt32 BOX_PVL_ParameterNumber
        {
            get { return 4; }
        }

        public static UInt32 BOX_PVL_MaxParameterSize
        {
            get { return 4; }
        }

        public static UInt32 BOX_PVL_PropertyID
        {
            get { return (UInt32)Constants.EProperties.BOX_PVL; }
        }

        public static UInt32 BOX_PV_Max
        {
            get {return (UInt32)8192.0;}
        }

        public static UInt32 BOX_PV_Min
        {
            get {return (UInt32)0.0;}
        }

        public static UInt32 BOX_PV_Default
        {
            get {return (UInt32)0.0;}
        }

        public static UInt32 BOX_PV_Increment
        {
            get { return (UInt32)1.0; }
        }

        public static byte BOX_PV_Precision
        {
            get { return 1; }
        }

        public static Boolean BOX_PV_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 BOX_PV_ArrayCount
        {
            get { return 0; }
        }

        public static string BOX_PV_Description
        {
            get { return "Parameter Value"; }
        }

        public static UInt32 BOX_PV_ParameterNumber
        {
            get { return 5; }
        }

        public static UInt32 BOX_PV_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 BOX_PV_PropertyID
        {
            get { return (UInt32)Constants.EProperties.BOX_PV; }
        }

        public static decimal BOX_MSGL_Max
        {
            get {return 9999.000m;}
        }

        public static decimal BOX_MSGL_Min
        {
            get {return -999.000m;}
        }

        public static decimal BOX_MSGL_Default
        {
            get {return 0.000m;}
        }

        public static decimal BOX_MSGL_Increment
        {
            get { return 0.010m; }
        }

        public static byte BOX_MSGL_Precision
        {
            get { return 1; }
        }

        public static Boolean BOX_MSGL_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 BOX_MSGL_ArrayCount
        {
            get { return 0; }
        }

        public static string BOX_MSGL_Description
        {
            get { return "Message Length"; }
        }

        public static UInt32 BOX_MSGL_ParameterNumber
        {
            get { return 6; }
        }

        public static UInt32 BOX_MSGL_MaxParameterSize
        {
            get { return 4; }
        }

        public static UInt32 BOX_MSGL_PropertyID
        {
            get { return (UInt32)Constants.EProperties.BOX_MSGL; }
        }

        public static UInt32 BOX_MSG_Max
        {
            get {return (UInt32)8192.0;}
        }

        public static UInt32 BOX_MSG_Min
        {
            get {return (UInt32)0.0;}
        }

        public static UInt32 BOX_MSG_Default
        {
            get {return (UInt32)0.0;}
        }

        public static UInt32 BOX_MSG_Increment
        {
            get { return (UInt32)1.0; }
        }

        public static byte BOX_MSG_Precision
        {
            get { return 1; }
        }

        public static Boolean BOX_MSG_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 BOX_MSG_ArrayCount
        {
            get { return 0; }
        }

        public static string BOX_MSG_Description
        {
            get { return "Message"; }
        }

        public static UInt32 BOX_MSG_ParameterNumber
        {
            get { return 7; }
        }

        public static UInt32 BOX_MSG_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 BOX_MSG_PropertyID
        {
            get { return (UInt32)Constants.EProperties.BOX_MSG; }
        }

        /// <summary>
        /// The setter clamps to this value, so the top 255 values of UInt32 cannot be stored.
        /// </summary>
        public static UInt32 ID_Max
        {
            get {return (UInt32)4294967040.0;}
        }

        public static UInt32 ID_Min
        {
            get {return (UInt32)0.0;}
        }

        public static UInt32 ID_Default
        {
            get {return (UInt32)0.0;}
        }

        public static UInt32 ID_Increment
        {
            get { return (UInt32)1.0; }
        }

        public static byte ID_Precision
        {
            get { return 1; }
        }

        public static Boolean ID_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 ID_ArrayCount
        {
            get { return 0; }
        }

        public static string ID_Description
        {
            get { return ""; }
        }

        /// <summary>
        /// ID and Label also report parameter number 0, but neither is among the parameters that
        /// the EPA config, macro and command methods emit.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 ID_PropertyID
        {
            get { return (UInt32)Constants.EProperties.ID; }
        }

        /// <summary>
        /// Length limit in characters, matching the 255 literal in IsValidLabel.
        /// </summary>
        public static UInt32 Label_Max
        {
            get {return (UInt32)255.0;}
        }

        public static UInt32 Label_Min
        {
            get {return (UInt32)0.0;}
        }

        public static UInt32 Label_Default
        {
            get {return (UInt32)0.0;}
        }

        public static UInt32 Label_Increment
        {
            get { return (UInt32)1.0; }
        }

        public static byte Label_Precision
        {
            get { return 1; }
        }

        public static Boolean Label_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 Label_ArrayCount
        {
            get { return 0; }
        }

        public static string Label_Description
        {
            get { return ""; }
        }

        public static UInt32 Label_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 Label_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 Label_PropertyID
        {
            // The only PropertyID taken from EOverriddenProperties rather than EProperties.
            get { return (UInt32)Constants.EOverriddenProperties.BOXLabel; }
        }


        /// <summary>
        /// Assigns literals equal to the *_Default values rather than reading those properties;
        /// each assignment raises its own event if a handler is attached.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            BOX_BXNL = 0.000m;
            BOX_BXN = "";
            BOX_BN = 0.000m;
            BOX_PN = 0.000m;
            BOX_PVL = 0.000m;
            BOX_PV = "";
            BOX_MSGL = 0.000m;
            BOX_MSG = "";
            ID = (UInt32)0.0;
            Label = "";
        }

        /// <summary>
        /// Copies field by field through the setters, raising one event per accepted value; the
        /// source's values already passed the same checks, so each should be accepted.
        /// </summary>
        public void SetValues(CBOX box)
        {
            BOX_BXNL = box.BOX_BXNL;
            BOX_BXN = box.BOX_BXN;
            BOX_BN = box.BOX_BN;
            BOX_PN = box.BOX_PN;
            BOX_PVL = box.BOX_PVL;
            BOX_PV = box.BOX_PV;
            BOX_MSGL = box.BOX_MSGL;
            BOX_MSG = box.BOX_MSG;
            ID = box.ID;
            Label = box.Label;
        }

        /// <summary>
        /// Compares the stored fields directly: decimals compare by value, so 1.0m equals 1.00m,
        /// and strings compare ordinally and case-sensitively. A null or non-CBOX argument gives
        /// false.
        /// </summary>
        public override bool Equals(Object other)
	{
	    return (other is CBOX) 
	        && _BOX.BOX_BXNL == ((CBOX)other)._BOX.BOX_BXNL
        && _BOX.BOX_BXN == ((CBOX)other)._BOX.BOX_BXN
        && _BOX.BOX_BN == ((CBOX)other)._BOX.BOX_BN
        && _BOX.BOX_PN == ((CBOX)other)._BOX.BOX_PN
        && _BOX.BOX_PVL == ((CBOX)other)._BOX.BOX_PVL
        && _BOX.BOX_PV == ((CBOX)other)._BOX.BOX_PV
        && _BOX.BOX_MSGL == ((CBOX)other)._BOX.BOX_MSGL
        && _BOX.BOX_MSG == ((CBOX)other)._BOX.BOX_MSG
        && _BOX.ID == ((CBOX)other)._BOX.ID
        && _BOX.Label == ((CBOX)other)._BOX.Label
;
	}

        /// <summary>
        /// Starts from 17 and, for each field in declaration order, multiplies by 31 and adds the
        /// field's hash; a null string adds 0, and unchecked lets the sum wrap on overflow. The
        /// hash depends on mutable fields, so an instance changed while held as a dictionary key or
        /// set member can no longer be found.
        /// </summary>
        public override int GetHashCode()
	{
	    unchecked
	    {
	        int hash = 17;
	        hash = hash * 31 + _BOX.BOX_BXNL.GetHashCode();
	        hash = hash * 31 + (_BOX.BOX_BXN == null ? 0 : _BOX.BOX_BXN.GetHashCode());
	        hash = hash * 31 + _BOX.BOX_BN.GetHashCode();
	        hash = hash * 31 + _BOX.BOX_PN.GetHashCode();
	        hash = hash * 31 + _BOX.BOX_PVL.GetHashCode();
	        hash = hash * 31 + (_BOX.BOX_PV == null ? 0 : _BOX.BOX_PV.GetHashCode());
	        hash = hash * 31 + _BOX.BOX_MSGL.GetHashCode();
	        hash = hash * 31 + (_BOX.BOX_MSG == null ? 0 : _BOX.BOX_MSG.GetHashCode());
	        hash = hash * 31 + _BOX.ID.GetHashCode();
	        hash = hash * 31 + (_BOX.Label == null ? 0 : _BOX.Label.GetHashCode());
	        return hash;
	    }
	}

        /// <summary>
        /// Combines the per-field checks with ||, so the result is true when at least one stored
        /// field passes, and evaluation stops at the first that does.
        /// </summary>
        public virtual Boolean IsValid()
        {
            return IsValidBOX_BXNL(_BOX.BOX_BXNL) ||
IsValidBOX_BXN(_BOX.BOX_BXN) ||
IsValidBOX_BN(_BOX.BOX_BN) ||
IsValidBOX_PN(_BOX.BOX_PN) ||
IsValidBOX_PVL(_BOX.BOX_PVL) ||
IsValidBOX_PV(_BOX.BOX_PV) ||
IsValidBOX_MSGL(_BOX.BOX_MSGL) ||
IsValidBOX_MSG(_BOX.BOX_MSG) ||
IsValidID(_BOX.ID) ||
IsValidLabel(_BOX.Label);
        }

        /// <summary>
        /// Serialises all ten fields into one BOX payload in declaration order, which
        /// SetPayloadData reads back in the same order. It returns false if any step throws;
        /// payload then keeps whatever InitPayload and the steps before the failure set.
        /// </summary>
        public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
        {
            Boolean retVal = true;
            C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.BOX, (UInt16)2);
            try
            {
                // The four string sub-payloads are built before the buffer so that their lengths
                // are known when the total size is computed.
                C1Packet.SPayload boxbxnPayload = C1Packet.CreateStringPayload(_BOX.BOX_BXN, 0);
            
                C1Packet.SPayload boxpvPayload = C1Packet.CreateStringPayload(_BOX.BOX_PV, 0);
            
                C1Packet.SPayload boxmsgPayload = C1Packet.CreateStringPayload(_BOX.BOX_MSG, 0);
            
                C1Packet.SPayload labelPayload = C1Packet.CreateStringPayload(_BOX.Label, 0);
            
                UInt32 bufferCnt = 0;

                // Five numeric fields at 16 bytes each plus 4 bytes for the ID make 84 bytes, to
                // which the four string sub-payload lengths are added.
                UInt32 payloadLength = 
                                        PAYLOAD_PROPERTY_HEADER_SIZE + //BOX_BXNL
                                        boxbxnPayload.Header.PayloadLength + //BOX_BXN
                                        PAYLOAD_PROPERTY_HEADER_SIZE + //BOX_BN
                                        PAYLOAD_PROPERTY_HEADER_SIZE + //BOX_PN
                                        PAYLOAD_PROPERTY_HEADER_SIZE + //BOX_PVL
                                        boxpvPayload.Header.PayloadLength + //BOX_PV
                                        PAYLOAD_PROPERTY_HEADER_SIZE + //BOX_MSGL
                                        boxmsgPayload.Header.PayloadLength + //BOX_MSG
                                        sizeof(UInt32) + //ID
                                        labelPayload.Header.PayloadLength; //Label
;

                payload.Payload = new Byte[payloadLength];

                
                // The decimal is narrowed to Single, and its 4 bytes start the 16-byte slot; the
                // offset then skips the whole slot.
                BitConverter.GetBytes((Single)_BOX.BOX_BXNL).CopyTo(payload.Payload, (Int32)bufferCnt);
                bufferCnt += PAYLOAD_PROPERTY_HEADER_SIZE;

                
                // Each string sub-payload goes in as a byte array, and the offset advances by the
                // sub-payload's header length.
                C1Packet.PayloadToByteArray(boxbxnPayload).CopyTo(payload.Payload, bufferCnt);
                bufferCnt += boxbxnPayload.Header.PayloadLength;

                
                BitConverter.GetBytes((Single)_BOX.BOX_BN).CopyTo(payload.Payload, (Int32)bufferCnt);
                bufferCnt += PAYLOAD_PROPERTY_HEADER_SIZE;

                
                BitConverter.GetBytes((Single)_BOX.BOX_PN).CopyTo(payload.Payload, (Int32)bufferCnt);
                bufferCnt += PAYLOAD_PROPERTY_HEADER_SIZE;

                
                BitConverter.GetBytes((Single)_BOX.BOX_PVL).CopyTo(payload.Payload, (Int32)bufferCnt);
                bufferCnt += PAYLOAD_PROPERTY_HEADER_SIZE;

                
                C1Packet.PayloadToByteArray(boxpvPayload).CopyTo(payload.Payload, bufferCnt);
                bufferCnt += boxpvPayload.Header.PayloadLength;

                
                BitConverter.GetBytes((Single)_BOX.BOX_MSGL).CopyTo(payload.Payload, (Int32)bufferCnt);
                bufferCnt += PAYLOAD_PROPERTY_HEADER_SIZE;

                
                C1Packet.PayloadToByteArray(boxmsgPayload).CopyTo(payload.Payload, bufferCnt);
                bufferCnt += boxmsgPayload.Header.PayloadLength;

                
                // Written raw as 4 bytes in BitConverter's machine byte order, with no padding
                // slot, unlike the decimal fields.
                BitConverter.GetBytes(_BOX.ID).CopyTo(payload.Payload, (Int32)bufferCnt);
                bufferCnt += sizeof(UInt32);

                
                C1Packet.PayloadToByteArray(labelPayload).CopyTo(payload.Payload, bufferCnt);
                bufferCnt += labelPayload.Header.PayloadLength;

                // Runs only after every field has been copied, as the last step on the success
                // path.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Reads fields in the same order GetPayloadData writes them and assigns each through its
        /// setter, so values are clamped and checked again. Fields assigned before an exception
        /// keep their new values, and the method returns false; a payload of another type returns
        /// false with nothing changed.
        /// </summary>
        public virtual Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true) 
        {
            Boolean retVal = true;

            if (payload.Header.PayloadType == (UInt16)Constants.EDataType.BOX)
            {
                try
                {
                    // With sendNotifications false, per-field events are muted for the whole parse
                    // and replaced by a single "BOX" event at the end.
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }
                    UInt32 bufferCnt = 0;

                    // A Single that is NaN or infinite cannot be cast to decimal and throws
                    // OverflowException, which the catch turns into false.
                    BOX_BXNL = (decimal)BitConverter.ToSingle(payload.Payload, (Int32)bufferCnt);
                    bufferCnt += PAYLOAD_PROPERTY_HEADER_SIZE;

                    {
                        // ByteArrayToPayload advances bufferCnt by ref past the string
                        // sub-payload, so the next numeric read starts at the right offset.
                        C1Packet.SPayload boxbxnPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref bufferCnt);
                    
                        // The string bytes are decoded as UTF-8; text over 8192 characters is then
                        // dropped by the setter while parsing continues.
                        BOX_BXN = Encoding.UTF8.GetString(boxbxnPayload.Payload);
                    }

                    BOX_BN = (decimal)BitConverter.ToSingle(payload.Payload, (Int32)bufferCnt);
                    bufferCnt += PAYLOAD_PROPERTY_HEADER_SIZE;

                    BOX_PN = (decimal)BitConverter.ToSingle(payload.Payload, (Int32)bufferCnt);
                    bufferCnt += PAYLOAD_PROPERTY_HEADER_SIZE;

                    BOX_PVL = (decimal)BitConverter.ToSingle(payload.Payload, (Int32)bufferCnt);
                    bufferCnt += PAYLOAD_PROPERTY_HEADER_SIZE;

                    {
                        C1Packet.SPayload boxpvPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref bufferCnt);
                    
                        BOX_PV = Encoding.UTF8.GetString(boxpvPayload.Payload);
                    }

                    BOX_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (Int32)bufferCnt);
                    bufferCnt += PAYLOAD_PROPERTY_HEADER_SIZE;

                    {
                        C1Packet.SPayload boxmsgPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref bufferCnt);
                    
                        BOX_MSG = Encoding.UTF8.GetString(boxmsgPayload.Payload);
                    }

                    {
                        // With isCopy true, the receiver keeps its own ID, but the 4 bytes are
                        // still skipped so that the Label read stays aligned.
                        if (isCopy == false)
                        {
                            ID = BitConverter.ToUInt32(payload.Payload, (Int32)bufferCnt);
                        }
                        bufferCnt += sizeof(UInt32);
                    }

                    {
                        C1Packet.SPayload labelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref bufferCnt);
                    
                        Label = Encoding.UTF8.GetString(labelPayload.Payload);
                    }

                    // The flag must be restored before the call, or OnPropertyChanged would
                    // swallow this combined event.
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("BOX");
                    }
                }
                catch
                {
                    // Restores the flag so that later assignments notify again; no "BOX" event is
                    // raised after a failed parse.
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                    }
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
        /// Prefixes every line with "0,{ID}," and appends to configString, keeping what the caller
        /// put there.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            String configBeginning = String.Format("{0},{1},", (UInt16)0,ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends one line per field in parameter-number order 0 to 7, each as prefix, 0,
        /// parameter number and value; ID and Label get no line. Example: with the prefix "0,5,"
        /// and BOX_BN = 12.5, the third line is "0,5,0,2,12.5" followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
            
            // Numbers are formatted with the invariant culture, so the decimal point is always '.'
            // and never a comma that would split the field.
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",configBeginning,(UInt16)0,(UInt16)0,BOX_BXNL);
            
            // String fields use the current culture, which does not alter string arguments.
            configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)0,(UInt16)1,BOX_BXN);
            
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",configBeginning,(UInt16)0,(UInt16)2,BOX_BN);
            
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",configBeginning,(UInt16)0,(UInt16)3,BOX_PN);
            
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",configBeginning,(UInt16)0,(UInt16)4,BOX_PVL);
            
            configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)0,(UInt16)5,BOX_PV);
            
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",configBeginning,(UInt16)0,(UInt16)6,BOX_MSGL);
            
            configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)0,(UInt16)7,BOX_MSG);
            
        }
        
        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString instead of appending to it.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", (UInt16)0,ID);
        }
        
        /// <summary>
        /// Writes "{prefix},{value}" for a single parameter, chosen by the parameter number on the
        /// same numbering as the *_ParameterNumber properties.
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            String subconfigBeginning = String.Format("{0},{1},{2},",prefix,subBlockNumber,parameterNumber);

            // Only sub-block 0 is handled; any other sub-block, or a parameter number outside 0 to
            // 7, leaves macrostring unchanged.
            if (subBlockNumber == 0)
            {
                switch (parameterNumber)
                {
                    
                    case 0:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, BOX_BXNL);
                        break;
                    
                    case 1:
                        macrostring = String.Format("{0},{1}", prefix, BOX_BXN);
                        break;
                    
                    case 2:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, BOX_BN);
                        break;
                    
                    case 3:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, BOX_PN);
                        break;
                    
                    case 4:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, BOX_PVL);
                        break;
                    
                    case 5:
                        macrostring = String.Format("{0},{1}", prefix, BOX_PV);
                        break;
                    
                    case 6:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, BOX_MSGL);
                        break;
                    
                    case 7:
                        macrostring = String.Format("{0},{1}", prefix, BOX_MSG);
                        break;
                    
                }
            }
        }
        
        /// <summary>
        /// Sums the MaxParameterSize widths as fixed text widths: 4+0+4+2+4+0+4+0+0 = 18, so the
        /// result is "18". String fields and ID count 0, and Label is not in the sum.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            // A width changed in any *_MaxParameterSize property changes this total too, with no
            // other edit needed.
            UInt32 configLength = BOX_BXNL_MaxParameterSize +
                BOX_BXN_MaxParameterSize +
                BOX_BN_MaxParameterSize +
                BOX_PN_MaxParameterSize +
                BOX_PVL_MaxParameterSize +
                BOX_PV_MaxParameterSize +
                BOX_MSGL_MaxParameterSize +
                BOX_MSG_MaxParameterSize +
                ID_MaxParameterSize;

            payloadLength = String.Format("{0}",configLength);
        }

        /// <summary>
        /// Appends to whatever payload already holds, in parameter-number order 0 to 7, the order
        /// SetEPACommandPayload reads.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
            // Numbers are written at their MaxParameterSize width and strings are written raw,
            // with no separator. SetEPACommandPayload cuts each string by the length field before
            // it. So BOX_BXNL, BOX_PVL and BOX_MSGL must equal the lengths of BOX_BXN, BOX_PV
            // and BOX_MSG for the text to read back. ID and Label are not included.
            payload += C1Packet.ConvertNumberToString(_BOX.BOX_BXNL,BOX_BXNL_MaxParameterSize,_BOX.BOX_BXNL.ToString().Length);
            // Strings are appended at their full length with no padding, so the reader depends on
            // the preceding length field to find where each one ends.
            payload += _BOX.BOX_BXN;
            payload += C1Packet.ConvertNumberToString(_BOX.BOX_BN,BOX_BN_MaxParameterSize,_BOX.BOX_BN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(_BOX.BOX_PN,BOX_PN_MaxParameterSize,_BOX.BOX_PN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(_BOX.BOX_PVL,BOX_PVL_MaxParameterSize,_BOX.BOX_PVL.ToString().Length);
            payload += _BOX.BOX_PV;
            payload += C1Packet.ConvertNumberToString(_BOX.BOX_MSGL,BOX_MSGL_MaxParameterSize,_BOX.BOX_MSGL.ToString().Length);
            payload += _BOX.BOX_MSG;
        }
        
        /// <summary>
        /// Parses the string GetEPACommandPayload builds, moving payloadIndex forward past each
        /// field in turn. It has no try/catch, so a short payload or a bad length throws to the
        /// caller, with the fields parsed so far already changed.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
            int payloadIndex = 0;
            int fieldLength = 0;

            // ConvertStringToNumber reads a number of width BOX_BXNL_MaxParameterSize and advances
            // payloadIndex past it by ref.
            BOX_BXNL = C1Packet.ConvertStringToNumber(payload,ref payloadIndex,BOX_BXNL_MaxParameterSize);
            // The length comes from the property after the setter ran, so a clamped or rejected
            // value changes how many characters are taken; Convert.ToInt32 rounds any fraction. A
            // negative length makes Substring throw.
            fieldLength = Convert.ToInt32(BOX_BXNL);
            // With BOX_BXNL read as 3, the next three characters become BOX_BXN. Trailing or
            // leading NUL padding is trimmed, but the index still moves by the full length.
            BOX_BXN = payload.Substring(payloadIndex,fieldLength).Trim('\0');
            payloadIndex += fieldLength;
            // BOX_BN and BOX_PN are fixed-width numbers and have no text after them, so they are
            // read back to back.
            BOX_BN = C1Packet.ConvertStringToNumber(payload,ref payloadIndex,BOX_BN_MaxParameterSize);
            BOX_PN = C1Packet.ConvertStringToNumber(payload,ref payloadIndex,BOX_PN_MaxParameterSize);
            BOX_PVL = C1Packet.ConvertStringToNumber(payload,ref payloadIndex,BOX_PVL_MaxParameterSize);
            fieldLength = Convert.ToInt32(BOX_PVL);
            BOX_PV = payload.Substring(payloadIndex,fieldLength).Trim('\0');
            payloadIndex += fieldLength;
            BOX_MSGL = C1Packet.ConvertStringToNumber(payload,ref payloadIndex,BOX_MSGL_MaxParameterSize);
            fieldLength = Convert.ToInt32(BOX_MSGL);
            BOX_MSG = payload.Substring(payloadIndex,fieldLength).Trim('\0');
            payloadIndex += fieldLength;
        }
        
        /// <summary>
        /// Checks the range and the 0.01 step on the value scaled by 1000 and rounded to Int64
        /// (Convert.ToInt64 rounds half to even). The bounds -999000 and 9999000 come from the
        /// double products -999000000 * 0.001 and 9999000000 * 0.001, rounded the same way.
        /// </summary>
        protected bool IsValidBOX_BXNL(decimal box_bxnl) 
        {
            Boolean retVal = true;

            if ((Convert.ToInt64(box_bxnl*1000) < Convert.ToInt64(-999000000 * 0.001)) ||
                (Convert.ToInt64(box_bxnl*1000) > Convert.ToInt64(9999000000 * 0.001) ))
            {
	            retVal = false;
            }
            else if ((Convert.ToInt64(box_bxnl*1000) % Convert.ToInt64(0.01 * 1000) != 0) && (box_bxnl != Convert.ToDecimal(9999.0)))
            {
                // Reached when the scaled value is not a multiple of 10. Example: 0.015 scales to
                // 15 and 15 % 10 = 5, so it fails; 0.02 scales to 20 and passes.
                retVal = false;
            }
            return retVal;
        }
        
        /// <summary>
        /// Rejects only null and strings longer than 8192 characters; an empty string passes.
        /// </summary>
        protected bool IsValidBOX_BXN(string box_bxn) 
        {
            Boolean retVal = true;

            if (box_bxn == null || box_bxn.Length < (UInt32)0.0 || box_bxn.Length > (UInt32)8192.0)
            {
	            retVal = false;
            }

            return retVal;
        }
        
        protected bool IsValidBOX_BN(decimal box_bn) 
        {
            Boolean retVal = true;

            if ((Convert.ToInt64(box_bn*1000) < Convert.ToInt64(-999000000 * 0.001)) ||
                (Convert.ToInt64(box_bn*1000) > Convert.ToInt64(9999000000 * 0.001) ))
            {
	            retVal = false;
            }
            else if ((Convert.ToInt64(box_bn*1000) % Convert.ToInt64(0.01 * 1000) != 0) && (box_bn != Convert.ToDecimal(9999.0)))
            {
                retVal = false;
            }
            return retVal;
        }
        
        /// <summary>
        /// Same scaled checks as IsValidBOX_BXNL, but with bounds of -9000 and 99000, so BOX_PN
        /// must lie between -9 and 99 in steps of 0.01.
        /// </summary>
        protected bool IsValidBOX_PN(decimal box_pn) 
        {
            Boolean retVal = true;

            if ((Convert.ToInt64(box_pn*1000) < Convert.ToInt64(-9000000 * 0.001)) ||
                (Convert.ToInt64(box_pn*1000) > Convert.ToInt64(99000000 * 0.001) ))
            {
	            retVal = false;
            }
            else if ((Convert.ToInt64(box_pn*1000) % Convert.ToInt64(0.01 * 1000) != 0) && (box_pn != Convert.ToDecimal(99.0)))
            {
                retVal = false;
            }
            return retVal;
        }
        
        protected bool IsValidBOX_PVL(decimal box_pvl) 
        {
            Boolean retVal = true;

            if ((Convert.ToInt64(box_pvl*1000) < Convert.ToInt64(-999000000 * 0.001)) ||
                (Convert.ToInt64(box_pvl*1000) > Convert.ToInt64(9999000000 * 0.001) ))
            {
	            retVal = false;
            }
            else if ((Convert.ToInt64(box_pvl*1000) % Convert.ToInt64(0.01 * 1000) != 0) && (box_pvl != Convert.ToDecimal(9999.0)))
            {
                retVal = false;
            }
            return retVal;
        }
        
        protected bool IsValidBOX_PV(string box_pv) 
        {
            Boolean retVal = true;

            if (box_pv == null || box_pv.Length < (UInt32)0.0 || box_pv.Length > (UInt32)8192.0)
            {
	            retVal = false;
            }

            return retVal;
        }
        
        protected bool IsValidBOX_MSGL(decimal box_msgl) 
        {
            Boolean retVal = true;

            if ((Convert.ToInt64(box_msgl*1000) < Convert.ToInt64(-999000000 * 0.001)) ||
                (Convert.ToInt64(box_msgl*1000) > Convert.ToInt64(9999000000 * 0.001) ))
            {
	            retVal = false;
            }
            else if ((Convert.ToInt64(box_msgl*1000) % Convert.ToInt64(0.01 * 1000) != 0) && (box_msgl != Convert.ToDecimal(9999.0)))
            {
                retVal = false;
            }
            return retVal;
        }
        
        protected bool IsValidBOX_MSG(string box_msg) 
        {
            Boolean retVal = true;

            if (box_msg == null || box_msg.Length < (UInt32)0.0 || box_msg.Length > (UInt32)8192.0)
            {
	            retVal = false;
            }

            return retVal;
        }
        
        /// <summary>
        /// Rejects only values above 4294967040; the % 1 step test passes for any integer.
        /// </summary>
        protected bool IsValidID(UInt32 id) 
        {
            Boolean retVal = true;

            if (id < (UInt32)0.0 || id > (UInt32)4294967040.0)
            {
	            retVal = false;
            }
            else if (id % 1 != 0 && (id != 4294967040))
            {
                retVal = false;
            }
            return retVal;
        }
        
        /// <summary>
        /// Rejects only null and text longer than 255 characters; an empty Label passes.
        /// </summary>
        protected bool IsValidLabel(string label) 
        {
            Boolean retVal = true;

            if (label == null || label.Length < (UInt32)0.0 || label.Length > (UInt32)255.0)
            {
	            retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Declared virtual; within this class it is raised only through OnPropertyChanged.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and notifications are not muted by
        /// SetPayloadData, passing the name as given, for example "BOX_BN", or "BOX" for the
        /// combined event.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion //  Public Interface

        #region Private Methods


        #endregion //End Private Methods
    }
}
