/*
 * Holds five settings for block 34 (a decimal FCY, a byte Q, a short DEPTH, a uint ID and a text
 * label) in a private packed struct, and exposes each through a clamping, validating property that
 * raises PropertyChanged on success. Except for the constructor's initial label assignment, every
 * write passes through those setters, so rejected values are dropped silently and the old ones
 * stay. The GetEPA methods render FCY, Q and DEPTH for block 34 as config lines, a group header,
 * one macro value, a payload length or a packed command payload. SetEPACommandPayload reads that
 * payload back field by field in the same order.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
    /// <summary>
    /// Only accepted writes notify subscribers; reads and rejected writes stay silent.
    /// </summary>
    public class CTIMP013ProcessingFBE_NODE_14 : INotifyPropertyChanged
    {
        /// <summary>
        /// One by-value struct field holds all instance state. The properties and the equality and
        /// hash members touch its fields directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP013ProcessingFBE_NODE_14
        {
            public decimal FBE_NODE_14_FCY;
            public byte FBE_NODE_14_Q;
            public short FBE_NODE_14_DEPTH;
            public uint ID;
            public string RmrLabel;
        }; // STIMP013ProcessingFBE_NODE_14

        /// <summary>
        /// Holds zeroes and a null label until the constructor runs.
        /// </summary>
        private STIMP013ProcessingFBE_NODE_14 _TIMP013ProcessingFBE_NODE_14;

        #region PropertyMethods

        public decimal FBE_NODE_14_FCY
        {
            get
            {
                return _TIMP013ProcessingFBE_NODE_14.FBE_NODE_14_FCY;
            }
            // Out-of-range input is clamped to 20..20000 rather than rejected, and only values
            // that then miss the 0.01 step are dropped. Example: 5 becomes 20 and is stored, while
            // 50.001 is in range but scales to 50001, which is not divisible by 10, so nothing
            // changes and no event fires.
            set
            {
                decimal temp = value;
                if (temp > 20000.000M)
                {
                    temp = 20000.000M;
                }
                if (temp < 20.000M)
                {
                    temp = 20.000M;
                }
                if (this.IsValidFBE_NODE_14_FCY(temp))
                {
                    _TIMP013ProcessingFBE_NODE_14.FBE_NODE_14_FCY = temp;
                    OnPropertyChanged("FBE_NODE_14_FCY");
                }
            }
        }
        // Property attach for FBE_NODE_14_FCY
        static public uint FBE_NODE_14_FCY_ParameterNumber => 1;
        /// <summary>
        /// FCY's share of the command payload width; together with 3, 4 and ID's 0 it makes the 17
        /// from GetEPAPayloadLength.
        /// </summary>
        static public uint FBE_NODE_14_FCY_MaxParameterSize => 10;
        /// <summary>
        /// This block's parameters carry property IDs 265, 266 and 267, while ID and RmrLabel keep
        /// 1041 and 65538.
        /// </summary>
        static public uint FBE_NODE_14_FCY_PropertyID => 265;
        public byte FBE_NODE_14_Q
        {
            get
            {
                return _TIMP013ProcessingFBE_NODE_14.FBE_NODE_14_Q;
            }
            // The clamp keeps 5..10, but the validator then allows only 5 and 10. Input 8
            // therefore gives (8 - 5) % 5 = 3 and is ignored, while 255 clamps to 10 and is
            // stored.
            set
            {
                byte temp = value;
                if (temp > 10)
                {
                    temp = 10;
                }
                if (temp < 5)
                {
                    temp = 5;
                }
                if (this.IsValidFBE_NODE_14_Q(temp))
                {
                    _TIMP013ProcessingFBE_NODE_14.FBE_NODE_14_Q = temp;
                    OnPropertyChanged("FBE_NODE_14_Q");
                }
            }
        }
        // Property attach for FBE_NODE_14_Q
        static public uint FBE_NODE_14_Q_ParameterNumber => 2;
        static public uint FBE_NODE_14_Q_MaxParameterSize => 3;
        static public uint FBE_NODE_14_Q_PropertyID => 266;
        public short FBE_NODE_14_DEPTH
        {
            get
            {
                return _TIMP013ProcessingFBE_NODE_14.FBE_NODE_14_DEPTH;
            }
            // Clamps to -12..-3 and then accepts only the steps -12, -9, -6 and -3. For example,
            // -20 clamps to -12 and is stored, while -5 leaves remainder 1 from -12 and is
            // ignored.
            set
            {
                short temp = value;
                if (temp > -3)
                {
                    temp = -3;
                }
                if (temp < -12)
                {
                    temp = -12;
                }
                if (this.IsValidFBE_NODE_14_DEPTH(temp))
                {
                    _TIMP013ProcessingFBE_NODE_14.FBE_NODE_14_DEPTH = temp;
                    OnPropertyChanged("FBE_NODE_14_DEPTH");
                }
            }
        }
        // Property attach for FBE_NODE_14_DEPTH
        static public uint FBE_NODE_14_DEPTH_ParameterNumber => 3;
        static public uint FBE_NODE_14_DEPTH_MaxParameterSize => 4;
        static public uint FBE_NODE_14_DEPTH_PropertyID => 267;
        public uint ID
        {
            get
            {
                return _TIMP013ProcessingFBE_NODE_14.ID;
            }
            // Anything over 4294967040 is cut down to it, and every value from 0 to that cap then
            // passes IsValidID, so ID writes are always stored.
            set
            {
                uint temp = value;
                if (temp > 4294967040)
                {
                    temp = 4294967040;
                }
                if (temp < 0)
                {
                    temp = 0;
                }
                if (this.IsValidID(temp))
                {
                    _TIMP013ProcessingFBE_NODE_14.ID = temp;
                    OnPropertyChanged("ID");
                }
            }
        }
        // Property attach for ID
        static public uint ID_ParameterNumber => 0;
        static public uint ID_MaxParameterSize => 0;
        static public uint ID_PropertyID => 1041;
        public string RmrLabel
        {
            get
            {
                return _TIMP013ProcessingFBE_NODE_14.RmrLabel;
            }
            // A null label or one over 255 characters is ignored, with no clamping; empty text is
            // accepted.
            set
            {
                string temp = value;
                if (this.IsValidRmrLabel(temp))
                {
                    _TIMP013ProcessingFBE_NODE_14.RmrLabel = temp;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        // Property attach for RmrLabel
        static public uint RmrLabel_ParameterNumber => 0;
        static public uint RmrLabel_MaxParameterSize => 0;
        static public uint RmrLabel_PropertyID => 65538;

        #endregion
        #region Containing Class Instantiation

        #endregion
        #region Constructor (Default and Initialize), Destructor

        /// <summary>
        /// Assigning the empty label directly first means the struct no longer holds its zeroed
        /// null label once construction completes.
        /// </summary>
        public CTIMP013ProcessingFBE_NODE_14()
        {
            _TIMP013ProcessingFBE_NODE_14.RmrLabel = String.Empty;
            this.SetDefaultValues();
        }
        /// <summary>
        /// Runs the default constructor before copying, so defaults are in place first. A null
        /// argument throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP013ProcessingFBE_NODE_14(CTIMP013ProcessingFBE_NODE_14 timp013processingfbe_node_14) : this()
        {
            this.SetValues(timp013processingfbe_node_14);
        }
        ~CTIMP013ProcessingFBE_NODE_14()
        {
        }

        #endregion
        #region Member Functions

        /// <summary>
        /// All five defaults pass their validators, so each write is stored and notifies. 1000.000M
        /// keeps three decimal places, which appear in the config output.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.FBE_NODE_14_FCY = 1000.000M;
            this.FBE_NODE_14_Q = (byte)10;
            this.FBE_NODE_14_DEPTH = (short)-3;
            this.ID = (uint)0;
            this.RmrLabel = (string)"";
        }// SetDefaultValues()

        /// <summary>
        /// Each value goes through its setter again, in the order FCY, Q, DEPTH, ID, label. Values
        /// taken from another instance already satisfy the checks, so they are kept as they are.
        /// </summary>
        public void SetValues(CTIMP013ProcessingFBE_NODE_14 timp013processingfbe_node_14)
        {
            this.FBE_NODE_14_FCY = timp013processingfbe_node_14.FBE_NODE_14_FCY;
            this.FBE_NODE_14_Q = timp013processingfbe_node_14.FBE_NODE_14_Q;
            this.FBE_NODE_14_DEPTH = timp013processingfbe_node_14.FBE_NODE_14_DEPTH;
            this.ID = timp013processingfbe_node_14.ID;
            this.RmrLabel = timp013processingfbe_node_14.RmrLabel;
        }// SetValues(CTIMP013ProcessingFBE_NODE_14 timp013processingfbe_node_14)

        /// <summary>
        /// Equal only to another instance of this class whose stored FCY, Q, DEPTH, ID and label
        /// all match, with the label compared by string value.
        /// </summary>
        public override bool Equals(Object other)
        {
            return (other is CTIMP013ProcessingFBE_NODE_14 && (_TIMP013ProcessingFBE_NODE_14.FBE_NODE_14_FCY == ((CTIMP013ProcessingFBE_NODE_14)other)._TIMP013ProcessingFBE_NODE_14.FBE_NODE_14_FCY &&
                _TIMP013ProcessingFBE_NODE_14.FBE_NODE_14_Q == ((CTIMP013ProcessingFBE_NODE_14)other)._TIMP013ProcessingFBE_NODE_14.FBE_NODE_14_Q &&
                _TIMP013ProcessingFBE_NODE_14.FBE_NODE_14_DEPTH == ((CTIMP013ProcessingFBE_NODE_14)other)._TIMP013ProcessingFBE_NODE_14.FBE_NODE_14_DEPTH &&
                _TIMP013ProcessingFBE_NODE_14.ID == ((CTIMP013ProcessingFBE_NODE_14)other)._TIMP013ProcessingFBE_NODE_14.ID &&
                _TIMP013ProcessingFBE_NODE_14.RmrLabel == ((CTIMP013ProcessingFBE_NODE_14)other)._TIMP013ProcessingFBE_NODE_14.RmrLabel));
        }// Equals(Object other)
        /// <summary>
        /// Returns the hash inherited from the base object.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Evaluates the field checks in order and returns true on the first one that passes,
        /// skipping the rest.
        /// </summary>
        public virtual bool IsValid()
        {
            return (this.IsValidFBE_NODE_14_FCY(_TIMP013ProcessingFBE_NODE_14.FBE_NODE_14_FCY) ||
                this.IsValidFBE_NODE_14_Q(_TIMP013ProcessingFBE_NODE_14.FBE_NODE_14_Q) ||
                this.IsValidFBE_NODE_14_DEPTH(_TIMP013ProcessingFBE_NODE_14.FBE_NODE_14_DEPTH) ||
                this.IsValidID(_TIMP013ProcessingFBE_NODE_14.ID) ||
                this.IsValidRmrLabel(_TIMP013ProcessingFBE_NODE_14.RmrLabel));
        }// IsValid()

        /// <summary>
        /// The prefix is block 34 followed by the ID; ID 12, for example, gives 34,12, for each
        /// line.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},", 34, this.ID);
            GetEPAConfigString(configBeginning, ref configString);
        }// GetEPAConfigString(ref string configString)
        /// <summary>
        /// Appends three CRLF-terminated lines, one per parameter, to whatever configString held.
        /// With prefix 34,12, and Q 5, the second line is 34,12,34,2,5. FCY is formatted with the
        /// invariant culture so it always uses a dot.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 34, 1, this.FBE_NODE_14_FCY);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 34, 2, this.FBE_NODE_14_Q);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 34, 3, this.FBE_NODE_14_DEPTH);
        }// GetEPAConfigString(string configBeginning, ref string configString)

        /// <summary>
        /// Overwrites configString with only block and ID (for example 34,12), without a line
        /// ending.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", 34, this.ID);
        }// GetEPAGroupConfigString(ref string configString)

        /// <summary>
        /// Sets macrostring only for block 34 and parameter 1, 2 or 3, to the prefix, a comma and
        /// the value; prefix X with DEPTH -6 gives X,-6. Any other input leaves macrostring as it
        /// was.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref String macrostring)
        {
            string beginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // The existing subblocks
            if (subBlockNumber == 34)
            {
                // Each subblock can contain multiple properties (ie parameternumbers)
                switch(parameterNumber)
                {
                    case 1:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FBE_NODE_14_FCY);
                        break;
                    case 2:
                        macrostring = String.Format("{0},{1}", prefix, this.FBE_NODE_14_Q);
                        break;
                    case 3:
                        macrostring = String.Format("{0},{1}", prefix, this.FBE_NODE_14_DEPTH);
                        break;
                    default:
                        break;
                }
            }
        }// GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref String macrostring)

        /// <summary>
        /// Adds the maximum sizes 10 + 3 + 4 + 0 = 17 and reports the text 17; the label is not
        /// counted.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payloadLengthInt = FBE_NODE_14_FCY_MaxParameterSize +
                FBE_NODE_14_Q_MaxParameterSize +
                FBE_NODE_14_DEPTH_MaxParameterSize +
                ID_MaxParameterSize +
                0;
            payloadLength = String.Format("{0}", payloadLengthInt);
        }// GetEPAPayloadLength(ref string payloadLength)

        /// <summary>
        /// Appends FCY, Q and DEPTH in parameter order, giving C1Packet each field's maximum size
        /// and current text length. This is the order SetEPACommandPayload expects.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(this.FBE_NODE_14_FCY, FBE_NODE_14_FCY_MaxParameterSize, this.FBE_NODE_14_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.FBE_NODE_14_Q, FBE_NODE_14_Q_MaxParameterSize, this.FBE_NODE_14_Q.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.FBE_NODE_14_DEPTH, FBE_NODE_14_DEPTH_MaxParameterSize, this.FBE_NODE_14_DEPTH.ToString().Length);
        }// GetEPACommandPayload(ref string payload)

        /// <summary>
        /// Parses the fields from position 0, handing the same pos by ref to each read together
        /// with the field's maximum size. Values pass through the setters, so they are clamped and
        /// validated. Convert.ToByte or Convert.ToInt16 throws OverflowException on out-of-range
        /// numbers, leaving fields already read updated.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int pos = 0;
            this.FBE_NODE_14_FCY = C1Packet.ConvertStringToNumber(payload, ref pos, FBE_NODE_14_FCY_MaxParameterSize);
            this.FBE_NODE_14_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, FBE_NODE_14_Q_MaxParameterSize));
            this.FBE_NODE_14_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref pos, FBE_NODE_14_DEPTH_MaxParameterSize));
        }// SetEPACommandPayload(stringpayload)

        /// <summary>
        /// The value times 1000 is rounded to a whole number and must lie between 20000 and
        /// 20000000, which is 20 to 20000, and be divisible by 10, meaning 0.01 steps. Example:
        /// 19999.99 gives 19999990 and passes; 0.5 gives 500 and fails.
        /// </summary>
        protected bool IsValidFBE_NODE_14_FCY(decimal fbe_node_14_fcy)
        {
            bool isValid = true;
            if (Convert.ToInt64(fbe_node_14_fcy * 1000) < Convert.ToInt64(20000.000M) ||
                Convert.ToInt64(fbe_node_14_fcy * 1000) > Convert.ToInt64(20000000.000M))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(fbe_node_14_fcy * 1000) % Convert.ToInt64(10.000M) != 0 &&
                fbe_node_14_fcy != 20000.000M)
            {
                isValid = false;
            }
            return (isValid);
        }// IsValidFBE_NODE_14_FCY(decimal fbe_node_14_fcy)
        /// <summary>
        /// Passes only 5 and 10.
        /// </summary>
        protected bool IsValidFBE_NODE_14_Q(byte fbe_node_14_q)
        {
            bool isValid = true;
            if (fbe_node_14_q < 5 || fbe_node_14_q > 10)
            {
                isValid = false;
            }
            else if ((fbe_node_14_q - 5) % 5 != 0 && fbe_node_14_q != 10)
            {
                isValid = false;
            }
            return (isValid);
        }// IsValidFBE_NODE_14_Q(byte fbe_node_14_q)
        /// <summary>
        /// Passes only -12, -9, -6 and -3.
        /// </summary>
        protected bool IsValidFBE_NODE_14_DEPTH(short fbe_node_14_depth)
        {
            bool isValid = true;
            if (fbe_node_14_depth < -12 || fbe_node_14_depth > -3)
            {
                isValid = false;
            }
            else if ((fbe_node_14_depth - -12) % 3 != 0 && fbe_node_14_depth != -3)
            {
                isValid = false;
            }
            return (isValid);
        }// IsValidFBE_NODE_14_DEPTH(short fbe_node_14_depth)
        /// <summary>
        /// Passes every value from 0 through 4294967040.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                isValid = false;
            }
            return (isValid);
        }// IsValidID(uint id)
        /// <summary>
        /// Passes any non-null label of at most 255 characters.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return (isValid);
        }// IsValidRmrLabel(string rmrlabel)

        #endregion
        #region Property Changed Event Handler

        /// <summary>
        /// Starts true; while it is false no notifications are raised, though values still change.
        /// </summary>
        private bool _SendNotification = true;

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Fires PropertyChanged with the setter's property name, but only when there are
        /// subscribers and notifications are enabled.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (this.PropertyChanged != null && _SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }// OnPropertyChanged(string name)
        #endregion
    }// CTIMP013ProcessingFBE_NODE_14
}// BeltaRex
