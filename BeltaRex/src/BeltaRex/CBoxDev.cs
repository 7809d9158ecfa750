/*
 * Models a device configuration block as a tree. CBoxDev holds its own ID and label plus fourteen
 * sub-block objects, and CBoxDevAVAHI is one of those sub-blocks, with a single on/off parameter.
 * Each class keeps its scalar values in a private struct. Values are written through property
 * setters, which clamp or validate them and then raise PropertyChanged. Construction resets
 * everything to defaults, and copying gives each sub-block a fresh instance built by its copy
 * constructor. Text output flows top-down: the parent builds a prefix from block number 67 and its
 * ID, and each sub-block fills in config lines, macros, payload lengths or payloads from its own
 * parameter constants.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;
using CBoxDevVOIP_CFG = AlmeLia.CBoxDevVOIP_CFG;

namespace BeltaRex
{
    /// <summary>
    /// Parent block that owns one instance of each of fourteen sub-block types. The field order
    /// below is the same order that GetEPAConfigString emits them in, and the same order as
    /// subBlockNumber 1 to 14 in GetEPAMacroString.
    /// </summary>
    public class CBoxDev : INotifyPropertyChanged
    {
        #region Construction
        /// <summary>
        /// Holds this block's own scalar values. In this class the struct is only used as a field,
        /// read and written by the properties, the constructor and Equals.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SBoxDev
        {
            public UInt32 ID;
            public string RmrLabel;
        }

        /// <summary>
        /// A value-type field, so before the constructor body runs its ID is 0 and its label is
        /// null.
        /// </summary>
        private SBoxDev _BoxDev;
        /// <summary>
        /// Each sub-block is created by these initializers before any constructor body runs, so
        /// SetDefaultValues can call into all of them. The public setters below can later swap them
        /// out.
        /// </summary>
        private CBoxDevUNIT _BoxDevUNIT = new CBoxDevUNIT();
        private CBoxDevRSVD2 _BoxDevRSVD2 = new CBoxDevRSVD2();
        private CBoxDevRSVD3 _BoxDevRSVD3 = new CBoxDevRSVD3();
        private CBoxDevRSVD4 _BoxDevRSVD4 = new CBoxDevRSVD4();
        private CBoxDevSERIAL_PORT _BoxDevSERIAL_PORT = new CBoxDevSERIAL_PORT();
        private CBoxDevETHERNET_PORT _BoxDevETHERNET_PORT = new CBoxDevETHERNET_PORT();
        private CBoxDevDANTE _BoxDevDANTE = new CBoxDevDANTE();
        private CBoxDevNOTIFICATION _BoxDevNOTIFICATION = new CBoxDevNOTIFICATION();
        private CBoxDevVLAN _BoxDevVLAN = new CBoxDevVLAN();
        /// <summary>
        /// Resolves to the AlmeLia type through the alias at the top of the file.
        /// </summary>
        private CBoxDevVOIP_CFG _BoxDevVOIP_CFG = new CBoxDevVOIP_CFG();
        private CBoxDevDSCP _BoxDevDSCP = new CBoxDevDSCP();
        private CBoxDevRSVD5 _BoxDevRSVD5 = new CBoxDevRSVD5();
        private CBoxDevAVAHI _BoxDevAVAHI = new CBoxDevAVAHI();
        private CBoxDevREPORT _BoxDevREPORT = new CBoxDevREPORT();
        /// <summary>
        /// Builds a default block: the label is made non-null first, then SetDefaultValues resets
        /// this block and every sub-block.
        /// </summary>
        public CBoxDev()
        {
            // Writes the field directly, bypassing the setter, so no notification fires here.
            // SetDefaultValues then sets the label again through the setter.
            _BoxDev.RmrLabel = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor. this() first fills every field with defaults and fresh sub-blocks,
        /// then SetValues overwrites them from boxdev. A null boxdev throws NullReferenceException
        /// when SetValues reads its ID.
        /// </summary>
        public CBoxDev(CBoxDev boxdev)
            : this()
        {
            SetValues(boxdev);
        }
        ~CBoxDev()
        {
        }

        #endregion
        #region Operators


        #endregion
        #region Member Variables

        public UInt32 ID
        {
            get { return _BoxDev.ID; }
            set {
                UInt32 myvalue = value;

                // Clamps the value into 0..4294967040 before validating it. For example,
                // 4294967295 is stored as 4294967040, and the clamped value then passes IsValidID.
                if (myvalue > 4294967040u)
                {
                    myvalue = 4294967040u;
                }
                if (myvalue < 0u)
                {
                    myvalue = 0u;
                }

                // PropertyChanged is raised on every accepted assignment, even when the new value
                // equals the old one.
                if (IsValidID(myvalue))
                {
                    _BoxDev.ID = myvalue;
                    OnPropertyChanged("ID");
                }
            }
        }
        public string RmrLabel
        {
            get { return _BoxDev.RmrLabel; }
            // A null label, or one longer than 255 characters, is dropped silently: the old label
            // stays and no PropertyChanged is raised. A 255-character label is accepted; a
            // 256-character one is not.
            set {
                string mystring = value;
                if (IsValidRmrLabel(mystring))
                {
                    _BoxDev.RmrLabel = mystring;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        /// <summary>
        /// These setters store the reference as given and raise no PropertyChanged. Equals,
        /// SetDefaultValues and the EPA methods call into every sub-block, so each one must stay
        /// non-null.
        /// </summary>
        public CBoxDevUNIT BoxDevUNIT
        {
            get { return _BoxDevUNIT; }
            set { _BoxDevUNIT = value; }
        }
        public CBoxDevRSVD2 BoxDevRSVD2
        {
            get { return _BoxDevRSVD2; }
            set { _BoxDevRSVD2 = value; }
        }
        public CBoxDevRSVD3 BoxDevRSVD3
        {
            get { return _BoxDevRSVD3; }
            set { _BoxDevRSVD3 = value; }
        }
        public CBoxDevRSVD4 BoxDevRSVD4
        {
            get { return _BoxDevRSVD4; }
            set { _BoxDevRSVD4 = value; }
        }
        public CBoxDevSERIAL_PORT BoxDevSERIAL_PORT
        {
            get { return _BoxDevSERIAL_PORT; }
            set { _BoxDevSERIAL_PORT = value; }
        }
        public CBoxDevETHERNET_PORT BoxDevETHERNET_PORT
        {
            get { return _BoxDevETHERNET_PORT; }
            set { _BoxDevETHERNET_PORT = value; }
        }
        public CBoxDevDANTE BoxDevDANTE
        {
            get { return _BoxDevDANTE; }
            set { _BoxDevDANTE = value; }
        }
        public CBoxDevNOTIFICATION BoxDevNOTIFICATION
        {
            get { return _BoxDevNOTIFICATION; }
            set { _BoxDevNOTIFICATION = value; }
        }
        public CBoxDevVLAN BoxDevVLAN
        {
            get { return _BoxDevVLAN; }
            set { _BoxDevVLAN = value; }
        }
        public CBoxDevVOIP_CFG BoxDevVOIP_CFG
        {
            get { return _BoxDevVOIP_CFG; }
            set { _BoxDevVOIP_CFG = value; }
        }
        public CBoxDevDSCP BoxDevDSCP
        {
            get { return _BoxDevDSCP; }
            set { _BoxDevDSCP = value; }
        }
        public CBoxDevRSVD5 BoxDevRSVD5
        {
            get { return _BoxDevRSVD5; }
            set { _BoxDevRSVD5 = value; }
        }
        public CBoxDevAVAHI BoxDevAVAHI
        {
            get { return _BoxDevAVAHI; }
            set { _BoxDevAVAHI = value; }
        }
        public CBoxDevREPORT BoxDevREPORT
        {
            get { return _BoxDevREPORT; }
            set { _BoxDevREPORT = value; }
        }

        #endregion
        #region Constants
        /****    PARAMETER DESCRIPTION STRUCTURES    ****/
        public static uint ID_ParameterNumber { get { return (0); } }
        /// <summary>
        /// ID and RmrLabel carry parameter number 0 and size 0, so GetEPAPayloadLength reports 0
        /// for this block.
        /// </summary>
        public static uint ID_MaxParameterSize { get { return (0); } }
        public static uint ID_PropertyID { get { return (1041); } }

        public static uint RmrLabel_ParameterNumber { get { return (0); } }
        public static uint RmrLabel_MaxParameterSize { get { return (0); } }
        public static uint RmrLabel_PropertyID { get { return (65538); } }


        #endregion

        #region Public methods
        /// <summary>
        /// Resets this block and then each sub-block, in the same order as GetEPAConfigString.
        /// Because it runs through the setters, it raises PropertyChanged for each scalar field,
        /// but during construction no handler can be attached yet.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;                                                       // ID is a filler(unused variable) will always be set to 0
            RmrLabel = "";

            BoxDevUNIT.SetDefaultValues();
            // Set after the sub-block's own reset, which would otherwise leave its ID at 0
            // (CBoxDevAVAHI.SetDefaultValues sets ID to 0). So every sub-block starts with ID 1,
            // while the parent's ID starts at 0.
            BoxDevUNIT.ID = 1;
            BoxDevRSVD2.SetDefaultValues();
            BoxDevRSVD2.ID = 1;
            BoxDevRSVD3.SetDefaultValues();
            BoxDevRSVD3.ID = 1;
            BoxDevRSVD4.SetDefaultValues();
            BoxDevRSVD4.ID = 1;
            BoxDevSERIAL_PORT.SetDefaultValues();
            BoxDevSERIAL_PORT.ID = 1;
            BoxDevETHERNET_PORT.SetDefaultValues();
            BoxDevETHERNET_PORT.ID = 1;
            BoxDevDANTE.SetDefaultValues();
            BoxDevDANTE.ID = 1;
            BoxDevNOTIFICATION.SetDefaultValues();
            BoxDevNOTIFICATION.ID = 1;
            BoxDevVLAN.SetDefaultValues();
            BoxDevVLAN.ID = 1;
            BoxDevVOIP_CFG.SetDefaultValues();
            BoxDevVOIP_CFG.ID = 1;
            BoxDevDSCP.SetDefaultValues();
            BoxDevDSCP.ID = 1;
            BoxDevRSVD5.SetDefaultValues();
            BoxDevRSVD5.ID = 1;
            BoxDevAVAHI.SetDefaultValues();
            BoxDevAVAHI.ID = 1;
            BoxDevREPORT.SetDefaultValues();
            BoxDevREPORT.ID = 1;
        }

        /// <summary>
        /// Copies the scalars through the setters, so they are clamped and validated again. Every
        /// sub-block is replaced by a new instance from its copy constructor rather than copied
        /// into the existing one. As a result the two CBoxDev objects share no sub-block instances,
        /// and handlers attached to the old sub-blocks stay on the discarded objects.
        /// </summary>
        public void SetValues(CBoxDev boxdev)                                   // similar to copy constructor, but doesn't rely or increase call stack
        {
            ID = boxdev.ID;
            RmrLabel = boxdev.RmrLabel;

            BoxDevUNIT = new CBoxDevUNIT(boxdev.BoxDevUNIT);
            BoxDevRSVD2 = new CBoxDevRSVD2(boxdev.BoxDevRSVD2);
            BoxDevRSVD3 = new CBoxDevRSVD3(boxdev.BoxDevRSVD3);
            BoxDevRSVD4 = new CBoxDevRSVD4(boxdev.BoxDevRSVD4);
            BoxDevSERIAL_PORT = new CBoxDevSERIAL_PORT(boxdev.BoxDevSERIAL_PORT);
            BoxDevETHERNET_PORT = new CBoxDevETHERNET_PORT(boxdev.BoxDevETHERNET_PORT);
            BoxDevDANTE = new CBoxDevDANTE(boxdev.BoxDevDANTE);
            BoxDevNOTIFICATION = new CBoxDevNOTIFICATION(boxdev.BoxDevNOTIFICATION);
            BoxDevVLAN = new CBoxDevVLAN(boxdev.BoxDevVLAN);
            BoxDevVOIP_CFG = new CBoxDevVOIP_CFG(boxdev.BoxDevVOIP_CFG);
            BoxDevDSCP = new CBoxDevDSCP(boxdev.BoxDevDSCP);
            BoxDevRSVD5 = new CBoxDevRSVD5(boxdev.BoxDevRSVD5);
            BoxDevAVAHI = new CBoxDevAVAHI(boxdev.BoxDevAVAHI);
            BoxDevREPORT = new CBoxDevREPORT(boxdev.BoxDevREPORT);
        }

        /// <summary>
        /// Value comparison covering ID, label (ordinal string ==) and then each sub-block's own
        /// Equals in field order. The &amp;&amp; chain stops at the first difference. Null or any
        /// non-CBoxDev gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is BeltaRex.CBoxDev && _BoxDev.ID == ((BeltaRex.CBoxDev)other)._BoxDev.ID && _BoxDev.RmrLabel == ((BeltaRex.CBoxDev)other)._BoxDev.RmrLabel && _BoxDevUNIT.Equals(((BeltaRex.CBoxDev)other)._BoxDevUNIT) && _BoxDevRSVD2.Equals(((BeltaRex.CBoxDev)other)._BoxDevRSVD2) && _BoxDevRSVD3.Equals(((BeltaRex.CBoxDev)other)._BoxDevRSVD3) && _BoxDevRSVD4.Equals(((BeltaRex.CBoxDev)other)._BoxDevRSVD4) && _BoxDevSERIAL_PORT.Equals(((BeltaRex.CBoxDev)other)._BoxDevSERIAL_PORT) && _BoxDevETHERNET_PORT.Equals(((BeltaRex.CBoxDev)other)._BoxDevETHERNET_PORT) && _BoxDevDANTE.Equals(((BeltaRex.CBoxDev)other)._BoxDevDANTE) && _BoxDevNOTIFICATION.Equals(((BeltaRex.CBoxDev)other)._BoxDevNOTIFICATION) && _BoxDevVLAN.Equals(((BeltaRex.CBoxDev)other)._BoxDevVLAN) && _BoxDevVOIP_CFG.Equals(((BeltaRex.CBoxDev)other)._BoxDevVOIP_CFG) && _BoxDevDSCP.Equals(((BeltaRex.CBoxDev)other)._BoxDevDSCP) && _BoxDevRSVD5.Equals(((BeltaRex.CBoxDev)other)._BoxDevRSVD5) && _BoxDevAVAHI.Equals(((BeltaRex.CBoxDev)other)._BoxDevAVAHI) && _BoxDevREPORT.Equals(((BeltaRex.CBoxDev)other)._BoxDevREPORT); 
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true as soon as either check passes, not only when both do. The default object
        /// (ID 0, label "") passes. Sub-blocks are not checked at all.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidID(_BoxDev.ID)
                    || IsValidRmrLabel(_BoxDev.RmrLabel));
        }
        /// <summary>
        /// Output is appended to configString rather than replacing it, so the caller starts with
        /// an empty string or earlier text. The prefix "67,&lt;ID&gt;," is built once and passed
        /// unchanged to every sub-block. With ID 0 and AVAHI_ENABLE 0, the AVAHI sub-block appends
        /// "67,0,13,1,0\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The parent's ID goes into the prefix, not the sub-block's ID.
            string m_configBeginning = string.Format("{0},{1},", (UInt16)67, ID);

            // This class's own overload below adds nothing, so this block contributes no line of
            // its own.
            GetEPAConfigString(m_configBeginning, ref configString);
            _BoxDevUNIT.GetEPAConfigString(m_configBeginning, ref configString);
            _BoxDevRSVD2.GetEPAConfigString(m_configBeginning, ref configString);
            _BoxDevRSVD3.GetEPAConfigString(m_configBeginning, ref configString);
            _BoxDevRSVD4.GetEPAConfigString(m_configBeginning, ref configString);
            _BoxDevSERIAL_PORT.GetEPAConfigString(m_configBeginning, ref configString);
            _BoxDevETHERNET_PORT.GetEPAConfigString(m_configBeginning, ref configString);
            _BoxDevDANTE.GetEPAConfigString(m_configBeginning, ref configString);
            _BoxDevNOTIFICATION.GetEPAConfigString(m_configBeginning, ref configString);
            _BoxDevVLAN.GetEPAConfigString(m_configBeginning, ref configString);
            _BoxDevVOIP_CFG.GetEPAConfigString(m_configBeginning, ref configString);
            _BoxDevDSCP.GetEPAConfigString(m_configBeginning, ref configString);
            _BoxDevRSVD5.GetEPAConfigString(m_configBeginning, ref configString);
            _BoxDevAVAHI.GetEPAConfigString(m_configBeginning, ref configString);
            _BoxDevREPORT.GetEPAConfigString(m_configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        /// <summary>
        /// Overwrites configString with "67,&lt;ID&gt;", with no trailing comma and no sub-block
        /// data. For ID 0 the result is "67,0".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (UInt16)67, ID);
        }

        /// <summary>
        /// Extends the prefix with the sub-block and parameter numbers and hands it to the
        /// sub-block chosen by subBlockNumber. The called sub-block receives the extended prefix,
        /// not the original one. Numbers outside 1 to 14 match no case and leave macrostring as it
        /// was.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string m_prefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case 1:
                    _BoxDevUNIT.GetEPAMacroString(m_prefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 2:
                    _BoxDevRSVD2.GetEPAMacroString(m_prefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 3:
                    _BoxDevRSVD3.GetEPAMacroString(m_prefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 4:
                    _BoxDevRSVD4.GetEPAMacroString(m_prefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 5:
                    _BoxDevSERIAL_PORT.GetEPAMacroString(m_prefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 6:
                    _BoxDevETHERNET_PORT.GetEPAMacroString(m_prefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 7:
                    _BoxDevDANTE.GetEPAMacroString(m_prefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 8:
                    _BoxDevNOTIFICATION.GetEPAMacroString(m_prefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 9:
                    _BoxDevVLAN.GetEPAMacroString(m_prefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 10:
                    _BoxDevVOIP_CFG.GetEPAMacroString(m_prefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 11:
                    _BoxDevDSCP.GetEPAMacroString(m_prefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 12:
                    _BoxDevRSVD5.GetEPAMacroString(m_prefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 13:
                    _BoxDevAVAHI.GetEPAMacroString(m_prefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 14:
                    _BoxDevREPORT.GetEPAMacroString(m_prefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
            }
        }

        /// <summary>
        /// ID_MaxParameterSize is 0, so this yields "0". Sub-block sizes are not added in.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 m_plength =	    ID_MaxParameterSize;
            payloadLength = string.Format("{0}", m_plength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        public virtual void SetEPACommandPayload(string payload)
        {
        }

        #endregion
        #region Validity checks
        /// <summary>
        /// Accepts any value from 0 through 4294967040; 4294967041 and above are rejected.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isvalid = true;
            if ((id < 0) || (id > 4294967040u))
            {
                isvalid = false;
            }
            else if((id % 1 != 0) && (id != 4294967040u))
            {
                isvalid = false;
            }
            return isvalid;
        }
        /// <summary>
        /// Rejects null and anything longer than 255 characters. The empty string is valid.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isvalid = true;
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                isvalid = false;
            }
            return isvalid;
        }

        /// <summary>
        /// Each of these helpers delegates to the held sub-block's Equals, so that type alone
        /// decides the result.
        /// </summary>
        public bool BoxDevUNITEquals(CBoxDevUNIT other)
        {
            return _BoxDevUNIT.Equals(other);
        }

        public bool BoxDevRSVD2Equals(CBoxDevRSVD2 other)
        {
            return _BoxDevRSVD2.Equals(other);
        }

        public bool BoxDevRSVD3Equals(CBoxDevRSVD3 other)
        {
            return _BoxDevRSVD3.Equals(other);
        }

        public bool BoxDevRSVD4Equals(CBoxDevRSVD4 other)
        {
            return _BoxDevRSVD4.Equals(other);
        }

        public bool BoxDevSERIAL_PORTEquals(CBoxDevSERIAL_PORT other)
        {
            return _BoxDevSERIAL_PORT.Equals(other);
        }

        public bool BoxDevETHERNET_PORTEquals(CBoxDevETHERNET_PORT other)
        {
            return _BoxDevETHERNET_PORT.Equals(other);
        }

        public bool BoxDevDANTEEquals(CBoxDevDANTE other)
        {
            return _BoxDevDANTE.Equals(other);
        }

        public bool BoxDevNOTIFICATIONEquals(CBoxDevNOTIFICATION other)
        {
            return _BoxDevNOTIFICATION.Equals(other);
        }

        public bool BoxDevVLANEquals(CBoxDevVLAN other)
        {
            return _BoxDevVLAN.Equals(other);
        }

        public bool BoxDevVOIP_CFGEquals(CBoxDevVOIP_CFG other)
        {
            return _BoxDevVOIP_CFG.Equals(other);
        }

        public bool BoxDevDSCPEquals(CBoxDevDSCP other)
        {
            return _BoxDevDSCP.Equals(other);
        }

        public bool BoxDevRSVD5Equals(CBoxDevRSVD5 other)
        {
            return _BoxDevRSVD5.Equals(other);
        }

        /// <summary>
        /// For the AVAHI type, a null other gives false because its "is" test fails.
        /// </summary>
        public bool BoxDevAVAHIEquals(CBoxDevAVAHI other)
        {
            return _BoxDevAVAHI.Equals(other);
        }

        public bool BoxDevREPORTEquals(CBoxDevREPORT other)
        {
            return _BoxDevREPORT.Equals(other);
        }
        #endregion
        #region INotifyPropertyChanged Member

        /// <summary>
        /// Gate checked by OnPropertyChanged. Nothing in this class assigns it, so it stays true.
        /// </summary>
        private bool _SendNotification = true;

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with the property name, but only when at least one handler is
        /// attached and the gate is open.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null)
            {
                if (_SendNotification)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        }
        #endregion
    }


    /// <summary>
    /// Sub-block 13 of CBoxDev, holding one byte switch that is always 0 or 1 after any setter
    /// call. It formats that value into config lines, macros and a fixed-width payload, and reads
    /// it back from a payload.
    /// </summary>
    public class CBoxDevAVAHI : INotifyPropertyChanged
    {
        #region Construction
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SBoxDevAVAHI
        {
            public byte AVAHI_ENABLE;
            public UInt32 ID;
            public string RmrLabel;
        }

        private SBoxDevAVAHI _BoxDevAVAHI;
        /// <summary>
        /// Same pattern as the parent: the label is set directly first, then every field goes
        /// through its setter in SetDefaultValues.
        /// </summary>
        public CBoxDevAVAHI()
        {
            _BoxDevAVAHI.RmrLabel = string.Empty;
            SetDefaultValues();
        }

        public CBoxDevAVAHI(CBoxDevAVAHI boxdevavahi)
            : this()
        {
            SetValues(boxdevavahi);
        }
        ~CBoxDevAVAHI()
        {
        }

        #endregion
        #region Operators


        #endregion
        #region Member Variables

        public byte AVAHI_ENABLE
        {
            get { return _BoxDevAVAHI.AVAHI_ENABLE; }
            set {
                byte myvalue = value;

                // Values above 1 are clamped to 1 rather than rejected. For example, 5 is stored
                // as 1 and still raises PropertyChanged.
                if (myvalue > 1)
                {
                    myvalue = 1;
                }
                if (myvalue < 0)
                {
                    myvalue = 0;
                }

                if (IsValidAVAHI_ENABLE(myvalue))
                {
                    _BoxDevAVAHI.AVAHI_ENABLE = myvalue;
                    OnPropertyChanged("AVAHI_ENABLE");
                }
            }
        }
        public UInt32 ID
        {
            get { return _BoxDevAVAHI.ID; }
            set {
                UInt32 myvalue = value;

                // Same clamp as the parent ID: for example, 4294967295 is stored as 4294967040.
                if (myvalue > 4294967040u)
                {
                    myvalue = 4294967040u;
                }
                if (myvalue < 0u)
                {
                    myvalue = 0u;
                }

                if (IsValidID(myvalue))
                {
                    _BoxDevAVAHI.ID = myvalue;
                    OnPropertyChanged("ID");
                }
            }
        }
        public string RmrLabel
        {
            get { return _BoxDevAVAHI.RmrLabel; }
            set {
                string mystring = value;
                // Same rule as the parent label: null or over 255 characters keeps the old value
                // without a notification.
                if (IsValidRmrLabel(mystring))
                {
                    _BoxDevAVAHI.RmrLabel = mystring;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        #endregion
        #region Constants
        /****    PARAMETER DESCRIPTION STRUCTURES    ****/
        public static uint AVAHI_ENABLE_ParameterNumber { get { return (1); } }
        /// <summary>
        /// AVAHI_ENABLE is parameter 1 with size 3. The size sets the field width in
        /// GetEPACommandPayload, the read width in SetEPACommandPayload and the value 3 reported by
        /// GetEPAPayloadLength.
        /// </summary>
        public static uint AVAHI_ENABLE_MaxParameterSize { get { return (3); } }
        public static uint AVAHI_ENABLE_PropertyID { get { return (491); } }

        public static uint ID_ParameterNumber { get { return (0); } }
        public static uint ID_MaxParameterSize { get { return (0); } }
        public static uint ID_PropertyID { get { return (1041); } }

        public static uint RmrLabel_ParameterNumber { get { return (0); } }
        public static uint RmrLabel_MaxParameterSize { get { return (0); } }
        public static uint RmrLabel_PropertyID { get { return (65538); } }


        #endregion

        #region Public methods
        /// <summary>
        /// Leaves ID at 0; when this runs inside CBoxDev.SetDefaultValues, the parent sets it to 1
        /// right after.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            AVAHI_ENABLE = 0;                                              // Whether or not the timp will emit avahi info (UPNP discovery)
            ID = 0;                                                       // ID is a filler(unused variable) will always be set to 0
            RmrLabel = "";
        }

        /// <summary>
        /// Copies through the setters, so values are clamped and notifications raised. A null
        /// argument throws NullReferenceException.
        /// </summary>
        public void SetValues(CBoxDevAVAHI boxdevavahi)                                   // similar to copy constructor, but doesn't rely or increase call stack
        {
            AVAHI_ENABLE = boxdevavahi.AVAHI_ENABLE;
            ID = boxdevavahi.ID;
            RmrLabel = boxdevavahi.RmrLabel;
        }

        /// <summary>
        /// Compares the enable flag, ID and label. Null or any other type gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is BeltaRex.CBoxDevAVAHI && _BoxDevAVAHI.AVAHI_ENABLE == ((BeltaRex.CBoxDevAVAHI)other)._BoxDevAVAHI.AVAHI_ENABLE && _BoxDevAVAHI.ID == ((BeltaRex.CBoxDevAVAHI)other)._BoxDevAVAHI.ID && _BoxDevAVAHI.RmrLabel == ((BeltaRex.CBoxDevAVAHI)other)._BoxDevAVAHI.RmrLabel; 
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Passes when any one of the three checks does.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidAVAHI_ENABLE(_BoxDevAVAHI.AVAHI_ENABLE)
                    || IsValidID(_BoxDevAVAHI.ID)
                    || IsValidRmrLabel(_BoxDevAVAHI.RmrLabel));
        }
        /// <summary>
        /// Standalone form, using block number 13 and this sub-block's own ID as the prefix. With
        /// ID 0 and AVAHI_ENABLE 1, called directly it appends "13,0,13,1,1\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string m_configBeginning = string.Format("{0},{1},", (UInt16)13, ID);

            GetEPAConfigString(m_configBeginning, ref configString);
        }

        /// <summary>
        /// Appends one CRLF-terminated line: the given prefix, block number 13, parameter number 1
        /// and the current value. Called from CBoxDev with prefix "67,1," and value 0, it adds
        /// "67,1,13,1,0\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, AVAHI_ENABLE_ParameterNumber, AVAHI_ENABLE);
        }

        /// <summary>
        /// Overwrites configString with "13,&lt;ID&gt;"; for ID 1 that is "13,1".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (UInt16)13, ID);
        }

        /// <summary>
        /// Replaces macrostring only for block 13, parameter 1. The new value is the given prefix,
        /// a comma and the current value. Any other request leaves macrostring unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
              string unused_prefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if((subBlockNumber == 13) && (parameterNumber == AVAHI_ENABLE_ParameterNumber))
            {
                macrostring = string.Format("{0},{1}", prefix, AVAHI_ENABLE);
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 3 + 0, so the result is "3".
            UInt32 m_plength = AVAHI_ENABLE_MaxParameterSize +
ID_MaxParameterSize;                              // AVAHI_ENABLE_MaxParameterSize, ID_MaxParameterSize 

            payloadLength = string.Format("{0}", m_plength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the value as encoded by C1Packet with field width 3. The third argument is
            // the number of decimal digits in the current value, which is 1 for both 0 and 1.
            payload = payload + C1Packet.ConvertNumberToString(AVAHI_ENABLE, AVAHI_ENABLE_MaxParameterSize, AVAHI_ENABLE.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // Reading starts at the first character, since this sub-block's payload holds only the
            // one parameter.
            int m_start = 0;
            // Reads up to 3 characters' width and stores the result through the setter, so a
            // parsed value from 2 to 255 is clamped to 1. A number outside the byte range makes
            // Convert.ToByte throw OverflowException.
            AVAHI_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref m_start,AVAHI_ENABLE_MaxParameterSize));
        }

        #endregion
        #region Validity checks
        /// <summary>
        /// Accepts only 0 and 1.
        /// </summary>
        protected bool IsValidAVAHI_ENABLE(byte avahi_enable)
        {
            bool isvalid = true;
            if ((avahi_enable < 0) || (avahi_enable > 1))
            {
                isvalid = false;
            }
            else if((avahi_enable % 1 != 0) && (avahi_enable != 1))
            {
                isvalid = false;
            }
            return isvalid;
        }
        /// <summary>
        /// Same range as CBoxDev.IsValidID: 0 through 4294967040.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isvalid = true;
            if ((id < 0) || (id > 4294967040u))
            {
                isvalid = false;
            }
            else if((id % 1 != 0) && (id != 4294967040u))
            {
                isvalid = false;
            }
            return isvalid;
        }
        /// <summary>
        /// Null and labels over 255 characters fail; "" passes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isvalid = true;
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                isvalid = false;
            }
            return isvalid;
        }

        #endregion
        #region INotifyPropertyChanged Member

        /// <summary>
        /// Same notification gate as in CBoxDev; nothing in this class assigns false to it.
        /// </summary>
        private bool _SendNotification = true;

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged only when a handler is attached and the gate is open.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null)
            {
                if (_SendNotification)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        }
        #endregion
    }
}
