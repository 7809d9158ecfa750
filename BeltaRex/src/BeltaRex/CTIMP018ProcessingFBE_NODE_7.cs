/*
 * Keeps one processing node's FCY, Q, DEPTH, ID and label in a private packed struct, behind
 * properties that raise PropertyChanged. Each setter clamps the incoming value to a range and
 * stores it only if the matching IsValid method accepts it; otherwise it silently keeps the
 * previous value. Construction, copying and payload parsing all route through those setters, so
 * the same rules hold everywhere. Output methods render FCY, Q and DEPTH as sub-block 27 config
 * lines, single macro values or a fixed-width payload, and SetEPACommandPayload parses that
 * payload back in the same field order.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
    /// <summary>
    /// </summary>
    public class CTIMP018ProcessingFBE_NODE_7 : INotifyPropertyChanged
    {

        #region Private Members

        /// <summary>
        /// Pack = 1 with sequential layout keeps the declared field order without padding. This
        /// struct holds the only copy of the values, and Equals and GetHashCode read it directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP018ProcessingFBE_NODE_7
        {
            public /*THIS IS DECIMAL*/decimal FBE_NODE_7_FCY;
            public /*THIS IS UBYTE*/byte FBE_NODE_7_Q;
            public /*THIS IS BYTE*/short FBE_NODE_7_DEPTH;
            public /*THIS IS UINT*/uint ID;
            public string RmrLabel;
        }
        /// <summary>
        /// Zero-initialised with a null label until the constructor runs.
        /// </summary>
        private STIMP018ProcessingFBE_NODE_7 _TIMP018ProcessingFBE_NODE_7;

        /// <summary>
        /// Both this flag and a non-null handler are required for OnPropertyChanged to raise the
        /// event. It starts true and is not reassigned anywhere in the class.
        /// </summary>
        private bool _SendNotification = true;

        #endregion

        #region Constructor/Destructor

        #region CTIMP018ProcessingFBE_NODE_7
        /// <summary>
        /// </summary>
        public CTIMP018ProcessingFBE_NODE_7()
        {
            // Set directly so the label is non-null even if a derived SetDefaultValues does not
            // assign RmrLabel.
            _TIMP018ProcessingFBE_NODE_7.RmrLabel = string.Empty;

            // The virtual defaults go through the setters, so a default that fails its check would
            // leave its field at zero. No one has subscribed yet, so these writes raise no events.
            this.SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="timp018processingfbe_node_7"></param>
        public CTIMP018ProcessingFBE_NODE_7(CTIMP018ProcessingFBE_NODE_7 timp018processingfbe_node_7)
            :
            this()
        {
            // this() has already applied defaults. The copy then re-runs every setter, so the copy
            // obeys the same clamps and checks. Passing null throws NullReferenceException inside
            // SetValues.
            SetValues(timp018processingfbe_node_7);
        }
        #endregion

        #region ~CTIMP018ProcessingFBE_NODE_7
        /// <summary>
        /// </summary>
        ~CTIMP018ProcessingFBE_NODE_7()
        {
        }
        #endregion

        #endregion

        #region Public Properties

        #region FBE_NODE_7_FCY
        /// <summary>
        /// </summary>
        public /*THIS IS DECIMAL*/decimal FBE_NODE_7_FCY
        {
            get { return _TIMP018ProcessingFBE_NODE_7.FBE_NODE_7_FCY; }
            set
            {
                // Clamped to 20..20000, then only hundredths are accepted. For example, 19.99
                // becomes 20 and is stored, while 123.456 scales to 123456, leaves a remainder of
                // 6 in IsValidFBE_NODE_7_FCY, and is dropped without an event.
                decimal _value = value;

                if (_value > (/*THIS IS DECIMAL*/decimal)20000.000)
                {
                    _value = (/*THIS IS DECIMAL*/decimal)20000.000;
                }
                if (_value < (/*THIS IS DECIMAL*/decimal)20.000)
                {
                    _value = (/*THIS IS DECIMAL*/decimal)20.000;
                }

                if (IsValidFBE_NODE_7_FCY(_value))
                {
                    _TIMP018ProcessingFBE_NODE_7.FBE_NODE_7_FCY = _value;

                    // Raised for every accepted write, including one that repeats the current
                    // value.
                    this.OnPropertyChanged("FBE_NODE_7_FCY");
                }
            }
        }
        #endregion

        #region FBE_NODE_7_Q
        /// <summary>
        /// </summary>
        public /*THIS IS UBYTE*/byte FBE_NODE_7_Q
        {
            get { return _TIMP018ProcessingFBE_NODE_7.FBE_NODE_7_Q; }
            set
            {
                // Clamped to 5..10, and of those only 5 and 10 are valid. For example, 0 becomes 5
                // and is stored, while 9 is in range, fails the step test, and leaves Q unchanged.
                byte _value = value;

                if (_value > 10)
                {
                    _value = 10;
                }
                if (_value < 5)
                {
                    _value = 5;
                }

                if (IsValidFBE_NODE_7_Q(_value))
                {
                    _TIMP018ProcessingFBE_NODE_7.FBE_NODE_7_Q = _value;

                    this.OnPropertyChanged("FBE_NODE_7_Q");
                }
            }
        }
        #endregion

        #region FBE_NODE_7_DEPTH
        /// <summary>
        /// </summary>
        public /*THIS IS BYTE*/short FBE_NODE_7_DEPTH
        {
            get { return _TIMP018ProcessingFBE_NODE_7.FBE_NODE_7_DEPTH; }
            set
            {
                // Clamped to -12..-3, keeping only steps of 3 from -12. For example, -9 is stored,
                // while -10 gives (-10 + 12) % 3 = 2 and is ignored.
                short _value = value;

                if (_value > -3)
                {
                    _value = -3;
                }
                if (_value < -12)
                {
                    _value = -12;
                }

                if (IsValidFBE_NODE_7_DEPTH(_value))
                {
                    _TIMP018ProcessingFBE_NODE_7.FBE_NODE_7_DEPTH = _value;

                    this.OnPropertyChanged("FBE_NODE_7_DEPTH");
                }
            }
        }
        #endregion

        #region ID
        /// <summary>
        /// </summary>
        public /*THIS IS UINT*/uint ID
        {
            get { return _TIMP018ProcessingFBE_NODE_7.ID; }
            set
            {
                // Values above 4294967040 are stored as 4294967040, and anything up to that passes
                // IsValidID unchanged.
                uint _value = value;

                if (_value > (uint)4294967040.000)
                {
                    _value = (uint)4294967040.000;
                }
                if (_value < (uint)0.000)
                {
                    _value = (uint)0.000;
                }

                if (IsValidID(_value))
                {
                    _TIMP018ProcessingFBE_NODE_7.ID = _value;

                    this.OnPropertyChanged("ID");
                }
            }
        }
        #endregion

        #region RmrLabel
        /// <summary>
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP018ProcessingFBE_NODE_7.RmrLabel; }
            set
            {
                // The label is not clamped: null or more than 255 characters is ignored and the
                // previous label kept.
                string _value = value;

                if (IsValidRmrLabel(_value))
                {
                    _TIMP018ProcessingFBE_NODE_7.RmrLabel = _value;

                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }
        #endregion
        #endregion

        #region Public Static Properties

        #region FBE_NODE_7_FCY_ParameterNumber
        /// <summary>
        /// </summary>
        public static uint FBE_NODE_7_FCY_ParameterNumber
        {
            get
            {
                // Parameter numbers 1, 2 and 3 are the same numbers written into config lines and
                // matched in GetEPAMacroString for FCY, Q and DEPTH.
                return 1;
            }
        }
        #endregion

        #region FBE_NODE_7_FCY_MaxParameterSize
        /// <summary>
        /// </summary>
        public static uint FBE_NODE_7_FCY_MaxParameterSize
        {
            get
            {
                // Payload width for FCY, used both when writing and reading the payload and summed
                // in GetEPAPayloadLength.
                return 10;
            }
        }
        #endregion

        #region FBE_NODE_7_FCY_PropertyID
        /// <summary>
        /// </summary>
        public static uint FBE_NODE_7_FCY_PropertyID
        {
            get
            {
                return 244;
            }
        }
        #endregion

        #region FBE_NODE_7_Q_ParameterNumber
        /// <summary>
        /// </summary>
        public static uint FBE_NODE_7_Q_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        #endregion

        #region FBE_NODE_7_Q_MaxParameterSize
        /// <summary>
        /// </summary>
        public static uint FBE_NODE_7_Q_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        #endregion

        #region FBE_NODE_7_Q_PropertyID
        /// <summary>
        /// </summary>
        public static uint FBE_NODE_7_Q_PropertyID
        {
            get
            {
                return 245;
            }
        }
        #endregion

        #region FBE_NODE_7_DEPTH_ParameterNumber
        /// <summary>
        /// </summary>
        public static uint FBE_NODE_7_DEPTH_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
        #endregion

        #region FBE_NODE_7_DEPTH_MaxParameterSize
        /// <summary>
        /// </summary>
        public static uint FBE_NODE_7_DEPTH_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }
        #endregion

        #region FBE_NODE_7_DEPTH_PropertyID
        /// <summary>
        /// </summary>
        public static uint FBE_NODE_7_DEPTH_PropertyID
        {
            get
            {
                return 246;
            }
        }
        #endregion

        #region ID_ParameterNumber
        /// <summary>
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        #endregion

        #region ID_MaxParameterSize
        /// <summary>
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get
            {
                // With width 0, ID contributes nothing to the payload length and is not part of
                // the payload text.
                return 0;
            }
        }
        #endregion

        #region ID_PropertyID
        /// <summary>
        /// </summary>
        public static uint ID_PropertyID
        {
            get
            {
                return 1041;
            }
        }
        #endregion

        #region RmrLabel_ParameterNumber
        /// <summary>
        /// </summary>
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        #endregion

        #region RmrLabel_MaxParameterSize
        /// <summary>
        /// </summary>
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        #endregion

        #region RmrLabel_PropertyID
        /// <summary>
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }
        #endregion
        #endregion

        #region Public Methods

        #region SetDefaultValues
        /// <summary>
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Every default is on its field's grid (1000 in hundredths, 10 and -3 as end points),
            // so each is stored. An off-grid default such as a DEPTH of -4 would leave that field
            // at 0 after construction.
            this.FBE_NODE_7_FCY = (/*THIS IS DECIMAL*/decimal)1000.000;
            this.FBE_NODE_7_Q = (/*THIS IS UBYTE*/byte)10;
            this.FBE_NODE_7_DEPTH = (/*THIS IS BYTE*/short)-3;
            this.ID = (/*THIS IS UINT*/uint)0.000;
            this.RmrLabel = ("");
        }
        #endregion

        #region SetValues
        /// <summary>
        /// </summary>
        public void SetValues(CTIMP018ProcessingFBE_NODE_7 timp018processingfbe_node_7)
        {
            // Writes fields one at a time through the setters, raising an event for each accepted
            // value. If this object has subscribers, they can observe a partly copied state
            // between events.
            this.FBE_NODE_7_FCY = timp018processingfbe_node_7.FBE_NODE_7_FCY;
            this.FBE_NODE_7_Q = timp018processingfbe_node_7.FBE_NODE_7_Q;
            this.FBE_NODE_7_DEPTH = timp018processingfbe_node_7.FBE_NODE_7_DEPTH;
            this.ID = timp018processingfbe_node_7.ID;
            this.RmrLabel = timp018processingfbe_node_7.RmrLabel;
        }
        #endregion

        #region Equals
        /// <summary>
        /// </summary>
        public override bool Equals(object other)
        {
            bool isEqual = false;

            if (other is CTIMP018ProcessingFBE_NODE_7)
            {
                // Reads the struct fields, not the properties. String == compares label text, and
                // decimal == treats values differing only in trailing zeros as equal.
                if (this._TIMP018ProcessingFBE_NODE_7.FBE_NODE_7_FCY == ((CTIMP018ProcessingFBE_NODE_7)other)._TIMP018ProcessingFBE_NODE_7.FBE_NODE_7_FCY
                &&  this._TIMP018ProcessingFBE_NODE_7.FBE_NODE_7_Q == ((CTIMP018ProcessingFBE_NODE_7)other)._TIMP018ProcessingFBE_NODE_7.FBE_NODE_7_Q
                &&  this._TIMP018ProcessingFBE_NODE_7.FBE_NODE_7_DEPTH == ((CTIMP018ProcessingFBE_NODE_7)other)._TIMP018ProcessingFBE_NODE_7.FBE_NODE_7_DEPTH
                &&  this._TIMP018ProcessingFBE_NODE_7.ID == ((CTIMP018ProcessingFBE_NODE_7)other)._TIMP018ProcessingFBE_NODE_7.ID
                &&  this._TIMP018ProcessingFBE_NODE_7.RmrLabel == ((CTIMP018ProcessingFBE_NODE_7)other)._TIMP018ProcessingFBE_NODE_7.RmrLabel)
                {
                    isEqual = true;
                }
            }

            return isEqual;
        }
        #endregion

        #region GetHashCode
        /// <summary>
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                // Starts at 17 and folds each field as hash * 31 + fieldHash inside unchecked, so
                // overflow wraps instead of throwing. It uses the same five fields Equals
                // compares, so equal objects hash alike. Any property change alters the hash, so
                // an instance stored as a dictionary key must not be modified.
                int hash = 17;
                hash = hash * 31 + this._TIMP018ProcessingFBE_NODE_7.FBE_NODE_7_FCY.GetHashCode();
                hash = hash * 31 + this._TIMP018ProcessingFBE_NODE_7.FBE_NODE_7_Q.GetHashCode();
                hash = hash * 31 + this._TIMP018ProcessingFBE_NODE_7.FBE_NODE_7_DEPTH.GetHashCode();
                hash = hash * 31 + this._TIMP018ProcessingFBE_NODE_7.ID.GetHashCode();
                // A null label contributes 0 instead of throwing.
                hash = hash * 31 + (this._TIMP018ProcessingFBE_NODE_7.RmrLabel == null ? 0 : this._TIMP018ProcessingFBE_NODE_7.RmrLabel.GetHashCode());
                return hash;
            }
        }
        #endregion

        #region IsValid
        /// <summary>
        /// </summary>
        public virtual bool IsValid()
        {
            bool valid = false;

            valid = (this.IsValidFBE_NODE_7_FCY(this._TIMP018ProcessingFBE_NODE_7.FBE_NODE_7_FCY)
                ||  this.IsValidFBE_NODE_7_Q(this._TIMP018ProcessingFBE_NODE_7.FBE_NODE_7_Q)
                ||  this.IsValidFBE_NODE_7_DEPTH(this._TIMP018ProcessingFBE_NODE_7.FBE_NODE_7_DEPTH)
                ||  this.IsValidID(this._TIMP018ProcessingFBE_NODE_7.ID)
                ||  this.IsValidRmrLabel(this._TIMP018ProcessingFBE_NODE_7.RmrLabel));

            return valid;
        }
        #endregion

        #region GetEPAConfigString
        /// <summary>
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds "27,<ID>," once, for example "27,5," for ID 5, and the overload places it at
            // the start of each line.
            string configBeginning = string.Format("{0},{1},", (ushort)27, this.ID);

            this.GetEPAConfigString(configBeginning, ref configString);
        }
        #endregion

        #region GetEPAConfigString
        /// <summary>
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends three lines ending in CRLF to whatever configString already holds. With
            // prefix "27,5," and default values, the Q and DEPTH lines are "27,5,27,2,10" and
            // "27,5,27,3,-3". The FCY line alone is formatted with the invariant culture, keeping
            // a dot as its decimal separator.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)27, (ushort)1, this.FBE_NODE_7_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)27, (ushort)2, this.FBE_NODE_7_Q);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)27, (ushort)3, this.FBE_NODE_7_DEPTH);
        }
        #endregion

        #region GetEPAGroupConfigString
        /// <summary>
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString outright, for example "27,5" for ID 5, rather than appending
            // as GetEPAConfigString does.
            configString = string.Format("{0},{1}", (ushort)27, this.ID);
        }
        #endregion

        #region GetEPAMacroString
        /// <summary>
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string dummy = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Requests for another sub-block, or a parameter number other than 1, 2 or 3, leave
            // macrostring unchanged.
            if (subBlockNumber == (ushort)27)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FBE_NODE_7_FCY);
                        break;
                    case 2:
                        // For prefix "M" and Q 5 this gives "M,5": just the prefix and the value.
                        macrostring = string.Format("{0},{1}", prefix, this.FBE_NODE_7_Q);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, this.FBE_NODE_7_DEPTH);
                        break;
                }
            }
        }
        #endregion

        #region GetEPAPayloadLength
        /// <summary>
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 10 + 3 + 4 + 0 = 17, formatted as "17". It must equal the sum of the widths
            // GetEPACommandPayload uses.
            uint _packetLength =
            (
            /* Characters used to represent FBE_NODE_7_FCY  */ FBE_NODE_7_FCY_MaxParameterSize +
            /* Characters used to represent FBE_NODE_7_Q    */ FBE_NODE_7_Q_MaxParameterSize +
            /* Characters used to represent FBE_NODE_7_DEPTH*/ FBE_NODE_7_DEPTH_MaxParameterSize +
            /* Characters used to represent ID              */ ID_MaxParameterSize
            );

            payloadLength = string.Format("{0}", _packetLength);
        }
        #endregion

        #region GetEPACommandPayload
        /// <summary>
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The field order FCY, Q, DEPTH and the widths 10, 3 and 4 must match
            // SetEPACommandPayload. The last argument is the character length of the value in the
            // current culture.
            payload += C1Packet.ConvertNumberToString((/*THIS IS DECIMAL*/decimal)this.FBE_NODE_7_FCY, FBE_NODE_7_FCY_MaxParameterSize, this.FBE_NODE_7_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString((/*THIS IS UBYTE*/decimal)this.FBE_NODE_7_Q, FBE_NODE_7_Q_MaxParameterSize, this.FBE_NODE_7_Q.ToString().Length);
            payload += C1Packet.ConvertNumberToString((/*THIS IS BYTE*/decimal)this.FBE_NODE_7_DEPTH, FBE_NODE_7_DEPTH_MaxParameterSize, this.FBE_NODE_7_DEPTH.ToString().Length);
        }
        #endregion

        #region SetEPACommandPayload
        /// <summary>
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // One cursor is shared by ref across the reads, so each read starts where the previous
            // one stopped. That makes the order of the three calls significant.
            int offset = 0;

            this.FBE_NODE_7_FCY = C1Packet.ConvertStringToNumber(payload, ref offset, FBE_NODE_7_FCY_MaxParameterSize);
            // Convert.ToByte throws OverflowException for a parsed value outside 0..255, leaving
            // FCY already changed. Values that fit are still clamped and step-checked by the Q
            // setter.
            this.FBE_NODE_7_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FBE_NODE_7_Q_MaxParameterSize));
            // Likewise, Convert.ToInt16 throws for values outside the short range; in-range values
            // are clamped to -12..-3 by the setter.
            this.FBE_NODE_7_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref offset, FBE_NODE_7_DEPTH_MaxParameterSize));
        }
        #endregion

        #endregion

        #region Protected Methods

        #region IsValidFBE_NODE_7_FCY
        /// <summary>
        /// </summary>
        protected bool IsValidFBE_NODE_7_FCY(/*THIS IS DECIMAL*/decimal fbe_node_7_fcy)
        {
            bool valid = true;

            // Multiplying by 1000 and converting to long works in thousandths: 20000..20000000 is
            // the range 20 to 20000, and a multiple of 10 means whole hundredths. Because
            // Convert.ToInt64 rounds, 50.0004 becomes 50000 and passes, and the setter stores
            // 50.0004 itself.
            if (Convert.ToInt64(fbe_node_7_fcy * 1000) < Convert.ToInt64((/*THIS IS DECIMAL*/decimal)20000.000) || Convert.ToInt64(fbe_node_7_fcy * 1000) > Convert.ToInt64((/*THIS IS DECIMAL*/decimal)20000000.000))
            {
                valid = false;
            }
            else if (Convert.ToInt64(fbe_node_7_fcy * 1000) % Convert.ToInt64((/*THIS IS DECIMAL*/decimal)10.000) != 0 && fbe_node_7_fcy != (/*THIS IS DECIMAL*/decimal)20000.000)
            {
                valid = false;
            }

            return valid;
        }
        #endregion

        #region IsValidFBE_NODE_7_Q
        /// <summary>
        /// </summary>
        protected bool IsValidFBE_NODE_7_Q(/*THIS IS UBYTE*/byte fbe_node_7_q)
        {
            bool valid = true;

            // The range is 5..10 with a step of 5 from 5, so 5 and 10 are the only valid values.
            if (fbe_node_7_q < 5 || fbe_node_7_q > 10)
            {
                valid = false;
            }
            else if ((fbe_node_7_q - 5) % 5 != 0 && fbe_node_7_q != 10)
            {
                valid = false;
            }

            return valid;
        }
        #endregion

        #region IsValidFBE_NODE_7_DEPTH
        /// <summary>
        /// </summary>
        protected bool IsValidFBE_NODE_7_DEPTH(/*THIS IS BYTE*/short fbe_node_7_depth)
        {
            bool valid = true;

            // The range is -12..-3 with a step of 3 from -12, so -12, -9, -6 and -3 are valid.
            if (fbe_node_7_depth < -12 || fbe_node_7_depth > -3)
            {
                valid = false;
            }
            else if ((fbe_node_7_depth - -12) % 3 != 0 && fbe_node_7_depth != -3)
            {
                valid = false;
            }

            return valid;
        }
        #endregion

        #region IsValidID
        /// <summary>
        /// </summary>
        protected bool IsValidID(/*THIS IS UINT*/uint id)
        {
            bool valid = true;

            if (id < (uint)0.000 || id > (uint)4294967040.000)
            {
                valid = false;
            }
            else if (id % (uint)1.000 != 0 && id != (uint)4294967040.000)
            {
                valid = false;
            }

            return valid;
        }
        #endregion

        #region IsValidRmrLabel
        /// <summary>
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;

            // Rejects null and labels over 255 characters; the empty string is valid.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }

            return valid;
        }
        #endregion

        #endregion

        #region INotifyPropertyChanged Members

        /// <summary>
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // The local copy means that unsubscribing on another thread after the null check
            // cannot cause a NullReferenceException at the call.
            PropertyChangedEventHandler handler = PropertyChanged;

            if (handler != null && _SendNotification == true)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

    }
}
