/*
 * Holds three bounded numeric settings, an ID and a text label for one node, checks every write,
 * and writes the numeric settings out as text for sub-block 26. Each property setter clamps its
 * input to a range, then keeps it only if it lands on an allowed step, and raises PropertyChanged
 * when it keeps it. The config, macro and payload methods read values through the public getters.
 * They use the static parameter numbers and maximum sizes, so SetEPACommandPayload must read
 * fields in the same order and sizes that GetEPACommandPayload writes them.
 */
using System;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
    public class CTIMP017ProcessingFBE_NODE_6 : INotifyPropertyChanged
    {
        #region definition structure
          /// <summary>
          /// Backing store for all five properties. It starts zeroed with a null label until the
          /// constructor fills it.
          /// </summary>
          [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP017ProcessingFBE_NODE_6
        {
            public decimal FBE_NODE_6_FCY;

            public byte FBE_NODE_6_Q;

            public short FBE_NODE_6_DEPTH;

            public uint ID;

            public string RmrLabel;

        }
        #endregion
        #region constructors
        public CTIMP017ProcessingFBE_NODE_6()
        {
            // Makes the label non-null before the defaults run, so it is never null even if an
            // override of SetDefaultValues skips RmrLabel.
            _TIMP017ProcessingFBE_NODE_6.RmrLabel = string.Empty;
            // Every default goes through its setter, so each default must pass its own check. No
            // handler can be attached yet, so no events fire here.
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies each value through the setters. Values
        /// read from another instance already passed the same checks, so all of them are accepted.
        /// </summary>
        public CTIMP017ProcessingFBE_NODE_6(CTIMP017ProcessingFBE_NODE_6 timp017processingfbe_node_6):this()
        {
            SetValues(timp017processingfbe_node_6);
        }

        ~CTIMP017ProcessingFBE_NODE_6() { }
        #endregion

        #region members
        public decimal FBE_NODE_6_FCY
        {
            get {return this._TIMP017ProcessingFBE_NODE_6.FBE_NODE_6_FCY ;}
            // Out-of-range input is saturated, not rejected: 25000 becomes 20000.000 and 5 becomes
            // 20.000. An in-range value off the 0.01 step, such as 1000.005, fails
            // IsValidFBE_NODE_6_FCY and is dropped silently, so the old value stays and no event
            // fires. An accepted value raises PropertyChanged even if it equals the current one.
            set
            {
                decimal newFBE_NODE_6_FCY = value;

                if (newFBE_NODE_6_FCY > 20000.000M) {newFBE_NODE_6_FCY = 20000.000M;}
                if (newFBE_NODE_6_FCY < 20.000M) {newFBE_NODE_6_FCY = 20.000M;}
                if (IsValidFBE_NODE_6_FCY(newFBE_NODE_6_FCY))
                {
                    _TIMP017ProcessingFBE_NODE_6.FBE_NODE_6_FCY = newFBE_NODE_6_FCY;
                    OnPropertyChanged("FBE_NODE_6_FCY");
                }
            }
        }

        public byte FBE_NODE_6_Q
        {
            get {return this._TIMP017ProcessingFBE_NODE_6.FBE_NODE_6_Q ;}
            // Clamps to 5..10, and then only 5 and 10 pass the step check. For example, 7 is in
            // range, but (7-5)%5 = 2, so the write is ignored.
            set
            {
                byte newFBE_NODE_6_Q = value;

                if (newFBE_NODE_6_Q > 10) {newFBE_NODE_6_Q = 10;}
                if (newFBE_NODE_6_Q < 5) {newFBE_NODE_6_Q = 5;}
                if (IsValidFBE_NODE_6_Q(newFBE_NODE_6_Q))
                {
                    _TIMP017ProcessingFBE_NODE_6.FBE_NODE_6_Q = newFBE_NODE_6_Q;
                    OnPropertyChanged("FBE_NODE_6_Q");
                }
            }
        }

        public short FBE_NODE_6_DEPTH
        {
            get {return this._TIMP017ProcessingFBE_NODE_6.FBE_NODE_6_DEPTH ;}
            // Clamps to -12..-3, and only -12, -9, -6 and -3 are accepted. For -7, (-7+12)%3 = 2,
            // so the stored value is kept.
            set
            {
                short newFBE_NODE_6_DEPTH = value;

                if (newFBE_NODE_6_DEPTH > -3) {newFBE_NODE_6_DEPTH = -3;}
                if (newFBE_NODE_6_DEPTH < -12) {newFBE_NODE_6_DEPTH = -12;}
                if (IsValidFBE_NODE_6_DEPTH(newFBE_NODE_6_DEPTH))
                {
                    _TIMP017ProcessingFBE_NODE_6.FBE_NODE_6_DEPTH = newFBE_NODE_6_DEPTH;
                    OnPropertyChanged("FBE_NODE_6_DEPTH");
                }
            }
        }

        public uint ID
        {
            get { return this._TIMP017ProcessingFBE_NODE_6.ID; }
            // Values above 0xFFFFFF00 are saturated to 0xFFFFFF00 before the check.
            set
            {
                uint newID = value;

                if (newID > 0xFFFFFF00) { newID = 0xFFFFFF00; }
                if (newID < 0) { newID = 0; }
                if (IsValidID(newID))
                {
                    _TIMP017ProcessingFBE_NODE_6.ID = newID;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get { return _TIMP017ProcessingFBE_NODE_6.RmrLabel; }
            // A null label, or one longer than 255 characters, is ignored and the previous label
            // stays. Nothing is clamped or truncated.
            set
            {
                string newRmrLabel = value;
                if (IsValidRmrLabel(newRmrLabel))
                {
                    _TIMP017ProcessingFBE_NODE_6.RmrLabel = newRmrLabel;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        #endregion


        #region FBE_NODE_6_FCY Properties
        /// <summary>
        /// ParameterNumber is the index written into each config line and matched by the macro
        /// switch. MaxParameterSize is the field's width in the command payload and its share of
        /// the payload length.
        /// </summary>
        public static UInt32 FBE_NODE_6_FCY_ParameterNumber { get { return 1; } }
        public static UInt32 FBE_NODE_6_FCY_MaxParameterSize { get { return 10; } }
        public static UInt32 FBE_NODE_6_FCY_PropertyID { get { return 241; } }
        #endregion


        #region FBE_NODE_6_Q Properties
        public static UInt32 FBE_NODE_6_Q_ParameterNumber { get { return 2; } }
        public static UInt32 FBE_NODE_6_Q_MaxParameterSize { get { return 3; } }
        public static UInt32 FBE_NODE_6_Q_PropertyID { get { return 242; } }
        #endregion


        #region FBE_NODE_6_DEPTH Properties
        public static UInt32 FBE_NODE_6_DEPTH_ParameterNumber { get { return 3; } }
        public static UInt32 FBE_NODE_6_DEPTH_MaxParameterSize { get { return 4; } }
        public static UInt32 FBE_NODE_6_DEPTH_PropertyID { get { return 243; } }
        #endregion


        #region ID Properties
        /// <summary>
        /// ID and RmrLabel have parameter number 0 and size 0. Neither appears in a config line or
        /// a payload field, and ID adds nothing to the payload length.
        /// </summary>
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 1041; } }
        #endregion


        #region RmrLabel Properties
        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrLabel_PropertyID { get { return 65538; } }
        #endregion

        /// <summary>
        /// All defaults are valid, so each setter accepts them: FCY 1000.000, Q 10, depth -3, ID 0
        /// and an empty label.
        /// </summary>
        public virtual void SetDefaultValues()
        {
                FBE_NODE_6_FCY = 1000.000M;
                FBE_NODE_6_Q = 10;
                FBE_NODE_6_DEPTH = -3;
                ID = 0;
                RmrLabel = "";
        }
        /// <summary>
        /// Copies through the setters rather than the struct, so each accepted field raises
        /// PropertyChanged on this instance. The source must be non-null.
        /// </summary>
        public void SetValues(CTIMP017ProcessingFBE_NODE_6 timp017processingfbe_node_6)
        {
            FBE_NODE_6_FCY = timp017processingfbe_node_6.FBE_NODE_6_FCY;
            FBE_NODE_6_Q = timp017processingfbe_node_6.FBE_NODE_6_Q;
            FBE_NODE_6_DEPTH = timp017processingfbe_node_6.FBE_NODE_6_DEPTH;
            ID = timp017processingfbe_node_6.ID;
            RmrLabel = timp017processingfbe_node_6.RmrLabel;
        }
        /// <summary>
        /// Compares the stored fields directly. The label uses string value equality, so two null
        /// labels match and so do two equal texts.
        /// </summary>
        public override bool Equals(object other)
        {
            return (((other is CTIMP017ProcessingFBE_NODE_6) &&
                (this._TIMP017ProcessingFBE_NODE_6.FBE_NODE_6_FCY == ((CTIMP017ProcessingFBE_NODE_6)other)._TIMP017ProcessingFBE_NODE_6.FBE_NODE_6_FCY) &&
                (this._TIMP017ProcessingFBE_NODE_6.FBE_NODE_6_Q == ((CTIMP017ProcessingFBE_NODE_6)other)._TIMP017ProcessingFBE_NODE_6.FBE_NODE_6_Q) &&
                (this._TIMP017ProcessingFBE_NODE_6.FBE_NODE_6_DEPTH == ((CTIMP017ProcessingFBE_NODE_6)other)._TIMP017ProcessingFBE_NODE_6.FBE_NODE_6_DEPTH) &&
                (this._TIMP017ProcessingFBE_NODE_6.ID == ((CTIMP017ProcessingFBE_NODE_6)other)._TIMP017ProcessingFBE_NODE_6.ID) &&
                (this._TIMP017ProcessingFBE_NODE_6.RmrLabel == ((CTIMP017ProcessingFBE_NODE_6)other)._TIMP017ProcessingFBE_NODE_6.RmrLabel)
            ));
        }
        public override int GetHashCode()
        {
            // unchecked lets the running 17/31 product wrap on overflow instead of throwing. It
            // uses the same five fields as Equals, and a null label adds 0.
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP017ProcessingFBE_NODE_6.FBE_NODE_6_FCY.GetHashCode();
                hash = hash * 31 + _TIMP017ProcessingFBE_NODE_6.FBE_NODE_6_Q.GetHashCode();
                hash = hash * 31 + _TIMP017ProcessingFBE_NODE_6.FBE_NODE_6_DEPTH.GetHashCode();
                hash = hash * 31 + _TIMP017ProcessingFBE_NODE_6.ID.GetHashCode();
                hash = hash * 31 + (_TIMP017ProcessingFBE_NODE_6.RmrLabel == null ? 0 : _TIMP017ProcessingFBE_NODE_6.RmrLabel.GetHashCode());
                return hash;
            }
        }

        public virtual bool IsValid()
        {
            return     (IsValidFBE_NODE_6_FCY(_TIMP017ProcessingFBE_NODE_6.FBE_NODE_6_FCY) ||
IsValidFBE_NODE_6_Q(_TIMP017ProcessingFBE_NODE_6.FBE_NODE_6_Q) ||
IsValidFBE_NODE_6_DEPTH(_TIMP017ProcessingFBE_NODE_6.FBE_NODE_6_DEPTH) ||
IsValidID(_TIMP017ProcessingFBE_NODE_6.ID) ||
IsValidRmrLabel(_TIMP017ProcessingFBE_NODE_6.RmrLabel));
        }
        /// <summary>
        /// The prefix is "26,&lt;ID&gt;,". With ID 5 and the default values, the FCY line becomes
        /// "26,5,26,1,1000.000\r\n", followed by the Q line with parameter 2 and the depth line
        /// with parameter 3.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)26, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends rather than replaces, so a caller can build up lines for several blocks in one
        /// string. The FCY line is formatted with the invariant culture, so its decimal separator
        /// is ".".
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)26, (ushort)FBE_NODE_6_FCY_ParameterNumber, FBE_NODE_6_FCY);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)26, (ushort)FBE_NODE_6_Q_ParameterNumber, FBE_NODE_6_Q);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)26, (ushort)FBE_NODE_6_DEPTH_ParameterNumber, FBE_NODE_6_DEPTH);
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces the caller's string with "26,<ID>", for example "26,5", instead of
            // appending to it.
            configString = string.Format("{0},{1}", (UInt16)26, ID);
        }

        /// <summary>
        /// Sets macrostring to "&lt;prefix&gt;,&lt;value&gt;" only when the sub-block is 26 and the
        /// parameter number is 1, 2 or 3. For example, prefix "P" with parameter 2 gives "P,10".
        /// Any other input leaves macrostring unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string preMacroString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 26)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FBE_NODE_6_FCY);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, FBE_NODE_6_Q);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, FBE_NODE_6_DEPTH);
                        break;
                    default:
                        break;
                }

            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sum of the fixed field widths: 10 + 3 + 4 + 0 = 17, returned as the string "17".
            uint length =    FBE_NODE_6_FCY_MaxParameterSize
                    +FBE_NODE_6_Q_MaxParameterSize
                    +FBE_NODE_6_DEPTH_MaxParameterSize
                    +ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are appended in the order FCY, Q, depth, each sized by its MaxParameterSize,
            // and SetEPACommandPayload reads them back in that order.
            payload = payload + C1Packet.ConvertNumberToString(FBE_NODE_6_FCY, FBE_NODE_6_FCY_MaxParameterSize, FBE_NODE_6_FCY.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(FBE_NODE_6_Q, FBE_NODE_6_Q_MaxParameterSize, FBE_NODE_6_Q.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(FBE_NODE_6_DEPTH, FBE_NODE_6_DEPTH_MaxParameterSize, FBE_NODE_6_DEPTH.ToString().Length);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            // The one offset is passed by ref to every read, so the reads must keep the order and
            // sizes GetEPACommandPayload writes.
            int substringoffset = 0;
            FBE_NODE_6_FCY = C1Packet.ConvertStringToNumber(payload, ref substringoffset, FBE_NODE_6_FCY_MaxParameterSize);
            // Convert.ToByte and Convert.ToInt16 throw if the decoded number does not fit the
            // type. Values that fit still go through the setters, so an off-step value is dropped
            // and the old one kept.
            FBE_NODE_6_Q = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref substringoffset, FBE_NODE_6_Q_MaxParameterSize));
            FBE_NODE_6_DEPTH = System.Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref substringoffset, FBE_NODE_6_DEPTH_MaxParameterSize));
        }


        protected bool IsValidFBE_NODE_6_FCY(decimal fbe_node_6_fcy)
        {
            bool isValid = true;
            // Compares values in thousandths as Int64. Convert.ToInt64 rounds a decimal to the
            // nearest integer first, so digits past the third decimal place are rounded away
            // before the checks.
            if (System.Convert.ToInt64((fbe_node_6_fcy*1000)) < System.Convert.ToInt64(20.000M * 1000) ||
                System.Convert.ToInt64((fbe_node_6_fcy * 1000)) > System.Convert.ToInt64(20000.000M * 1000))
            {
                isValid = false;
            }
            else if (System.Convert.ToInt64(fbe_node_6_fcy*1000) % System.Convert.ToInt64(0.010M * 1000) != 0 && fbe_node_6_fcy != 20000.000M)
            {
                // Reached when the value in thousandths is not a multiple of 10, meaning it is not
                // on a 0.01 step: 20.015 gives 20015 % 10 = 5. The upper limit is exempt from the
                // step rule.
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidFBE_NODE_6_Q(byte fbe_node_6_q)
        {
            // Accepts values in 5..10 whose offset from 5 is a multiple of 5, plus 10 itself, so
            // only 5 and 10 are valid.
            bool isValid = true;
            if (fbe_node_6_q < 5 || fbe_node_6_q > 10)
            {
                isValid = false;
            }
            else if ((fbe_node_6_q-5) % 5 != 0 && fbe_node_6_q != 10)
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidFBE_NODE_6_DEPTH(short fbe_node_6_depth)
        {
            // Valid values are steps of 3 counted from -12, plus -3 itself: -12, -9, -6 and -3.
            bool isValid = true;
            if (fbe_node_6_depth < -12 || fbe_node_6_depth > -3)
            {
                isValid = false;
            }
            else if ((fbe_node_6_depth - -12) % 3 != 0 && fbe_node_6_depth != -3)
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            if (id < 0 || id > 0xFFFFFF00)
            {
                isValid = false;
            }
            else if (id % 1 != 0 && id != 0xFFFFFF00)
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            // A null label is invalid. The empty string, and any label up to 255 characters, is
            // valid.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
        #region INotifyPropertyChanged Members
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Fires only when at least one handler is attached and _SendNotification is set.
            if (this.PropertyChanged != null && _SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

        #region member variables
        /// <summary>
        /// Read by OnPropertyChanged. While it is false, values still update but PropertyChanged is
        /// not raised.
        /// </summary>
        private bool _SendNotification = true;
        /// <summary>
        /// Single store for all property values. Getters read it directly, and setters write it
        /// only after clamping and validation.
        /// </summary>
        private STIMP017ProcessingFBE_NODE_6 _TIMP017ProcessingFBE_NODE_6;
        #endregion

    }
}
