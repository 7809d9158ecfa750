/*
 * Keeps three bounded numeric settings, an ID and a text label for one node, and writes the
 * numeric settings as text under sub-block 27. Each setter saturates its input to a fixed range,
 * then stores it only if it sits on the allowed step, and raises PropertyChanged when it stores
 * it. The config, macro and payload builders read values through the getters and key each field by
 * its static parameter number and maximum size. Decoding a payload relies on the same field order
 * and widths used to encode it.
 */
using System;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
    public class CTIMP017ProcessingFBE_NODE_7 : INotifyPropertyChanged
    {
        #region definition structure
          /// <summary>
          /// Backing store for all five properties. It starts zeroed with a null label until the
          /// constructor runs.
          /// </summary>
          [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP017ProcessingFBE_NODE_7
        {
            public decimal FBE_NODE_7_FCY;

            public byte FBE_NODE_7_Q;

            public short FBE_NODE_7_DEPTH;

            public uint ID;

            public string RmrLabel;

        }
        #endregion
        #region constructors
        public CTIMP017ProcessingFBE_NODE_7()
        {
            // The label is made non-null before the defaults are applied, so it stays non-null
            // even if an override of SetDefaultValues leaves RmrLabel alone.
            _TIMP017ProcessingFBE_NODE_7.RmrLabel = string.Empty;
            // Defaults go through the setters, so each one must pass its own check. No handler is
            // attached this early, so no event fires.
            SetDefaultValues();
        }

        /// <summary>
        /// Chains to the default constructor, then copies through the setters. The source values
        /// already passed identical checks, so every one of them is kept.
        /// </summary>
        public CTIMP017ProcessingFBE_NODE_7(CTIMP017ProcessingFBE_NODE_7 timp017processingfbe_node_7):this()
        {
            SetValues(timp017processingfbe_node_7);
        }

        ~CTIMP017ProcessingFBE_NODE_7() { }
        #endregion

        #region members
        public decimal FBE_NODE_7_FCY
        {
            get {return this._TIMP017ProcessingFBE_NODE_7.FBE_NODE_7_FCY ;}
            // Input above 20000.000 or below 20.000 is saturated to that limit. An in-range value
            // off the 0.01 step, such as 500.125, is rejected, so the field keeps its old value
            // and no event fires. Writing the current value again still raises PropertyChanged.
            set
            {
                decimal newFBE_NODE_7_FCY = value;

                if (newFBE_NODE_7_FCY > 20000.000M) {newFBE_NODE_7_FCY = 20000.000M;}
                if (newFBE_NODE_7_FCY < 20.000M) {newFBE_NODE_7_FCY = 20.000M;}
                if (IsValidFBE_NODE_7_FCY(newFBE_NODE_7_FCY))
                {
                    _TIMP017ProcessingFBE_NODE_7.FBE_NODE_7_FCY = newFBE_NODE_7_FCY;
                    OnPropertyChanged("FBE_NODE_7_FCY");
                }
            }
        }

        public byte FBE_NODE_7_Q
        {
            get {return this._TIMP017ProcessingFBE_NODE_7.FBE_NODE_7_Q ;}
            // Input is clamped to 5..10, and then only 5 and 10 pass. A write of 8 stays in range
            // but gives (8-5)%5 = 3, so it is ignored.
            set
            {
                byte newFBE_NODE_7_Q = value;

                if (newFBE_NODE_7_Q > 10) {newFBE_NODE_7_Q = 10;}
                if (newFBE_NODE_7_Q < 5) {newFBE_NODE_7_Q = 5;}
                if (IsValidFBE_NODE_7_Q(newFBE_NODE_7_Q))
                {
                    _TIMP017ProcessingFBE_NODE_7.FBE_NODE_7_Q = newFBE_NODE_7_Q;
                    OnPropertyChanged("FBE_NODE_7_Q");
                }
            }
        }

        public short FBE_NODE_7_DEPTH
        {
            get {return this._TIMP017ProcessingFBE_NODE_7.FBE_NODE_7_DEPTH ;}
            // Input is clamped to -12..-3, and only -12, -9, -6 and -3 are stored. For -10,
            // (-10+12)%3 = 2, so the write is ignored.
            set
            {
                short newFBE_NODE_7_DEPTH = value;

                if (newFBE_NODE_7_DEPTH > -3) {newFBE_NODE_7_DEPTH = -3;}
                if (newFBE_NODE_7_DEPTH < -12) {newFBE_NODE_7_DEPTH = -12;}
                if (IsValidFBE_NODE_7_DEPTH(newFBE_NODE_7_DEPTH))
                {
                    _TIMP017ProcessingFBE_NODE_7.FBE_NODE_7_DEPTH = newFBE_NODE_7_DEPTH;
                    OnPropertyChanged("FBE_NODE_7_DEPTH");
                }
            }
        }

        public uint ID
        {
            get { return this._TIMP017ProcessingFBE_NODE_7.ID; }
            // Values above 0xFFFFFF00 are saturated to 0xFFFFFF00.
            set
            {
                uint newID = value;

                if (newID > 0xFFFFFF00) { newID = 0xFFFFFF00; }
                if (newID < 0) { newID = 0; }
                if (IsValidID(newID))
                {
                    _TIMP017ProcessingFBE_NODE_7.ID = newID;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get { return _TIMP017ProcessingFBE_NODE_7.RmrLabel; }
            // A null label, or one longer than 255 characters, is ignored and the old label is
            // kept.
            set
            {
                string newRmrLabel = value;
                if (IsValidRmrLabel(newRmrLabel))
                {
                    _TIMP017ProcessingFBE_NODE_7.RmrLabel = newRmrLabel;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        #endregion


        #region FBE_NODE_7_FCY Properties
        /// <summary>
        /// ParameterNumber is the index used in config lines and matched in the macro switch.
        /// MaxParameterSize is the field's width in the command payload.
        /// </summary>
        public static UInt32 FBE_NODE_7_FCY_ParameterNumber { get { return 1; } }
        public static UInt32 FBE_NODE_7_FCY_MaxParameterSize { get { return 10; } }
        public static UInt32 FBE_NODE_7_FCY_PropertyID { get { return 244; } }
        #endregion


        #region FBE_NODE_7_Q Properties
        public static UInt32 FBE_NODE_7_Q_ParameterNumber { get { return 2; } }
        public static UInt32 FBE_NODE_7_Q_MaxParameterSize { get { return 3; } }
        public static UInt32 FBE_NODE_7_Q_PropertyID { get { return 245; } }
        #endregion


        #region FBE_NODE_7_DEPTH Properties
        public static UInt32 FBE_NODE_7_DEPTH_ParameterNumber { get { return 3; } }
        public static UInt32 FBE_NODE_7_DEPTH_MaxParameterSize { get { return 4; } }
        public static UInt32 FBE_NODE_7_DEPTH_PropertyID { get { return 246; } }
        #endregion


        #region ID Properties
        /// <summary>
        /// ID and RmrLabel have zero parameter number and zero size, so they add no config line, no
        /// payload field and no payload length.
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
        /// Every default is valid: FCY 1000.000, Q 10, depth -3, ID 0 and an empty label.
        /// </summary>
        public virtual void SetDefaultValues()
        {
                FBE_NODE_7_FCY = 1000.000M;
                FBE_NODE_7_Q = 10;
                FBE_NODE_7_DEPTH = -3;
                ID = 0;
                RmrLabel = "";
        }
        /// <summary>
        /// Copies through the setters, so each accepted field raises PropertyChanged on this
        /// instance. The argument must not be null.
        /// </summary>
        public void SetValues(CTIMP017ProcessingFBE_NODE_7 timp017processingfbe_node_7)
        {
            FBE_NODE_7_FCY = timp017processingfbe_node_7.FBE_NODE_7_FCY;
            FBE_NODE_7_Q = timp017processingfbe_node_7.FBE_NODE_7_Q;
            FBE_NODE_7_DEPTH = timp017processingfbe_node_7.FBE_NODE_7_DEPTH;
            ID = timp017processingfbe_node_7.ID;
            RmrLabel = timp017processingfbe_node_7.RmrLabel;
        }
        /// <summary>
        /// Compares the stored fields directly. The label compares by string value, so two nulls
        /// count as equal.
        /// </summary>
        public override bool Equals(object other)
        {
            return (((other is CTIMP017ProcessingFBE_NODE_7) &&
                (this._TIMP017ProcessingFBE_NODE_7.FBE_NODE_7_FCY == ((CTIMP017ProcessingFBE_NODE_7)other)._TIMP017ProcessingFBE_NODE_7.FBE_NODE_7_FCY) &&
                (this._TIMP017ProcessingFBE_NODE_7.FBE_NODE_7_Q == ((CTIMP017ProcessingFBE_NODE_7)other)._TIMP017ProcessingFBE_NODE_7.FBE_NODE_7_Q) &&
                (this._TIMP017ProcessingFBE_NODE_7.FBE_NODE_7_DEPTH == ((CTIMP017ProcessingFBE_NODE_7)other)._TIMP017ProcessingFBE_NODE_7.FBE_NODE_7_DEPTH) &&
                (this._TIMP017ProcessingFBE_NODE_7.ID == ((CTIMP017ProcessingFBE_NODE_7)other)._TIMP017ProcessingFBE_NODE_7.ID) &&
                (this._TIMP017ProcessingFBE_NODE_7.RmrLabel == ((CTIMP017ProcessingFBE_NODE_7)other)._TIMP017ProcessingFBE_NODE_7.RmrLabel)
            ));
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return     (IsValidFBE_NODE_7_FCY(_TIMP017ProcessingFBE_NODE_7.FBE_NODE_7_FCY) ||
IsValidFBE_NODE_7_Q(_TIMP017ProcessingFBE_NODE_7.FBE_NODE_7_Q) ||
IsValidFBE_NODE_7_DEPTH(_TIMP017ProcessingFBE_NODE_7.FBE_NODE_7_DEPTH) ||
IsValidID(_TIMP017ProcessingFBE_NODE_7.ID) ||
IsValidRmrLabel(_TIMP017ProcessingFBE_NODE_7.RmrLabel));
        }
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is "27,<ID>,". With ID 3 and the default values, the FCY line becomes
            // "27,3,27,1,1000.000\r\n", followed by lines for parameters 2 and 3.
            string configBeginning = string.Format("{0},{1},", (ushort)27, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends to configString, so one string can collect lines from several blocks. The FCY
        /// value is formatted with the invariant culture, so it always uses ".".
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)27, (ushort)FBE_NODE_7_FCY_ParameterNumber, FBE_NODE_7_FCY);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)27, (ushort)FBE_NODE_7_Q_ParameterNumber, FBE_NODE_7_Q);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)27, (ushort)FBE_NODE_7_DEPTH_ParameterNumber, FBE_NODE_7_DEPTH);
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites the caller's string with "27,<ID>", for example "27,3".
            configString = string.Format("{0},{1}", (UInt16)27, ID);
        }

        /// <summary>
        /// Fills macrostring with "&lt;prefix&gt;,&lt;value&gt;" only for sub-block 27 and
        /// parameter numbers 1 to 3. For example, prefix "P" with parameter 3 gives "P,-3".
        /// Otherwise macrostring is left as passed in.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string preMacroString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 27)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FBE_NODE_7_FCY);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, FBE_NODE_7_Q);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, FBE_NODE_7_DEPTH);
                        break;
                    default:
                        break;
                }

            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Total of the field widths: 10 + 3 + 4 + 0 = 17, returned as "17".
            uint length =    FBE_NODE_7_FCY_MaxParameterSize
                    +FBE_NODE_7_Q_MaxParameterSize
                    +FBE_NODE_7_DEPTH_MaxParameterSize
                    +ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Writes FCY, then Q, then depth, each at its MaxParameterSize width.
            // SetEPACommandPayload reads them back in the same sequence.
            payload = payload + C1Packet.ConvertNumberToString(FBE_NODE_7_FCY, FBE_NODE_7_FCY_MaxParameterSize, FBE_NODE_7_FCY.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(FBE_NODE_7_Q, FBE_NODE_7_Q_MaxParameterSize, FBE_NODE_7_Q.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(FBE_NODE_7_DEPTH, FBE_NODE_7_DEPTH_MaxParameterSize, FBE_NODE_7_DEPTH.ToString().Length);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            // One offset is shared by ref across the three reads, so their order and sizes must
            // match the encoder's.
            int substringoffset = 0;
            FBE_NODE_7_FCY = C1Packet.ConvertStringToNumber(payload, ref substringoffset, FBE_NODE_7_FCY_MaxParameterSize);
            // Convert.ToByte and Convert.ToInt16 throw when the decoded number falls outside the
            // type. Numbers that fit still pass through the setters' clamp and step check.
            FBE_NODE_7_Q = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref substringoffset, FBE_NODE_7_Q_MaxParameterSize));
            FBE_NODE_7_DEPTH = System.Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref substringoffset, FBE_NODE_7_DEPTH_MaxParameterSize));
        }


        protected bool IsValidFBE_NODE_7_FCY(decimal fbe_node_7_fcy)
        {
            bool isValid = true;
            // Works in thousandths as Int64. Convert.ToInt64 rounds the decimal to the nearest
            // integer, so digits after the third decimal place are rounded before the checks.
            if (System.Convert.ToInt64((fbe_node_7_fcy*1000)) < System.Convert.ToInt64(20.000M * 1000) ||
                System.Convert.ToInt64((fbe_node_7_fcy * 1000)) > System.Convert.ToInt64(20000.000M * 1000))
            {
                isValid = false;
            }
            else if (System.Convert.ToInt64(fbe_node_7_fcy*1000) % System.Convert.ToInt64(0.010M * 1000) != 0 && fbe_node_7_fcy != 20000.000M)
            {
                // Hit when the value in thousandths is not a multiple of 10: 20.015 gives 20015 %
                // 10 = 5. 20000.000 is exempt from the step rule.
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidFBE_NODE_7_Q(byte fbe_node_7_q)
        {
            // In range 5..10, only values with (q-5) a multiple of 5, plus 10, pass, which means 5
            // and 10.
            bool isValid = true;
            if (fbe_node_7_q < 5 || fbe_node_7_q > 10)
            {
                isValid = false;
            }
            else if ((fbe_node_7_q-5) % 5 != 0 && fbe_node_7_q != 10)
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidFBE_NODE_7_DEPTH(short fbe_node_7_depth)
        {
            // Accepts steps of 3 from -12, plus -3: -12, -9, -6 and -3.
            bool isValid = true;
            if (fbe_node_7_depth < -12 || fbe_node_7_depth > -3)
            {
                isValid = false;
            }
            else if ((fbe_node_7_depth - -12) % 3 != 0 && fbe_node_7_depth != -3)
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
            // Null fails. An empty string and any label of up to 255 characters pass.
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
            // Raised only when a handler is attached and _SendNotification is true.
            if (this.PropertyChanged != null && _SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

        #region member variables
        /// <summary>
        /// Gate checked by OnPropertyChanged. When it is false, writes still land but no
        /// PropertyChanged event is raised.
        /// </summary>
        private bool _SendNotification = true;
        /// <summary>
        /// Holds every property value. Getters read it directly, and setters write it only after
        /// clamping and validation.
        /// </summary>
        private STIMP017ProcessingFBE_NODE_7 _TIMP017ProcessingFBE_NODE_7;
        #endregion

    }
}
