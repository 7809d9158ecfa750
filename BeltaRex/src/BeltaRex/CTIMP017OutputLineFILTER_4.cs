/*
 * Holds one output line filter's settings (a type code, five text fields, an enable code, an ID
 * and a label) and turns them into comma-separated config lines, macro strings and a fixed-width
 * command payload, and reads that payload back. Every write goes through a property setter, which
 * clamps numeric values, runs the matching IsValid check and raises PropertyChanged only when it
 * stores the value. Defaults, copies and decoded payloads therefore all obey the same limits. The
 * MaxParameterSize constants fix each field's width in the payload. GetEPACommandPayload and
 * SetEPACommandPayload walk the fields in the same order, so the two must change together.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
    /// <summary>
    /// Implements INotifyPropertyChanged so that subscribers hear of each property change that the
    /// setters accept. A rejected string value raises nothing.
    /// </summary>
    public class CTIMP017OutputLineFILTER_4 : INotifyPropertyChanged
    {
        //************ Structure Definition for TIMP017OutputLineFILTER_4 **************
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017OutputLineFILTER_4
        {
            /// <summary>
            /// Backing store for every property. The setters keep TYPE within 0..11, ENABLE within
            /// 0..2 and ID at or below 4294967040. They keep the strings non-null and no longer
            /// than 10, 7, 7, 3, 7 and 255 characters for FCY, GAIN, SLOPE, SFT, BW and RmrLabel.
            /// </summary>
            public byte FILTER_4_TYPE;
            public string FILTER_4_FCY;
            public string FILTER_4_GAIN;
            public string FILTER_4_SLOPE;
            public string FILTER_4_SFT;
            public string FILTER_4_BW;
            public byte FILTER_4_ENABLE;
            public uint ID; //uint unsigned int 32 bit..
            public string RmrLabel;
        }
        // ******************* Variable Declarations ************************************
        private STIMP017OutputLineFILTER_4 _TIMP017OutputLineFILTER_4;

        /// <summary>
        /// OnPropertyChanged reads this flag together with the subscriber test. It starts true, so
        /// each stored value raises an event whenever a handler is attached.
        /// </summary>
        private bool _SendNotification = true;

        // ******************* Constructors/Destructors *********************************
        /// <summary>
        /// Default Constructor
        /// </summary>
        public CTIMP017OutputLineFILTER_4()
        {
            // The struct's strings start as null. Setting them to empty here means that Equals,
            // which calls Equals on these fields, and GetEPACommandPayload, which calls PadRight
            // on them, never meet null, even if an override of SetDefaultValues leaves a field
            // untouched.
            _TIMP017OutputLineFILTER_4.FILTER_4_FCY=String.Empty;
            _TIMP017OutputLineFILTER_4.FILTER_4_GAIN=String.Empty;
            _TIMP017OutputLineFILTER_4.FILTER_4_SLOPE=String.Empty;
            _TIMP017OutputLineFILTER_4.FILTER_4_SFT=String.Empty;
            _TIMP017OutputLineFILTER_4.FILTER_4_BW=String.Empty;
            _TIMP017OutputLineFILTER_4.RmrLabel=String.Empty;
            // SetDefaultValues is virtual, so an override in a derived class runs here before that
            // class's own constructor body. Events raised by the setters at this point reach no
            // one, because nothing can subscribe until construction ends.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="timp017outputlinefilter_4"></param>
        public CTIMP017OutputLineFILTER_4(CTIMP017OutputLineFILTER_4 timp017outputlinefilter_4)  : this()
        {
            //call our set values function
            SetValues(timp017outputlinefilter_4);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CTIMP017OutputLineFILTER_4()
        {
        }
        //********************** Properties ********************************************
        public byte FILTER_4_TYPE
        {
            get
            {
                // Returns the stored code, which is always within 0..11 because the setter clamps
                // before storing.
                return _TIMP017OutputLineFILTER_4.FILTER_4_TYPE;
            }
            set
            {
                // Values above 11 are clamped instead of rejected. For example, setting 20 stores
                // 11 and raises PropertyChanged.
                byte tempValue = value;
                if (tempValue > (byte)11) // Ceiling
                    tempValue = (byte)11;
                else if (tempValue < (byte)0) // Floor
                    tempValue = (byte)0;
                // After clamping, every byte passes this check, so this setter always stores the
                // value and notifies.
                if (IsValidFILTER_4_TYPE(tempValue))
                {
                    _TIMP017OutputLineFILTER_4.FILTER_4_TYPE = tempValue;
                    OnPropertyChanged("FILTER_4_TYPE");
                }
            }
        }
        public string FILTER_4_FCY
        {
            get
            {
                return _TIMP017OutputLineFILTER_4.FILTER_4_FCY;
            }
            set
            {
                // Strings are not clamped or cut. A null value, or one longer than 10 characters,
                // is dropped without notice: the old FCY stays and no event is raised.
                string tempValue = value;
                if (IsValidFILTER_4_FCY(tempValue))
                {
                    _TIMP017OutputLineFILTER_4.FILTER_4_FCY = tempValue;
                    OnPropertyChanged("FILTER_4_FCY");
                }
            }
        }
        public string FILTER_4_GAIN
        {
            get
            {
                return _TIMP017OutputLineFILTER_4.FILTER_4_GAIN;
            }
            set
            {
                string tempValue = value;
                // A null GAIN, or one longer than 7 characters, is ignored without an event, and
                // the previous value stays in place.
                if (IsValidFILTER_4_GAIN(tempValue))
                {
                    _TIMP017OutputLineFILTER_4.FILTER_4_GAIN = tempValue;
                    OnPropertyChanged("FILTER_4_GAIN");
                }
            }
        }
        public string FILTER_4_SLOPE
        {
            get
            {
                return _TIMP017OutputLineFILTER_4.FILTER_4_SLOPE;
            }
            set
            {
                string tempValue = value;
                // SLOPE follows the same rule with a 7-character limit. Longer text or null leaves
                // the stored value untouched.
                if (IsValidFILTER_4_SLOPE(tempValue))
                {
                    _TIMP017OutputLineFILTER_4.FILTER_4_SLOPE = tempValue;
                    OnPropertyChanged("FILTER_4_SLOPE");
                }
            }
        }
        public string FILTER_4_SFT
        {
            get
            {
                return _TIMP017OutputLineFILTER_4.FILTER_4_SFT;
            }
            set
            {
                string tempValue = value;
                // SFT allows at most 3 characters. A four-character value such as "abcd" is
                // silently discarded.
                if (IsValidFILTER_4_SFT(tempValue))
                {
                    _TIMP017OutputLineFILTER_4.FILTER_4_SFT = tempValue;
                    OnPropertyChanged("FILTER_4_SFT");
                }
            }
        }
        public string FILTER_4_BW
        {
            get
            {
                return _TIMP017OutputLineFILTER_4.FILTER_4_BW;
            }
            set
            {
                string tempValue = value;
                // BW allows at most 7 characters. Null or longer text is ignored and raises
                // nothing.
                if (IsValidFILTER_4_BW(tempValue))
                {
                    _TIMP017OutputLineFILTER_4.FILTER_4_BW = tempValue;
                    OnPropertyChanged("FILTER_4_BW");
                }
            }
        }
        public byte FILTER_4_ENABLE
        {
            get
            {
                return _TIMP017OutputLineFILTER_4.FILTER_4_ENABLE;
            }
            set
            {
                byte tempValue = value;
                // Codes above 2 clamp to 2, so setting 9 stores 2. Any byte written here is
                // therefore stored and raises PropertyChanged.
                if (tempValue > (byte)2) // Ceiling
                    tempValue = (byte)2;
                else if (tempValue < (byte)0) // Floor
                    tempValue = (byte)0;
                if (IsValidFILTER_4_ENABLE(tempValue))
                {
                    _TIMP017OutputLineFILTER_4.FILTER_4_ENABLE = tempValue;
                    OnPropertyChanged("FILTER_4_ENABLE");
                }
            }
        }
        public uint ID
        {
            get
            {
                return _TIMP017OutputLineFILTER_4.ID;
            }
            set
            {
                uint tempValue = value;
                // Values above 4294967040 clamp to it, so uint.MaxValue (4294967295) stores
                // 4294967040. Every value then passes IsValidID.
                if (tempValue > (uint)4294967040) // Ceiling
                    tempValue = (uint)4294967040;
                else if (tempValue < (uint)0) // Floor
                    tempValue = (uint)0;
                if (IsValidID(tempValue))
                {
                    _TIMP017OutputLineFILTER_4.ID = tempValue;
                    OnPropertyChanged("ID");
                }
            }
        }
        public string RmrLabel
        {
            get
            {
                return _TIMP017OutputLineFILTER_4.RmrLabel;
            }
            set
            {
                string tempValue = value;
                // Up to 255 characters are accepted, and longer text or null is discarded without
                // an event. None of this class's EPA string or payload methods write the label.
                if (IsValidRmrLabel(tempValue))
                {
                    _TIMP017OutputLineFILTER_4.RmrLabel = tempValue;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        //********************** For EPA Use Only *********************************
        public static UInt32 FILTER_4_TYPE_ParameterNumber
        {
            // ParameterNumber values 1 to 7 are the same numbers that GetEPAConfigString writes
            // and GetEPAMacroString switches on, so change them together.
            get { return (UInt32)1; }
        }
        public static UInt32 FILTER_4_TYPE_MaxParameterSize
        {
            // MaxParameterSize values set each field's width in the command payload, and
            // GetEPAPayloadLength adds them up.
            get { return (UInt32)3; }
        }
        public static UInt32 FILTER_4_TYPE_PropertyID
        {
            get { return (UInt32)51; }
        }
        public static UInt32 FILTER_4_FCY_ParameterNumber
        {
            get { return (UInt32)2; }
        }
        public static UInt32 FILTER_4_FCY_MaxParameterSize
        {
            // FCY's width of 10 equals the length limit in IsValidFILTER_4_FCY, so a stored value
            // fills exactly 10 characters once padded. GAIN, SLOPE, SFT and BW pair with their
            // limits the same way (7, 7, 3, 7).
            get { return (UInt32)10; }
        }
        public static UInt32 FILTER_4_FCY_PropertyID
        {
            get { return (UInt32)52; }
        }
        public static UInt32 FILTER_4_GAIN_ParameterNumber
        {
            get { return (UInt32)3; }
        }
        public static UInt32 FILTER_4_GAIN_MaxParameterSize
        {
            get { return (UInt32)7; }
        }
        public static UInt32 FILTER_4_GAIN_PropertyID
        {
            get { return (UInt32)53; }
        }
        public static UInt32 FILTER_4_SLOPE_ParameterNumber
        {
            get { return (UInt32)4; }
        }
        public static UInt32 FILTER_4_SLOPE_MaxParameterSize
        {
            get { return (UInt32)7; }
        }
        public static UInt32 FILTER_4_SLOPE_PropertyID
        {
            get { return (UInt32)54; }
        }
        public static UInt32 FILTER_4_SFT_ParameterNumber
        {
            get { return (UInt32)5; }
        }
        public static UInt32 FILTER_4_SFT_MaxParameterSize
        {
            get { return (UInt32)3; }
        }
        public static UInt32 FILTER_4_SFT_PropertyID
        {
            get { return (UInt32)55; }
        }
        public static UInt32 FILTER_4_BW_ParameterNumber
        {
            get { return (UInt32)6; }
        }
        public static UInt32 FILTER_4_BW_MaxParameterSize
        {
            get { return (UInt32)7; }
        }
        public static UInt32 FILTER_4_BW_PropertyID
        {
            get { return (UInt32)56; }
        }
        public static UInt32 FILTER_4_ENABLE_ParameterNumber
        {
            get { return (UInt32)7; }
        }
        public static UInt32 FILTER_4_ENABLE_MaxParameterSize
        {
            // ENABLE takes 6 characters in the payload even though its value is at most 2.
            get { return (UInt32)6; }
        }
        public static UInt32 FILTER_4_ENABLE_PropertyID
        {
            get { return (UInt32)57; }
        }
        public static UInt32 ID_ParameterNumber
        {
            // ID has parameter number 0 and size 0, so it adds nothing to the payload length. It
            // appears instead in the config prefix and the group string.
            get { return (UInt32)0; }
        }
        public static UInt32 ID_MaxParameterSize
        {
            get { return (UInt32)0; }
        }
        public static UInt32 ID_PropertyID
        {
            get { return (UInt32)1041; }
        }
        public static UInt32 RmrLabel_ParameterNumber
        {
            // RmrLabel likewise has number and size 0, and no EPA string or payload method in this
            // class includes it.
            get { return (UInt32)0; }
        }
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return (UInt32)0; }
        }
        public static UInt32 RmrLabel_PropertyID
        {
            get { return (UInt32)65538; }
        }
        //********************** Functions *********************************************
        /// <summary>
        /// Set default values 
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each default goes through its setter, so it is validated and raises PropertyChanged
            // if anyone has subscribed. Empty strings pass every length check.
            FILTER_4_TYPE = 0;
            FILTER_4_FCY = "";
            FILTER_4_GAIN = "";
            FILTER_4_SLOPE = "";
            FILTER_4_SFT = "";
            FILTER_4_BW = "";
            FILTER_4_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
        }
        /// <summary>
        /// Set Values based on input
        /// </summary>
        /// <param name="timp017outputlinefilter_4"></param>
        public void SetValues(CTIMP017OutputLineFILTER_4 timp017outputlinefilter_4)
        {
            // Copies through the setters rather than the struct, so the source's values are
            // checked again and each one notifies. A null argument throws NullReferenceException
            // on this first read.
            FILTER_4_TYPE = timp017outputlinefilter_4.FILTER_4_TYPE;
            FILTER_4_FCY = timp017outputlinefilter_4.FILTER_4_FCY;
            FILTER_4_GAIN = timp017outputlinefilter_4.FILTER_4_GAIN;
            FILTER_4_SLOPE = timp017outputlinefilter_4.FILTER_4_SLOPE;
            FILTER_4_SFT = timp017outputlinefilter_4.FILTER_4_SFT;
            FILTER_4_BW = timp017outputlinefilter_4.FILTER_4_BW;
            FILTER_4_ENABLE = timp017outputlinefilter_4.FILTER_4_ENABLE;
            ID = timp017outputlinefilter_4.ID;
            RmrLabel = timp017outputlinefilter_4.RmrLabel;
        }
        /// <summary>
        /// Equals function
        /// </summary>
        /// <param name="other"></param>
        public override bool Equals(object other)
        {
            // use structural equality
            return other is CTIMP017OutputLineFILTER_4
                && _TIMP017OutputLineFILTER_4.FILTER_4_TYPE.Equals(((CTIMP017OutputLineFILTER_4)other)._TIMP017OutputLineFILTER_4.FILTER_4_TYPE)
                && _TIMP017OutputLineFILTER_4.FILTER_4_FCY.Equals(((CTIMP017OutputLineFILTER_4)other)._TIMP017OutputLineFILTER_4.FILTER_4_FCY)
                && _TIMP017OutputLineFILTER_4.FILTER_4_GAIN.Equals(((CTIMP017OutputLineFILTER_4)other)._TIMP017OutputLineFILTER_4.FILTER_4_GAIN)
                && _TIMP017OutputLineFILTER_4.FILTER_4_SLOPE.Equals(((CTIMP017OutputLineFILTER_4)other)._TIMP017OutputLineFILTER_4.FILTER_4_SLOPE)
                && _TIMP017OutputLineFILTER_4.FILTER_4_SFT.Equals(((CTIMP017OutputLineFILTER_4)other)._TIMP017OutputLineFILTER_4.FILTER_4_SFT)
                && _TIMP017OutputLineFILTER_4.FILTER_4_BW.Equals(((CTIMP017OutputLineFILTER_4)other)._TIMP017OutputLineFILTER_4.FILTER_4_BW)
                && _TIMP017OutputLineFILTER_4.FILTER_4_ENABLE.Equals(((CTIMP017OutputLineFILTER_4)other)._TIMP017OutputLineFILTER_4.FILTER_4_ENABLE)
                && _TIMP017OutputLineFILTER_4.ID.Equals(((CTIMP017OutputLineFILTER_4)other)._TIMP017OutputLineFILTER_4.ID)
                && _TIMP017OutputLineFILTER_4.RmrLabel.Equals(((CTIMP017OutputLineFILTER_4)other)._TIMP017OutputLineFILTER_4.RmrLabel);
        }
        /// <summary>
        /// The get hash function..
        /// </summary>
        public override int GetHashCode()
        {
            // combine the same fields that Equals compares
            unchecked
            {
                // Starts at 17 and folds in each field with multiplier 31, in the same order
                // Equals compares them, so equal instances hash alike. With TYPE 0 the first step
                // gives 17*31+0 = 527. unchecked lets the products wrap instead of throwing.
                int hash = 17;
                hash = hash * 31 + _TIMP017OutputLineFILTER_4.FILTER_4_TYPE.GetHashCode();
                // A null string hashes as 0, so this method does not throw on a null field.
                hash = hash * 31 + (_TIMP017OutputLineFILTER_4.FILTER_4_FCY == null ? 0 : _TIMP017OutputLineFILTER_4.FILTER_4_FCY.GetHashCode());
                hash = hash * 31 + (_TIMP017OutputLineFILTER_4.FILTER_4_GAIN == null ? 0 : _TIMP017OutputLineFILTER_4.FILTER_4_GAIN.GetHashCode());
                hash = hash * 31 + (_TIMP017OutputLineFILTER_4.FILTER_4_SLOPE == null ? 0 : _TIMP017OutputLineFILTER_4.FILTER_4_SLOPE.GetHashCode());
                hash = hash * 31 + (_TIMP017OutputLineFILTER_4.FILTER_4_SFT == null ? 0 : _TIMP017OutputLineFILTER_4.FILTER_4_SFT.GetHashCode());
                hash = hash * 31 + (_TIMP017OutputLineFILTER_4.FILTER_4_BW == null ? 0 : _TIMP017OutputLineFILTER_4.FILTER_4_BW.GetHashCode());
                hash = hash * 31 + _TIMP017OutputLineFILTER_4.FILTER_4_ENABLE.GetHashCode();
                hash = hash * 31 + _TIMP017OutputLineFILTER_4.ID.GetHashCode();
                hash = hash * 31 + (_TIMP017OutputLineFILTER_4.RmrLabel == null ? 0 : _TIMP017OutputLineFILTER_4.RmrLabel.GetHashCode());
                return hash;
            }
        }
        /// <summary>
        /// Is Valid function..
        /// </summary>
        public virtual bool IsValid()
        {
            // returns true if we have any valid item
            return IsValidFILTER_4_TYPE(_TIMP017OutputLineFILTER_4.FILTER_4_TYPE)
                || IsValidFILTER_4_FCY(_TIMP017OutputLineFILTER_4.FILTER_4_FCY)
                || IsValidFILTER_4_GAIN(_TIMP017OutputLineFILTER_4.FILTER_4_GAIN)
                || IsValidFILTER_4_SLOPE(_TIMP017OutputLineFILTER_4.FILTER_4_SLOPE)
                || IsValidFILTER_4_SFT(_TIMP017OutputLineFILTER_4.FILTER_4_SFT)
                || IsValidFILTER_4_BW(_TIMP017OutputLineFILTER_4.FILTER_4_BW)
                || IsValidFILTER_4_ENABLE(_TIMP017OutputLineFILTER_4.FILTER_4_ENABLE)
                || IsValidID(_TIMP017OutputLineFILTER_4.ID)
                || IsValidRmrLabel(_TIMP017OutputLineFILTER_4.RmrLabel);
        }
        // Handle EPA specific functions
        /// <summary>
        /// Get the EPA Configuration String function
        /// </summary>
        public virtual void GetEPAConfigString(ref String configString)
        {
            // Builds the prefix from the fixed number 5 and the ID, so ID 12 gives "5,12,". It
            // then appends the lines through the overload below.
            string configBeginning = String.Format("{0},{1},", (UInt16)5, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Get the EPA Configuration String function
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref String configString)
        {
            // Appends and never clears, so the caller's existing text is kept. Each line is the
            // prefix, 5, the parameter number and the value, ending in CR LF. With prefix "5,12,"
            // and TYPE 3 the first line is "5,12,5,1,3".
            configString += String.Format("{0}{1},{2},{3}" + "\r\n", configBeginning, (UInt16)5, (UInt16)1, FILTER_4_TYPE);
            configString += String.Format("{0}{1},{2},{3}" + "\r\n", configBeginning, (UInt16)5, (UInt16)2, FILTER_4_FCY);
            configString += String.Format("{0}{1},{2},{3}" + "\r\n", configBeginning, (UInt16)5, (UInt16)3, FILTER_4_GAIN);
            configString += String.Format("{0}{1},{2},{3}" + "\r\n", configBeginning, (UInt16)5, (UInt16)4, FILTER_4_SLOPE);
            configString += String.Format("{0}{1},{2},{3}" + "\r\n", configBeginning, (UInt16)5, (UInt16)5, FILTER_4_SFT);
            configString += String.Format("{0}{1},{2},{3}" + "\r\n", configBeginning, (UInt16)5, (UInt16)6, FILTER_4_BW);
            // ENABLE is the last of seven lines. ID and RmrLabel get no line of their own.
            configString += String.Format("{0}{1},{2},{3}" + "\r\n", configBeginning, (UInt16)5, (UInt16)7, FILTER_4_ENABLE);
        }
        /// <summary>
        /// Get the EPA Group Configuration String function
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            // Replaces configString instead of appending, so ID 12 gives "5,12" with no trailing
            // comma or line break.
            configString = String.Format("{0},{1}", (UInt16)5, ID);
        }
        /// <summary>
        /// Gets the EPA Macro String
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            string sStart = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 5 is handled. For any other number, macrostring keeps whatever the
            // caller passed in.
            if (subBlockNumber== 5)
            {
                // Parameter numbers 1 to 7 follow the ParameterNumber constants. The result is the
                // prefix, a comma and the value, so prefix "P" with parameter 2 and FCY "100"
                // gives "P,100".
                switch (parameterNumber)
                {
                    case (UInt32)1: // Tag: Type Value: FILTER_4_TYPE
                        macrostring = String.Format("{0},{1}", prefix, FILTER_4_TYPE);
                        break;
                    case (UInt32)2: // Tag: FCY Value: FILTER_4_FCY
                        macrostring = String.Format("{0},{1}", prefix, FILTER_4_FCY);
                        break;
                    case (UInt32)3: // Tag: GAIN Value: FILTER_4_GAIN
                        macrostring = String.Format("{0},{1}", prefix, FILTER_4_GAIN);
                        break;
                    case (UInt32)4: // Tag: SLOPE Value: FILTER_4_SLOPE
                        macrostring = String.Format("{0},{1}", prefix, FILTER_4_SLOPE);
                        break;
                    case (UInt32)5: // Tag: SFT Value: FILTER_4_SFT
                        macrostring = String.Format("{0},{1}", prefix, FILTER_4_SFT);
                        break;
                    case (UInt32)6: // Tag: BW Value: FILTER_4_BW
                        macrostring = String.Format("{0},{1}", prefix, FILTER_4_BW);
                        break;
                    case (UInt32)7: // Tag: Enable Value: FILTER_4_ENABLE
                        macrostring = String.Format("{0},{1}", prefix, FILTER_4_ENABLE);
                        break;
                    // Any other parameter number lands here and leaves macrostring unchanged.
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Gets the EPA Max Payload Length function
        /// </summary>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            // Adds the fixed widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, reported as the string
            // "43". RmrLabel's size is not part of the sum.
            UInt32 size = FILTER_4_TYPE_MaxParameterSize + FILTER_4_FCY_MaxParameterSize + FILTER_4_GAIN_MaxParameterSize + FILTER_4_SLOPE_MaxParameterSize + FILTER_4_SFT_MaxParameterSize + FILTER_4_BW_MaxParameterSize + FILTER_4_ENABLE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", size);
        }
        /// <summary>
        /// Gets the EPA Command Payload function
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
            // Appends to the caller's payload in parameter order 1 to 7. TYPE goes through
            // C1Packet.ConvertNumberToString with its width of 3 and the length of its decimal
            // text.
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_4_TYPE, FILTER_4_TYPE_MaxParameterSize, FILTER_4_TYPE.ToString().Length);
            // The strings are padded with NUL to the fixed widths the reader splits at, e.g. 10
            // characters for FCY.
            payload += FILTER_4_FCY.PadRight((int)FILTER_4_FCY_MaxParameterSize, '\0');
            // PadRight only pads and never cuts, so the fixed width depends on the setter having
            // refused any GAIN longer than 7.
            payload += FILTER_4_GAIN.PadRight((int)FILTER_4_GAIN_MaxParameterSize, '\0');
            payload += FILTER_4_SLOPE.PadRight((int)FILTER_4_SLOPE_MaxParameterSize, '\0');
            payload += FILTER_4_SFT.PadRight((int)FILTER_4_SFT_MaxParameterSize, '\0');
            payload += FILTER_4_BW.PadRight((int)FILTER_4_BW_MaxParameterSize, '\0');
            // ENABLE closes the payload with its width of 6. ID and RmrLabel are not written.
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_4_ENABLE, FILTER_4_ENABLE_MaxParameterSize, FILTER_4_ENABLE.ToString().Length);
        }
        /// <summary>
        /// Sets the EPA Command Payload function
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Reads the fields in the same order and widths that GetEPACommandPayload writes them.
            // The numeric fields pass payloadIndex by ref to C1Packet.ConvertStringToNumber, while
            // each text field is cut with Substring and the index is moved here.
            int payloadIndex = 0;
            FILTER_4_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, FILTER_4_TYPE_MaxParameterSize));
            // Trim('\0') strips the NUL padding from both ends. If the payload is too short for
            // the next width, Substring throws ArgumentOutOfRangeException, and the fields already
            // read stay assigned.
            FILTER_4_FCY = payload.Substring(payloadIndex, (int)FILTER_4_FCY_MaxParameterSize).Trim('\0');
            payloadIndex += (int)FILTER_4_FCY_MaxParameterSize;
            FILTER_4_GAIN = payload.Substring(payloadIndex, (int)FILTER_4_GAIN_MaxParameterSize).Trim('\0');
            payloadIndex += (int)FILTER_4_GAIN_MaxParameterSize;
            FILTER_4_SLOPE = payload.Substring(payloadIndex, (int)FILTER_4_SLOPE_MaxParameterSize).Trim('\0');
            payloadIndex += (int)FILTER_4_SLOPE_MaxParameterSize;
            FILTER_4_SFT = payload.Substring(payloadIndex, (int)FILTER_4_SFT_MaxParameterSize).Trim('\0');
            payloadIndex += (int)FILTER_4_SFT_MaxParameterSize;
            FILTER_4_BW = payload.Substring(payloadIndex, (int)FILTER_4_BW_MaxParameterSize).Trim('\0');
            payloadIndex += (int)FILTER_4_BW_MaxParameterSize;
            // The decoded number goes through the setter, so a value above 2 is clamped rather
            // than rejected.
            FILTER_4_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, FILTER_4_ENABLE_MaxParameterSize));
        }
        //Is Valid Helper Functions go here
        /// <summary>
        /// Determines if input is valid or not
        /// </summary>
        protected bool IsValidFILTER_4_TYPE(byte filter_4_type)
        {
            // Accepts 0 through 11. The setter calls it after clamping, and IsValid calls it on
            // the stored code.
            bool result = true;
            if (filter_4_type < (byte)0 || filter_4_type > (byte)11)
            {
                result = false;
            }
            else if (filter_4_type % (byte)1 != (byte)0 && filter_4_type != (byte)11) // Not evenly divisable
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Determines if input is valid or not
        /// </summary>
        protected bool IsValidFILTER_4_FCY(string filter_4_fcy)
        {
            // Rejects null and accepts any length from 0 to 10, so the empty default is valid.
            bool result = true;
            if (filter_4_fcy == null || filter_4_fcy.Length < 0 || filter_4_fcy.Length > 10)
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Determines if input is valid or not
        /// </summary>
        protected bool IsValidFILTER_4_GAIN(string filter_4_gain)
        {
            // GAIN passes when it is non-null and 0 to 7 characters long.
            bool result = true;
            if (filter_4_gain == null || filter_4_gain.Length < 0 || filter_4_gain.Length > 7)
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Determines if input is valid or not
        /// </summary>
        protected bool IsValidFILTER_4_SLOPE(string filter_4_slope)
        {
            // SLOPE passes when it is non-null and 0 to 7 characters long.
            bool result = true;
            if (filter_4_slope == null || filter_4_slope.Length < 0 || filter_4_slope.Length > 7)
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Determines if input is valid or not
        /// </summary>
        protected bool IsValidFILTER_4_SFT(string filter_4_sft)
        {
            // SFT passes when it is non-null and at most 3 characters long, matching its payload
            // width.
            bool result = true;
            if (filter_4_sft == null || filter_4_sft.Length < 0 || filter_4_sft.Length > 3)
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Determines if input is valid or not
        /// </summary>
        protected bool IsValidFILTER_4_BW(string filter_4_bw)
        {
            // BW passes when it is non-null and at most 7 characters long, matching its payload
            // width.
            bool result = true;
            if (filter_4_bw == null || filter_4_bw.Length < 0 || filter_4_bw.Length > 7)
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Determines if input is valid or not
        /// </summary>
        protected bool IsValidFILTER_4_ENABLE(byte filter_4_enable)
        {
            // Accepts 0, 1 and 2.
            bool result = true;
            if (filter_4_enable < (byte)0 || filter_4_enable > (byte)2)
            {
                result = false;
            }
            else if (filter_4_enable % (byte)1 != (byte)0 && filter_4_enable != (byte)2) // Not evenly divisable
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Determines if input is valid or not
        /// </summary>
        protected bool IsValidID(uint id)
        {
            // Accepts 0 through 4294967040 inclusive.
            bool result = true;
            if (id < (uint)0 || id > (uint)4294967040)
            {
                result = false;
            }
            else if (id % (uint)1 != (uint)0 && id != (uint)4294967040) // Not evenly divisable
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Determines if input is valid or not
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            // Non-null text of up to 255 characters passes.
            bool result = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                result = false;
            }
            return result;
        }
        // Handle Notification
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Property Changed function
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            // Raises the event only when at least one handler is attached and _SendNotification is
            // true. The handler receives this instance and the property name, such as
            // "FILTER_4_GAIN".
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
