/*
 * Defines a level block, an ID node, and heartbeat and level commands, and converts level settings
 * to and from text. CLEVEL keeps its settings in one private struct. Every write goes through a
 * setter that clamps numbers to a range and checks the result, and only then stores it and raises
 * PropertyChanged. CLEVELCmd and CHEARTBEATCmd each wrap one block object, default its ID to 1,
 * add a command type number and forward payload length, building and parsing to that block.
 * Building a CLEVEL payload appends to a string, so the command wrapper clears it first; parsing
 * reads the fields back in the same order and uses the two length fields to size the strings.
 */
using System;
using System.ComponentModel;
using RenneMex;


namespace BeltaRex
{
    /// <summary>
    /// Wraps a single CHEARTBEAT block as a command; every payload call is forwarded to that block,
    /// and this class adds only the command type number and the default ID.
    /// </summary>
    public class CHEARTBEATCmd
    {
        /// <summary>
        /// Created here so that SetDefaultValues, called from the constructor, has a block object
        /// to reset.
        /// </summary>
        CHEARTBEAT _HEARTBEAT = new CHEARTBEAT();

        public CHEARTBEATCmd()
        {
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first and then replaces the block with a new CHEARTBEAT
        /// built from the source's block, so the two commands do not hold the same block object.
        /// </summary>
        public CHEARTBEATCmd(CHEARTBEATCmd heartbeatcmd)
            : this()
        {
            SetValues(heartbeatcmd);
        }

        ~CHEARTBEATCmd()
        {
        }

        public CHEARTBEAT HEARTBEAT
        {
            get { return _HEARTBEAT; }
            set { _HEARTBEAT = value; }
        }

        /// <summary>
        /// Resets the block and then sets its ID to 1, so a fresh command carries ID 1 instead of
        /// the block's own default.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            HEARTBEAT.SetDefaultValues();
            HEARTBEAT.ID = 1;
        }

        public void SetValues(CHEARTBEATCmd heartbeatcmd)
        {
            // Assigns a new block object instead of copying into the existing one, so any outside
            // reference to the previous block no longer reflects this command.
            HEARTBEAT = new CHEARTBEAT(heartbeatcmd.HEARTBEAT);
        }

        /// <summary>
        /// Two commands are equal when both are CHEARTBEATCmd and their blocks compare equal with
        /// CHEARTBEAT.Equals; a null argument fails the type test and gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            if (!(other is CHEARTBEATCmd))
            {
                    return false;
            }
            if (!this._HEARTBEAT.Equals(((CHEARTBEATCmd)other)._HEARTBEAT))
            {
                return false;
            }
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #region Command Methods

        /// <summary>
        /// Performs no checks and returns true for every state of the block.
        /// </summary>
        public virtual bool IsValid()
        {
            bool isvalid = true;
            return isvalid;
        }

        /// <summary>
        /// The command type is the integer value of the HEARTBEATCmd payload type, written as
        /// decimal text.
        /// </summary>
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = ((int)Constants.EPayloadType.HEARTBEATCmd).ToString();
        }

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _HEARTBEAT.GetEPAPayloadLength(ref payloadLength);
        }

        /// <summary>
        /// Clears the caller's string first so the result holds only this block's payload, even
        /// when the caller passes a string that already has text.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload = string.Empty;
            _HEARTBEAT.GetEPACommandPayload(ref payload);
        }

        /// <summary>
        /// Parsing is done entirely by the block; this method adds no checks of its own.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            _HEARTBEAT.SetEPACommandPayload(payload);
        }


        #endregion

        #region Block Info Methods

        /// <summary>
        /// Compares the wrapped block with a bare CHEARTBEAT using CHEARTBEAT.Equals.
        /// </summary>
        public bool HEARTBEATEquals(CHEARTBEAT other)
        {
            return _HEARTBEAT.Equals(other);
        }

        #endregion
    }

    /// <summary>
    /// Holds an object ID and a type number as one pair, using the same clamp, check, store and
    /// notify setters and property ID constants as CLEVEL.
    /// </summary>
    public class CIDNode : INotifyPropertyChanged
    {
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        struct SIDNode
        {
            public uint ObjectID;
            public ushort Type;
        }

        #region Private Members

        SIDNode _IDNode;
        bool _SendNotification = true;

        #endregion
        
        public CIDNode()
        {
            SetDefaultValues();
        }

        public CIDNode(CIDNode idnode)
            : this()
        {
             SetValues(idnode );
        }

        ~CIDNode()
        {
        }

        #region Parameter Get/Set Methods

        /// <summary>
        /// Values above 0xFFFFFF00 are clamped to 0xFFFFFF00 before the check, so 0xFFFFFFFF is
        /// stored as 0xFFFFFF00 rather than rejected.
        /// </summary>
        public UInt32 ObjectID
        {
            get { return _IDNode.ObjectID; }
            set
            {
                UInt32 objectID = value;
                if (objectID > 0xFFFFFF00)
                {
                    objectID = 0xFFFFFF00;
                }
                if (objectID < 0)
                {
                    objectID = 0;
                }
                if (IsValidObjectID(objectID))
                {
                    _IDNode.ObjectID = objectID;
                    OnPropertyChanged("ObjectID");
                }
            }
        }
        
        /// <summary>
        /// Stores the value after the range check and raises PropertyChanged with the name "Type".
        /// </summary>
        public UInt16 Type
        {
            get { return _IDNode.Type; }
            set
            {
                UInt16 type = value;
                if (type > 0xFFFF)
                {
                    type = 0xFFFF;
                }
                if (type < 0)
                {
                    type = 0;
                }
                if (IsValidType(type))
                {
                    _IDNode.Type = type;
                    OnPropertyChanged("Type");
                }
            }
        }
        

        #endregion

        #region Property information

        public static UInt32 ObjectID_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 ObjectID_MaxParameterSize
        {
            get { return 0; }
        }

        /// <summary>
        /// Property ID that identifies ObjectID; Type uses the next value, 0x413.
        /// </summary>
        public static UInt32 ObjectID_PropertyID
        {
            get { return 0x00000412; }
        }
        
        public static UInt32 Type_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 Type_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 Type_PropertyID
        {
            get { return 0x00000413; }
        }


        #endregion

        #region Parameter Methods

        /// <summary>
        /// Assigns through the setters, so defaults pass the same checks as any other write; in the
        /// constructor no handler is attached yet, so no event reaches anyone.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ObjectID = 0;
            Type = 0;
        }

        /// <summary>
        /// Copies through the setters, so the source values are clamped and checked again; the
        /// source must not be null.
        /// </summary>
        public void SetValues(CIDNode idnode )
        {
            ObjectID = idnode.ObjectID;
            Type = idnode.Type;
        }

        /// <summary>
        /// Compares the stored struct fields directly, not through the getters; a null or
        /// non-CIDNode argument gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            if (!(other is CIDNode))
            {
                return false;
            }
            if (_IDNode.ObjectID != ((CIDNode)other)._IDNode.ObjectID)
            {
                return false;
            }

            if (_IDNode.Type != ((CIDNode)other)._IDNode.Type)
            {
                return false;
            }

            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            if (!IsValidObjectID(_IDNode.ObjectID)
                && !IsValidType(_IDNode.Type)
                )
            {
                return false;
            }
            return true;
        }

        protected bool IsValidObjectID(UInt32 objectid)
        {
            bool isvalid = true;
            if ((objectid < 0) || (objectid > 0xFFFFFF00))  // Value must be between 0.0 and 4294967040.0
            {
                isvalid = false;
            }
            else if ((objectid % 1) != 0  && objectid != 0xFFFFFF00)
            {
                isvalid = false;
            }
            return isvalid;
        }

        protected bool IsValidType(UInt16 type)
        {
            bool isvalid = true;
            if ((type < 0) || (type > 0xFFFF))  // Value must be between 0.0 and 65535.0
            {
                isvalid = false;
            }
            else if ((type % 1) != 0 && type != 0xFFFF)
            {
                isvalid = false;
            }
            return isvalid;
        }


        #endregion

        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and _SendNotification is set; it starts
        /// true and no member here changes it.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((this.PropertyChanged != null) && _SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }

    /// <summary>
    /// A level block of eight wire parameters plus an ID and a label, with range-checked setters,
    /// text config and macro output, and conversion to and from a command payload string.
    /// </summary>
    public class CLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// All ten values live in this one struct field, so Equals can compare them in one place
        /// and the getters read straight from it.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        struct SLEVEL
        {
            public decimal LEVEL_TOV;
            public decimal LEVEL_EPT;
            public decimal LEVEL_EPN;
            public decimal LEVEL_MT;
            public decimal LEVEL_PVL;
            public string LEVEL_PV;
            public decimal LEVEL_MSGL;
            public string LEVEL_MSG;

            public UInt32 ID;
            public string RmrLabel;
        }

        #region Private Members

        SLEVEL _LEVEL;
        bool _SendNotification = true;

        #endregion
        
        /// <summary>
        /// Sets the three strings to empty before calling the virtual SetDefaultValues, so they are
        /// not null even if an override skips them.
        /// </summary>
        public CLEVEL()
        {
            _LEVEL.LEVEL_PV = string.Empty;
            _LEVEL.LEVEL_MSG = string.Empty;
            _LEVEL.RmrLabel = string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Builds defaults first and then copies the source through the setters; no handler can be
        /// attached yet, so these writes raise no visible events.
        /// </summary>
        public CLEVEL(CLEVEL level)
            : this()
        {
             SetValues(level );
        }

        ~CLEVEL()
        {
        }

        #region Parameter Get/Set Methods

        /// <summary>
        /// Every decimal setter follows the same steps: clamp to the range, check with the matching
        /// IsValid method, and only if that passes store the value and raise PropertyChanged. For
        /// example, 12345 is clamped to 9999.000 and stored, while 1.234 is rejected because 1234
        /// is not a multiple of 10, so the previous value stays and no event is raised.
        /// </summary>
        public Decimal LEVEL_TOV
        {
            get { return _LEVEL.LEVEL_TOV; }
            set
            {
                decimal level_tov = value;
                if (level_tov > 9999.000m)
                {
                    level_tov = 9999.000m;
                }
                if (level_tov < -999.000m)
                {
                    level_tov = -999.000m;
                }
                if (IsValidLEVEL_TOV(level_tov))
                {
                    _LEVEL.LEVEL_TOV = level_tov;
                    OnPropertyChanged("LEVEL_TOV");
                }
            }
        }
        
        /// <summary>
        /// EPT uses the narrower range -9 to 99, so 150 is stored as 99.000.
        /// </summary>
        public Decimal LEVEL_EPT
        {
            get { return _LEVEL.LEVEL_EPT; }
            set
            {
                decimal level_ept = value;
                if (level_ept > 99.000m)
                {
                    level_ept = 99.000m;
                }
                if (level_ept < -9.000m)
                {
                    level_ept = -9.000m;
                }
                if (IsValidLEVEL_EPT(level_ept))
                {
                    _LEVEL.LEVEL_EPT = level_ept;
                    OnPropertyChanged("LEVEL_EPT");
                }
            }
        }
        
        public Decimal LEVEL_EPN
        {
            get { return _LEVEL.LEVEL_EPN; }
            set
            {
                decimal level_epn = value;
                if (level_epn > 9999.000m)
                {
                    level_epn = 9999.000m;
                }
                if (level_epn < -999.000m)
                {
                    level_epn = -999.000m;
                }
                if (IsValidLEVEL_EPN(level_epn))
                {
                    _LEVEL.LEVEL_EPN = level_epn;
                    OnPropertyChanged("LEVEL_EPN");
                }
            }
        }
        
        /// <summary>
        /// MT uses the same -9 to 99 range as EPT.
        /// </summary>
        public Decimal LEVEL_MT
        {
            get { return _LEVEL.LEVEL_MT; }
            set
            {
                decimal level_mt = value;
                if (level_mt > 99.000m)
                {
                    level_mt = 99.000m;
                }
                if (level_mt < -9.000m)
                {
                    level_mt = -9.000m;
                }
                if (IsValidLEVEL_MT(level_mt))
                {
                    _LEVEL.LEVEL_MT = level_mt;
                    OnPropertyChanged("LEVEL_MT");
                }
            }
        }
        
        /// <summary>
        /// SetEPACommandPayload reads PVL back as the character count of LEVEL_PV, so it must equal
        /// LEVEL_PV.Length for a built payload to parse back into the same values.
        /// </summary>
        public Decimal LEVEL_PVL
        {
            get { return _LEVEL.LEVEL_PVL; }
            set
            {
                decimal level_pvl = value;
                if (level_pvl > 9999.000m)
                {
                    level_pvl = 9999.000m;
                }
                if (level_pvl < -999.000m)
                {
                    level_pvl = -999.000m;
                }
                if (IsValidLEVEL_PVL(level_pvl))
                {
                    _LEVEL.LEVEL_PVL = level_pvl;
                    OnPropertyChanged("LEVEL_PVL");
                }
            }
        }
        
        /// <summary>
        /// Strings are not clamped: a null value or one longer than 8192 characters is rejected and
        /// the previous value kept.
        /// </summary>
        public String LEVEL_PV
        {
            get { return _LEVEL.LEVEL_PV; }
            set
            {
                string level_pv = value;
                if (IsValidLEVEL_PV(level_pv))
                {
                    _LEVEL.LEVEL_PV = level_pv;
                    OnPropertyChanged("LEVEL_PV");
                }
            }
        }
        
        /// <summary>
        /// MSGL is the character count used to read LEVEL_MSG back from a payload, in the same way
        /// PVL sizes LEVEL_PV.
        /// </summary>
        public Decimal LEVEL_MSGL
        {
            get { return _LEVEL.LEVEL_MSGL; }
            set
            {
                decimal level_msgl = value;
                if (level_msgl > 9999.000m)
                {
                    level_msgl = 9999.000m;
                }
                if (level_msgl < -999.000m)
                {
                    level_msgl = -999.000m;
                }
                if (IsValidLEVEL_MSGL(level_msgl))
                {
                    _LEVEL.LEVEL_MSGL = level_msgl;
                    OnPropertyChanged("LEVEL_MSGL");
                }
            }
        }
        
        /// <summary>
        /// Like LEVEL_PV, accepts any non-null string of up to 8192 characters.
        /// </summary>
        public String LEVEL_MSG
        {
            get { return _LEVEL.LEVEL_MSG; }
            set
            {
                string level_msg = value;
                if (IsValidLEVEL_MSG(level_msg))
                {
                    _LEVEL.LEVEL_MSG = level_msg;
                    OnPropertyChanged("LEVEL_MSG");
                }
            }
        }
        
        /// <summary>
        /// Clamps above 0xFFFFFF00 like CIDNode.ObjectID; ID is not written into the command
        /// payload, only into the config and group strings.
        /// </summary>
        public UInt32 ID
        {
            get { return _LEVEL.ID; }
            set
            {
                UInt32 id = value;
                if (id > 0xFFFFFF00)
                {
                    id = 0xFFFFFF00;
                }
                if (id < 0)
                {
                    id = 0;
                }
                if (IsValidID(id))
                {
                    _LEVEL.ID = id;
                    OnPropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// Accepts non-null strings of up to 255 characters; RmrLabel appears in none of the
        /// config, macro or payload output.
        /// </summary>
        public String RmrLabel
        {
            get { return _LEVEL.RmrLabel; }
            set
            {
                string rmrlabel = value;
                if (IsValidRmrLabel(rmrlabel))
                {
                    _LEVEL.RmrLabel = rmrlabel;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        

        #endregion

        #region Property information

        /// <summary>
        /// The ParameterNumber values 0 to 7 match the parameter numbers written by
        /// GetEPAConfigString and switched on in GetEPAMacroString.
        /// </summary>
        public static UInt32 LEVEL_TOV_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// MaxParameterSize is the field width passed to C1Packet when building and parsing the
        /// payload; the two strings have size 0 because their lengths come from PVL and MSGL
        /// instead.
        /// </summary>
        public static UInt32 LEVEL_TOV_MaxParameterSize
        {
            get { return 4; }
        }

        public static UInt32 LEVEL_TOV_PropertyID
        {
            get { return 0x0000033D; }
        }
        
        public static UInt32 LEVEL_EPT_ParameterNumber
        {
            get { return 1; }
        }

        public static UInt32 LEVEL_EPT_MaxParameterSize
        {
            get { return 2; }
        }

        public static UInt32 LEVEL_EPT_PropertyID
        {
            get { return 0x0000033E; }
        }
        
        public static UInt32 LEVEL_EPN_ParameterNumber
        {
            get { return 2; }
        }

        public static UInt32 LEVEL_EPN_MaxParameterSize
        {
            get { return 4; }
        }

        public static UInt32 LEVEL_EPN_PropertyID
        {
            get { return 0x0000033F; }
        }
        
        public static UInt32 LEVEL_MT_ParameterNumber
        {
            get { return 3; }
        }

        public static UInt32 LEVEL_MT_MaxParameterSize
        {
            get { return 2; }
        }

        public static UInt32 LEVEL_MT_PropertyID
        {
            get { return 0x00000340; }
        }
        
        public static UInt32 LEVEL_PVL_ParameterNumber
        {
            get { return 4; }
        }

        public static UInt32 LEVEL_PVL_MaxParameterSize
        {
            get { return 4; }
        }

        public static UInt32 LEVEL_PVL_PropertyID
        {
            get { return 0x00000341; }
        }
        
        public static UInt32 LEVEL_PV_ParameterNumber
        {
            get { return 5; }
        }

        public static UInt32 LEVEL_PV_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 LEVEL_PV_PropertyID
        {
            get { return 0x00000342; }
        }
        
        public static UInt32 LEVEL_MSGL_ParameterNumber
        {
            get { return 6; }
        }

        public static UInt32 LEVEL_MSGL_MaxParameterSize
        {
            get { return 4; }
        }

        public static UInt32 LEVEL_MSGL_PropertyID
        {
            get { return 0x00000343; }
        }
        
        public static UInt32 LEVEL_MSG_ParameterNumber
        {
            get { return 7; }
        }

        public static UInt32 LEVEL_MSG_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 LEVEL_MSG_PropertyID
        {
            get { return 0x00000344; }
        }
        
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
            get { return 0x00000411; }
        }
        
        public static UInt32 RmrLabel_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 RmrLabel_PropertyID
        {
            get { return 0x00010002; }
        }


        #endregion

        #region Parameter Methods

        /// <summary>
        /// Defaults go through the setters; every zero and empty value passes its check, so each
        /// field ends at 0.000, an empty string or 0.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            LEVEL_TOV = 0.000m;
            LEVEL_EPT = 0.000m;
            LEVEL_EPN = 0.000m;
            LEVEL_MT = 0.000m;
            LEVEL_PVL = 0.000m;
            LEVEL_PV = "";
            LEVEL_MSGL = 0.000m;
            LEVEL_MSG = "";
            ID = 0;
            RmrLabel = "";
        }

        /// <summary>
        /// Copies each value through its setter, so values are clamped and checked again. Each
        /// setter touches only its own field, so the order of these assignments does not change the
        /// result.
        /// </summary>
        public void SetValues(CLEVEL level )
        {
            LEVEL_TOV = level.LEVEL_TOV;
            LEVEL_EPT = level.LEVEL_EPT;
            LEVEL_EPN = level.LEVEL_EPN;
            LEVEL_MT = level.LEVEL_MT;
            LEVEL_PVL = level.LEVEL_PVL;
            LEVEL_PV = level.LEVEL_PV;
            LEVEL_MSGL = level.LEVEL_MSGL;
            LEVEL_MSG = level.LEVEL_MSG;
            ID = level.ID;
            RmrLabel = level.RmrLabel;
        }

        /// <summary>
        /// Compares all ten struct fields, including ID and RmrLabel, and compares strings by value
        /// with ==; a null or non-CLEVEL argument gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            if (!(other is CLEVEL))
            {
                return false;
            }
            if (_LEVEL.LEVEL_TOV != ((CLEVEL)other)._LEVEL.LEVEL_TOV)
            {
                return false;
            }

            if (_LEVEL.LEVEL_EPT != ((CLEVEL)other)._LEVEL.LEVEL_EPT)
            {
                return false;
            }

            if (_LEVEL.LEVEL_EPN != ((CLEVEL)other)._LEVEL.LEVEL_EPN)
            {
                return false;
            }

            if (_LEVEL.LEVEL_MT != ((CLEVEL)other)._LEVEL.LEVEL_MT)
            {
                return false;
            }

            if (_LEVEL.LEVEL_PVL != ((CLEVEL)other)._LEVEL.LEVEL_PVL)
            {
                return false;
            }

            if (_LEVEL.LEVEL_PV != ((CLEVEL)other)._LEVEL.LEVEL_PV)
            {
                return false;
            }

            if (_LEVEL.LEVEL_MSGL != ((CLEVEL)other)._LEVEL.LEVEL_MSGL)
            {
                return false;
            }

            if (_LEVEL.LEVEL_MSG != ((CLEVEL)other)._LEVEL.LEVEL_MSG)
            {
                return false;
            }

            if (_LEVEL.ID != ((CLEVEL)other)._LEVEL.ID)
            {
                return false;
            }

            if (_LEVEL.RmrLabel != ((CLEVEL)other)._LEVEL.RmrLabel)
            {
                return false;
            }

            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            if (!IsValidLEVEL_TOV(_LEVEL.LEVEL_TOV)
                && !IsValidLEVEL_EPT(_LEVEL.LEVEL_EPT)
                && !IsValidLEVEL_EPN(_LEVEL.LEVEL_EPN)
                && !IsValidLEVEL_MT(_LEVEL.LEVEL_MT)
                && !IsValidLEVEL_PVL(_LEVEL.LEVEL_PVL)
                && !IsValidLEVEL_PV(_LEVEL.LEVEL_PV)
                && !IsValidLEVEL_MSGL(_LEVEL.LEVEL_MSGL)
                && !IsValidLEVEL_MSG(_LEVEL.LEVEL_MSG)
                && !IsValidID(_LEVEL.ID)
                && !IsValidRmrLabel(_LEVEL.RmrLabel)
                )
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Starts each line with "0,&lt;ID&gt;," and delegates; with ID 1 and default values, the
        /// first line is "0,1,0,0,0.000" followed by CR LF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},",0.ToString(), ID.ToString());
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends eight lines, one per wire parameter, each made of the prefix, sub-block 0, the
        /// parameter number and the value. Decimals use the invariant culture, so the decimal
        /// separator is always a dot. The text is appended, so the caller must clear configString
        /// first, and ID and RmrLabel are not written.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0.ToString(), 0.ToString(), LEVEL_TOV.ToString(System.Globalization.CultureInfo.InvariantCulture));
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0.ToString(), 1.ToString(), LEVEL_EPT.ToString(System.Globalization.CultureInfo.InvariantCulture));
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0.ToString(), 2.ToString(), LEVEL_EPN.ToString(System.Globalization.CultureInfo.InvariantCulture));
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0.ToString(), 3.ToString(), LEVEL_MT.ToString(System.Globalization.CultureInfo.InvariantCulture));
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0.ToString(), 4.ToString(), LEVEL_PVL.ToString(System.Globalization.CultureInfo.InvariantCulture));
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0.ToString(), 5.ToString(), LEVEL_PV.ToString());
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0.ToString(), 6.ToString(), LEVEL_MSGL.ToString(System.Globalization.CultureInfo.InvariantCulture));
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0.ToString(), 7.ToString(), LEVEL_MSG.ToString());
        }
        
        /// <summary>
        /// Overwrites configString with "0,&lt;ID&gt;", for example "0,1" for a new CLEVELCmd
        /// block.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}",(0).ToString(), ID.ToString());
        }

        /// <summary>
        /// Writes "&lt;prefix&gt;,&lt;value&gt;" for the given parameter number. Only sub-block 0
        /// with parameter numbers 0 to 7 sets macrostring; any other combination leaves it
        /// unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string subBlock = string.Format("{0},{1},{2},", prefix, subBlockNumber.ToString(), parameterNumber.ToString());
            if (subBlockNumber == 0)
            {
                switch (parameterNumber)
                {
                    case 0:
                        macrostring = string.Format("{0},{1}", prefix, LEVEL_TOV.ToString(System.Globalization.CultureInfo.InvariantCulture));
                        break;

                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, LEVEL_EPT.ToString(System.Globalization.CultureInfo.InvariantCulture));
                        break;

                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, LEVEL_EPN.ToString(System.Globalization.CultureInfo.InvariantCulture));
                        break;

                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, LEVEL_MT.ToString(System.Globalization.CultureInfo.InvariantCulture));
                        break;

                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, LEVEL_PVL.ToString(System.Globalization.CultureInfo.InvariantCulture));
                        break;

                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, LEVEL_PV.ToString());
                        break;

                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, LEVEL_MSGL.ToString(System.Globalization.CultureInfo.InvariantCulture));
                        break;

                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, LEVEL_MSG.ToString());
                        break;

                }
            }
        }
        
        /// <summary>
        /// Sums the fixed field widths only, 4+2+4+2+4+0+4+0+0, which gives 20 whatever the string
        /// contents are; RmrLabel is not counted.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 length= 0;
            length += LEVEL_TOV_MaxParameterSize;
            length += LEVEL_EPT_MaxParameterSize;
            length += LEVEL_EPN_MaxParameterSize;
            length += LEVEL_MT_MaxParameterSize;
            length += LEVEL_PVL_MaxParameterSize;
            length += LEVEL_PV_MaxParameterSize;
            length += LEVEL_MSGL_MaxParameterSize;
            length += LEVEL_MSG_MaxParameterSize;
            length += ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends to payload in wire order: TOV, EPT, EPN, MT, PVL, the PV text, MSGL, then the
        /// MSG text. Numbers go through C1Packet.ConvertNumberToString with their field width and
        /// the length of their default text form; strings are appended raw, with no terminator.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(LEVEL_TOV, LEVEL_TOV_MaxParameterSize, (LEVEL_TOV.ToString().Length));
            payload += C1Packet.ConvertNumberToString(LEVEL_EPT, LEVEL_EPT_MaxParameterSize, (LEVEL_EPT.ToString().Length));
            payload += C1Packet.ConvertNumberToString(LEVEL_EPN, LEVEL_EPN_MaxParameterSize, (LEVEL_EPN.ToString().Length));
            payload += C1Packet.ConvertNumberToString(LEVEL_MT, LEVEL_MT_MaxParameterSize, (LEVEL_MT.ToString().Length));
            payload += C1Packet.ConvertNumberToString(LEVEL_PVL, LEVEL_PVL_MaxParameterSize, (LEVEL_PVL.ToString().Length));
            payload += LEVEL_PV;
            payload += C1Packet.ConvertNumberToString(LEVEL_MSGL, LEVEL_MSGL_MaxParameterSize, (LEVEL_MSGL.ToString().Length));
            payload += LEVEL_MSG;
        }

        /// <summary>
        /// Reads the fields in the order GetEPACommandPayload writes them, moving index forward as
        /// each one is consumed. Each value still passes through its setter, so a value that fails
        /// a check leaves the previous one in place.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            LEVEL_TOV = C1Packet.ConvertStringToNumber(payload, ref index, LEVEL_TOV_MaxParameterSize);
            LEVEL_EPT = C1Packet.ConvertStringToNumber(payload, ref index, LEVEL_EPT_MaxParameterSize);
            LEVEL_EPN = C1Packet.ConvertStringToNumber(payload, ref index, LEVEL_EPN_MaxParameterSize);
            LEVEL_MT = C1Packet.ConvertStringToNumber(payload, ref index, LEVEL_MT_MaxParameterSize);
            LEVEL_PVL = C1Packet.ConvertStringToNumber(payload, ref index, LEVEL_PVL_MaxParameterSize);
            int length = 0;
            // Convert.ToInt32 rounds the decimal to the nearest whole number, and
            // ReadPayloadString turns a negative length into zero characters.
            length = Convert.ToInt32(LEVEL_PVL);
            // Takes exactly PVL characters and trims NUL characters from both ends; a result
            // longer than 8192 characters is refused by the setter.
            LEVEL_PV = ReadPayloadString(payload, ref index, length).Trim('\0');
            LEVEL_MSGL = C1Packet.ConvertStringToNumber(payload, ref index, LEVEL_MSGL_MaxParameterSize);
            length = Convert.ToInt32(LEVEL_MSGL);
            LEVEL_MSG = ReadPayloadString(payload, ref index, length).Trim('\0');
		}

        /// <summary>
        /// Clamps both start and count to the payload, so a short payload gives a shorter or empty
        /// string instead of an exception. For example, a 30-character payload with index 24 and
        /// length 10 gives start 24 and count 6, and leaves index at 30.
        /// </summary>
        private static string ReadPayloadString(string payload, ref int index, int length)
        {
            int start = Math.Min(Math.Max(index, 0), payload.Length);
            int count = Math.Max(0, Math.Min(length, payload.Length - start));
            index = start + count;
            return payload.Substring(start, count);
        }

        /// <summary>
        /// Scales by 1000 and rounds to a whole number, then requires the range -999000 to 9999000
        /// and a multiple of 10, which limits values to two decimal places. For example, 12.34
        /// gives 12340 and passes, while 12.345 gives 12345 and fails.
        /// </summary>
        protected bool IsValidLEVEL_TOV(decimal level_tov)
        {
            bool isvalid = true;
            if ((Convert.ToInt64(level_tov * 1000.0m) < Convert.ToInt64(-999000.000m)) || (Convert.ToInt64(level_tov * 1000.0m) > Convert.ToInt64(9999000.000m)))  // Value must be between -999.0 and 9999.0.
            {
                isvalid = false;
            }
            else if (((Convert.ToInt64(level_tov * 1000.0m) % Convert.ToInt64(10.000m)) != 0) && level_tov != 9999.0m)
            {
                isvalid = false;
            }
            return isvalid;
        }

        /// <summary>
        /// Same scaling and step rule as LEVEL_TOV but with the range -9000 to 99000, that is -9 to
        /// 99.
        /// </summary>
        protected bool IsValidLEVEL_EPT(decimal level_ept)
        {
            bool isvalid = true;
            if ((Convert.ToInt64(level_ept * 1000.0m) < Convert.ToInt64(-9000.000m)) || (Convert.ToInt64(level_ept * 1000.0m) > Convert.ToInt64(99000.000m)))  // Value must be between -9.0 and 99.0.
            {
                isvalid = false;
            }
            else if (((Convert.ToInt64(level_ept * 1000.0m) % Convert.ToInt64(10.000m)) != 0) && level_ept != 99.0m)
            {
                isvalid = false;
            }
            return isvalid;
        }

        protected bool IsValidLEVEL_EPN(decimal level_epn)
        {
            bool isvalid = true;
            if ((Convert.ToInt64(level_epn * 1000.0m) < Convert.ToInt64(-999000.000m)) || (Convert.ToInt64(level_epn * 1000.0m) > Convert.ToInt64(9999000.000m)))  // Value must be between -999.0 and 9999.0.
            {
                isvalid = false;
            }
            else if (((Convert.ToInt64(level_epn * 1000.0m) % Convert.ToInt64(10.000m)) != 0) && level_epn != 9999.0m)
            {
                isvalid = false;
            }
            return isvalid;
        }

        protected bool IsValidLEVEL_MT(decimal level_mt)
        {
            bool isvalid = true;
            if ((Convert.ToInt64(level_mt * 1000.0m) < Convert.ToInt64(-9000.000m)) || (Convert.ToInt64(level_mt * 1000.0m) > Convert.ToInt64(99000.000m)))  // Value must be between -9.0 and 99.0.
            {
                isvalid = false;
            }
            else if (((Convert.ToInt64(level_mt * 1000.0m) % Convert.ToInt64(10.000m)) != 0) && level_mt != 99.0m)
            {
                isvalid = false;
            }
            return isvalid;
        }

        protected bool IsValidLEVEL_PVL(decimal level_pvl)
        {
            bool isvalid = true;
            if ((Convert.ToInt64(level_pvl * 1000.0m) < Convert.ToInt64(-999000.000m)) || (Convert.ToInt64(level_pvl * 1000.0m) > Convert.ToInt64(9999000.000m)))  // Value must be between -999.0 and 9999.0.
            {
                isvalid = false;
            }
            else if (((Convert.ToInt64(level_pvl * 1000.0m) % Convert.ToInt64(10.000m)) != 0) && level_pvl != 9999.0m)
            {
                isvalid = false;
            }
            return isvalid;
        }

        /// <summary>
        /// Rejects null and strings over 8192 characters; an empty string passes.
        /// </summary>
        protected bool IsValidLEVEL_PV(string level_pv)
        {
            bool isvalid = true;
            if (level_pv == null || (level_pv.Length < 0) || (level_pv.Length > 8192))  // String length must be between 0 - 8192
            {
                isvalid = false;
            }
            return isvalid;
        }

        protected bool IsValidLEVEL_MSGL(decimal level_msgl)
        {
            bool isvalid = true;
            if ((Convert.ToInt64(level_msgl * 1000.0m) < Convert.ToInt64(-999000.000m)) || (Convert.ToInt64(level_msgl * 1000.0m) > Convert.ToInt64(9999000.000m)))  // Value must be between -999.0 and 9999.0
            {
                isvalid = false;
            }
            else if (((Convert.ToInt64(level_msgl * 1000.0m) % Convert.ToInt64(10.000m)) != 0) && level_msgl != 9999.0m)
            {
                isvalid = false;
            }
            return isvalid;
        }

        protected bool IsValidLEVEL_MSG(string level_msg)
        {
            bool isvalid = true;
            if (level_msg == null || (level_msg.Length < 0) || (level_msg.Length > 8192))  // String length must be between 0 - 8192
            {
                isvalid = false;
            }
            return isvalid;
        }

        /// <summary>
        /// Accepts any value up to 0xFFFFFF00.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isvalid = true;
            if ((id < 0) || (id > 0xFFFFFF00))  // Value must be between 0.0 and 4294967040.0
            {
                isvalid = false;
            }
            else if ((id % 1) != 0  && id != 0xFFFFFF00)
            {
                isvalid = false;
            }
            return isvalid;
        }

        /// <summary>
        /// Same as the LEVEL_PV check but with a limit of 255 characters.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isvalid = true;
            if (rmrlabel == null || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))  // String length must be between 0 - 255
            {
                isvalid = false;
            }
            return isvalid;
        }


        #endregion

        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and _SendNotification, which starts
        /// true, is still set.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((this.PropertyChanged != null) && _SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }

    /// <summary>
    /// Wraps one CLEVEL as a level command, gives it ID 1 by default and forwards the payload calls
    /// to it.
    /// </summary>
    public class CLEVELCmd
    {
        CLEVEL _LEVEL = new CLEVEL();

        public CLEVELCmd()
        {
            SetDefaultValues();
        }

        /// <summary>
        /// Copies by replacing the block with a new CLEVEL built from the source's block, so the
        /// two commands do not share one block object.
        /// </summary>
        public CLEVELCmd(CLEVELCmd levelcmd)
            : this()
        {
            SetValues(levelcmd);
        }

        ~CLEVELCmd()
        {
        }

        public CLEVEL LEVEL
        {
            get { return _LEVEL; }
            set { _LEVEL = value; }
        }

        /// <summary>
        /// Setting ID to 1 overrides the 0 that CLEVEL's own defaults assign.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            LEVEL.SetDefaultValues();
            LEVEL.ID = 1;
        }

        /// <summary>
        /// Replaces the block object, so handlers attached to the old CLEVEL's PropertyChanged no
        /// longer see changes made through LEVEL.
        /// </summary>
        public void SetValues(CLEVELCmd levelcmd)
        {
            LEVEL = new CLEVEL(levelcmd.LEVEL);
        }

        public override bool Equals(object other)
        {
            if (!(other is CLEVELCmd))
            {
                    return false;
            }
            if (!this._LEVEL.Equals(((CLEVELCmd)other)._LEVEL))
            {
                return false;
            }
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #region Command Methods

        /// <summary>
        /// Returns true without checking the block.
        /// </summary>
        public virtual bool IsValid()
        {
            bool isvalid = true;
            return isvalid;
        }

        /// <summary>
        /// The command type is the integer value of the LEVELCmd payload type, written as decimal
        /// text.
        /// </summary>
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = ((int)Constants.EPayloadType.LEVELCmd).ToString();
        }

        /// <summary>
        /// With CLEVEL's own GetEPAPayloadLength this gives "20", the sum of the fixed field
        /// widths.
        /// </summary>
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _LEVEL.GetEPAPayloadLength(ref payloadLength);
        }

        /// <summary>
        /// Clears payload first because CLEVEL.GetEPACommandPayload appends; without this, a reused
        /// string would keep earlier text in front of the new payload.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload = string.Empty;
            _LEVEL.GetEPACommandPayload(ref payload);
        }

        /// <summary>
        /// All field order and string length handling happens in CLEVEL.SetEPACommandPayload.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            _LEVEL.SetEPACommandPayload(payload);
        }


        #endregion

        #region Block Info Methods

        /// <summary>
        /// Compares this command's block with a bare CLEVEL using CLEVEL.Equals over all ten
        /// fields.
        /// </summary>
        public bool LEVELEquals(CLEVEL other)
        {
            return _LEVEL.Equals(other);
        }

        #endregion
    }
}
