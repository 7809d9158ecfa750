/*
 * Stores one parameter block of three numeric settings plus an ID and a text label in a private
 * struct. Each property setter clamps the incoming value to a range, checks it against a step
 * rule, and only then stores it and raises PropertyChanged. The constructors fill defaults through
 * those same setters, so every stored value has passed its checks. The values are written out for
 * sub-block 28 as comma-separated config lines, a single macro entry, or a fixed-width payload
 * that SetEPACommandPayload reads back in the same field order and widths.
 */
using System;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
    public class CTIMP013ProcessingFBE_NODE_8 : INotifyPropertyChanged
    {
        #region Structures
        /// <summary>
        /// The five backing values sit in one struct; setters write here only after validation,
        /// while Equals and GetHashCode read these fields directly instead of through the getters.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        struct STIMP013ProcessingFBE_NODE_8
        {
            public decimal FBE_NODE_8_FCY;
            public Byte FBE_NODE_8_Q;
            public Int16 FBE_NODE_8_DEPTH;
            public UInt32 ID;
            public string RmrLabel;
        }
        #endregion

        #region Vars
        /// <summary>
        /// Starts as the struct default, with a null label and zero in every number, some of which
        /// lie outside the setter ranges, until the constructor runs SetDefaultValues.
        /// </summary>
        STIMP013ProcessingFBE_NODE_8 _TIMP013ProcessingFBE_NODE_8;
        /// <summary>
        /// Gates OnPropertyChanged; it starts true and nothing in this class changes it, so
        /// notifications depend only on having subscribers.
        /// </summary>
        bool _SendNotification = true;
        #endregion

        #region C-tors and D-tor
        public CTIMP013ProcessingFBE_NODE_8() // constructor
        {
            _TIMP013ProcessingFBE_NODE_8.RmrLabel = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies the source through the setters; a null
        /// source throws when SetValues reads from it.
        /// </summary>
        public CTIMP013ProcessingFBE_NODE_8(CTIMP013ProcessingFBE_NODE_8 timp013processingfbe_node_8) // constructor
            :this()
        {
            SetValues(timp013processingfbe_node_8);
        }

        ~CTIMP013ProcessingFBE_NODE_8() // destructor
        {
        }
        #endregion

        #region Properties
        public Decimal FBE_NODE_8_FCY
        {
            get
            {
                return _TIMP013ProcessingFBE_NODE_8.FBE_NODE_8_FCY;
            }
            set
            {
                Decimal value2 = value;
                // 20000000 / 1000 is integer division giving 20000, so input is clamped into 20 to
                // 20000: 50000 becomes 20000 and 3 becomes 20. Clamping does not round, so an
                // in-range value off the 0.01 step reaches the check unchanged.
                if (value2 > (Decimal)(20000000 / 1000))
                {
                    value2 = 20000000 / 1000;
                }
                else if (value2 < 20)
                {
                    value2 = (Decimal)20;
                }
                
                // If the check fails, for example 1000.005 scaling to 1000005, which is not a
                // multiple of 10, the old value is kept silently and no event is raised; an
                // accepted value raises the event even when it equals the stored one.
                if (IsValidFBE_NODE_8_FCY(value2))
                {
                    _TIMP013ProcessingFBE_NODE_8.FBE_NODE_8_FCY = value2;
                    OnPropertyChanged("FBE_NODE_8_FCY");
                }
            }
        }

        public Byte FBE_NODE_8_Q
        {
            get
            {
                return _TIMP013ProcessingFBE_NODE_8.FBE_NODE_8_Q;
            }
            set
            {
                Byte value2 = value;
                // Clamps into 5 to 10, so 200 becomes 10 and 0 becomes 5; the check then passes
                // only 5 and 10, so assigning 7 leaves Q unchanged.
                if (value2 > 10)
                {
                    value2 = 10;
                }
                else if (value2 < 5)
                {
                    value2 = 5;
                }

                if (IsValidFBE_NODE_8_Q(value2))
                {
                    _TIMP013ProcessingFBE_NODE_8.FBE_NODE_8_Q = value2;
                    OnPropertyChanged("FBE_NODE_8_Q");
                }
            }
        }

        public Int16 FBE_NODE_8_DEPTH
        {
            get
            {
                return _TIMP013ProcessingFBE_NODE_8.FBE_NODE_8_DEPTH;
            }
            set
            {
                Int16 value2 = value;
                // Clamps into -12 to -3, so 5 becomes -3 and -20 becomes -12; the check then
                // passes only -12, -9, -6 and -3, so -7 is dropped and the old depth stays.
                if (value2 > -3)
                {
                    value2 = -3;
                }
                else if (value2 < -12)
                {
                    value2 = -12;
                }

                if (IsValidFBE_NODE_8_DEPTH(value2))
                {
                    _TIMP013ProcessingFBE_NODE_8.FBE_NODE_8_DEPTH = value2;
                    OnPropertyChanged("FBE_NODE_8_DEPTH");
                }
            }
        }
        public UInt32 ID
        {
            get
            {
                return _TIMP013ProcessingFBE_NODE_8.ID;
            }
            set
            {
                UInt32 value2 = value;
                // Values above 4294967040 are reduced to it, and IsValidID accepts every clamped
                // value, so each assignment is stored and raises ID.
                if (value2 > 4294967040)
                {
                    value2 = 4294967040;
                }
                else if (value2 < 0)
                {
                    value2 = 0;
                }

                if (IsValidID(value2))
                {
                    _TIMP013ProcessingFBE_NODE_8.ID = value2;
                    OnPropertyChanged("ID");
                }
            }
        }

        public String RmrLabel
        {
            get
            {
                return _TIMP013ProcessingFBE_NODE_8.RmrLabel;
            }
            set
            {
                String value2 = value;
                // No clamping here: null or a label longer than 255 characters is rejected and the
                // old label kept, while an empty string is accepted.
                if (IsValidRmrLabel(value2))
                {
                    _TIMP013ProcessingFBE_NODE_8.RmrLabel = value2;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        #endregion

        #region IXDEZO WeGo Definitions
        /// <summary>
        /// Parameter numbers 1 to 3 match those written after the sub-block number in the config
        /// lines and in GetEPAMacroString; the MaxParameterSize values are the payload field
        /// widths, and ID and label add width 0.
        /// </summary>
        public static uint FBE_NODE_8_FCY_ParameterNumber { get { return 1; } }
        public static uint FBE_NODE_8_FCY_MaxParameterSize { get { return 10; } }
        public static uint FBE_NODE_8_FCY_PropertyID { get { return 0x000000f7; } }

        public static uint FBE_NODE_8_Q_ParameterNumber { get { return 2; } }
        public static uint FBE_NODE_8_Q_MaxParameterSize { get { return 3; } }
        public static uint FBE_NODE_8_Q_PropertyID { get { return 0x000000f8; } }

        public static uint FBE_NODE_8_DEPTH_ParameterNumber { get { return 3; } }
        public static uint FBE_NODE_8_DEPTH_MaxParameterSize { get { return 4; } }
        public static uint FBE_NODE_8_DEPTH_PropertyID { get { return 0x000000f9; } }

        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 0x00000411; } }

        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return (uint)(0x00010000 + 0x02); } }
        #endregion
        #region Methods
        /// <summary>
        /// Each default goes through its setter and passes its check, giving 1000, 10, -3, 0 and an
        /// empty label; a default the check rejected would leave the struct's earlier zero in
        /// place.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FBE_NODE_8_FCY = (decimal)1000;
            FBE_NODE_8_Q = (byte)10;
            FBE_NODE_8_DEPTH = (short)-3;
            ID = (uint)0;
            RmrLabel = "";
        }

        /// <summary>
        /// Copies through the setters in this order, so each value is re-clamped and re-checked and
        /// one PropertyChanged event is raised per field.
        /// </summary>
        public void SetValues(CTIMP013ProcessingFBE_NODE_8 timp013processingfbe_node_8)
        {
            FBE_NODE_8_FCY = timp013processingfbe_node_8.FBE_NODE_8_FCY;
            FBE_NODE_8_Q = timp013processingfbe_node_8.FBE_NODE_8_Q;
            FBE_NODE_8_DEPTH = timp013processingfbe_node_8.FBE_NODE_8_DEPTH;
            ID = timp013processingfbe_node_8.ID;
            RmrLabel = timp013processingfbe_node_8.RmrLabel;
        }

        /// <summary>
        /// Compares the raw struct fields; the label uses string value equality, and decimal
        /// equality ignores trailing zeros, so 1000m equals 1000.00m.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other as CTIMP013ProcessingFBE_NODE_8 != null
            && _TIMP013ProcessingFBE_NODE_8.FBE_NODE_8_FCY == ((CTIMP013ProcessingFBE_NODE_8)other)._TIMP013ProcessingFBE_NODE_8.FBE_NODE_8_FCY
            && _TIMP013ProcessingFBE_NODE_8.FBE_NODE_8_Q == ((CTIMP013ProcessingFBE_NODE_8)other)._TIMP013ProcessingFBE_NODE_8.FBE_NODE_8_Q
            && _TIMP013ProcessingFBE_NODE_8.FBE_NODE_8_DEPTH == ((CTIMP013ProcessingFBE_NODE_8)other)._TIMP013ProcessingFBE_NODE_8.FBE_NODE_8_DEPTH
            && _TIMP013ProcessingFBE_NODE_8.ID == ((CTIMP013ProcessingFBE_NODE_8)other)._TIMP013ProcessingFBE_NODE_8.ID
            && _TIMP013ProcessingFBE_NODE_8.RmrLabel == ((CTIMP013ProcessingFBE_NODE_8)other)._TIMP013ProcessingFBE_NODE_8.RmrLabel
            );
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP013ProcessingFBE_NODE_8.FBE_NODE_8_FCY.GetHashCode();
                hash = hash * 31 + _TIMP013ProcessingFBE_NODE_8.FBE_NODE_8_Q.GetHashCode();
                hash = hash * 31 + _TIMP013ProcessingFBE_NODE_8.FBE_NODE_8_DEPTH.GetHashCode();
                hash = hash * 31 + _TIMP013ProcessingFBE_NODE_8.ID.GetHashCode();
                hash = hash * 31 + (_TIMP013ProcessingFBE_NODE_8.RmrLabel == null ? 0 : _TIMP013ProcessingFBE_NODE_8.RmrLabel.GetHashCode());
                return hash;
            }
        }

        public virtual bool IsValid()
        {
            return (IsValidFBE_NODE_8_FCY(_TIMP013ProcessingFBE_NODE_8.FBE_NODE_8_FCY)
            || IsValidFBE_NODE_8_Q(_TIMP013ProcessingFBE_NODE_8.FBE_NODE_8_Q)
            || IsValidFBE_NODE_8_DEPTH(_TIMP013ProcessingFBE_NODE_8.FBE_NODE_8_DEPTH)
            || IsValidID(_TIMP013ProcessingFBE_NODE_8.ID)
            || IsValidRmrLabel(_TIMP013ProcessingFBE_NODE_8.RmrLabel)
            );
        }

        /// <summary>
        /// Builds the prefix "28,&lt;ID&gt;," for the overload, so with ID 5 and the defaults the
        /// appended lines are "28,5,28,1,1000", "28,5,28,2,10" and "28,5,28,3,-3", each ending in
        /// CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref String configString)
        {
            String configBeginningObjFBECasper = String.Format("{0},{1},",
            (UInt16)28,
            ID);
            GetEPAConfigString(configBeginningObjFBECasper, ref configString);
        }

        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
            // Appends rather than replaces, so callers can gather several blocks into one text.
            // Only this FCY line uses InvariantCulture, so its decimal point is always a period,
            // and the decimal keeps its scale: 20.10m prints as 20.10.
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
            configBeginning,
            (UInt16)28,
            (UInt16)1,
            FBE_NODE_8_FCY);

            configString += String.Format("{0}{1},{2},{3}\r\n",
            configBeginning,
            (UInt16)28,
            (UInt16)2,
            (UInt16)FBE_NODE_8_Q);

            configString += String.Format("{0}{1},{2},{3}\r\n",
            configBeginning,
            (UInt16)28,
            (UInt16)3,
            (Int16)FBE_NODE_8_DEPTH);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString with just "28,&lt;ID&gt;", with
        /// no trailing comma or line break, e.g. "28,5" for ID 5.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            configString = String.Format("{0},{1}",
            (UInt16)28,
            ID);
        }

        public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, ref String macrostring)
        {
            //%comma datatype, subblock number, parameter number
            String macroBeginning = String.Format("{0},{1},{2},",
                prefix,
                subBlockNumber,
                parameterNumber);

            //Try to just update the parameter if it is part of this object.
            //If someone adds a sub object with overlapping parameter numbers,
            //make sure the sub object is handled first.
            if (subBlockNumber == (uint)28)
            {
                // Only parameters 1 to 3 of sub-block 28 replace macrostring, as
                // "<prefix>,<value>"; prefix "P" with parameter 3 and the default depth gives
                // "P,-3". Any other combination leaves macrostring as it was.
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FBE_NODE_8_FCY);
                        break;
                    case 2:
                        macrostring = String.Format("{0},{1}", prefix, FBE_NODE_8_Q);
                        break;
                    case 3:
                        macrostring = String.Format("{0},{1}", prefix, FBE_NODE_8_DEPTH);
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            // 10 + 3 + 4 + 0 = 17, the total of the widths written by GetEPACommandPayload.
            uint PLDlength = FBE_NODE_8_FCY_MaxParameterSize +
                FBE_NODE_8_Q_MaxParameterSize +
                FBE_NODE_8_DEPTH_MaxParameterSize +
                ID_MaxParameterSize;

            payloadLength = String.Format("{0}", PLDlength);
        }

        public virtual void GetEPACommandPayload(ref String payload)
        {
            // Fields are appended in the order FCY, Q, DEPTH at widths 10, 3 and 4.
            // SetEPACommandPayload reads them back in that order, so both methods must change
            // together.
            payload += C1Packet.ConvertNumberToString(FBE_NODE_8_FCY, FBE_NODE_8_FCY_MaxParameterSize,
                FBE_NODE_8_FCY.ToString().Length);

            // The last argument is the length of the value's current-culture text: a Q of 10 gives
            // 2, and below a depth of -3 also gives 2 because the minus sign counts.
            payload += C1Packet.ConvertNumberToString((decimal)FBE_NODE_8_Q, FBE_NODE_8_Q_MaxParameterSize,
                (FBE_NODE_8_Q.ToString()).Length);

            payload += C1Packet.ConvertNumberToString((decimal)FBE_NODE_8_DEPTH, FBE_NODE_8_DEPTH_MaxParameterSize,
                FBE_NODE_8_DEPTH.ToString().Length);
        }

        public virtual void SetEPACommandPayload(String payload)
        {
            // startIndex is passed by ref to all three reads, so they share one cursor and must
            // keep the order and widths used when the payload was written.
            int startIndex = 0;
            FBE_NODE_8_FCY = C1Packet.ConvertStringToNumber(payload, ref startIndex, FBE_NODE_8_FCY_MaxParameterSize);

            // Each read goes through its setter, so it is clamped or dropped like any assignment.
            // Before that, Convert.ToByte throws OverflowException outside 0 to 255 and
            // Convert.ToInt16 outside -32768 to 32767, so a Q of 300 aborts the call and leaves
            // DEPTH unread.
            FBE_NODE_8_Q = Convert.ToByte(
                C1Packet.ConvertStringToNumber(payload, ref startIndex, FBE_NODE_8_Q_MaxParameterSize));

            FBE_NODE_8_DEPTH = Convert.ToInt16(
                C1Packet.ConvertStringToNumber(payload, ref startIndex, FBE_NODE_8_DEPTH_MaxParameterSize));
        }
        #endregion

        #region IXDEZO WeGo Validation Methods
        /// <summary>
        /// Scales by 1000 and rounds to a whole number, so the range test runs on 20000 to 20000000
        /// and the step test needs a multiple of 10: 1000.25 gives 1000250 and passes.
        /// </summary>
        protected bool IsValidFBE_NODE_8_FCY(Decimal fbe_node_8_fcy)
        {
            bool IsValid = true;

            // must be between 20.000 and 20000.000, step size .010
            if (Convert.ToInt64(fbe_node_8_fcy * 1000) < Convert.ToInt64(20.000m * 1000) || Convert.ToInt64(fbe_node_8_fcy * 1000) > Convert.ToInt64(20000.000m * 1000))
            {
                IsValid = false;
            }
            else if (Convert.ToInt64(fbe_node_8_fcy * 1000) % Convert.ToInt64(0.010m * 1000) != 0 && fbe_node_8_fcy != 20000.000m)
            {
                // Because rounding happens before the modulo, anything finer than thousandths is
                // ignored here: 1000.0004 scales to 1000000 and is not rejected.
                IsValid = false;
            }

            return IsValid;
        }

        /// <summary>
        /// Subtracting 5 and taking modulo 5 passes only 5 and 10 within the range; 7 leaves a
        /// remainder of 2 and fails.
        /// </summary>
        protected bool IsValidFBE_NODE_8_Q(Byte fbe_node_8_q)
        {
            bool IsValid = true;

            // must be between 5 - 10 steps in 5s
            if (fbe_node_8_q < (Byte)5 || fbe_node_8_q > (Byte)10)
            {
                IsValid = false;
            }
            else if ((fbe_node_8_q - (Byte)5) % (Byte)5 != 0 && fbe_node_8_q != (Byte)10)
            {
                IsValid = false;
            }

            return IsValid;
        }

        /// <summary>
        /// Offsets from -12, so the remainder test passes -12, -9, -6 and -3; -7 gives an offset of
        /// 5, remainder 2, and fails.
        /// </summary>
        protected bool IsValidFBE_NODE_8_DEPTH(Int16 fbe_node_8_depth)
        {
            bool IsValid = true;

            // must be between -3 - -12 steps in 3s
            if (fbe_node_8_depth < (Int16)(-12) || fbe_node_8_depth > (Int16)(-3))
            {
                IsValid = false;
            }
            else if ((fbe_node_8_depth - (Int16)(-12)) % (Int16)3 != 0 && fbe_node_8_depth != (Int16)(-3))
            {
                IsValid = false;
            }
            
            return IsValid;
        }

        protected bool IsValidID(uint id)
        {
            bool IsValid = true;

            // id must be between 0 - 4294967040
            if (id < 0  || id > 4294967040)
            {
                IsValid = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                IsValid = false;
            }

            return IsValid;
        }

        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool IsValid = true;

            // label must be in rang
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                IsValid = false;
            }

            return IsValid;
        }
        #endregion

        #region IXDEZO WeGo INotifyPropertyChanged Members

        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        // Create the OnPropertyChanged method to raise the event
        protected virtual void OnPropertyChanged(String name)
        {
            // No event args are built when nobody listens. The setters pass plain string literals,
            // so renaming a property means changing its string too.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
