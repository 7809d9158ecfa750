using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Serialization;
using RenneMex;


namespace BeltaRex
{
    /// <summary>
    /// This class models the sub-block 28, CTIMP018ProcessingFBE_NODE_8 group.
    /// </summary>
    public class CTIMP018ProcessingFBE_NODE_8 : INotifyPropertyChanged
    {
        #region Public Members
        /// <summary>
        /// Type that defines sub-block 28 structure
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP018ProcessingFBE_NODE_8
        {
            /// <summary>
            /// Holds the values behind the public properties. Only the constructor and the property
            /// setters write to these fields, and the setters write only after clamping and
            /// validation.
            /// </summary>
            public decimal FBE_NODE_8_FCY;
            public byte FBE_NODE_8_Q;
            public short FBE_NODE_8_DEPTH;
            public uint ID;
            public string RmrLabel;
        }

        #region Constructors
        /// <summary>
        /// Class constructor, allocates memory and sets default values
        /// </summary>
        public CTIMP018ProcessingFBE_NODE_8()
        {
            // Allocate String
            _TIMP018ProcessingFBE_NODE_8.RmrLabel = String.Empty;
            
            // Set defaults
            this.SetDefaultValues();
        }
        /// <summary>
        /// Class constructor, allocates memory and sets values
        /// </summary>
        public CTIMP018ProcessingFBE_NODE_8(CTIMP018ProcessingFBE_NODE_8 timp018processingfbe_node_8)
            :
            this()
        {
            // this() has already applied the defaults, so each copied value then passes through
            // its setter. It is clamped again and raises PropertyChanged, though a new object has
            // no subscribers yet. A null source throws NullReferenceException at the first read.
            SetValues(timp018processingfbe_node_8);
        }
        /// <summary>
        /// Class destructor
        /// </summary>
        ~CTIMP018ProcessingFBE_NODE_8()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Property: FBE_NODE_8_FCY
        /// PropertyID: 247
        /// </summary>
        public decimal FBE_NODE_8_FCY
        {
            get { return _TIMP018ProcessingFBE_NODE_8.FBE_NODE_8_FCY; }
            set
            {
                // Validate and fix parameter min/max values
                decimal value2 = value;

                // A value outside the range is pulled to the nearest limit instead of being
                // rejected. For example, 25000 becomes 20000.000 and 5 becomes 20.000. After this,
                // only the 0.01 step check below can still refuse a value.
                if (value2 > 20000.000m)
                {
                    value2 = 20000.000m;
                }

                if (value2 < 20.000m)
                {
                    value2 = 20.000m;
                }

                // A value off the 0.01 step is dropped with no error and no event, and the
                // previous value stays. For example, setting 1000.005 leaves the property
                // unchanged.
                if (true == IsValidFBE_NODE_8_FCY(value2))
                {
                    _TIMP018ProcessingFBE_NODE_8.FBE_NODE_8_FCY = value2;
                    OnPropertyChanged("FBE_NODE_8_FCY");
                }
            }
        }

        /// <summary>
        /// Property: FBE_NODE_8_Q
        /// PropertyID: 248
        /// </summary>
        public byte FBE_NODE_8_Q
        {
            get { return _TIMP018ProcessingFBE_NODE_8.FBE_NODE_8_Q; }
            set
            {
                // Validate and fix parameter min/max values
                byte value2 = value;

                // The value is clamped to 5..10 first. The validator then admits only 5 and 10, so
                // an in-range value such as 7 is ignored silently and the old Q is kept.
                if (value2 > 10)
                {
                    value2 = 10;
                }

                if (value2 < 5)
                {
                    value2 = 5;
                }

                if (true == IsValidFBE_NODE_8_Q(value2))
                {
                    _TIMP018ProcessingFBE_NODE_8.FBE_NODE_8_Q = value2;
                    OnPropertyChanged("FBE_NODE_8_Q");
                }
            }
        }

        /// <summary>
        /// Property: FBE_NODE_8_DEPTH
        /// PropertyID: 249
        /// </summary>
        public short FBE_NODE_8_DEPTH
        {
            get { return _TIMP018ProcessingFBE_NODE_8.FBE_NODE_8_DEPTH; }
            set
            {
                // Validate and fix parameter min/max values
                short value2 = value;

                // The range is negative. Anything above -3, including 0 and positive numbers,
                // becomes -3, and anything below -12 becomes -12.
                if (value2 > -3)
                {
                    value2 = -3;
                }

                if (value2 < -12)
                {
                    value2 = -12;
                }

                // Only -12, -9, -6 and -3 pass. For example, -7 gives (-7 + 12) % 3 = 2, so it is
                // dropped, the previous depth is kept and no event is sent.
                if (true == IsValidFBE_NODE_8_DEPTH(value2))
                {
                    _TIMP018ProcessingFBE_NODE_8.FBE_NODE_8_DEPTH = value2;
                    OnPropertyChanged("FBE_NODE_8_DEPTH");
                }
            }
        }

        /// <summary>
        /// Property: ID
        /// PropertyID: 1041
        /// </summary>
        public uint ID
        {
            get { return _TIMP018ProcessingFBE_NODE_8.ID; }
            set
            {
                // Validate and fix parameter min/max values
                uint value2 = value;

                // Values above 4294967040 are lowered to that limit rather than rejected.
                if (value2 > 4294967040)
                {
                    value2 = 4294967040;
                }

                if (value2 < 0)
                {
                    value2 = 0;
                }


                // After the clamp, every uint passes IsValidID, so each assignment is stored and
                // announced.
                if (true == IsValidID(value2))
                {
                    _TIMP018ProcessingFBE_NODE_8.ID = value2;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Property: RmrLabel
        /// PropertyID: 65538
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP018ProcessingFBE_NODE_8.RmrLabel; }
            set
            {
                // Validate parameter value
                string value2 = value;

                // No clamping or truncation is done here. Null, or a string longer than 255
                // characters, is refused and the previous label is kept. An empty string is
                // accepted.
                if (true == IsValidRmrLabel(value2))
                {
                    _TIMP018ProcessingFBE_NODE_8.RmrLabel = value2;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Property Index
        /// For Parameter: FBE_NODE_8_FCY
        /// </summary>
        public static uint FBE_NODE_8_FCY_ParameterNumber
        {
            get { return 1; }
        }
        /// <summary>
        /// Property MaxParameterSize
        /// For Parameter: FBE_NODE_8_FCY
        /// </summary>
        public static uint FBE_NODE_8_FCY_MaxParameterSize
        {
            // This is the payload field width for FCY. GetEPAPayloadLength adds these widths
            // together, and both payload methods pass them to C1Packet. Changing one width changes
            // the layout in both directions.
            get { return 10; }
        }
        /// <summary>
        /// Property PropertyID
        /// For Parameter: FBE_NODE_8_FCY
        /// </summary>
        public static uint FBE_NODE_8_FCY_PropertyID
        {
            get { return 247; }
        }

        /// <summary>
        /// Property Index
        /// For Parameter: FBE_NODE_8_Q
        /// </summary>
        public static uint FBE_NODE_8_Q_ParameterNumber
        {
            get { return 2; }
        }
        /// <summary>
        /// Property MaxParameterSize
        /// For Parameter: FBE_NODE_8_Q
        /// </summary>
        public static uint FBE_NODE_8_Q_MaxParameterSize
        {
            get { return 3; }
        }
        /// <summary>
        /// Property PropertyID
        /// For Parameter: FBE_NODE_8_Q
        /// </summary>
        public static uint FBE_NODE_8_Q_PropertyID
        {
            get { return 248; }
        }

        /// <summary>
        /// Property Index
        /// For Parameter: FBE_NODE_8_DEPTH
        /// </summary>
        public static uint FBE_NODE_8_DEPTH_ParameterNumber
        {
            get { return 3; }
        }
        /// <summary>
        /// Property MaxParameterSize
        /// For Parameter: FBE_NODE_8_DEPTH
        /// </summary>
        public static uint FBE_NODE_8_DEPTH_MaxParameterSize
        {
            get { return 4; }
        }
        /// <summary>
        /// Property PropertyID
        /// For Parameter: FBE_NODE_8_DEPTH
        /// </summary>
        public static uint FBE_NODE_8_DEPTH_PropertyID
        {
            get { return 249; }
        }

        /// <summary>
        /// Property Index
        /// For Parameter: ID
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }
        /// <summary>
        /// Property MaxParameterSize
        /// For Parameter: ID
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            // A zero width keeps ID out of the payload length. ID appears only in the
            // configuration prefix and the group string.
            get { return 0; }
        }
        /// <summary>
        /// Property PropertyID
        /// For Parameter: ID
        /// </summary>
        public static uint ID_PropertyID
        {
            get { return 1041; }
        }

        /// <summary>
        /// Property Index
        /// For Parameter: RmrLabel
        /// </summary>
        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        /// <summary>
        /// Property MaxParameterSize
        /// For Parameter: RmrLabel
        /// </summary>
        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        /// <summary>
        /// Property PropertyID
        /// For Parameter: RmrLabel
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
            get { return 65538; }
        }
        #endregion


        #region Methods
        /// <summary>
        /// Sets power up values to parameters
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // The defaults go through the setters, so they are clamped and validated like any
            // other value. The values 1000.000, 10 and -3 all lie on their steps. This method is
            // virtual and called from the constructor, so an override in a derived class runs
            // before that class's constructor body.
            this.FBE_NODE_8_FCY = 1000.000m;
            this.FBE_NODE_8_Q = ((byte)10);
            this.FBE_NODE_8_DEPTH = ((short)-3);
            this.ID = ((uint)(0));
            this.RmrLabel = "";
        }

        /// <summary>
        /// Copy from argument values to members
        /// </summary>
        public void SetValues(CTIMP018ProcessingFBE_NODE_8 timp018processingfbe_node_8)
        {
            // Every copy goes through a setter, so values are checked again, and PropertyChanged
            // is raised once per property even when the value does not change. A null argument
            // throws NullReferenceException here before anything is copied.
            FBE_NODE_8_FCY = timp018processingfbe_node_8.FBE_NODE_8_FCY;
            FBE_NODE_8_Q = timp018processingfbe_node_8.FBE_NODE_8_Q;
            FBE_NODE_8_DEPTH = timp018processingfbe_node_8.FBE_NODE_8_DEPTH;
            ID = timp018processingfbe_node_8.ID;
            RmrLabel = timp018processingfbe_node_8.RmrLabel;
        }
        /// <summary>
        /// Equality operator
        /// </summary>
        public override bool Equals(object other)
        {
            // The stored fields are compared directly, and the label uses ordinal string equality.
            // Decimal == ignores scale, so 1000.0m equals 1000.000m.
            return
                other is CTIMP018ProcessingFBE_NODE_8 &&
                this._TIMP018ProcessingFBE_NODE_8.FBE_NODE_8_FCY == ((CTIMP018ProcessingFBE_NODE_8)other)._TIMP018ProcessingFBE_NODE_8.FBE_NODE_8_FCY &&
                this._TIMP018ProcessingFBE_NODE_8.FBE_NODE_8_Q == ((CTIMP018ProcessingFBE_NODE_8)other)._TIMP018ProcessingFBE_NODE_8.FBE_NODE_8_Q &&
                this._TIMP018ProcessingFBE_NODE_8.FBE_NODE_8_DEPTH == ((CTIMP018ProcessingFBE_NODE_8)other)._TIMP018ProcessingFBE_NODE_8.FBE_NODE_8_DEPTH &&
                this._TIMP018ProcessingFBE_NODE_8.ID == ((CTIMP018ProcessingFBE_NODE_8)other)._TIMP018ProcessingFBE_NODE_8.ID &&
                this._TIMP018ProcessingFBE_NODE_8.RmrLabel == ((CTIMP018ProcessingFBE_NODE_8)other)._TIMP018ProcessingFBE_NODE_8.RmrLabel;
        }
        /// <summary>
        /// Hash function
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = _TIMP018ProcessingFBE_NODE_8.FBE_NODE_8_FCY.GetHashCode();
                hash = hash * 31 + _TIMP018ProcessingFBE_NODE_8.FBE_NODE_8_Q.GetHashCode();
                hash = hash * 31 + _TIMP018ProcessingFBE_NODE_8.FBE_NODE_8_DEPTH.GetHashCode();
                hash = hash * 31 + _TIMP018ProcessingFBE_NODE_8.ID.GetHashCode();
                hash = hash * 31 + (_TIMP018ProcessingFBE_NODE_8.RmrLabel == null ? 0 : _TIMP018ProcessingFBE_NODE_8.RmrLabel.GetHashCode());
                return hash;
            }
        }
        /// <summary>
        /// Validity Check
        /// </summary>
        public virtual bool IsValid()
        {
            return false ||
                (true == IsValidFBE_NODE_8_FCY(_TIMP018ProcessingFBE_NODE_8.FBE_NODE_8_FCY)) ||
                (true == IsValidFBE_NODE_8_Q(_TIMP018ProcessingFBE_NODE_8.FBE_NODE_8_Q)) ||
                (true == IsValidFBE_NODE_8_DEPTH(_TIMP018ProcessingFBE_NODE_8.FBE_NODE_8_DEPTH)) ||
                (true == IsValidID(_TIMP018ProcessingFBE_NODE_8.ID)) ||
                (true == IsValidRmrLabel(_TIMP018ProcessingFBE_NODE_8.RmrLabel));
        }

        /// <summary>
        /// Formats group values into EPA config format string
        /// </summary>
        /// <param name="configString">string returned with formatted values</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is the sub-block number and the ID followed by a comma, for example
            // "<sub>,0," for ID 0. The overload then adds one line per parameter after it.
            string configBeginning = string.Format("{0},{1},", (UInt16)28, this.ID);
            // Build the string, and return
            this.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Formats group values into EPA config format string
        /// </summary>
        /// <param name="configBeginning">prefix string</param>
        /// <param name="configString">string returned with formatted values</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Build the string, and return
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)28, (UInt16)1, FBE_NODE_8_FCY);
            // The text is appended with +=, so whatever the caller already holds is kept. The
            // result is three lines ending in CRLF, in FCY, Q, DEPTH order, with the sub-block
            // number repeated after the prefix. The decimal keeps its scale, so the default FCY is
            // written as 1000.000, using the invariant culture.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)28, (UInt16)2, FBE_NODE_8_Q);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)28, (UInt16)3, FBE_NODE_8_DEPTH);
        }

        /// <summary>
        /// Formats group values into EPA GroupConfig format string
        /// </summary>
        /// <param name="configString">string returned with formatted values</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // concatenate strings that uniquely identify the group and
            // return
            configString = string.Format("{0},{1}", (UInt16)28,this.ID);
        }

        /// <summary>
        /// Formats requested group parameters into EPA macro string format string
        /// </summary>
        /// <param name="prefix">This is the prefix that occurs before the macro in the command.</param>
        /// <param name="subBlockNumber">This is the subblock number of the sub block in the macro.</param>
        /// <param name="parameterNumber">This is the parameter number of the paramter in the macro.</param>
        /// <param name="macrostring">This is the output string that contains the formatted string for the macro found in the command.</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string macrono = string.Format("{0},{1},{2},",  prefix, subBlockNumber, parameterNumber);
            // format the appropriate type and value string depending on the parameter requested and build the string
            switch (subBlockNumber)
            {
                // Output is produced only when the sub-block matches and the parameter number is
                // one of the three handled. Any other pair leaves macrostring exactly as the
                // caller passed it.
                case (UInt16)28:
                {
                    switch (parameterNumber)
                    {
                        case (UInt16)1:
                        {
                            // The result is just "prefix,value". The sub-block and parameter
                            // numbers are not repeated in it.
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",prefix, FBE_NODE_8_FCY);
                            break;
                        }
                        case (UInt16)2:
                        {
                            macrostring = string.Format("{0},{1}", prefix, FBE_NODE_8_Q);
                            break;
                        }
                        case (UInt16)3:
                        {
                            macrostring = string.Format("{0},{1}", prefix, FBE_NODE_8_DEPTH);
                            break;
                        }

                        default:
                            break;
                    }

                    break;
                }

                default:
                    break;
            }

        }

        /// <summary>
        /// Formats group values into EPA PayloadLength format string
        /// </summary>
        /// <param name="payloadLength">string returned with formatted values</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // calculate the payloadLength according to format provided
            uint length =
                FBE_NODE_8_FCY_MaxParameterSize +
                FBE_NODE_8_Q_MaxParameterSize +
                FBE_NODE_8_DEPTH_MaxParameterSize +
                ID_MaxParameterSize;
            // The widths 10 + 3 + 4 + 0 give the fixed length "17".
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Formats group values into EPA payload string
        /// </summary>
        /// <param name="payload">string returned with formatted values</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // pass to ConvertNumberToString to build the string, and return
            payload += C1Packet.ConvertNumberToString(FBE_NODE_8_FCY, FBE_NODE_8_FCY_MaxParameterSize, ((decimal)FBE_NODE_8_FCY).ToString().Length);
            // Fields are appended in FCY, Q, DEPTH order, which is the same order
            // SetEPACommandPayload reads them. The third argument is the length of the value's
            // decimal text. For example, "1000.000" gives 8, Q of 10 gives 2, and a depth of -3
            // gives 2 because the minus sign counts.
            payload += C1Packet.ConvertNumberToString(FBE_NODE_8_Q, FBE_NODE_8_Q_MaxParameterSize, ((decimal)FBE_NODE_8_Q).ToString().Length);
            payload += C1Packet.ConvertNumberToString(FBE_NODE_8_DEPTH, FBE_NODE_8_DEPTH_MaxParameterSize, ((decimal)FBE_NODE_8_DEPTH).ToString().Length);
        }

        /// <summary>
        /// Formats EPA payload string into respective properties
        /// </summary>
        /// <param name="payload">string containing all values for the group</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // startIndex is passed by ref and advanced by each read. The reads must therefore keep
            // the FCY, Q, DEPTH order and the widths used when the payload was built.
            int startIndex=0;

            // Convert payload string to respective datatype.
            FBE_NODE_8_FCY = (decimal)(C1Packet.ConvertStringToNumber(payload,ref startIndex,FBE_NODE_8_FCY_MaxParameterSize));
            // Each result goes through its setter, so out-of-range values are clamped and off-step
            // values are dropped silently. Convert.ToByte and Convert.ToInt16 throw
            // OverflowException for numbers outside their types. Because FCY is assigned first, a
            // throw here leaves FCY already updated.
            FBE_NODE_8_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref startIndex,FBE_NODE_8_Q_MaxParameterSize));
            FBE_NODE_8_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref startIndex, FBE_NODE_8_DEPTH_MaxParameterSize));

        }
        #endregion
        #endregion Public Members
        #region Private Members
        /// <summary>
        /// Current record
        /// </summary>
        private STIMP018ProcessingFBE_NODE_8 _TIMP018ProcessingFBE_NODE_8;
        #endregion
        #region Validation
        /// <summary>
        /// Parameter level validation
        /// </summary>
        protected bool IsValidFBE_NODE_8_FCY(decimal fbe_node_8_fcy)
        {
            bool status = true;
            // The check works in thousandths: 20..20000 becomes 20000..20000000, and requiring a
            // multiple of 10 thousandths means a 0.01 step. For example, 20.015 gives 20015, which
            // leaves remainder 5 and fails. Convert.ToInt64 rounds before the test, so digits
            // below a thousandth do not affect the result.
            if (Convert.ToInt64(fbe_node_8_fcy * 1000) < Convert.ToInt64(20000) ||
                Convert.ToInt64(fbe_node_8_fcy * 1000) > Convert.ToInt64(20000000))
            {
                status = false;
            }
            else if (Convert.ToInt64(fbe_node_8_fcy * 1000) % Convert.ToInt64(10) != 0 && fbe_node_8_fcy != 20000)
            {
                status = false;
            }

            return status;
        }
        /// <summary>
        /// Parameter level validation
        /// </summary>
        protected bool IsValidFBE_NODE_8_Q(byte fbe_node_8_q)
        {
            bool status = true;
            // The range is 5..10 with a step of 5 counted from 5, so only 5 and 10 pass.
            if (fbe_node_8_q < 5 || fbe_node_8_q > 10)
            {
                status = false;
            }
            else if ((fbe_node_8_q - 5) % 5 != 0 && fbe_node_8_q != 10)
            {
                status = false;
            }

            return status;
        }
        /// <summary>
        /// Parameter level validation
        /// </summary>
        protected bool IsValidFBE_NODE_8_DEPTH(short fbe_node_8_depth)
        {
            bool status = true;
            // The range is -12..-3 with a step of 3 counted from -12, so -12, -9, -6 and -3 pass.
            if (fbe_node_8_depth < -12 || fbe_node_8_depth > -3)
            {
                status = false;
            }
            else if ((fbe_node_8_depth - (-12)) % 3 != 0 && fbe_node_8_depth != -3)
            {
                status = false;
            }

            return status;
        }
        /// <summary>
        /// Parameter level validation
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool status = true;
            if (id < 0 || id > 4294967040)
            {
                status = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                status = false;
            }

            return status;
        }

        /// <summary>
        /// Parameter level validation
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool status = true;
            // Null is tested before Length is read, so a null label returns false instead of
            // throwing.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                status = false;
            }

            return status;
        }
        #endregion

        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;
        private bool _SendNotification = true;

        protected virtual void OnPropertyChanged(string name)
        {
            // Nothing is raised when there are no subscribers. _SendNotification is true from
            // construction.
            if (PropertyChanged != null)
            {
                if (_SendNotification == true)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        }

        #endregion
    }
}
