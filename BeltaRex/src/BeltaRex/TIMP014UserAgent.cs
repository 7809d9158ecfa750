/*
 * Two property-holder classes, one carrying a single error field and one carrying four inquiry
 * status fields, each with a numeric ID and a label. Each keeps its values in one private struct
 * and raises PropertyChanged only when a setter's validator accepts the new value. Static members
 * give each field a parameter number, a maximum size and a property ID, and the GetEPA methods
 * mirror these to build comma-separated config, group, macro, length and payload strings:
 * sub-block 5 for the error class and 2 for the inquiry class. Construction puts empty strings
 * into the struct, then calls SetDefaultValues, and the copy constructor then calls SetValues.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace BeltaRex
{
    /// <summary>
    /// Holds the error-information string, the ID and the label, and formats them for the EPA
    /// string methods under sub-block 5.
    /// </summary>
    public class CTIMP014UserAgentERROR : INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with 1-byte packing keeps the declared field order with no padding if
        /// the struct is marshalled, and CharSet.Auto leaves the string encoding to the platform.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014UserAgentERROR
        {
            public string ERROR_ERR_INFO;
            public uint ID;
            public string RmrLabel;
        }

        /// <summary>
        /// All instance state lives in this one value-type field; Equals and GetHashCode read it
        /// directly instead of going through the property getters.
        /// </summary>
        private STIMP014UserAgentERROR _TIMP014UserAgentERROR;
        /// <summary>
        /// Gates OnPropertyChanged; nothing in this class sets it to false.
        /// </summary>
        private bool _SendNotification = true;
        public CTIMP014UserAgentERROR()
        {
            // Strings are set to empty before the virtual SetDefaultValues runs, so the struct
            // holds no null even if an override skips a field or a validator rejects a default.
            _TIMP014UserAgentERROR.ERROR_ERR_INFO = string.Empty;
            _TIMP014UserAgentERROR.RmrLabel = string.Empty;
            // A virtual call from the constructor, so a derived override runs before the derived
            // constructor's own body.
            SetDefaultValues();
        }
        /// <summary>
        /// Runs the parameterless constructor first, so any field the validators reject during
        /// copying keeps its default. No handler can be attached yet, so the setters raise no
        /// events here.
        /// </summary>
        public CTIMP014UserAgentERROR(CTIMP014UserAgentERROR timp014useragenterror) : this()
        {
            // A null source throws when SetValues reads its first property.
            SetValues(timp014useragenterror);
        }
        ~CTIMP014UserAgentERROR()
        {
        }
        public String ERROR_ERR_INFO
        {
            get
            {
                return (this._TIMP014UserAgentERROR.ERROR_ERR_INFO);
            }
	        set
	        {
                string tmp = value;
                // IsValidERROR_ERR_INFO passes only the empty string. Setting "E1" therefore
                // leaves the old value in place and raises no event.
                if (IsValidERROR_ERR_INFO(tmp))
                {
                    this._TIMP014UserAgentERROR.ERROR_ERR_INFO = tmp;
                    OnPropertyChanged("ERROR_ERR_INFO");
                }
            }
        }
        /// <summary>
        /// Matches case 1 under sub-block 5 in GetEPAMacroString.
        /// </summary>
        public static UInt32 ERROR_ERR_INFO_ParameterNumber
        {
            get
            {
                return (1);
            }
        }

        /// <summary>
        /// Summed by GetEPAPayloadLength.
        /// </summary>
        public static UInt32 ERROR_ERR_INFO_MaxParameterSize
        {
            get 
            { 
                return (0); 
            }
        }
        public static UInt32 ERROR_ERR_INFO_PropertyID
        {
            get
            {
                return (415);
            }
        }
        public UInt32 ID
        {
            get
            {
                return (this._TIMP014UserAgentERROR.ID);
            }
	        set
	        {
                UInt32 tmp = value;
                // Clamps instead of rejecting: uint.MaxValue becomes 4294967040, which IsValidID
                // then accepts, so this setter always stores a value.
                if (tmp > 4294967040)
                {
                    tmp = 4294967040;
                }
                if (tmp < 0)
                {
                    tmp = 0;
                }
                if (IsValidID(tmp))
                {
                    this._TIMP014UserAgentERROR.ID = tmp;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Parameter number 0 has no case in GetEPAMacroString, so the ID never appears in a macro
        /// string.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return (0);
            }
        }

        public static UInt32 ID_MaxParameterSize
        {
            get 
            { 
                return (0); 
            }
        }
        public static UInt32 ID_PropertyID
        {
            get
            {
                return (1041);
            }
        }
        public String RmrLabel
        {
            get
            {
                return (this._TIMP014UserAgentERROR.RmrLabel);
            }
	        set
	        {
                string tmp = value;
                // Any non-null string of 0 to 255 characters is accepted. A 256-character string
                // or null is dropped without an event.
                if (IsValidRmrLabel(tmp))
                {
                    this._TIMP014UserAgentERROR.RmrLabel = tmp;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        public static UInt32 RmrLabel_ParameterNumber
        {
            get
            {
                return (0);
            }
        }

        public static UInt32 RmrLabel_MaxParameterSize
        {
            get 
            { 
                return (0); 
            }
        }
        public static UInt32 RmrLabel_PropertyID
        {
            get
            {
                return (65538);
            }
        }
        /// <summary>
        /// Goes through the setters, so each assignment that passes validation raises
        /// PropertyChanged when a handler is attached; "" and 0 pass every validator here.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ERROR_ERR_INFO = "";
            ID = 0;
            RmrLabel = "";
        }
        /// <summary>
        /// Copies field by field through the validating setters, in this order. Each field is
        /// accepted or dropped on its own, so a value the validators reject leaves this object's
        /// current value for that field.
        /// </summary>
        public void SetValues(CTIMP014UserAgentERROR timp014useragenterror)
        {
                       ERROR_ERR_INFO = timp014useragenterror.ERROR_ERR_INFO; 
                       ID = timp014useragenterror.ID; 
                       RmrLabel = timp014useragenterror.RmrLabel; 
        }
        /// <summary>
        /// Compares the raw struct fields, using string == for value comparison. The is-test also
        /// accepts a derived instance, and null yields false.
        /// </summary>
        public override bool Equals(Object other)
        {
            bool equals = false;
            if ((other is CTIMP014UserAgentERROR) &&
            this._TIMP014UserAgentERROR.ERROR_ERR_INFO == ((CTIMP014UserAgentERROR)other)._TIMP014UserAgentERROR.ERROR_ERR_INFO &&
            this._TIMP014UserAgentERROR.ID == ((CTIMP014UserAgentERROR)other)._TIMP014UserAgentERROR.ID &&
            this._TIMP014UserAgentERROR.RmrLabel == ((CTIMP014UserAgentERROR)other)._TIMP014UserAgentERROR.RmrLabel
            )
            {
                equals = true;
            }
            return (equals);
        }
        /// <summary>
        /// Hashes the same three fields Equals compares, so equal objects get equal hashes. Each
        /// step is hash*31 plus the field hash, starting from 17, with null strings counted as 0,
        /// and unchecked lets the arithmetic wrap on overflow.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + (_TIMP014UserAgentERROR.ERROR_ERR_INFO == null ? 0 : _TIMP014UserAgentERROR.ERROR_ERR_INFO.GetHashCode());
                hash = hash * 31 + _TIMP014UserAgentERROR.ID.GetHashCode();
                hash = hash * 31 + (_TIMP014UserAgentERROR.RmrLabel == null ? 0 : _TIMP014UserAgentERROR.RmrLabel.GetHashCode());
                return (hash);
            }
        }
        /// <summary>
        /// The checks are joined with ||, so this is true once any single field passes and stops at
        /// the first one that does. With default values the first check already returns true.
        /// </summary>
        public virtual bool IsValid()
        {
            return (
                IsValidERROR_ERR_INFO(_TIMP014UserAgentERROR.ERROR_ERR_INFO) ||
                IsValidID(_TIMP014UserAgentERROR.ID) ||
                IsValidRmrLabel(_TIMP014UserAgentERROR.RmrLabel) 
                );
        }
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix "5,<ID>,", so an ID of 7 gives "5,7,", and hands it to the
            // overload.
            string configBeginning = string.Format("{0},{1},", (UInt16)5, (UInt32)ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Does nothing in this class, so configString comes back as the caller passed it unless a
        /// derived class overrides this.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }  
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString with "5,<ID>", which has no trailing comma, unlike the
            // config prefix.
            configString = string.Format("{0},{1}", (UInt16)5, (UInt32)ID);
        }
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 5 with parameter 1 writes output, giving "prefix,ERROR_ERR_INFO", so
            // prefix "P" with the empty default yields "P,". Every other pair leaves macrostring
            // as passed.
            switch (subBlockNumber)
            {          
                case 5:
            	switch (parameterNumber)
            	{              
                    case 1:
                    macrostring = string.Format("{0},{1}", prefix, this.ERROR_ERR_INFO);
                    break;
            	}
            	break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Adds only the error field's and the ID's maximum sizes, leaving out the label. Both
            // are 0, so the result is "0".
            UInt32 MaxConfigPayloadLength = (ERROR_ERR_INFO_MaxParameterSize + ID_MaxParameterSize);
            payloadLength = string.Format("{0}", MaxConfigPayloadLength);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the error string directly onto whatever payload already holds, with no
            // separator; the ID and label are not included.
            payload = payload + ERROR_ERR_INFO ;
        }
        /// <summary>
        /// Has no body here; a derived class may override it.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
        }
        protected bool IsValidERROR_ERR_INFO(string error_err_info)
        {
            bool valid = true;
            // Null, or any length above zero, fails, so only "" passes.
            if (error_err_info == null || error_err_info.Length < 0 || error_err_info.Length > 0)
            {
                valid = false;
            }
            return (valid);
        }
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            // Only values above 4294967040 fail; the ID setter clamps first, so it never reaches
            // this rejection.
            if (id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else if ((id - 0) % 1 != 0 && id != 4294967040)
            {
                valid = false;
            }
            return (valid);
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            // Accepts a length from 0 to 255 inclusive and rejects null.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }
            return (valid);
        }
        /// <summary>
        /// Virtual, so a derived class can override how handlers are attached and removed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Raises only when a handler is attached and notifications are enabled. The name
            // passed is the property's own name, which binding code matches against.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }

        }

    }
    /// <summary>
    /// Holds four inquiry status strings, the ID and the label, and formats them under sub-block 2.
    /// Parameter numbers 1 to 4 follow the order REG, ACTIVE_PARTIES, CFW, DND.
    /// </summary>
    public class CTIMP014UserAgentINQUIRE : INotifyPropertyChanged
    {
        /// <summary>
        /// Same packing and character-set choice as the error struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014UserAgentINQUIRE
        {
            public string INQUIRE_REG_STATUS;
            public string INQUIRE_ACTIVE_PARTIES;
            public string INQUIRE_CFW_STATUS;
            public string INQUIRE_DND_STATUS;
            public uint ID;
            public string RmrLabel;
        }

        /// <summary>
        /// Sole storage for all six values; Equals and GetHashCode read it directly.
        /// </summary>
        private STIMP014UserAgentINQUIRE _TIMP014UserAgentINQUIRE;
        private bool _SendNotification = true;
        public CTIMP014UserAgentINQUIRE()
        {
            // All five strings start empty, so none is null before SetDefaultValues runs through
            // the setters.
            _TIMP014UserAgentINQUIRE.INQUIRE_REG_STATUS = string.Empty;
            _TIMP014UserAgentINQUIRE.INQUIRE_ACTIVE_PARTIES = string.Empty;
            _TIMP014UserAgentINQUIRE.INQUIRE_CFW_STATUS = string.Empty;
            _TIMP014UserAgentINQUIRE.INQUIRE_DND_STATUS = string.Empty;
            _TIMP014UserAgentINQUIRE.RmrLabel = string.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// Defaults come first, then the source values copied through the validating setters; a
        /// null source throws.
        /// </summary>
        public CTIMP014UserAgentINQUIRE(CTIMP014UserAgentINQUIRE timp014useragentinquire) : this()
        {
            SetValues(timp014useragentinquire);
        }
        ~CTIMP014UserAgentINQUIRE()
        {
        }
        public String INQUIRE_REG_STATUS
        {
            get
            {
                return (this._TIMP014UserAgentINQUIRE.INQUIRE_REG_STATUS);
            }
	        set
	        {
                string tmp = value;
                // The status validators accept only the empty string, so any non-empty status is
                // dropped without an event.
                if (IsValidINQUIRE_REG_STATUS(tmp))
                {
                    this._TIMP014UserAgentINQUIRE.INQUIRE_REG_STATUS = tmp;
                    OnPropertyChanged("INQUIRE_REG_STATUS");
                }
            }
        }
        /// <summary>
        /// The four status parameter numbers 1 to 4 match the inner cases of GetEPAMacroString.
        /// </summary>
        public static UInt32 INQUIRE_REG_STATUS_ParameterNumber
        {
            get
            {
                return (1);
            }
        }

        /// <summary>
        /// Each status field's maximum size is 0, so GetEPAPayloadLength always reports "0".
        /// </summary>
        public static UInt32 INQUIRE_REG_STATUS_MaxParameterSize
        {
            get 
            { 
                return (0); 
            }
        }
        public static UInt32 INQUIRE_REG_STATUS_PropertyID
        {
            get
            {
                return (400);
            }
        }
        public String INQUIRE_ACTIVE_PARTIES
        {
            get
            {
                return (this._TIMP014UserAgentINQUIRE.INQUIRE_ACTIVE_PARTIES);
            }
	        set
	        {
                string tmp = value;
                if (IsValidINQUIRE_ACTIVE_PARTIES(tmp))
                {
                    this._TIMP014UserAgentINQUIRE.INQUIRE_ACTIVE_PARTIES = tmp;
                    OnPropertyChanged("INQUIRE_ACTIVE_PARTIES");
                }
            }
        }
        public static UInt32 INQUIRE_ACTIVE_PARTIES_ParameterNumber
        {
            get
            {
                return (2);
            }
        }

        public static UInt32 INQUIRE_ACTIVE_PARTIES_MaxParameterSize
        {
            get 
            { 
                return (0); 
            }
        }
        public static UInt32 INQUIRE_ACTIVE_PARTIES_PropertyID
        {
            get
            {
                return (401);
            }
        }
        public String INQUIRE_CFW_STATUS
        {
            get
            {
                return (this._TIMP014UserAgentINQUIRE.INQUIRE_CFW_STATUS);
            }
	        set
	        {
                string tmp = value;
                if (IsValidINQUIRE_CFW_STATUS(tmp))
                {
                    this._TIMP014UserAgentINQUIRE.INQUIRE_CFW_STATUS = tmp;
                    OnPropertyChanged("INQUIRE_CFW_STATUS");
                }
            }
        }
        public static UInt32 INQUIRE_CFW_STATUS_ParameterNumber
        {
            get
            {
                return (3);
            }
        }

        public static UInt32 INQUIRE_CFW_STATUS_MaxParameterSize
        {
            get 
            { 
                return (0); 
            }
        }
        public static UInt32 INQUIRE_CFW_STATUS_PropertyID
        {
            get
            {
                return (402);
            }
        }
        public String INQUIRE_DND_STATUS
        {
            get
            {
                return (this._TIMP014UserAgentINQUIRE.INQUIRE_DND_STATUS);
            }
	        set
	        {
                string tmp = value;
                if (IsValidINQUIRE_DND_STATUS(tmp))
                {
                    this._TIMP014UserAgentINQUIRE.INQUIRE_DND_STATUS = tmp;
                    OnPropertyChanged("INQUIRE_DND_STATUS");
                }
            }
        }
        public static UInt32 INQUIRE_DND_STATUS_ParameterNumber
        {
            get
            {
                return (4);
            }
        }

        public static UInt32 INQUIRE_DND_STATUS_MaxParameterSize
        {
            get 
            { 
                return (0); 
            }
        }
        public static UInt32 INQUIRE_DND_STATUS_PropertyID
        {
            get
            {
                return (403);
            }
        }
        public UInt32 ID
        {
            get
            {
                return (this._TIMP014UserAgentINQUIRE.ID);
            }
	        set
	        {
                UInt32 tmp = value;
                // Same clamp as the error class: a value above 4294967040 is lowered to it and
                // then stored.
                if (tmp > 4294967040)
                {
                    tmp = 4294967040;
                }
                if (tmp < 0)
                {
                    tmp = 0;
                }
                if (IsValidID(tmp))
                {
                    this._TIMP014UserAgentINQUIRE.ID = tmp;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Parameter number 0, so the ID has no macro case.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return (0);
            }
        }

        public static UInt32 ID_MaxParameterSize
        {
            get 
            { 
                return (0); 
            }
        }
        public static UInt32 ID_PropertyID
        {
            get
            {
                return (1041);
            }
        }
        public String RmrLabel
        {
            get
            {
                return (this._TIMP014UserAgentINQUIRE.RmrLabel);
            }
	        set
	        {
                string tmp = value;
                // Accepts null-free labels of up to 255 characters.
                if (IsValidRmrLabel(tmp))
                {
                    this._TIMP014UserAgentINQUIRE.RmrLabel = tmp;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        public static UInt32 RmrLabel_ParameterNumber
        {
            get
            {
                return (0);
            }
        }

        public static UInt32 RmrLabel_MaxParameterSize
        {
            get 
            { 
                return (0); 
            }
        }
        public static UInt32 RmrLabel_PropertyID
        {
            get
            {
                return (65538);
            }
        }
        /// <summary>
        /// Resets each field through its setter, in declaration order, raising one event per
        /// accepted field when a handler is attached.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            INQUIRE_REG_STATUS = "";
            INQUIRE_ACTIVE_PARTIES = "";
            INQUIRE_CFW_STATUS = "";
            INQUIRE_DND_STATUS = "";
            ID = 0;
            RmrLabel = "";
        }
        /// <summary>
        /// Each of the six fields is copied and validated on its own; a rejected value keeps this
        /// object's current value.
        /// </summary>
        public void SetValues(CTIMP014UserAgentINQUIRE timp014useragentinquire)
        {
                       INQUIRE_REG_STATUS = timp014useragentinquire.INQUIRE_REG_STATUS; 
                       INQUIRE_ACTIVE_PARTIES = timp014useragentinquire.INQUIRE_ACTIVE_PARTIES; 
                       INQUIRE_CFW_STATUS = timp014useragentinquire.INQUIRE_CFW_STATUS; 
                       INQUIRE_DND_STATUS = timp014useragentinquire.INQUIRE_DND_STATUS; 
                       ID = timp014useragentinquire.ID; 
                       RmrLabel = timp014useragentinquire.RmrLabel; 
        }
        /// <summary>
        /// True only when the other object is this type or a derived type and all six struct fields
        /// match by value.
        /// </summary>
        public override bool Equals(Object other)
        {
            bool equals = false;
            if ((other is CTIMP014UserAgentINQUIRE) &&
            this._TIMP014UserAgentINQUIRE.INQUIRE_REG_STATUS == ((CTIMP014UserAgentINQUIRE)other)._TIMP014UserAgentINQUIRE.INQUIRE_REG_STATUS &&
            this._TIMP014UserAgentINQUIRE.INQUIRE_ACTIVE_PARTIES == ((CTIMP014UserAgentINQUIRE)other)._TIMP014UserAgentINQUIRE.INQUIRE_ACTIVE_PARTIES &&
            this._TIMP014UserAgentINQUIRE.INQUIRE_CFW_STATUS == ((CTIMP014UserAgentINQUIRE)other)._TIMP014UserAgentINQUIRE.INQUIRE_CFW_STATUS &&
            this._TIMP014UserAgentINQUIRE.INQUIRE_DND_STATUS == ((CTIMP014UserAgentINQUIRE)other)._TIMP014UserAgentINQUIRE.INQUIRE_DND_STATUS &&
            this._TIMP014UserAgentINQUIRE.ID == ((CTIMP014UserAgentINQUIRE)other)._TIMP014UserAgentINQUIRE.ID &&
            this._TIMP014UserAgentINQUIRE.RmrLabel == ((CTIMP014UserAgentINQUIRE)other)._TIMP014UserAgentINQUIRE.RmrLabel
            )
            {
                equals = true;
            }
            return (equals);
        }
        /// <summary>
        /// Same 17/31 wrapping scheme as the error class, over all six fields in Equals order, so
        /// equal objects hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + (_TIMP014UserAgentINQUIRE.INQUIRE_REG_STATUS == null ? 0 : _TIMP014UserAgentINQUIRE.INQUIRE_REG_STATUS.GetHashCode());
                hash = hash * 31 + (_TIMP014UserAgentINQUIRE.INQUIRE_ACTIVE_PARTIES == null ? 0 : _TIMP014UserAgentINQUIRE.INQUIRE_ACTIVE_PARTIES.GetHashCode());
                hash = hash * 31 + (_TIMP014UserAgentINQUIRE.INQUIRE_CFW_STATUS == null ? 0 : _TIMP014UserAgentINQUIRE.INQUIRE_CFW_STATUS.GetHashCode());
                hash = hash * 31 + (_TIMP014UserAgentINQUIRE.INQUIRE_DND_STATUS == null ? 0 : _TIMP014UserAgentINQUIRE.INQUIRE_DND_STATUS.GetHashCode());
                hash = hash * 31 + _TIMP014UserAgentINQUIRE.ID.GetHashCode();
                hash = hash * 31 + (_TIMP014UserAgentINQUIRE.RmrLabel == null ? 0 : _TIMP014UserAgentINQUIRE.RmrLabel.GetHashCode());
                return (hash);
            }
        }
        /// <summary>
        /// True if any one of the six checks passes; evaluation stops at the first pass.
        /// </summary>
        public virtual bool IsValid()
        {
            return (
                IsValidINQUIRE_REG_STATUS(_TIMP014UserAgentINQUIRE.INQUIRE_REG_STATUS) ||
                IsValidINQUIRE_ACTIVE_PARTIES(_TIMP014UserAgentINQUIRE.INQUIRE_ACTIVE_PARTIES) ||
                IsValidINQUIRE_CFW_STATUS(_TIMP014UserAgentINQUIRE.INQUIRE_CFW_STATUS) ||
                IsValidINQUIRE_DND_STATUS(_TIMP014UserAgentINQUIRE.INQUIRE_DND_STATUS) ||
                IsValidID(_TIMP014UserAgentINQUIRE.ID) ||
                IsValidRmrLabel(_TIMP014UserAgentINQUIRE.RmrLabel) 
                );
        }
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Prefix is "2,<ID>,", so an ID of 3 gives "2,3,"; the overload below leaves
            // configString as it was.
            string configBeginning = string.Format("{0},{1},", (UInt16)2, (UInt32)ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }  
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString with "2,<ID>".
            configString = string.Format("{0},{1}", (UInt16)2, (UInt32)ID);
        }
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Under sub-block 2, parameters 1 to 4 pick one status field, and "prefix,<value>" is
            // written. Any other sub-block or parameter leaves macrostring untouched.
            switch (subBlockNumber)
            {          
                case 2:
            	switch (parameterNumber)
            	{              
                    case 1:
                    macrostring = string.Format("{0},{1}", prefix, this.INQUIRE_REG_STATUS);
                    break;
                    case 2:
                    macrostring = string.Format("{0},{1}", prefix, this.INQUIRE_ACTIVE_PARTIES);
                    break;
                    case 3:
                    macrostring = string.Format("{0},{1}", prefix, this.INQUIRE_CFW_STATUS);
                    break;
                    case 4:
                    macrostring = string.Format("{0},{1}", prefix, this.INQUIRE_DND_STATUS);
                    break;
            	}
            	break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the four status sizes and the ID size, all 0, and leaves out the label.
            UInt32 MaxConfigPayloadLength = (INQUIRE_REG_STATUS_MaxParameterSize + INQUIRE_ACTIVE_PARTIES_MaxParameterSize + INQUIRE_CFW_STATUS_MaxParameterSize + INQUIRE_DND_STATUS_MaxParameterSize + ID_MaxParameterSize);
            payloadLength = string.Format("{0}", MaxConfigPayloadLength);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the four statuses in parameter order with no separators; with all four
            // empty, the payload is returned unchanged.
            payload = payload + INQUIRE_REG_STATUS ;
            payload = payload + INQUIRE_ACTIVE_PARTIES ;
            payload = payload + INQUIRE_CFW_STATUS ;
            payload = payload + INQUIRE_DND_STATUS ;
        }
        /// <summary>
        /// Has no body here; a derived class may override it.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
        }
        protected bool IsValidINQUIRE_REG_STATUS(string inquire_reg_status)
        {
            bool valid = true;
            // Only "" passes; null or any character fails. The next three validators apply the
            // same rule.
            if (inquire_reg_status == null || inquire_reg_status.Length < 0 || inquire_reg_status.Length > 0)
            {
                valid = false;
            }
            return (valid);
        }
        protected bool IsValidINQUIRE_ACTIVE_PARTIES(string inquire_active_parties)
        {
            bool valid = true;
            if (inquire_active_parties == null || inquire_active_parties.Length < 0 || inquire_active_parties.Length > 0)
            {
                valid = false;
            }
            return (valid);
        }
        protected bool IsValidINQUIRE_CFW_STATUS(string inquire_cfw_status)
        {
            bool valid = true;
            if (inquire_cfw_status == null || inquire_cfw_status.Length < 0 || inquire_cfw_status.Length > 0)
            {
                valid = false;
            }
            return (valid);
        }
        protected bool IsValidINQUIRE_DND_STATUS(string inquire_dnd_status)
        {
            bool valid = true;
            if (inquire_dnd_status == null || inquire_dnd_status.Length < 0 || inquire_dnd_status.Length > 0)
            {
                valid = false;
            }
            return (valid);
        }
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            // Values above 4294967040 fail; the setter's clamp keeps stored IDs within range.
            if (id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else if ((id - 0) % 1 != 0 && id != 4294967040)
            {
                valid = false;
            }
            return (valid);
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            // Label length must be 0 to 255; null fails.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }
            return (valid);
        }
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Fires only when a handler is attached and the notification flag is set.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }

        }

    }

}
