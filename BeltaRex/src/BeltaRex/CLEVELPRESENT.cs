/*
 * Holds one record of eight payload fields plus an ID and a label, keeps each field inside its
 * allowed range, and turns the record to and from several comma-separated and packed text forms.
 * Every public setter clamps numbers to an edge, runs the matching IsValid check, and only then
 * stores the value and raises PropertyChanged, so a rejected value silently leaves the old one in
 * place. The static ParameterNumber, MaxParameterSize and PropertyID properties describe each
 * field: the parameter numbers index the config lines and the macro switch, and the sizes feed the
 * payload length and the numeric widths. GetEPACommandPayload and SetEPACommandPayload walk the
 * fields in the same order, and each string's length in the payload comes from the decimal field
 * just before it.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
    /// <summary>
    /// Equals compares the stored field values, while GetHashCode keeps the identity-based hash
    /// from object rather than one built from those fields.
    /// </summary>
    public class CLEVELPRESENT : INotifyPropertyChanged
    {
        // Structure defining the member variables for the CLEVELPRESENT Object
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
        private struct SLEVELPRESENT
        {
            /// <summary>
            /// The five decimal fields are held within -999..9999 on 0.01 steps by their setters;
            /// BXNL, PVL and MSGL also give the character counts that SetEPACommandPayload uses to
            /// cut BXN, PV and MSG out of a packed payload.
            /// </summary>
            public decimal LEVELPRESENT_BXNL;
            /// <summary>
            /// The three payload strings are never set to null or to more than 8192 characters
            /// through the setters.
            /// </summary>
            public string LEVELPRESENT_BXN;
            public decimal LEVELPRESENT_TOV;
            public decimal LEVELPRESENT_RN;
            public decimal LEVELPRESENT_PVL;
            public string LEVELPRESENT_PV;
            public decimal LEVELPRESENT_MSGL;
            public string LEVELPRESENT_MSG;
            /// <summary>
            /// ID is not part of the command payload; it appears only as the second item of the
            /// config prefixes, and its setter caps it at UInt32.MaxValue - 255.
            /// </summary>
            public UInt32  ID;
            /// <summary>
            /// RmrLabel may hold at most 255 characters and is written by none of the encoders in
            /// this class.
            /// </summary>
            public string  RmrLabel;
        }

        // Private property holds EPA parameter information
        private SLEVELPRESENT _LEVELPRESENT;
        /// <summary>
        /// Checked together with a non-null subscriber list in OnPropertyChanged; both must hold
        /// for an event to be raised.
        /// </summary>
        private bool _SendNotification = true;

        // Constructors / Destructors
        public CLEVELPRESENT()
        {
            // Initialize the variables to a know state.
            _LEVELPRESENT.LEVELPRESENT_BXN = String.Empty;
            _LEVELPRESENT.LEVELPRESENT_PV = String.Empty;
            _LEVELPRESENT.LEVELPRESENT_MSG = String.Empty;
            _LEVELPRESENT.RmrLabel = String.Empty;
            // SetDefaultValues is virtual, so the direct assignments above keep the strings
            // non-null even if an override skips one of them.
            SetDefaultValues();
        }

        /// <summary>
        /// this() runs first, so defaults are in place before every field is copied through its
        /// setter; a null argument makes SetValues throw a NullReferenceException.
        /// </summary>
        public CLEVELPRESENT(CLEVELPRESENT levelpresent) : this()
        {
            SetValues(levelpresent);
        }

        ~CLEVELPRESENT() 
        {
        }


        // Property/variable accessors

        public decimal LEVELPRESENT_BXNL /* PUBLIC */
        {
            get { return _LEVELPRESENT.LEVELPRESENT_BXNL; }
            set { 
                // Clamping comes before validation, so out-of-range input is pulled to an edge
                // instead of rejected: 12000 becomes 9999 and is stored. A value off the 0.01
                // grid, such as 1.234, fails IsValidLEVELPRESENT_BXNL and is dropped with no
                // event.
                decimal tempLEVELPRESENT_BXNL = value; 
                
                // First bound check against the UINT fields 
                if(tempLEVELPRESENT_BXNL > (decimal)9999.000)
                    tempLEVELPRESENT_BXNL = (decimal)9999.000;
                
                
                
                if(tempLEVELPRESENT_BXNL < (decimal)-999.000)
                    tempLEVELPRESENT_BXNL = (decimal)-999.000;
                
                
                // Next test for correct values, given increment/decrement values
                if (IsValidLEVELPRESENT_BXNL(tempLEVELPRESENT_BXNL))
                {
                    _LEVELPRESENT.LEVELPRESENT_BXNL = tempLEVELPRESENT_BXNL;
                    OnPropertyChanged("LEVELPRESENT_BXNL");
                }
            }
        }		
        
        public string LEVELPRESENT_BXN /* PUBLIC */
        {
            get { return _LEVELPRESENT.LEVELPRESENT_BXN; }
            set { 
                // A null or over-long string fails IsValidLEVELPRESENT_BXN; the old value stays
                // and no event is raised.
                string tempLEVELPRESENT_BXN = value; 
                
                
                // Next test for correct values, given increment/decrement values
                if (IsValidLEVELPRESENT_BXN(tempLEVELPRESENT_BXN))
                {
                    _LEVELPRESENT.LEVELPRESENT_BXN = tempLEVELPRESENT_BXN;
                    OnPropertyChanged("LEVELPRESENT_BXN");
                }
            }
        }		
        
        public decimal LEVELPRESENT_TOV /* PUBLIC */
        {
            get { return _LEVELPRESENT.LEVELPRESENT_TOV; }
            set { 
                // Same clamp-then-validate path as LEVELPRESENT_BXNL: -1500 becomes -999, while
                // 2.005 is rejected.
                decimal tempLEVELPRESENT_TOV = value; 
                
                // First bound check against the UINT fields 
                if(tempLEVELPRESENT_TOV > (decimal)9999.000)
                    tempLEVELPRESENT_TOV = (decimal)9999.000;
                
                
                
                if(tempLEVELPRESENT_TOV < (decimal)-999.000)
                    tempLEVELPRESENT_TOV = (decimal)-999.000;
                
                
                // Next test for correct values, given increment/decrement values
                if (IsValidLEVELPRESENT_TOV(tempLEVELPRESENT_TOV))
                {
                    _LEVELPRESENT.LEVELPRESENT_TOV = tempLEVELPRESENT_TOV;
                    OnPropertyChanged("LEVELPRESENT_TOV");
                }
            }
        }		
        
        public decimal LEVELPRESENT_RN /* PUBLIC */
        {
            get { return _LEVELPRESENT.LEVELPRESENT_RN; }
            set { 
                // Same clamp-then-validate path as LEVELPRESENT_BXNL, with IsValidLEVELPRESENT_RN
                // deciding whether the value is kept.
                decimal tempLEVELPRESENT_RN = value; 
                
                // First bound check against the UINT fields 
                if(tempLEVELPRESENT_RN > (decimal)9999.000)
                    tempLEVELPRESENT_RN = (decimal)9999.000;
                
                
                
                if(tempLEVELPRESENT_RN < (decimal)-999.000)
                    tempLEVELPRESENT_RN = (decimal)-999.000;
                
                
                // Next test for correct values, given increment/decrement values
                if (IsValidLEVELPRESENT_RN(tempLEVELPRESENT_RN))
                {
                    _LEVELPRESENT.LEVELPRESENT_RN = tempLEVELPRESENT_RN;
                    OnPropertyChanged("LEVELPRESENT_RN");
                }
            }
        }		
        
        public decimal LEVELPRESENT_PVL /* PUBLIC */
        {
            get { return _LEVELPRESENT.LEVELPRESENT_PVL; }
            set { 
                // Same clamp-then-validate path as LEVELPRESENT_BXNL; the stored value later
                // serves as the length of LEVELPRESENT_PV when a payload is decoded.
                decimal tempLEVELPRESENT_PVL = value; 
                
                // First bound check against the UINT fields 
                if(tempLEVELPRESENT_PVL > (decimal)9999.000)
                    tempLEVELPRESENT_PVL = (decimal)9999.000;
                
                
                
                if(tempLEVELPRESENT_PVL < (decimal)-999.000)
                    tempLEVELPRESENT_PVL = (decimal)-999.000;
                
                
                // Next test for correct values, given increment/decrement values
                if (IsValidLEVELPRESENT_PVL(tempLEVELPRESENT_PVL))
                {
                    _LEVELPRESENT.LEVELPRESENT_PVL = tempLEVELPRESENT_PVL;
                    OnPropertyChanged("LEVELPRESENT_PVL");
                }
            }
        }		
        
        public string LEVELPRESENT_PV /* PUBLIC */
        {
            get { return _LEVELPRESENT.LEVELPRESENT_PV; }
            set { 
                // Rejected values (null or more than 8192 characters) leave the old string in
                // place without an event.
                string tempLEVELPRESENT_PV = value; 
                
                
                // Next test for correct values, given increment/decrement values
                if (IsValidLEVELPRESENT_PV(tempLEVELPRESENT_PV))
                {
                    _LEVELPRESENT.LEVELPRESENT_PV = tempLEVELPRESENT_PV;
                    OnPropertyChanged("LEVELPRESENT_PV");
                }
            }
        }		
        
        public decimal LEVELPRESENT_MSGL /* PUBLIC */
        {
            get { return _LEVELPRESENT.LEVELPRESENT_MSGL; }
            set { 
                // Same clamp-then-validate path as LEVELPRESENT_BXNL; the stored value later
                // serves as the length of LEVELPRESENT_MSG when a payload is decoded.
                decimal tempLEVELPRESENT_MSGL = value; 
                
                // First bound check against the UINT fields 
                if(tempLEVELPRESENT_MSGL > (decimal)9999.000)
                    tempLEVELPRESENT_MSGL = (decimal)9999.000;
                
                
                
                if(tempLEVELPRESENT_MSGL < (decimal)-999.000)
                    tempLEVELPRESENT_MSGL = (decimal)-999.000;
                
                
                // Next test for correct values, given increment/decrement values
                if (IsValidLEVELPRESENT_MSGL(tempLEVELPRESENT_MSGL))
                {
                    _LEVELPRESENT.LEVELPRESENT_MSGL = tempLEVELPRESENT_MSGL;
                    OnPropertyChanged("LEVELPRESENT_MSGL");
                }
            }
        }		
        
        public string LEVELPRESENT_MSG /* PUBLIC */
        {
            get { return _LEVELPRESENT.LEVELPRESENT_MSG; }
            set { 
                // Rejected values (null or more than 8192 characters) leave the old string in
                // place without an event.
                string tempLEVELPRESENT_MSG = value; 
                
                
                // Next test for correct values, given increment/decrement values
                if (IsValidLEVELPRESENT_MSG(tempLEVELPRESENT_MSG))
                {
                    _LEVELPRESENT.LEVELPRESENT_MSG = tempLEVELPRESENT_MSG;
                    OnPropertyChanged("LEVELPRESENT_MSG");
                }
            }
        }		
        
        public UInt32 ID /* PUBLIC */
        {
            get { return _LEVELPRESENT.ID; }
            set { 
                // Values above the cap are lowered rather than rejected: 4294967295 becomes
                // 4294967040.
                UInt32 tempID = value; 
                
                if(tempID > (UInt32)(UInt32.MaxValue - 255))
                    tempID = (UInt32)(UInt32.MaxValue - 255);
                
                if(tempID < (UInt32)0)
                    tempID = (UInt32)0;
                
                // Next test for correct values, given increment/decrement values
                if (IsValidID(tempID))
                {
                    _LEVELPRESENT.ID = tempID;
                    OnPropertyChanged("ID");
                }
            }
        }		
        
        public string RmrLabel /* PUBLIC */
        {
            get { return _LEVELPRESENT.RmrLabel; }
            set { 
                // The limit here is 255 characters, not the 8192 used by the payload strings.
                string tempRmrLabel = value; 
                
                
                // Next test for correct values, given increment/decrement values
                if (IsValidRmrLabel(tempRmrLabel))
                {
                    _LEVELPRESENT.RmrLabel = tempRmrLabel;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }		
        
		
		/// <summary>
		/// ParameterNumber matches the index written into each config line and the case chosen in
		/// GetEPAMacroString; for BXNL it is 0.
		/// </summary>
		public static UInt32 LEVELPRESENT_BXNL_ParameterNumber
		{
            get { return (UInt32)( 0 ); }
		}
		/// <summary>
		/// This width is summed by GetEPAPayloadLength and passed to the C1Packet number
		/// conversions in both payload methods.
		/// </summary>
		public static UInt32 LEVELPRESENT_BXNL_MaxParameterSize
		{
            get { return (UInt32)( 4 ); }
		}
		
		public static UInt32 LEVELPRESENT_BXNL_PropertyID
		{
            get { return (UInt32)( 857 ); }
		}
		
		public static UInt32 LEVELPRESENT_BXN_ParameterNumber
		{
            get { return (UInt32)( 1 ); }
		}
		/// <summary>
		/// A size of 0 adds nothing to the payload length sum, because the string's real length
		/// travels in LEVELPRESENT_BXNL.
		/// </summary>
		public static UInt32 LEVELPRESENT_BXN_MaxParameterSize
		{
            get { return (UInt32)( 0 ); }
		}
		
		public static UInt32 LEVELPRESENT_BXN_PropertyID
		{
            get { return (UInt32)( 858 ); }
		}
		
		public static UInt32 LEVELPRESENT_TOV_ParameterNumber
		{
            get { return (UInt32)( 2 ); }
		}
		public static UInt32 LEVELPRESENT_TOV_MaxParameterSize
		{
            get { return (UInt32)( 4 ); }
		}
		
		public static UInt32 LEVELPRESENT_TOV_PropertyID
		{
            get { return (UInt32)( 859 ); }
		}
		
		public static UInt32 LEVELPRESENT_RN_ParameterNumber
		{
            get { return (UInt32)( 3 ); }
		}
		public static UInt32 LEVELPRESENT_RN_MaxParameterSize
		{
            get { return (UInt32)( 4 ); }
		}
		
		public static UInt32 LEVELPRESENT_RN_PropertyID
		{
            get { return (UInt32)( 860 ); }
		}
		
		public static UInt32 LEVELPRESENT_PVL_ParameterNumber
		{
            get { return (UInt32)( 4 ); }
		}
		public static UInt32 LEVELPRESENT_PVL_MaxParameterSize
		{
            get { return (UInt32)( 4 ); }
		}
		
		public static UInt32 LEVELPRESENT_PVL_PropertyID
		{
            get { return (UInt32)( 861 ); }
		}
		
		public static UInt32 LEVELPRESENT_PV_ParameterNumber
		{
            get { return (UInt32)( 5 ); }
		}
		public static UInt32 LEVELPRESENT_PV_MaxParameterSize
		{
            get { return (UInt32)( 0 ); }
		}
		
		public static UInt32 LEVELPRESENT_PV_PropertyID
		{
            get { return (UInt32)( 862 ); }
		}
		
		public static UInt32 LEVELPRESENT_MSGL_ParameterNumber
		{
            get { return (UInt32)( 6 ); }
		}
		public static UInt32 LEVELPRESENT_MSGL_MaxParameterSize
		{
            get { return (UInt32)( 4 ); }
		}
		
		public static UInt32 LEVELPRESENT_MSGL_PropertyID
		{
            get { return (UInt32)( 863 ); }
		}
		
		public static UInt32 LEVELPRESENT_MSG_ParameterNumber
		{
            get { return (UInt32)( 7 ); }
		}
		public static UInt32 LEVELPRESENT_MSG_MaxParameterSize
		{
            get { return (UInt32)( 0 ); }
		}
		
		public static UInt32 LEVELPRESENT_MSG_PropertyID
		{
            get { return (UInt32)( 864 ); }
		}
		
		/// <summary>
		/// ID and RmrLabel both report parameter number 0 and size 0, so neither has a case of its
		/// own in GetEPAMacroString, and neither adds to the payload length.
		/// </summary>
		public static UInt32 ID_ParameterNumber
		{
            get { return (UInt32)( 0 ); }
		}
		public static UInt32 ID_MaxParameterSize
		{
            get { return (UInt32)( 0 ); }
		}
		
		public static UInt32 ID_PropertyID
		{
            get { return (UInt32)( 1041 ); }
		}
		
		public static UInt32 RmrLabel_ParameterNumber
		{
            get { return (UInt32)( 0 ); }
		}
		public static UInt32 RmrLabel_MaxParameterSize
		{
            get { return (UInt32)( 0 ); }
		}
		
		public static UInt32 RmrLabel_PropertyID
		{
            get { return (UInt32)( 65538 ); }
		}
		
		
        /// <summary>
        /// Each default goes through its setter, so it is checked like any other input and raises
        /// PropertyChanged when someone is subscribed; zero and the empty string pass every check.
        /// </summary>
        public virtual void SetDefaultValues( /* PUBLIC */ )
        {
            LEVELPRESENT_BXNL = (decimal)0.000;
            LEVELPRESENT_BXN = "";
            LEVELPRESENT_TOV = (decimal)0.000;
            LEVELPRESENT_RN = (decimal)0.000;
            LEVELPRESENT_PVL = (decimal)0.000;
            LEVELPRESENT_PV = "";
            LEVELPRESENT_MSGL = (decimal)0.000;
            LEVELPRESENT_MSG = "";
            ID = (UInt32)0;
            RmrLabel = "";
		}

        /// <summary>
        /// Copying goes through the setters, so each field is validated again and fires its own
        /// notification; values read from another instance already satisfy those checks and arrive
        /// unchanged.
        /// </summary>
        public void SetValues( /* PUBLIC */
            CLEVELPRESENT levelpresent
        )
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
            RmrLabel = levelpresent.RmrLabel;
		}

        /// <summary>
        /// The fields are read straight from the struct, with strings compared by value and
        /// decimals by numeric value, so 1.5 and 1.50 count as equal; null or a different type
        /// gives false.
        /// </summary>
        public override bool Equals(
            object other
        )
        {
            return (
                    (other is CLEVELPRESENT) &&
                    (this._LEVELPRESENT.LEVELPRESENT_BXNL == ((CLEVELPRESENT)other)._LEVELPRESENT.LEVELPRESENT_BXNL) && (this._LEVELPRESENT.LEVELPRESENT_BXN == ((CLEVELPRESENT)other)._LEVELPRESENT.LEVELPRESENT_BXN) && (this._LEVELPRESENT.LEVELPRESENT_TOV == ((CLEVELPRESENT)other)._LEVELPRESENT.LEVELPRESENT_TOV) && (this._LEVELPRESENT.LEVELPRESENT_RN == ((CLEVELPRESENT)other)._LEVELPRESENT.LEVELPRESENT_RN) && (this._LEVELPRESENT.LEVELPRESENT_PVL == ((CLEVELPRESENT)other)._LEVELPRESENT.LEVELPRESENT_PVL) && (this._LEVELPRESENT.LEVELPRESENT_PV == ((CLEVELPRESENT)other)._LEVELPRESENT.LEVELPRESENT_PV) && (this._LEVELPRESENT.LEVELPRESENT_MSGL == ((CLEVELPRESENT)other)._LEVELPRESENT.LEVELPRESENT_MSGL) && (this._LEVELPRESENT.LEVELPRESENT_MSG == ((CLEVELPRESENT)other)._LEVELPRESENT.LEVELPRESENT_MSG) && (this._LEVELPRESENT.ID == ((CLEVELPRESENT)other)._LEVELPRESENT.ID) && (this._LEVELPRESENT.RmrLabel == ((CLEVELPRESENT)other)._LEVELPRESENT.RmrLabel)
            );
        }
        /// <summary>
        /// The hash comes from object's identity, not from the fields that Equals compares.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// The checks are joined with ||, so the result is true as soon as any one field passes its
        /// own check.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidLEVELPRESENT_BXNL(_LEVELPRESENT.LEVELPRESENT_BXNL) || IsValidLEVELPRESENT_BXN(_LEVELPRESENT.LEVELPRESENT_BXN) || IsValidLEVELPRESENT_TOV(_LEVELPRESENT.LEVELPRESENT_TOV) || IsValidLEVELPRESENT_RN(_LEVELPRESENT.LEVELPRESENT_RN) || IsValidLEVELPRESENT_PVL(_LEVELPRESENT.LEVELPRESENT_PVL) || IsValidLEVELPRESENT_PV(_LEVELPRESENT.LEVELPRESENT_PV) || IsValidLEVELPRESENT_MSGL(_LEVELPRESENT.LEVELPRESENT_MSGL) || IsValidLEVELPRESENT_MSG(_LEVELPRESENT.LEVELPRESENT_MSG) || IsValidID(_LEVELPRESENT.ID) || IsValidRmrLabel(_LEVELPRESENT.RmrLabel));
        }
        /// <summary>
        /// Builds the prefix "0,&lt;ID&gt;," and hands it to the overload below, which appends to
        /// configString instead of replacing it.
        /// </summary>
        public virtual void GetEPAConfigString(
            ref string configString
        )
        {
            // With ID 7 the prefix is "0,7,".
            string configBeginning = String.Format("{0},{1},", (UInt16)0, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(
            string configBeginning
            , ref string configString
        )
        {
            
            // Appends to configString rather than replacing it, so clear it first when a fresh
            // string is wanted. Writes one CRLF-terminated line per payload field in parameter
            // order 0..7. Numbers are formatted with the invariant culture.
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)0, LEVELPRESENT_BXNL);
            // With prefix "0,7," and BXN "abc" this line reads "0,7,0,1,abc" followed by CRLF.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)1, LEVELPRESENT_BXN);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)2, LEVELPRESENT_TOV);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)3, LEVELPRESENT_RN);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)4, LEVELPRESENT_PVL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)5, LEVELPRESENT_PV);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)6, LEVELPRESENT_MSGL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)7, LEVELPRESENT_MSG);
            
        }
        /// <summary>
        /// Unlike the config prefix, this overwrites configString and has no trailing comma: ID 7
        /// gives "0,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(
            ref string configString
        )
        {
            configString = String.Format("{0},{1}", (UInt16)0, ID);
        }        

        /// <summary>
        /// Sets macrostring to "&lt;prefix&gt;,&lt;value&gt;" for the field whose ParameterNumber
        /// matches parameterNumber; any other sub-block or parameter number leaves macrostring as
        /// it was.
        /// </summary>
        public virtual void GetEPAMacroString(
            string prefix
            , UInt32 subBlockNumber
            , UInt32 parameterNumber
            , ref string macrostring
        )
        {
            string temp = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            
            // Only sub-block 0 carries fields in this record.
            if (subBlockNumber == 0)
            {
            switch (parameterNumber)
            {
            
            case 0:
                macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVELPRESENT_BXNL);
                break;

            case 1:
                macrostring = String.Format("{0},{1}", prefix, LEVELPRESENT_BXN);
                break;

            case 2:
                macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVELPRESENT_TOV);
                break;

            case 3:
                macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVELPRESENT_RN);
                break;

            case 4:
                macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVELPRESENT_PVL);
                break;

            case 5:
                macrostring = String.Format("{0},{1}", prefix, LEVELPRESENT_PV);
                break;

            case 6:
                macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVELPRESENT_MSGL);
                break;

            case 7:
                macrostring = String.Format("{0},{1}", prefix, LEVELPRESENT_MSG);
                break;

            // Parameter numbers above 7 match no field and leave macrostring untouched.
            default:
                break;
            }
            }
            
            
        }
        /// <summary>
        /// The length is the sum of the MaxParameterSize values, independent of the string
        /// contents: 4+0+4+4+4+0+4+0+0 gives "20".
        /// </summary>
        public virtual void GetEPAPayloadLength(
            ref string payloadLength
        )
        {
            UInt32 tempPayloadLength = 0;
            
            tempPayloadLength += LEVELPRESENT_BXNL_MaxParameterSize;
            tempPayloadLength += LEVELPRESENT_BXN_MaxParameterSize;
            tempPayloadLength += LEVELPRESENT_TOV_MaxParameterSize;
            tempPayloadLength += LEVELPRESENT_RN_MaxParameterSize;
            tempPayloadLength += LEVELPRESENT_PVL_MaxParameterSize;
            tempPayloadLength += LEVELPRESENT_PV_MaxParameterSize;
            tempPayloadLength += LEVELPRESENT_MSGL_MaxParameterSize;
            tempPayloadLength += LEVELPRESENT_MSG_MaxParameterSize;
            tempPayloadLength += ID_MaxParameterSize;
            payloadLength = String.Format("{0}", tempPayloadLength);
        }        

        // CommandPayload string.
        public virtual void GetEPACommandPayload(
            ref string payload
        )
        {
            
            // Appends to payload in the order BXNL, BXN, TOV, RN, PVL, PV, MSGL, MSG; ID and
            // RmrLabel are not written. Each number is passed with its width of 4 and the length
            // of its default string form.
            payload += C1Packet.ConvertNumberToString(LEVELPRESENT_BXNL, LEVELPRESENT_BXNL_MaxParameterSize, LEVELPRESENT_BXNL.ToString().Length);
            // Strings go in raw, with no length of their own, so BXNL must equal BXN.Length (and
            // likewise PVL and PV, MSGL and MSG) for SetEPACommandPayload to read the payload
            // back.
            payload += LEVELPRESENT_BXN;
            
            payload += C1Packet.ConvertNumberToString(LEVELPRESENT_TOV, LEVELPRESENT_TOV_MaxParameterSize, LEVELPRESENT_TOV.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVELPRESENT_RN, LEVELPRESENT_RN_MaxParameterSize, LEVELPRESENT_RN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVELPRESENT_PVL, LEVELPRESENT_PVL_MaxParameterSize, LEVELPRESENT_PVL.ToString().Length);
            payload += LEVELPRESENT_PV;
            
            payload += C1Packet.ConvertNumberToString(LEVELPRESENT_MSGL, LEVELPRESENT_MSGL_MaxParameterSize, LEVELPRESENT_MSGL.ToString().Length);
            payload += LEVELPRESENT_MSG;
            
        }
        
        // SetEPACommandPayload string.
        public virtual void SetEPACommandPayload(
            string payload
        )
        {
            // startPos is passed by reference to every number read and is moved forward by hand
            // after each string, so the reads must stay in the same order GetEPACommandPayload
            // writes them.
            int startPos = 0;
            
            LEVELPRESENT_BXNL = C1Packet.ConvertStringToNumber(payload, ref startPos, LEVELPRESENT_BXNL_MaxParameterSize);
            int stringSize = 0;
            // The length is read back from the property, so it is the value that survived clamping
            // and validation; Convert.ToInt32 rounds to the nearest integer, with ties going to
            // even, so 12.5 gives 12.
            stringSize = Convert.ToInt32(LEVELPRESENT_BXNL);
            
            // Takes exactly stringSize characters and strips NUL padding from both ends; a payload
            // too short for startPos + stringSize, or a negative length, makes Substring throw
            // ArgumentOutOfRangeException.
            LEVELPRESENT_BXN = payload.Substring(startPos, stringSize).Trim('\0');
            
            // The position moves by the declared length, not by the trimmed length, so padding
            // inside the field is skipped as well.
            startPos += (int)stringSize;
            
            LEVELPRESENT_TOV = C1Packet.ConvertStringToNumber(payload, ref startPos, LEVELPRESENT_TOV_MaxParameterSize);
            LEVELPRESENT_RN = C1Packet.ConvertStringToNumber(payload, ref startPos, LEVELPRESENT_RN_MaxParameterSize);
            LEVELPRESENT_PVL = C1Packet.ConvertStringToNumber(payload, ref startPos, LEVELPRESENT_PVL_MaxParameterSize);
            stringSize = 0;
            // As with BXN, the length of PV is the stored PVL after its setter has run.
            stringSize = Convert.ToInt32(LEVELPRESENT_PVL);
            
            LEVELPRESENT_PV = payload.Substring(startPos, stringSize).Trim('\0');
            
            startPos += (int)stringSize;
            
            LEVELPRESENT_MSGL = C1Packet.ConvertStringToNumber(payload, ref startPos, LEVELPRESENT_MSGL_MaxParameterSize);
            stringSize = 0;
            // As with BXN, the length of MSG is the stored MSGL after its setter has run.
            stringSize = Convert.ToInt32(LEVELPRESENT_MSGL);
            
            LEVELPRESENT_MSG = payload.Substring(startPos, stringSize).Trim('\0');
            
            startPos += (int)stringSize;
            
        }

        // property variable verify functions

        protected bool IsValidLEVELPRESENT_BXNL( /* PROTECTED */
              decimal levelpresent_bxnl
        )
        {
            // Works in thousandths: the value times 1000 is rounded to an Int64, checked against
            // -999000..9999000, and must then be a multiple of 10. For example, 1.23 gives 1230
            // and passes, 1.2345 gives 1234 after ties-to-even rounding and fails, and 1.2305
            // gives 1230 and passes while the unrounded value is what gets stored.
            bool valid = true;
                        
            if(((Convert.ToInt64(levelpresent_bxnl*1000) < Convert.ToInt64((decimal)(-999.000)*1000))) || ((Convert.ToInt64(levelpresent_bxnl*1000) > Convert.ToInt64((decimal)(9999.000)*1000)) ))
            {
                valid=false;
            }
            else if((Convert.ToInt64((levelpresent_bxnl*1000)) % Convert.ToInt64((unchecked((decimal)(0.010)*1000)))) != 0)
            {
                if(levelpresent_bxnl != (decimal)9999.000)
                    valid=false;
            }
            
            
            return valid;
        }

        protected bool IsValidLEVELPRESENT_BXN( /* PROTECTED */
              string levelpresent_bxn
        )
        {
            bool valid = true;
            
            // Empty strings are accepted; only null or a length above 8192 fails.
            if(levelpresent_bxn == null || levelpresent_bxn.Length <0 || levelpresent_bxn.Length > 8192)
                valid=false;
            return valid;
        }

        protected bool IsValidLEVELPRESENT_TOV( /* PROTECTED */
              decimal levelpresent_tov
        )
        {
            // Same thousandths test as IsValidLEVELPRESENT_BXNL, applied to TOV.
            bool valid = true;
                        
            if(((Convert.ToInt64(levelpresent_tov*1000) < Convert.ToInt64((decimal)(-999.000)*1000))) || ((Convert.ToInt64(levelpresent_tov*1000) > Convert.ToInt64((decimal)(9999.000)*1000)) ))
            {
                valid=false;
            }
            else if((Convert.ToInt64((levelpresent_tov*1000)) % Convert.ToInt64((unchecked((decimal)(0.010)*1000)))) != 0)
            {
                if(levelpresent_tov != (decimal)9999.000)
                    valid=false;
            }
            
            
            return valid;
        }

        protected bool IsValidLEVELPRESENT_RN( /* PROTECTED */
              decimal levelpresent_rn
        )
        {
            // Same thousandths test as IsValidLEVELPRESENT_BXNL, applied to RN.
            bool valid = true;
                        
            if(((Convert.ToInt64(levelpresent_rn*1000) < Convert.ToInt64((decimal)(-999.000)*1000))) || ((Convert.ToInt64(levelpresent_rn*1000) > Convert.ToInt64((decimal)(9999.000)*1000)) ))
            {
                valid=false;
            }
            else if((Convert.ToInt64((levelpresent_rn*1000)) % Convert.ToInt64((unchecked((decimal)(0.010)*1000)))) != 0)
            {
                if(levelpresent_rn != (decimal)9999.000)
                    valid=false;
            }
            
            
            return valid;
        }

        protected bool IsValidLEVELPRESENT_PVL( /* PROTECTED */
              decimal levelpresent_pvl
        )
        {
            // Same thousandths test as IsValidLEVELPRESENT_BXNL, applied to PVL.
            bool valid = true;
                        
            if(((Convert.ToInt64(levelpresent_pvl*1000) < Convert.ToInt64((decimal)(-999.000)*1000))) || ((Convert.ToInt64(levelpresent_pvl*1000) > Convert.ToInt64((decimal)(9999.000)*1000)) ))
            {
                valid=false;
            }
            else if((Convert.ToInt64((levelpresent_pvl*1000)) % Convert.ToInt64((unchecked((decimal)(0.010)*1000)))) != 0)
            {
                if(levelpresent_pvl != (decimal)9999.000)
                    valid=false;
            }
            
            
            return valid;
        }

        protected bool IsValidLEVELPRESENT_PV( /* PROTECTED */
              string levelpresent_pv
        )
        {
            bool valid = true;
            
            if(levelpresent_pv == null || levelpresent_pv.Length <0 || levelpresent_pv.Length > 8192)
                valid=false;
            return valid;
        }

        protected bool IsValidLEVELPRESENT_MSGL( /* PROTECTED */
              decimal levelpresent_msgl
        )
        {
            // Same thousandths test as IsValidLEVELPRESENT_BXNL, applied to MSGL.
            bool valid = true;
                        
            if(((Convert.ToInt64(levelpresent_msgl*1000) < Convert.ToInt64((decimal)(-999.000)*1000))) || ((Convert.ToInt64(levelpresent_msgl*1000) > Convert.ToInt64((decimal)(9999.000)*1000)) ))
            {
                valid=false;
            }
            else if((Convert.ToInt64((levelpresent_msgl*1000)) % Convert.ToInt64((unchecked((decimal)(0.010)*1000)))) != 0)
            {
                if(levelpresent_msgl != (decimal)9999.000)
                    valid=false;
            }
            
            
            return valid;
        }

        protected bool IsValidLEVELPRESENT_MSG( /* PROTECTED */
              string levelpresent_msg
        )
        {
            bool valid = true;
            
            if(levelpresent_msg == null || levelpresent_msg.Length <0 || levelpresent_msg.Length > 8192)
                valid=false;
            return valid;
        }

        protected bool IsValidID( /* PROTECTED */
              UInt32 id
        )
        {
            bool valid = true;
            // The accepted range is 0 to 4294967040 inclusive.
            if(id < (UInt32)0 || id > (UInt32)(UInt32.MaxValue-255))
            {
                valid=false;
            }
            else if((id % (UInt32)1) != 0)
            {
                if(id != (UInt32)(UInt32.MaxValue-255))
                    valid=false;
            }
            
            return valid;
        }

        protected bool IsValidRmrLabel( /* PROTECTED */
              string rmrlabel
        )
        {
            bool valid = true;
            
            // Empty is accepted; null or a length above 255 fails.
            if(rmrlabel == null || rmrlabel.Length <0 || rmrlabel.Length > 255)
                valid=false;
            return valid;
        }


        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raised synchronously on the calling thread from every setter that stores a value, with
        /// the property's name as the argument.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && (_SendNotification))
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
     }
}
