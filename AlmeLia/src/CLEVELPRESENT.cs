/*
 * Holds one record of eight parameters plus an ID and a Label in a private struct.
 * SetDefaultValues, SetValues and the two parsers write through property setters, which clamp
 * numbers, reject off-step or oversized values and raise PropertyChanged. GetPayloadData and
 * SetPayloadData turn the record into a type 1704 binary payload with C1Packet helpers and back
 * again, both using the same fixed field order. The GetEPA methods render the eight parameters as
 * config lines, a macro value or a command string, and SetEPACommandPayload parses that command
 * string back, using each length field to cut out the string after it. The _SendNotification flag
 * is shared by every setter and lets SetPayloadData replace per-property events with one summary
 * event.
 */
using System.Collections.Generic;
using System;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{    
    public class CLEVELPRESENT : INotifyPropertyChanged
    {
        #region Private Fields

        /// <summary>
        /// Backing record for every property; the Sequential and Pack layout only affects interop
        /// marshaling, while the payload methods below lay out bytes field by field themselves, so
        /// reordering these fields does not change the binary format.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SLEVELPRESENT
        {
            public decimal LEVELPRESENT_BXNL; //Box Number Length
            public string LEVELPRESENT_BXN; //Box Number
            public decimal LEVELPRESENT_TOV; //Timeout Value
            public decimal LEVELPRESENT_RN; //Report Number
            public decimal LEVELPRESENT_PVL; //Parameter Value Length
            public string LEVELPRESENT_PV; //Parameter Value
            public decimal LEVELPRESENT_MSGL; //Message Length
            public string LEVELPRESENT_MSG; //Message
            /// <summary>
            /// ID and Label travel in the binary payload, but the EPA strings cover only the eight
            /// LEVELPRESENT fields; ID appears there only as the group prefix, and Label not at
            /// all.
            /// </summary>
            public uint ID;
            public string Label;
        }

        /// <summary>
        /// Held by value inside this object, so the setters assign into this field directly;
        /// copying it to a local and changing the copy would leave the object unchanged.
        /// </summary>
        private SLEVELPRESENT _LEVELPRESENT;

        //Flag that determines should the PropertyChanged event be fired
        private bool _SendNotification = true;

        #endregion

        #region Constructor

        /// <summary>
        /// The struct starts with null strings, so they are set here before any setter or default
        /// logic runs.
        /// </summary>
        public CLEVELPRESENT()
        {
            // These direct writes keep the strings non-null even if an override of
            // SetDefaultValues leaves them untouched.
            _LEVELPRESENT.LEVELPRESENT_BXN = string.Empty;
            _LEVELPRESENT.LEVELPRESENT_PV = string.Empty;
            _LEVELPRESENT.LEVELPRESENT_MSG = string.Empty;
            _LEVELPRESENT.Label = string.Empty;

            // SetDefaultValues is virtual, so a derived override runs here before the derived
            // constructor body; no handler can be attached yet, so its PropertyChanged calls reach
            // nobody.
            SetDefaultValues();
        }

        /// <summary>
        /// Defaults come first, then SetValues pushes every field of the source, ID and Label
        /// included, through this object's setters; a null source throws NullReferenceException
        /// when SetValues reads from it.
        /// </summary>
        public CLEVELPRESENT(CLEVELPRESENT levelpresent)
            : this()
        {
            SetValues(levelpresent);
        }

        ~CLEVELPRESENT()
        {
        }

        #endregion

        /// <summary>
        /// Gets or sets LevelPresent The Box Number Length
        /// </summary>		
        public decimal LEVELPRESENT_BXNL
        {
            get
            {
                return _LEVELPRESENT.LEVELPRESENT_BXNL;
            }
            // Numeric setters clamp first and validate second: 12000 becomes 9999 and is stored,
            // -5000 becomes -999, while 1.005 is in range but fails the hundredths step check, so
            // the assignment is silently dropped, the old value stays and no PropertyChanged is
            // raised.
            set
            {
                decimal tempValue = value;
                if (tempValue > LEVELPRESENT_BXNL_Max)
                {
                    tempValue = LEVELPRESENT_BXNL_Max;
                }
                else if (tempValue < LEVELPRESENT_BXNL_Min)
                {
                    tempValue = LEVELPRESENT_BXNL_Min;
                }
                // Clamping ensures the range test passes, so a false result here can only come
                // from the step test.
                if (IsValidLEVELPRESENT_BXNL(tempValue))
                {
                    _LEVELPRESENT.LEVELPRESENT_BXNL = tempValue;
                    OnPropertyChanged("LEVELPRESENT_BXNL");
                }
            }
        }
        //Required fields for LEVELPRESENT_BXNL
        public static decimal LEVELPRESENT_BXNL_Max { get { return (decimal)9999000 / (decimal)1000; } }
        /// <summary>
        /// Max works out to 9999, Min to -999, Default to 0 and Increment to 0.01;
        /// IsValidLEVELPRESENT_BXNL repeats the same bounds and step in thousandths, so changing
        /// one without the other lets the setter clamp to a value that the check then refuses.
        /// </summary>
        public static decimal LEVELPRESENT_BXNL_Min { get { return (decimal)(-999000) / (decimal)(1000); } }
        public static decimal LEVELPRESENT_BXNL_Default { get { return (decimal)0 / (decimal)1000; } }
        public static decimal LEVELPRESENT_BXNL_Increment { get { return (decimal)(10) / (decimal)1000; } }
        public static byte LEVELPRESENT_BXNL_Precision { get { return 1; } }
        public static bool LEVELPRESENT_BXNL_ReadOnly { get { return false; } }
        public static uint LEVELPRESENT_BXNL_ArrayCount { get { return 0; } }
        public static string LEVELPRESENT_BXNL_Description { get { return "Box Number Length"; } }
        /// <summary>
        /// ParameterNumber is the second number on each EPA config line and matches the case label
        /// GetEPAMacroString uses for this field, running from BXNL at 0 to MSG at 7.
        /// </summary>
        public static uint LEVELPRESENT_BXNL_ParameterNumber { get { return 0; } }
        /// <summary>
        /// MaxParameterSize is summed by GetEPAPayloadLength and is passed to
        /// C1Packet.ConvertNumberToString and ConvertStringToNumber as this field's width in the
        /// command payload.
        /// </summary>
        public static uint LEVELPRESENT_BXNL_MaxParameterSize { get { return 4; } }
        public static uint LEVELPRESENT_BXNL_PropertyID { get { return 1445; } }
        /// <summary>
        /// Gets or sets LevelPresent The Box Number
        /// </summary>		
        public string LEVELPRESENT_BXN
        {
            get
            {
                return _LEVELPRESENT.LEVELPRESENT_BXN;
            }
            set
            {
                string tempValue = value;
                // String setters check only for null and length: null, or more than
                // LEVELPRESENT_BXN_Max (8192) characters, is rejected without truncation, leaving
                // the previous text and raising no event; an empty string is accepted.
                if (IsValidLEVELPRESENT_BXN(tempValue))
                {
                    _LEVELPRESENT.LEVELPRESENT_BXN = tempValue;
                    OnPropertyChanged("LEVELPRESENT_BXN");
                }
            }
        }
        //Required fields for LEVELPRESENT_BXN
        public static uint LEVELPRESENT_BXN_Max { get { return 8192; } }
        public static uint LEVELPRESENT_BXN_Min { get { return 0; } }
        public static uint LEVELPRESENT_BXN_Default { get { return 0; } }
        public static uint LEVELPRESENT_BXN_Increment { get { return 1; } }
        public static byte LEVELPRESENT_BXN_Precision { get { return 1; } }
        public static bool LEVELPRESENT_BXN_ReadOnly { get { return false; } }
        public static uint LEVELPRESENT_BXN_ArrayCount { get { return 0; } }
        public static string LEVELPRESENT_BXN_Description { get { return "Box Number"; } }
        public static uint LEVELPRESENT_BXN_ParameterNumber { get { return 1; } }
        /// <summary>
        /// Zero for each string field, so GetEPAPayloadLength counts nothing for their text.
        /// </summary>
        public static uint LEVELPRESENT_BXN_MaxParameterSize { get { return 0; } }
        public static uint LEVELPRESENT_BXN_PropertyID { get { return 1446; } }
        /// <summary>
        /// Gets or sets LevelPresent The Timeout Value
        /// </summary>		
        public decimal LEVELPRESENT_TOV
        {
            get
            {
                return _LEVELPRESENT.LEVELPRESENT_TOV;
            }
            // Same clamp-then-validate path as LEVELPRESENT_BXNL, with identical limits and step.
            set
            {
                decimal tempValue = value;
                if (tempValue > LEVELPRESENT_TOV_Max)
                {
                    tempValue = LEVELPRESENT_TOV_Max;
                }
                else if (tempValue < LEVELPRESENT_TOV_Min)
                {
                    tempValue = LEVELPRESENT_TOV_Min;
                }
                if (IsValidLEVELPRESENT_TOV(tempValue))
                {
                    _LEVELPRESENT.LEVELPRESENT_TOV = tempValue;
                    OnPropertyChanged("LEVELPRESENT_TOV");
                }
            }
        }
        //Required fields for LEVELPRESENT_TOV
        public static decimal LEVELPRESENT_TOV_Max { get { return (decimal)9999000 / (decimal)1000; } }
        public static decimal LEVELPRESENT_TOV_Min { get { return (decimal)(-999000) / (decimal)(1000); } }
        public static decimal LEVELPRESENT_TOV_Default { get { return (decimal)0 / (decimal)1000; } }
        public static decimal LEVELPRESENT_TOV_Increment { get { return (decimal)(10) / (decimal)1000; } }
        public static byte LEVELPRESENT_TOV_Precision { get { return 1; } }
        public static bool LEVELPRESENT_TOV_ReadOnly { get { return false; } }
        public static uint LEVELPRESENT_TOV_ArrayCount { get { return 0; } }
        public static string LEVELPRESENT_TOV_Description { get { return "Timeout Value"; } }
        public static uint LEVELPRESENT_TOV_ParameterNumber { get { return 2; } }
        public static uint LEVELPRESENT_TOV_MaxParameterSize { get { return 4; } }
        public static uint LEVELPRESENT_TOV_PropertyID { get { return 1447; } }
        /// <summary>
        /// Gets or sets LevelPresent The Report Number
        /// </summary>		
        public decimal LEVELPRESENT_RN
        {
            get
            {
                return _LEVELPRESENT.LEVELPRESENT_RN;
            }
            // Clamped to -999..9999 and checked for whole hundredths like the other numeric
            // fields.
            set
            {
                decimal tempValue = value;
                if (tempValue > LEVELPRESENT_RN_Max)
                {
                    tempValue = LEVELPRESENT_RN_Max;
                }
                else if (tempValue < LEVELPRESENT_RN_Min)
                {
                    tempValue = LEVELPRESENT_RN_Min;
                }
                if (IsValidLEVELPRESENT_RN(tempValue))
                {
                    _LEVELPRESENT.LEVELPRESENT_RN = tempValue;
                    OnPropertyChanged("LEVELPRESENT_RN");
                }
            }
        }
        //Required fields for LEVELPRESENT_RN
        public static decimal LEVELPRESENT_RN_Max { get { return (decimal)9999000 / (decimal)1000; } }
        public static decimal LEVELPRESENT_RN_Min { get { return (decimal)(-999000) / (decimal)(1000); } }
        public static decimal LEVELPRESENT_RN_Default { get { return (decimal)0 / (decimal)1000; } }
        public static decimal LEVELPRESENT_RN_Increment { get { return (decimal)(10) / (decimal)1000; } }
        public static byte LEVELPRESENT_RN_Precision { get { return 1; } }
        public static bool LEVELPRESENT_RN_ReadOnly { get { return false; } }
        public static uint LEVELPRESENT_RN_ArrayCount { get { return 0; } }
        public static string LEVELPRESENT_RN_Description { get { return "Report Number"; } }
        public static uint LEVELPRESENT_RN_ParameterNumber { get { return 3; } }
        public static uint LEVELPRESENT_RN_MaxParameterSize { get { return 4; } }
        public static uint LEVELPRESENT_RN_PropertyID { get { return 1448; } }
        /// <summary>
        /// Gets or sets LevelPresent The Parameter Value Length
        /// </summary>		
        public decimal LEVELPRESENT_PVL
        {
            get
            {
                return _LEVELPRESENT.LEVELPRESENT_PVL;
            }
            // SetEPACommandPayload reads this property back after assigning it and uses it,
            // rounded to an int, as the character count of LEVELPRESENT_PV, so a clamped or
            // rejected value changes how much text is cut out.
            set
            {
                decimal tempValue = value;
                if (tempValue > LEVELPRESENT_PVL_Max)
                {
                    tempValue = LEVELPRESENT_PVL_Max;
                }
                else if (tempValue < LEVELPRESENT_PVL_Min)
                {
                    tempValue = LEVELPRESENT_PVL_Min;
                }
                if (IsValidLEVELPRESENT_PVL(tempValue))
                {
                    _LEVELPRESENT.LEVELPRESENT_PVL = tempValue;
                    OnPropertyChanged("LEVELPRESENT_PVL");
                }
            }
        }
        //Required fields for LEVELPRESENT_PVL
        public static decimal LEVELPRESENT_PVL_Max { get { return (decimal)9999000 / (decimal)1000; } }
        public static decimal LEVELPRESENT_PVL_Min { get { return (decimal)(-999000) / (decimal)(1000); } }
        public static decimal LEVELPRESENT_PVL_Default { get { return (decimal)0 / (decimal)1000; } }
        public static decimal LEVELPRESENT_PVL_Increment { get { return (decimal)(10) / (decimal)1000; } }
        public static byte LEVELPRESENT_PVL_Precision { get { return 1; } }
        public static bool LEVELPRESENT_PVL_ReadOnly { get { return false; } }
        public static uint LEVELPRESENT_PVL_ArrayCount { get { return 0; } }
        public static string LEVELPRESENT_PVL_Description { get { return "Parameter Value Length"; } }
        public static uint LEVELPRESENT_PVL_ParameterNumber { get { return 4; } }
        public static uint LEVELPRESENT_PVL_MaxParameterSize { get { return 4; } }
        public static uint LEVELPRESENT_PVL_PropertyID { get { return 1449; } }
        /// <summary>
        /// Gets or sets LevelPresent The Parameter Value
        /// </summary>		
        public string LEVELPRESENT_PV
        {
            get
            {
                return _LEVELPRESENT.LEVELPRESENT_PV;
            }
            // Rejects null or text over 8192 characters; the setter does not compare the length
            // with LEVELPRESENT_PVL, so a command-string round trip depends on callers keeping the
            // two in step.
            set
            {
                string tempValue = value;
                if (IsValidLEVELPRESENT_PV(tempValue))
                {
                    _LEVELPRESENT.LEVELPRESENT_PV = tempValue;
                    OnPropertyChanged("LEVELPRESENT_PV");
                }
            }
        }
        //Required fields for LEVELPRESENT_PV
        public static uint LEVELPRESENT_PV_Max { get { return 8192; } }
        public static uint LEVELPRESENT_PV_Min { get { return 0; } }
        public static uint LEVELPRESENT_PV_Default { get { return 0; } }
        public static uint LEVELPRESENT_PV_Increment { get { return 1; } }
        public static byte LEVELPRESENT_PV_Precision { get { return 1; } }
        public static bool LEVELPRESENT_PV_ReadOnly { get { return false; } }
        public static uint LEVELPRESENT_PV_ArrayCount { get { return 0; } }
        public static string LEVELPRESENT_PV_Description { get { return "Parameter Value"; } }
        public static uint LEVELPRESENT_PV_ParameterNumber { get { return 5; } }
        public static uint LEVELPRESENT_PV_MaxParameterSize { get { return 0; } }
        public static uint LEVELPRESENT_PV_PropertyID { get { return 1450; } }
        /// <summary>
        /// Gets or sets LevelPresent The Message Length
        /// </summary>		
        public decimal LEVELPRESENT_MSGL
        {
            get
            {
                return _LEVELPRESENT.LEVELPRESENT_MSGL;
            }
            // Plays the same role for LEVELPRESENT_MSG that LEVELPRESENT_PVL plays for
            // LEVELPRESENT_PV when SetEPACommandPayload cuts text.
            set
            {
                decimal tempValue = value;
                if (tempValue > LEVELPRESENT_MSGL_Max)
                {
                    tempValue = LEVELPRESENT_MSGL_Max;
                }
                else if (tempValue < LEVELPRESENT_MSGL_Min)
                {
                    tempValue = LEVELPRESENT_MSGL_Min;
                }
                if (IsValidLEVELPRESENT_MSGL(tempValue))
                {
                    _LEVELPRESENT.LEVELPRESENT_MSGL = tempValue;
                    OnPropertyChanged("LEVELPRESENT_MSGL");
                }
            }
        }
        //Required fields for LEVELPRESENT_MSGL
        public static decimal LEVELPRESENT_MSGL_Max { get { return (decimal)9999000 / (decimal)1000; } }
        public static decimal LEVELPRESENT_MSGL_Min { get { return (decimal)(-999000) / (decimal)(1000); } }
        public static decimal LEVELPRESENT_MSGL_Default { get { return (decimal)0 / (decimal)1000; } }
        public static decimal LEVELPRESENT_MSGL_Increment { get { return (decimal)(10) / (decimal)1000; } }
        public static byte LEVELPRESENT_MSGL_Precision { get { return 1; } }
        public static bool LEVELPRESENT_MSGL_ReadOnly { get { return false; } }
        public static uint LEVELPRESENT_MSGL_ArrayCount { get { return 0; } }
        public static string LEVELPRESENT_MSGL_Description { get { return "Message Length"; } }
        public static uint LEVELPRESENT_MSGL_ParameterNumber { get { return 6; } }
        public static uint LEVELPRESENT_MSGL_MaxParameterSize { get { return 4; } }
        public static uint LEVELPRESENT_MSGL_PropertyID { get { return 1451; } }
        /// <summary>
        /// Gets or sets LevelPresent The Message
        /// </summary>		
        public string LEVELPRESENT_MSG
        {
            get
            {
                return _LEVELPRESENT.LEVELPRESENT_MSG;
            }
            // Same null and 0..8192 length rule as the other parameter strings.
            set
            {
                string tempValue = value;
                if (IsValidLEVELPRESENT_MSG(tempValue))
                {
                    _LEVELPRESENT.LEVELPRESENT_MSG = tempValue;
                    OnPropertyChanged("LEVELPRESENT_MSG");
                }
            }
        }
        //Required fields for LEVELPRESENT_MSG
        public static uint LEVELPRESENT_MSG_Max { get { return 8192; } }
        public static uint LEVELPRESENT_MSG_Min { get { return 0; } }
        public static uint LEVELPRESENT_MSG_Default { get { return 0; } }
        public static uint LEVELPRESENT_MSG_Increment { get { return 1; } }
        public static byte LEVELPRESENT_MSG_Precision { get { return 1; } }
        public static bool LEVELPRESENT_MSG_ReadOnly { get { return false; } }
        public static uint LEVELPRESENT_MSG_ArrayCount { get { return 0; } }
        public static string LEVELPRESENT_MSG_Description { get { return "Message"; } }
        public static uint LEVELPRESENT_MSG_ParameterNumber { get { return 7; } }
        public static uint LEVELPRESENT_MSG_MaxParameterSize { get { return 0; } }
        public static uint LEVELPRESENT_MSG_PropertyID { get { return 1452; } }
        /// <summary>
        /// Gets or sets the ID
        /// </summary>		
        public uint ID
        {
            get
            {
                return _LEVELPRESENT.ID;
            }
            // With ID_Min 0, an increment of 1 and clamping to ID_Max, every value that reaches
            // IsValidID passes, so any uint is accepted; 4294967295 is stored as 4294967040.
            set
            {
                uint tempValue = value;
                if (tempValue > ID_Max)
                {
                    tempValue = ID_Max;
                }
                else if (tempValue < ID_Min)
                {
                    tempValue = ID_Min;
                }
                if (IsValidID(tempValue))
                {
                    _LEVELPRESENT.ID = tempValue;
                    OnPropertyChanged("ID");
                }
            }
        }
        //Required fields for ID
        public static uint ID_Max { get { return 4294967040; } }
        public static uint ID_Min { get { return 0; } }
        public static uint ID_Default { get { return 0; } }
        public static uint ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return ""; } }
        /// <summary>
        /// ID has no config line of its own; GetEPAConfigString(ref) and GetEPAGroupConfigString
        /// place it in the group prefix instead.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 1582; } }
        /// <summary>
        /// Gets or sets the Label
        /// </summary>		
        public string Label
        {
            get
            {
                return _LEVELPRESENT.Label;
            }
            // Accepts 0 to 255 characters; null or longer text leaves the old label in place and
            // raises no event.
            set
            {
                string tempValue = value;
                if (IsValidLabel(tempValue))
                {
                    _LEVELPRESENT.Label = tempValue;
                    OnPropertyChanged("Label");
                }
            }
        }
        //Required fields for Label
        public static uint Label_Max { get { return 255; } }
        public static uint Label_Min { get { return 0; } }
        public static uint Label_Default { get { return 0; } }
        public static uint Label_Increment { get { return 1; } }
        public static byte Label_Precision { get { return 1; } }
        public static bool Label_ReadOnly { get { return false; } }
        public static uint Label_ArrayCount { get { return 0; } }
        public static string Label_Description { get { return ""; } }
        public static uint Label_ParameterNumber { get { return 0; } }
        public static uint Label_MaxParameterSize { get { return 0; } }
        public static uint Label_PropertyID { get { return 65538; } }

        /// <summary>
        /// Resets all ten values through the setters, so each can raise PropertyChanged; every
        /// literal and default here passes validation, so no assignment is dropped.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            LEVELPRESENT_BXNL = LEVELPRESENT_BXNL_Default;
            // String fields reset to the empty string rather than to LEVELPRESENT_BXN_Default,
            // which is a uint and not text.
            LEVELPRESENT_BXN = "";
            LEVELPRESENT_TOV = LEVELPRESENT_TOV_Default;
            LEVELPRESENT_RN = LEVELPRESENT_RN_Default;
            LEVELPRESENT_PVL = LEVELPRESENT_PVL_Default;
            LEVELPRESENT_PV = "";
            LEVELPRESENT_MSGL = LEVELPRESENT_MSGL_Default;
            LEVELPRESENT_MSG = "";
            ID = ID_Default;
            Label = "";
        }

        /// <summary>
        /// Copies field by field through this object's setters, so values are checked again and
        /// events fire per property; the source's values already passed the same checks, so all ten
        /// are taken over.
        /// </summary>
        public void SetValues(CLEVELPRESENT levelpresent)
        {
            LEVELPRESENT_BXNL = levelpresent.LEVELPRESENT_BXNL;
            LEVELPRESENT_BXN = levelpresent.LEVELPRESENT_BXN;
            LEVELPRESENT_TOV = levelpresent.LEVELPRESENT_TOV;
            LEVELPRESENT_RN = levelpresent.LEVELPRESENT_RN;
            LEVELPRESENT_PVL = levelpresent.LEVELPRESENT_PVL;
            LEVELPRESENT_PV = levelpresent.LEVELPRESENT_PV;
            LEVELPRESENT_MSGL = levelpresent.LEVELPRESENT_MSGL;
            LEVELPRESENT_MSG = levelpresent.LEVELPRESENT_MSG;
            ID = levelpresent.ID;
            Label = levelpresent.Label;
        }

        /// <summary>
        /// Value equality over all ten stored fields, reading the other object's private struct
        /// directly.
        /// </summary>
        public override bool Equals(object other)
        {
            // The is test makes null and unrelated types unequal, while a derived instance with
            // the same field values compares equal.
            if (!(other is CLEVELPRESENT))
                return false;

            // decimal == compares numeric value, so 1.0 and 1.00 match, and string == compares
            // text ordinally and case-sensitively.
            return _LEVELPRESENT.LEVELPRESENT_BXNL == ((CLEVELPRESENT)other)._LEVELPRESENT.LEVELPRESENT_BXNL && 
                    _LEVELPRESENT.LEVELPRESENT_BXN == ((CLEVELPRESENT)other)._LEVELPRESENT.LEVELPRESENT_BXN && 
                    _LEVELPRESENT.LEVELPRESENT_TOV == ((CLEVELPRESENT)other)._LEVELPRESENT.LEVELPRESENT_TOV && 
                    _LEVELPRESENT.LEVELPRESENT_RN == ((CLEVELPRESENT)other)._LEVELPRESENT.LEVELPRESENT_RN && 
                    _LEVELPRESENT.LEVELPRESENT_PVL == ((CLEVELPRESENT)other)._LEVELPRESENT.LEVELPRESENT_PVL && 
                    _LEVELPRESENT.LEVELPRESENT_PV == ((CLEVELPRESENT)other)._LEVELPRESENT.LEVELPRESENT_PV && 
                    _LEVELPRESENT.LEVELPRESENT_MSGL == ((CLEVELPRESENT)other)._LEVELPRESENT.LEVELPRESENT_MSGL && 
                    _LEVELPRESENT.LEVELPRESENT_MSG == ((CLEVELPRESENT)other)._LEVELPRESENT.LEVELPRESENT_MSG && 
                    _LEVELPRESENT.ID == ((CLEVELPRESENT)other)._LEVELPRESENT.ID && 
                    _LEVELPRESENT.Label == ((CLEVELPRESENT)other)._LEVELPRESENT.Label;
        }

        /// <summary>
        /// Combines the same ten fields Equals compares, so equal objects hash alike, and
        /// decimal.GetHashCode gives 1.0 and 1.00 the same code; all fields are mutable, so an
        /// instance must not be changed while it sits in a hash-based collection.
        /// </summary>
        public override int GetHashCode()
        {
            // unchecked lets hash * 31 wrap around on overflow instead of throwing in a checked
            // build.
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _LEVELPRESENT.LEVELPRESENT_BXNL.GetHashCode();
                // A null string contributes 0 instead of throwing.
                hash = hash * 31 + (_LEVELPRESENT.LEVELPRESENT_BXN == null ? 0 : _LEVELPRESENT.LEVELPRESENT_BXN.GetHashCode());
                hash = hash * 31 + _LEVELPRESENT.LEVELPRESENT_TOV.GetHashCode();
                hash = hash * 31 + _LEVELPRESENT.LEVELPRESENT_RN.GetHashCode();
                hash = hash * 31 + _LEVELPRESENT.LEVELPRESENT_PVL.GetHashCode();
                hash = hash * 31 + (_LEVELPRESENT.LEVELPRESENT_PV == null ? 0 : _LEVELPRESENT.LEVELPRESENT_PV.GetHashCode());
                hash = hash * 31 + _LEVELPRESENT.LEVELPRESENT_MSGL.GetHashCode();
                hash = hash * 31 + (_LEVELPRESENT.LEVELPRESENT_MSG == null ? 0 : _LEVELPRESENT.LEVELPRESENT_MSG.GetHashCode());
                hash = hash * 31 + _LEVELPRESENT.ID.GetHashCode();
                hash = hash * 31 + (_LEVELPRESENT.Label == null ? 0 : _LEVELPRESENT.Label.GetHashCode());
                return hash;
            }
        }

        public virtual bool IsValid()
        {
            return    IsValidLEVELPRESENT_BXNL(_LEVELPRESENT.LEVELPRESENT_BXNL) ||
                        IsValidLEVELPRESENT_BXN(_LEVELPRESENT.LEVELPRESENT_BXN) ||
                        IsValidLEVELPRESENT_TOV(_LEVELPRESENT.LEVELPRESENT_TOV) ||
                        IsValidLEVELPRESENT_RN(_LEVELPRESENT.LEVELPRESENT_RN) ||
                        IsValidLEVELPRESENT_PVL(_LEVELPRESENT.LEVELPRESENT_PVL) ||
                        IsValidLEVELPRESENT_PV(_LEVELPRESENT.LEVELPRESENT_PV) ||
                        IsValidLEVELPRESENT_MSGL(_LEVELPRESENT.LEVELPRESENT_MSGL) ||
                        IsValidLEVELPRESENT_MSG(_LEVELPRESENT.LEVELPRESENT_MSG) ||
                        IsValidID(_LEVELPRESENT.ID) ||
                        IsValidLabel(_LEVELPRESENT.Label);
        }

        /// <summary>
        /// Serializes the record into a type 1704 payload in the same field order that
        /// SetPayloadData reads; it returns false if any step throws, and payload may then be
        /// partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool returnValue = true;

            // Type 1704 is the value SetPayloadData checks before it will parse anything.
            C1Packet.InitPayload(out payload, 1704, 2);
            try
            {
                // The four string sub-payloads are built first because their PayloadLength values
                // are needed to size the buffer.
                C1Packet.SPayload levelpresent_bxnPayload = C1Packet.CreateStringPayload(_LEVELPRESENT.LEVELPRESENT_BXN);
                C1Packet.SPayload levelpresent_pvPayload = C1Packet.CreateStringPayload(_LEVELPRESENT.LEVELPRESENT_PV);
                C1Packet.SPayload levelpresent_msgPayload = C1Packet.CreateStringPayload(_LEVELPRESENT.LEVELPRESENT_MSG);
                C1Packet.SPayload labelPayload = C1Packet.CreateStringPayload(_LEVELPRESENT.Label);
                UInt32 payloadStart = 0;

                // Each of the five decimal fields takes a 16-byte slot and ID takes 4, so the
                // buffer is 84 bytes plus the four string sub-payload lengths; the offsets
                // advanced below must add up to this same sum or a CopyTo runs past the end.
                UInt32 length = 16 + levelpresent_bxnPayload.Header.PayloadLength + 16 + 16 + 16 + levelpresent_pvPayload.Header.PayloadLength + 16 + levelpresent_msgPayload.Header.PayloadLength + 4 + labelPayload.Header.PayloadLength;
                // A new byte array is zero-filled, so the 12 bytes after each 4-byte float stay
                // zero.
                payload.Payload = new byte[length];

                // The decimal is narrowed to a 4-byte float written at the start of its 16-byte
                // slot; 2.5 is written exactly, while values needing more than about seven
                // significant digits lose precision.
                BitConverter.GetBytes((float)_LEVELPRESENT.LEVELPRESENT_BXNL).CopyTo(payload.Payload, payloadStart);
                payloadStart += 16;

                // The sub-payload bytes go in as PayloadToByteArray produces them, and the offset
                // moves by the header's PayloadLength, the same figure used in the length sum.
                C1Packet.PayloadToByteArray(levelpresent_bxnPayload).CopyTo(payload.Payload, payloadStart);
                payloadStart += levelpresent_bxnPayload.Header.PayloadLength;

                BitConverter.GetBytes((float)_LEVELPRESENT.LEVELPRESENT_TOV).CopyTo(payload.Payload, payloadStart);
                payloadStart += 16;

                BitConverter.GetBytes((float)_LEVELPRESENT.LEVELPRESENT_RN).CopyTo(payload.Payload, payloadStart);
                payloadStart += 16;

                BitConverter.GetBytes((float)_LEVELPRESENT.LEVELPRESENT_PVL).CopyTo(payload.Payload, payloadStart);
                payloadStart += 16;

                C1Packet.PayloadToByteArray(levelpresent_pvPayload).CopyTo(payload.Payload, payloadStart);
                payloadStart += levelpresent_pvPayload.Header.PayloadLength;

                BitConverter.GetBytes((float)_LEVELPRESENT.LEVELPRESENT_MSGL).CopyTo(payload.Payload, payloadStart);
                payloadStart += 16;

                C1Packet.PayloadToByteArray(levelpresent_msgPayload).CopyTo(payload.Payload, payloadStart);
                payloadStart += levelpresent_msgPayload.Header.PayloadLength;

                // ID is written as its raw 4-byte unsigned integer, not as a float, and takes only
                // 4 bytes.
                BitConverter.GetBytes(_LEVELPRESENT.ID).CopyTo(payload.Payload, payloadStart);
                payloadStart += 4;

                C1Packet.PayloadToByteArray(labelPayload).CopyTo(payload.Payload, payloadStart);
                payloadStart += labelPayload.Header.PayloadLength;

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception from the helpers or from a copy past the buffer end becomes false,
                // and whatever was written before it stays in payload.Payload.
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Parses a type 1704 payload in GetPayloadData's order. isCopy keeps the current ID, and
        /// passing false for sendNotifications mutes per-field events during the parse and raises
        /// one event named LEVELPRESENT at the end.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool returnValue = true;

            // Any other payload type returns false without touching a field.
            if (payload.Header.PayloadType == 1704)
            {
                try
                {
                    // Only this path turns notifications off; when sendNotifications is true, each
                    // setter below raises its own event and no summary event follows.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    uint startIndex = 0;
                    // BitConverter reads the first 4 bytes of the slot as a float in machine byte
                    // order; the explicit conversion to decimal keeps at most seven significant
                    // digits, and the setter then clamps and step-checks the result, dropping
                    // values that are not whole hundredths.
                    LEVELPRESENT_BXNL = (decimal)(BitConverter.ToSingle(payload.Payload, (int)startIndex));
                    // Skips the rest of the 16-byte slot, matching the 16-byte advance in
                    // GetPayloadData.
                    startIndex += 16;
                    // startIndex is passed by ref and not advanced here, so the next read starts
                    // wherever ByteArrayToPayload leaves it.
                    C1Packet.SPayload bxnPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
                    // The bytes are decoded as UTF-8, and the string setter then rejects text over
                    // 8192 characters, keeping the old value.
                    LEVELPRESENT_BXN = Encoding.UTF8.GetString(bxnPayload.Payload);
                    LEVELPRESENT_TOV = (decimal)(BitConverter.ToSingle(payload.Payload, (int)startIndex));
                    startIndex += 16;
                    LEVELPRESENT_RN = (decimal)(BitConverter.ToSingle(payload.Payload, (int)startIndex));
                    startIndex += 16;
                    LEVELPRESENT_PVL = (decimal)(BitConverter.ToSingle(payload.Payload, (int)startIndex));
                    startIndex += 16;
                    C1Packet.SPayload pvPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
                    LEVELPRESENT_PV = Encoding.UTF8.GetString(pvPayload.Payload);
                    LEVELPRESENT_MSGL = (decimal)(BitConverter.ToSingle(payload.Payload, (int)startIndex));
                    startIndex += 16;
                    C1Packet.SPayload msgPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
                    LEVELPRESENT_MSG = Encoding.UTF8.GetString(msgPayload.Payload);
                    // With isCopy the stored ID is kept, but the 4 ID bytes are still skipped
                    // below so the Label read stays aligned.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)startIndex);
                    }
                    startIndex += 4;
                    C1Packet.SPayload labelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
                    Label = Encoding.UTF8.GetString(labelPayload.Payload);

                    // Notifications are switched back on before the summary event is raised,
                    // because OnPropertyChanged drops events while the flag is false.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("LEVELPRESENT");
                    }
                }
                catch
                {
                    // On failure the flag is restored but no summary event is raised, and fields
                    // assigned before the exception keep their new values, so the object can hold
                    // a mix of old and new data.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                    }
                    returnValue = false;
                }
            }
            else
            {
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Writes the full config for this record, with 0 and the ID as the group prefix of every
        /// line.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // For ID 5 the prefix is "0,5,", trailing comma included, so the field lines can
            // follow it directly.
            string groupString = string.Format("{0},{1},", (UInt16)0, ID);
            GetEPAConfigString(groupString, ref configString);
        }

        /// <summary>
        /// Appends one line per LEVELPRESENT field, eight in all, each made of the prefix, 0, the
        /// ParameterNumber and the value, ending in CRLF. With prefix "0,5," and LEVELPRESENT_BXNL
        /// 3.5, the first line is "0,5,0,0,3.5".
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Numeric lines use InvariantCulture, so the decimal separator is a dot whatever the
            // machine's culture; the string lines need no culture.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",  //LEVELPRESENT BXNL
                configBeginning,
                (UInt16)0, (UInt16)LEVELPRESENT_BXNL_ParameterNumber, LEVELPRESENT_BXNL);

            configString += string.Format("{0}{1},{2},{3}\r\n",  //LEVELPRESENT BXN
                configBeginning,
                (UInt16)0, (UInt16)LEVELPRESENT_BXN_ParameterNumber, LEVELPRESENT_BXN);

            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",  //LEVELPRESENT TOV
                configBeginning,
                (UInt16)0, (UInt16)LEVELPRESENT_TOV_ParameterNumber, LEVELPRESENT_TOV);

            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",  //LEVELPRESENT RN
                configBeginning,
                (UInt16)0, (UInt16)LEVELPRESENT_RN_ParameterNumber, LEVELPRESENT_RN);

            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",  //LEVELPRESENT PVL
                configBeginning,
                (UInt16)0, (UInt16)LEVELPRESENT_PVL_ParameterNumber, LEVELPRESENT_PVL);

            configString += string.Format("{0}{1},{2},{3}\r\n",  //LEVELPRESENT PV
                configBeginning,
                (UInt16)0, (UInt16)LEVELPRESENT_PV_ParameterNumber, LEVELPRESENT_PV);

            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",  //LEVELPRESENT MSGL
                configBeginning,
                (UInt16)0, (UInt16)LEVELPRESENT_MSGL_ParameterNumber, LEVELPRESENT_MSGL);

            configString += string.Format("{0}{1},{2},{3}\r\n",  //LEVELPRESENT MSG
                configBeginning,
                (UInt16)0, (UInt16)LEVELPRESENT_MSG_ParameterNumber, LEVELPRESENT_MSG);
        }

        /// <summary>
        /// Assigns rather than appends and has no trailing comma, so ID 5 yields exactly "0,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (UInt16)0, ID);
        }

        /// <summary>
        /// Sets macrostring to the prefix, a comma and the value of one field, picked by
        /// parameterNumber with the same 0..7 numbering as the ParameterNumber properties; only
        /// sub-block 0 is handled.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Any other sub-block leaves macrostring as the caller passed it.
            if (subBlockNumber == 0)
            {
                switch (parameterNumber)
                {
                    case 0:
                        // Numbers use InvariantCulture as in the config lines; prefix "M" with
                        // BXNL 12.25 gives "M,12.25".
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVELPRESENT_BXNL);break;
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, LEVELPRESENT_BXN);break;
                    case 2:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVELPRESENT_TOV);break;
                    case 3:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVELPRESENT_RN);break;
                    case 4:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVELPRESENT_PVL);break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, LEVELPRESENT_PV);break;
                    case 6:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVELPRESENT_MSGL);break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, LEVELPRESENT_MSG);break;
                    // Parameter numbers above 7 leave macrostring unchanged.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Adds the MaxParameterSize of nine entries: 4 for each of the five numeric fields and 0
        /// for the three strings and for ID, so the result is always "20"; Label is not counted.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = LEVELPRESENT_BXNL_MaxParameterSize + LEVELPRESENT_BXN_MaxParameterSize + LEVELPRESENT_TOV_MaxParameterSize + LEVELPRESENT_RN_MaxParameterSize + LEVELPRESENT_PVL_MaxParameterSize + LEVELPRESENT_PV_MaxParameterSize + LEVELPRESENT_MSGL_MaxParameterSize + LEVELPRESENT_MSG_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends to the caller's string in the order BXNL, BXN, TOV, RN, PVL, PV, MSGL, MSG;
        /// strings carry no delimiter or length of their own, so SetEPACommandPayload can split
        /// them only if each length field equals the length of the string after it.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Passes the value, its width of 4 from MaxParameterSize, and the length of the
            // value's current-culture ToString text.
            payload = payload + C1Packet.ConvertNumberToString(LEVELPRESENT_BXNL, LEVELPRESENT_BXNL_MaxParameterSize, LEVELPRESENT_BXNL.ToString().Length);
            payload = payload + LEVELPRESENT_BXN;
            payload = payload + C1Packet.ConvertNumberToString(LEVELPRESENT_TOV, LEVELPRESENT_TOV_MaxParameterSize, LEVELPRESENT_TOV.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(LEVELPRESENT_RN, LEVELPRESENT_RN_MaxParameterSize, LEVELPRESENT_RN.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(LEVELPRESENT_PVL, LEVELPRESENT_PVL_MaxParameterSize, LEVELPRESENT_PVL.ToString().Length);
            payload = payload + LEVELPRESENT_PV;
            payload = payload + C1Packet.ConvertNumberToString(LEVELPRESENT_MSGL, LEVELPRESENT_MSGL_MaxParameterSize, LEVELPRESENT_MSGL.ToString().Length);
            payload = payload + LEVELPRESENT_MSG;
        }

        /// <summary>
        /// Reverses GetEPACommandPayload: each number is read at startIndex with its width, and
        /// each string is cut out using the length field just before it. Nothing catches exceptions
        /// here, so bad input throws and leaves the fields set before that point changed.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int startIndex = 0;
            // ConvertStringToNumber gets startIndex by ref and no advance follows here, so the
            // next read begins wherever it leaves the index.
            LEVELPRESENT_BXNL = C1Packet.ConvertStringToNumber(payload, ref startIndex, LEVELPRESENT_BXNL_MaxParameterSize);
            int bxnLength = 0;
            // The length is read back from the property, not from the parsed number, so it
            // reflects the setter's clamping or a rejected assignment; Convert.ToInt32 rounds
            // halves to even, so 2.5 gives 2.
            bxnLength = Convert.ToInt32(LEVELPRESENT_BXNL);
            // Substring throws if the length is negative, which Min -999 allows, or if it reaches
            // past the end of payload; NUL characters are trimmed from both ends of the extracted
            // text only.
            LEVELPRESENT_BXN = payload.Substring(startIndex, bxnLength).Trim((char)0x00);
            // The index moves by the full length, including any NUL padding that was trimmed off.
            startIndex += bxnLength;
            LEVELPRESENT_TOV = C1Packet.ConvertStringToNumber(payload, ref startIndex, LEVELPRESENT_TOV_MaxParameterSize);
            LEVELPRESENT_RN = C1Packet.ConvertStringToNumber(payload, ref startIndex, LEVELPRESENT_RN_MaxParameterSize);
            LEVELPRESENT_PVL = C1Packet.ConvertStringToNumber(payload, ref startIndex, LEVELPRESENT_PVL_MaxParameterSize);
            int pvLength = 0;
            pvLength = Convert.ToInt32(LEVELPRESENT_PVL);
            // Same cut as for BXN, sized by LEVELPRESENT_PVL.
            LEVELPRESENT_PV = payload.Substring(startIndex, pvLength).Trim((char)0x00);
            startIndex += pvLength;
            LEVELPRESENT_MSGL = C1Packet.ConvertStringToNumber(payload, ref startIndex, LEVELPRESENT_MSGL_MaxParameterSize);
            int msgLength = 0;
            msgLength = Convert.ToInt32(LEVELPRESENT_MSGL);
            // The MSG cut is the last read, and any text past it is ignored.
            LEVELPRESENT_MSG = payload.Substring(startIndex, msgLength).Trim((char)0x00);
            startIndex += msgLength;
        }

        /// <summary>
        /// new decimal(999000000, 0, 0, true, 3) is -999000, and new decimal(1409065408, 2, 0,
        /// false, 3) is (2*2^32 + 1409065408) / 1000 = 9999000, so the range test is -999000 &lt;=
        /// value*1000 &lt;= 9999000, the same range as Min and Max.
        /// </summary>
        protected bool IsValidLEVELPRESENT_BXNL(decimal levelpresent_bxnl)
        {
            bool returnValue = true;
            // value*1000 goes through Convert.ToInt64, which rounds to the nearest whole number
            // with ties to even, so digits past the third decimal place are lost before any
            // comparison.
            if (Convert.ToInt64(levelpresent_bxnl * 1000) < Convert.ToInt64(new decimal(999000000, 0, 0, true, 3)) ||
            Convert.ToInt64(levelpresent_bxnl * 1000) > Convert.ToInt64(new decimal(1409065408, 2, 0, false, 3)))
            {
                returnValue = false;
            }
            else if (Convert.ToInt64(levelpresent_bxnl * 1000) % Convert.ToInt64(new decimal(10000, 0, 0, false, 3)) != 0 &&
            levelpresent_bxnl != LEVELPRESENT_BXNL_Max)
            {
                // The step test needs value*1000 to be divisible by 10 (new decimal(10000, 0, 0,
                // false, 3) is 10), that is, whole hundredths. 1.23 gives 1230 and passes and
                // 1.235 gives 1235 and fails, but 1.2301 rounds to 1230 and passes, and the full
                // 1.2301 is stored.
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Null is invalid; otherwise only the character count matters, from 0 to 8192, and since
        /// Length is never below 0 the lower test always passes.
        /// </summary>
        protected bool IsValidLEVELPRESENT_BXN(string levelpresent_bxn)
        {
            bool returnValue = true;
            if (levelpresent_bxn == null || levelpresent_bxn.Length < LEVELPRESENT_BXN_Min || levelpresent_bxn.Length > LEVELPRESENT_BXN_Max)
            {
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Identical bounds and hundredths step to IsValidLEVELPRESENT_BXNL, with
        /// LEVELPRESENT_TOV_Max as the exempt upper value.
        /// </summary>
        protected bool IsValidLEVELPRESENT_TOV(decimal levelpresent_tov)
        {
            bool returnValue = true;
            if (Convert.ToInt64(levelpresent_tov * 1000) < Convert.ToInt64(new decimal(999000000, 0, 0, true, 3)) ||
            Convert.ToInt64(levelpresent_tov * 1000) > Convert.ToInt64(new decimal(1409065408, 2, 0, false, 3)))
            {
                returnValue = false;
            }
            else if (Convert.ToInt64(levelpresent_tov * 1000) % Convert.ToInt64(new decimal(10000, 0, 0, false, 3)) != 0 &&
            levelpresent_tov != LEVELPRESENT_TOV_Max)
            {
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Same range and step test as the other numeric fields.
        /// </summary>
        protected bool IsValidLEVELPRESENT_RN(decimal levelpresent_rn)
        {
            bool returnValue = true;
            if (Convert.ToInt64(levelpresent_rn * 1000) < Convert.ToInt64(new decimal(999000000, 0, 0, true, 3)) ||
            Convert.ToInt64(levelpresent_rn * 1000) > Convert.ToInt64(new decimal(1409065408, 2, 0, false, 3)))
            {
                returnValue = false;
            }
            else if (Convert.ToInt64(levelpresent_rn * 1000) % Convert.ToInt64(new decimal(10000, 0, 0, false, 3)) != 0 &&
            levelpresent_rn != LEVELPRESENT_RN_Max)
            {
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Same range and step test; a value passing here then serves as the PV character count in
        /// SetEPACommandPayload.
        /// </summary>
        protected bool IsValidLEVELPRESENT_PVL(decimal levelpresent_pvl)
        {
            bool returnValue = true;
            if (Convert.ToInt64(levelpresent_pvl * 1000) < Convert.ToInt64(new decimal(999000000, 0, 0, true, 3)) ||
            Convert.ToInt64(levelpresent_pvl * 1000) > Convert.ToInt64(new decimal(1409065408, 2, 0, false, 3)))
            {
                returnValue = false;
            }
            else if (Convert.ToInt64(levelpresent_pvl * 1000) % Convert.ToInt64(new decimal(10000, 0, 0, false, 3)) != 0 &&
            levelpresent_pvl != LEVELPRESENT_PVL_Max)
            {
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Same null and 0..8192 length rule as the BXN check.
        /// </summary>
        protected bool IsValidLEVELPRESENT_PV(string levelpresent_pv)
        {
            bool returnValue = true;
            if (levelpresent_pv == null || levelpresent_pv.Length < LEVELPRESENT_PV_Min || levelpresent_pv.Length > LEVELPRESENT_PV_Max)
            {
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Same range and step test; a value passing here then serves as the MSG character count in
        /// SetEPACommandPayload.
        /// </summary>
        protected bool IsValidLEVELPRESENT_MSGL(decimal levelpresent_msgl)
        {
            bool returnValue = true;
            if (Convert.ToInt64(levelpresent_msgl * 1000) < Convert.ToInt64(new decimal(999000000, 0, 0, true, 3)) ||
            Convert.ToInt64(levelpresent_msgl * 1000) > Convert.ToInt64(new decimal(1409065408, 2, 0, false, 3)))
            {
                returnValue = false;
            }
            else if (Convert.ToInt64(levelpresent_msgl * 1000) % Convert.ToInt64(new decimal(10000, 0, 0, false, 3)) != 0 &&
            levelpresent_msgl != LEVELPRESENT_MSGL_Max)
            {
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Same null and 0..8192 length rule as the other parameter strings.
        /// </summary>
        protected bool IsValidLEVELPRESENT_MSG(string levelpresent_msg)
        {
            bool returnValue = true;
            if (levelpresent_msg == null || levelpresent_msg.Length < LEVELPRESENT_MSG_Min || levelpresent_msg.Length > LEVELPRESENT_MSG_Max)
            {
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// id &lt; ID_Min can never be true for a uint with Min 0, and an increment of 1 makes the
        /// step test always pass; only values above 4294967040 fail, and the setter clamps those
        /// first.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool returnValue = true;
            if (id < ID_Min || id > ID_Max)
            {
                returnValue = false;
            }
            else if ((id - ID_Min) % ID_Increment != 0 && id != ID_Max)
            {
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Null fails; any other string of up to 255 characters passes.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool returnValue = true;
            if (label == null || label.Length < Label_Min || label.Length > Label_Max)
            {
                returnValue = false;
            }

            return returnValue;
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Carries the property name after each accepted setter assignment, or the name
        /// LEVELPRESENT once after a muted SetPayloadData, subject to OnPropertyChanged's checks.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Drops the event when nobody is subscribed or while SetPayloadData has muted
        /// notifications through _SendNotification.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
