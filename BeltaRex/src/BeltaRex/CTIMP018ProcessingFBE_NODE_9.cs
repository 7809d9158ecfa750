using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Serialization;
using RenneMex;


namespace BeltaRex
{
    /// <summary>
    /// This class models the sub-block 29, CTIMP018ProcessingFBE_NODE_9 group.
    /// </summary>
    public class CTIMP018ProcessingFBE_NODE_9 : INotifyPropertyChanged
    {
        #region Public Members
        // Type that defines sub-block 29 structure
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP018ProcessingFBE_NODE_9
        {
            /// <summary>
            /// These fields back the public properties. After construction, they change only
            /// through setters that clamp and validate first.
            /// </summary>
            public decimal FBE_NODE_9_FCY;
            public byte FBE_NODE_9_Q;
            public short FBE_NODE_9_DEPTH;
            public uint ID;
            public string RmrLabel;
        }

        #region "Constructors"
        /// <summary>
        /// Class constructor, allocates memory and sets default values.
        /// </summary>
        public CTIMP018ProcessingFBE_NODE_9()
        {
            // Allocate String
            _TIMP018ProcessingFBE_NODE_9.RmrLabel = String.Empty;
            
            // Set defaults
            this.SetDefaultValues();
        }
        /// <summary>
        /// Class constructor, allocates memory and sets values.
        /// </summary>
        public CTIMP018ProcessingFBE_NODE_9(CTIMP018ProcessingFBE_NODE_9 timp018processingfbe_node_9)
            :
            this()
        {
            // The defaults are already in place from this(). Copying then goes through each
            // setter, so values are clamped again and PropertyChanged fires, with no listeners
            // attached yet. A null source throws NullReferenceException at the first read.
            SetValues(timp018processingfbe_node_9);
        }
        /// <summary>
        /// Class destructor.
        /// </summary>
        ~CTIMP018ProcessingFBE_NODE_9()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Property: FBE_NODE_9_FCY.
        /// 
        /// PropertyID: 250
        /// </summary>
        public decimal FBE_NODE_9_FCY
        {
            get { return _TIMP018ProcessingFBE_NODE_9.FBE_NODE_9_FCY; }
            set
            {
                // Validate and fix parameter min/max values
                decimal value2 = value;

                // A value outside 20..20000 is moved to the nearer limit rather than refused. For
                // example, 30000 becomes 20000.000 and 0 becomes 20.000. Only the 0.01 step test
                // can still reject a value.
                if (value2 > 20000.000m)
                {
                    value2 = 20000.000m;
                }

                if (value2 < 20.000m)
                {
                    value2 = 20.000m;
                }

                // A value that fails the step test is discarded with no exception and no event.
                // For example, setting 440.005 keeps the earlier value.
                if (true == IsValidFBE_NODE_9_FCY(value2))
                {
                    _TIMP018ProcessingFBE_NODE_9.FBE_NODE_9_FCY = value2;
                    OnPropertyChanged("FBE_NODE_9_FCY");
                }
            }
        }

        /// <summary>
        /// Property: FBE_NODE_9_Q.
        /// 
        /// PropertyID: 251
        /// </summary>
        public byte FBE_NODE_9_Q
        {
            get { return _TIMP018ProcessingFBE_NODE_9.FBE_NODE_9_Q; }
            set
            {
                // Validate and fix parameter min/max values
                byte value2 = value;

                // After clamping to 5..10, only 5 and 10 are accepted. A value such as 8 stays in
                // range but is ignored silently, and the old Q remains.
                if (value2 > 10)
                {
                    value2 = 10;
                }

                if (value2 < 5)
                {
                    value2 = 5;
                }

                if (true == IsValidFBE_NODE_9_Q(value2))
                {
                    _TIMP018ProcessingFBE_NODE_9.FBE_NODE_9_Q = value2;
                    OnPropertyChanged("FBE_NODE_9_Q");
                }
            }
        }

        /// <summary>
        /// Property: FBE_NODE_9_DEPTH.
        /// 
        /// PropertyID: 252
        /// </summary>
        public short FBE_NODE_9_DEPTH
        {
            get { return _TIMP018ProcessingFBE_NODE_9.FBE_NODE_9_DEPTH; }
            set
            {
                // Validate and fix parameter min/max values
                short value2 = value;

                // All limits are negative. Zero and any positive value become -3, and anything
                // below -12 becomes -12.
                if (value2 > -3)
                {
                    value2 = -3;
                }

                if (value2 < -12)
                {
                    value2 = -12;
                }

                // Only -12, -9, -6 and -3 are accepted. For example, -10 gives (-10 + 12) % 3 = 2,
                // so it is discarded, the previous depth stays and no event is raised.
                if (true == IsValidFBE_NODE_9_DEPTH(value2))
                {
                    _TIMP018ProcessingFBE_NODE_9.FBE_NODE_9_DEPTH = value2;
                    OnPropertyChanged("FBE_NODE_9_DEPTH");
                }
            }
        }

        /// <summary>
        /// Property: ID.
        /// 
        /// PropertyID: 1041
        /// </summary>
        public uint ID
        {
            get { return _TIMP018ProcessingFBE_NODE_9.ID; }
            set
            {
                // Validate and fix parameter min/max values
                uint value2 = value;

                // Values above 4294967040 are reduced to that limit instead of being refused.
                if (value2 > 4294967040)
                {
                    value2 = 4294967040;
                }

                if (value2 < 0)
                {
                    value2 = 0;
                }


                // Once clamped, every uint passes IsValidID, so every assignment is stored and
                // announced.
                if (true == IsValidID(value2))
                {
                    _TIMP018ProcessingFBE_NODE_9.ID = value2;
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
            get { return _TIMP018ProcessingFBE_NODE_9.RmrLabel; }
            set
            {
                // Validate parameter value
                string value2 = value;

                // The label is not clamped or shortened. Null, or more than 255 characters, is
                // refused and the old label stays. An empty string is accepted.
                if (true == IsValidRmrLabel(value2))
                {
                    _TIMP018ProcessingFBE_NODE_9.RmrLabel = value2;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Property Index
        /// For Parameter: FBE_NODE_9_FCY
        /// </summary>
        public static uint FBE_NODE_9_FCY_ParameterNumber
        {
            get { return 1; }
        }
        /// <summary>
        /// Property MaxParameterSize
        /// For Parameter: FBE_NODE_9_FCY
        /// </summary>
        public static uint FBE_NODE_9_FCY_MaxParameterSize
        {
            // This is the FCY width in the payload. GetEPAPayloadLength adds it up, and both
            // payload methods pass it to C1Packet, so changing it alters the layout written and
            // read.
            get { return 10; }
        }
        /// <summary>
        /// Property PropertyID
        /// For Parameter: FBE_NODE_9_FCY
        /// </summary>
        public static uint FBE_NODE_9_FCY_PropertyID
        {
            get { return 250; }
        }

        /// <summary>
        /// Property Index
        /// For Parameter: FBE_NODE_9_Q
        /// </summary>
        public static uint FBE_NODE_9_Q_ParameterNumber
        {
            get { return 2; }
        }
        /// <summary>
        /// Property MaxParameterSize
        /// For Parameter: FBE_NODE_9_Q
        /// </summary>
        public static uint FBE_NODE_9_Q_MaxParameterSize
        {
            get { return 3; }
        }
        /// <summary>
        /// Property PropertyID
        /// For Parameter: FBE_NODE_9_Q
        /// </summary>
        public static uint FBE_NODE_9_Q_PropertyID
        {
            get { return 251; }
        }

        /// <summary>
        /// Property Index
        /// For Parameter: FBE_NODE_9_DEPTH
        /// </summary>
        public static uint FBE_NODE_9_DEPTH_ParameterNumber
        {
            get { return 3; }
        }
        /// <summary>
        /// Property MaxParameterSize
        /// For Parameter: FBE_NODE_9_DEPTH
        /// </summary>
        public static uint FBE_NODE_9_DEPTH_MaxParameterSize
        {
            get { return 4; }
        }
        /// <summary>
        /// Property PropertyID
        /// For Parameter: FBE_NODE_9_DEPTH
        /// </summary>
        public static uint FBE_NODE_9_DEPTH_PropertyID
        {
            get { return 252; }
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
        /// Sets power up values to parameters.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // The defaults are assigned through the setters and checked like any other value. The
            // values 1000.000, 10 and -3 each lie on their allowed steps. Because this virtual
            // method is called from the constructor, a derived override runs before the derived
            // constructor body.
            this.FBE_NODE_9_FCY = 1000.000m;
            this.FBE_NODE_9_Q = ((byte)10);
            this.FBE_NODE_9_DEPTH = ((short)-3);
            this.ID = ((uint)(0));
            this.RmrLabel = "";
        }

        /// <summary>
        /// Copy from argument values to members.
        /// </summary>
        public void SetValues(CTIMP018ProcessingFBE_NODE_9 timp018processingfbe_node_9)
        {
            // Each copy passes through a setter, so values are validated again and PropertyChanged
            // is raised for every property, changed or not. A null argument throws
            // NullReferenceException here before any field is copied.
            FBE_NODE_9_FCY = timp018processingfbe_node_9.FBE_NODE_9_FCY;
            FBE_NODE_9_Q = timp018processingfbe_node_9.FBE_NODE_9_Q;
            FBE_NODE_9_DEPTH = timp018processingfbe_node_9.FBE_NODE_9_DEPTH;
            ID = timp018processingfbe_node_9.ID;
            RmrLabel = timp018processingfbe_node_9.RmrLabel;
        }
        /// <summary>
        /// Equality operator.
        /// </summary>
        public override bool Equals(object other)
        {
            // The stored fields are compared directly, with the label compared by ordinal string
            // equality. Decimal == ignores scale, so 440.0m equals 440.000m.
            return
                other is CTIMP018ProcessingFBE_NODE_9 &&
                this._TIMP018ProcessingFBE_NODE_9.FBE_NODE_9_FCY == ((CTIMP018ProcessingFBE_NODE_9)other)._TIMP018ProcessingFBE_NODE_9.FBE_NODE_9_FCY &&
                this._TIMP018ProcessingFBE_NODE_9.FBE_NODE_9_Q == ((CTIMP018ProcessingFBE_NODE_9)other)._TIMP018ProcessingFBE_NODE_9.FBE_NODE_9_Q &&
                this._TIMP018ProcessingFBE_NODE_9.FBE_NODE_9_DEPTH == ((CTIMP018ProcessingFBE_NODE_9)other)._TIMP018ProcessingFBE_NODE_9.FBE_NODE_9_DEPTH &&
                this._TIMP018ProcessingFBE_NODE_9.ID == ((CTIMP018ProcessingFBE_NODE_9)other)._TIMP018ProcessingFBE_NODE_9.ID &&
                this._TIMP018ProcessingFBE_NODE_9.RmrLabel == ((CTIMP018ProcessingFBE_NODE_9)other)._TIMP018ProcessingFBE_NODE_9.RmrLabel;
        }
        /// <summary>
        /// Hash function.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Validity Check.
        /// </summary>
        public virtual bool IsValid()
        {
            return false ||
                (true == IsValidFBE_NODE_9_FCY(_TIMP018ProcessingFBE_NODE_9.FBE_NODE_9_FCY)) ||
                (true == IsValidFBE_NODE_9_Q(_TIMP018ProcessingFBE_NODE_9.FBE_NODE_9_Q)) ||
                (true == IsValidFBE_NODE_9_DEPTH(_TIMP018ProcessingFBE_NODE_9.FBE_NODE_9_DEPTH)) ||
                (true == IsValidID(_TIMP018ProcessingFBE_NODE_9.ID)) ||
                (true == IsValidRmrLabel(_TIMP018ProcessingFBE_NODE_9.RmrLabel));
        }

        /// <summary>
        /// Formats group values into EPA config format string.
        /// </summary>
        /// <param name="configString">string returned with formatted values.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is the sub-block number and the ID followed by a comma, for example
            // "<sub>,5," for ID 5. The overload appends one line per parameter after it.
            string configBeginning = string.Format("{0},{1},", (UInt16)29, this.ID);
            // Build the string, and return
            this.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Formats group values into EPA config format string.
        /// </summary>
        /// <param name="configBeginning">prefix string.</param>
        /// <param name="configString">string returned with formatted values.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Build the string, and return
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)29, (UInt16)1, FBE_NODE_9_FCY);
            // The output is appended with += to whatever the caller already holds. It is three
            // CRLF lines in FCY, Q, DEPTH order, each repeating the sub-block number after the
            // prefix. The decimal keeps its scale, so the default FCY prints as 1000.000,
            // formatted with the invariant culture.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)29, (UInt16)2, FBE_NODE_9_Q);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)29, (UInt16)3, FBE_NODE_9_DEPTH);
        }

        /// <summary>
        /// Formats group values into EPA GroupConfig format string.
        /// </summary>
        /// <param name="configString">string returned with formatted values.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // concatenate strings that uniquely identify the group and
            // return
            configString = string.Format("{0},{1}", (UInt16)29,this.ID);
        }

        /// <summary>
        /// Formats requested group parameters into EPA macro string format string.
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
                // Only a matching sub-block together with one of the three handled parameter
                // numbers produces output. Any other pair leaves macrostring as the caller
                // supplied it.
                case (UInt16)29:
                {
                    switch (parameterNumber)
                    {
                        case (UInt16)1:
                        {
                            // The output is only "prefix,value". The sub-block and parameter
                            // numbers do not appear in it.
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FBE_NODE_9_FCY);
                            break;
                        }
                        case (UInt16)2:
                        {
                            macrostring = string.Format("{0},{1}", prefix, FBE_NODE_9_Q);
                            break;
                        }
                        case (UInt16)3:
                        {
                            macrostring = string.Format("{0},{1}", prefix, FBE_NODE_9_DEPTH);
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
        /// Formats group values into EPA PayloadLength format string.
        /// </summary>
        /// <param name="payloadLength">string returned with formatted values.</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // calculate the payloadLength according to format provided
            uint length =
                FBE_NODE_9_FCY_MaxParameterSize +
                FBE_NODE_9_Q_MaxParameterSize +
                FBE_NODE_9_DEPTH_MaxParameterSize +
                ID_MaxParameterSize;
            // The widths 10 + 3 + 4 + 0 make the fixed result "17".
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Formats group values into EPA payload string.
        /// </summary>
        /// <param name="payload">string returned with formatted values.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // pass to ConvertNumberToString to build the string, and return
            payload += C1Packet.ConvertNumberToString(FBE_NODE_9_FCY, FBE_NODE_9_FCY_MaxParameterSize, ((decimal)FBE_NODE_9_FCY).ToString().Length);
            // Fields go out in FCY, Q, DEPTH order, matching the order SetEPACommandPayload reads
            // them back. The last argument is the length of the decimal text. For example,
            // "1000.000" is 8, Q of 5 is 1, and a depth of -12 is 3 including the sign.
            payload += C1Packet.ConvertNumberToString(FBE_NODE_9_Q, FBE_NODE_9_Q_MaxParameterSize, ((decimal)FBE_NODE_9_Q).ToString().Length);
            payload += C1Packet.ConvertNumberToString(FBE_NODE_9_DEPTH, FBE_NODE_9_DEPTH_MaxParameterSize, ((decimal)FBE_NODE_9_DEPTH).ToString().Length);
        }

        /// <summary>
        /// Formats EPA payload string into respective properties.
        /// </summary>
        /// <param name="payload">string containing all values for the group.</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // startIndex moves forward by reference with each read. The reads therefore have to
            // keep the FCY, Q, DEPTH order and the widths used when writing.
            int startIndex=0;

            // Convert payload string to respective datatype.
            FBE_NODE_9_FCY = (decimal)(C1Packet.ConvertStringToNumber(payload,ref startIndex,FBE_NODE_9_FCY_MaxParameterSize));
            // Each parsed value goes through its setter, so it is clamped or, if off-step, dropped
            // silently. Convert.ToByte and Convert.ToInt16 throw OverflowException for numbers
            // outside their types. FCY is set first, so a throw here leaves FCY already changed.
            FBE_NODE_9_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref startIndex,FBE_NODE_9_Q_MaxParameterSize));
            FBE_NODE_9_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref startIndex, FBE_NODE_9_DEPTH_MaxParameterSize));

        }
        #endregion
        #endregion Public Members
        #region Private Members

        /// <summary>
        /// Current record.
        /// </summary>
        private STIMP018ProcessingFBE_NODE_9 _TIMP018ProcessingFBE_NODE_9;
        #endregion
        #region Validation
        /// <summary>
        /// Parameter level validation.
        /// </summary>
        protected bool IsValidFBE_NODE_9_FCY(decimal fbe_node_9_fcy)
        {
            bool status = true;
            // The test scales to thousandths: 20..20000 becomes 20000..20000000, and a multiple of
            // 10 thousandths means a 0.01 step. For example, 100.003 gives 100003, which leaves
            // remainder 3 and fails. Convert.ToInt64 rounds first, so digits below a thousandth
            // are ignored.
            if (Convert.ToInt64(fbe_node_9_fcy * 1000) < Convert.ToInt64(20000) ||
                Convert.ToInt64(fbe_node_9_fcy * 1000) > Convert.ToInt64(20000000))
            {
                status = false;
            }
            else if (Convert.ToInt64(fbe_node_9_fcy * 1000) % Convert.ToInt64(10) != 0 && fbe_node_9_fcy != 20000)
            {
                status = false;
            }

            return status;
        }
        /// <summary>
        /// Parameter level validation.
        /// </summary>
        protected bool IsValidFBE_NODE_9_Q(byte fbe_node_9_q)
        {
            bool status = true;
            // The range is 5..10 with a step of 5 counted from 5, so 5 and 10 are the only
            // accepted values.
            if (fbe_node_9_q < 5 || fbe_node_9_q > 10)
            {
                status = false;
            }
            else if ((fbe_node_9_q - 5) % 5 != 0 && fbe_node_9_q != 10)
            {
                status = false;
            }

            return status;
        }
        /// <summary>
        /// Parameter level validation.
        /// </summary>
        protected bool IsValidFBE_NODE_9_DEPTH(short fbe_node_9_depth)
        {
            bool status = true;
            // The range is -12..-3 with a step of 3 counted from -12, so the accepted values are
            // -12, -9, -6 and -3.
            if (fbe_node_9_depth < -12 || fbe_node_9_depth > -3)
            {
                status = false;
            }
            else if ((fbe_node_9_depth - (-12)) % 3 != 0 && fbe_node_9_depth != -3)
            {
                status = false;
            }

            return status;
        }
        /// <summary>
        /// Parameter level validation.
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
            // Null is checked before Length, so a null label gives false rather than an exception.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                status = false;
            }

            return status;
        }
        #endregion
        #region "INotifyPropertyChanged Members"

        /// <summary>
        /// Event notifying the change in subblock level.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        private bool _SendNotification = true;

        /// <summary>
        /// Notification when the subblock value has been modified.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // Nothing is raised when there are no subscribers. _SendNotification is set to true
            // when the object is created.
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
