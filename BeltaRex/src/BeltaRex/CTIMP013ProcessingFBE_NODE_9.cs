/*
 * Stores one parameter block of three numeric settings plus an ID and a text label, each exposed
 * through a property that clamps, validates and only then stores the value and raises
 * PropertyChanged. Construction sets defaults through those setters, and the copy constructor then
 * copies another instance through them, so stored values have passed their checks. The values are
 * emitted for sub-block 29 as comma-separated config lines, a single macro entry, or a fixed-width
 * payload that SetEPACommandPayload parses back in the same order and widths.
 */
using System;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
    public class CTIMP013ProcessingFBE_NODE_9 : INotifyPropertyChanged
    {
        #region Structures
        /// <summary>
        /// Backing storage for all five properties; only the setters write it after their checks,
        /// while Equals reads its fields directly.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        struct STIMP013ProcessingFBE_NODE_9
        {
            public decimal FBE_NODE_9_FCY;
            public Byte FBE_NODE_9_Q;
            public Int16 FBE_NODE_9_DEPTH;
            public UInt32 ID;
            public string RmrLabel;
        }
        #endregion

        #region Vars
        /// <summary>
        /// Begins as the struct default, with a null label and zeros in every number, until the
        /// constructor applies SetDefaultValues.
        /// </summary>
        STIMP013ProcessingFBE_NODE_9 _TIMP013ProcessingFBE_NODE_9;
        /// <summary>
        /// Gates OnPropertyChanged; it is true from the start and nothing in this class changes it.
        /// </summary>
        bool _SendNotification = true;
        #endregion

        #region C-tors and D-tor
        public CTIMP013ProcessingFBE_NODE_9() // constructor
        {
            // Swaps the default null label for an empty string before SetDefaultValues runs the
            // setters.
            _TIMP013ProcessingFBE_NODE_9.RmrLabel = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Chains to the default constructor and then copies the source through SetValues; a null
        /// source throws there.
        /// </summary>
        public CTIMP013ProcessingFBE_NODE_9(CTIMP013ProcessingFBE_NODE_9 timp013processingfbe_node_9) // constructor
            :this()
        {
            SetValues(timp013processingfbe_node_9);
        }

        ~CTIMP013ProcessingFBE_NODE_9() // destructor
        {
        }
        #endregion

        #region Properties
        public Decimal FBE_NODE_9_FCY
        {
            get
            {
                return _TIMP013ProcessingFBE_NODE_9.FBE_NODE_9_FCY;
            }
            set
            {
                // Assigning to value changes only the setter's local parameter. 20000000 / 1000 is
                // integer division giving 20000, so input lands in 20 to 20000: 25000 becomes
                // 20000 and 0.5 becomes 20, with no rounding to the 0.01 step.
                if (value > (Decimal)(20000000 / 1000))
                {
                    value = (Decimal)(20000000 / 1000);
                }
                else if (value < (Decimal)20)
                {
                    value = (Decimal)20;
                }

                // A value that fails the step rule, such as 20.005, which scales to 20005, is
                // dropped silently with no event; an accepted value raises the event even if
                // unchanged.
                if (IsValidFBE_NODE_9_FCY(value))
                {
                    _TIMP013ProcessingFBE_NODE_9.FBE_NODE_9_FCY = value;
                    OnPropertyChanged("FBE_NODE_9_FCY");
                }
            }
        }

        public Byte FBE_NODE_9_Q
        {
            get
            {
                return _TIMP013ProcessingFBE_NODE_9.FBE_NODE_9_Q;
            }
            set
            {
                Byte value2 = value;
                // Clamps into 5 to 10, so 255 becomes 10 and 1 becomes 5; the check then accepts
                // only 5 and 10, so 8 leaves Q as it was.
                if (value2 > 10)
                {
                    value2 = 10;
                }
                else if (value2 < 5)
                {
                    value2 = 5;
                }

                if (IsValidFBE_NODE_9_Q(value2))
                {
                    _TIMP013ProcessingFBE_NODE_9.FBE_NODE_9_Q = value2;
                    OnPropertyChanged("FBE_NODE_9_Q");
                }
            }
        }

        public Int16 FBE_NODE_9_DEPTH
        {
            get
            {
                return _TIMP013ProcessingFBE_NODE_9.FBE_NODE_9_DEPTH;
            }
            set
            {
                Int16 value2 = value;
                // Clamps into -12 to -3, so 0 becomes -3 and -100 becomes -12; only -12, -9, -6
                // and -3 then pass, so -10 is dropped.
                if (value2 > -3)
                {
                    value2 = -3;
                }
                else if (value2 < -12)
                {
                    value2 = -12;
                }

                if (IsValidFBE_NODE_9_DEPTH(value2))
                {
                    _TIMP013ProcessingFBE_NODE_9.FBE_NODE_9_DEPTH = value2;
                    OnPropertyChanged("FBE_NODE_9_DEPTH");
                }
            }
        }

        public UInt32 ID
        {
            get
            {
                return _TIMP013ProcessingFBE_NODE_9.ID;
            }
            set
            {
                UInt32 value2 = value;
                // Anything above 4294967040 is cut down to it, and IsValidID accepts every clamped
                // value, so each assignment is stored.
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
                    _TIMP013ProcessingFBE_NODE_9.ID = value2;
                    OnPropertyChanged("ID");
                }
            }
        }

        public String RmrLabel
        {
            get
            {
                return _TIMP013ProcessingFBE_NODE_9.RmrLabel;
            }
            set
            {
                String value2 = value;
                // Null or more than 255 characters is rejected and the previous label kept;
                // nothing is truncated, and an empty string passes.
                if (IsValidRmrLabel(value2))
                {
                    _TIMP013ProcessingFBE_NODE_9.RmrLabel = value2;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        #endregion

        #region IXDEZO WeGo Definitions
        /// <summary>
        /// Parameter numbers 1 to 3 are the ones used after sub-block 29 in config lines and macro
        /// lookup; MaxParameterSize gives each payload field width.
        /// </summary>
        public static uint FBE_NODE_9_FCY_ParameterNumber { get { return 1; } }
        public static uint FBE_NODE_9_FCY_MaxParameterSize { get { return 10; } }
        public static uint FBE_NODE_9_FCY_PropertyID { get { return 0x000000fa; } }

        public static uint FBE_NODE_9_Q_ParameterNumber { get { return 2; } }
        public static uint FBE_NODE_9_Q_MaxParameterSize { get { return 3; } }
        public static uint FBE_NODE_9_Q_PropertyID { get { return 0x000000fb; } }

        public static uint FBE_NODE_9_DEPTH_ParameterNumber { get { return 3; } }
        public static uint FBE_NODE_9_DEPTH_MaxParameterSize { get { return 4; } }
        public static uint FBE_NODE_9_DEPTH_PropertyID { get { return 0x000000fc; } }

        /// <summary>
        /// ID and label have width 0, so they add nothing to the payload length and are not written
        /// into the payload.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 0x00000411; } }

        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return (uint)(0x00010000 + 0x02); } }
        #endregion
        #region Methods
        public virtual void SetDefaultValues()
        {
            // Every default passes its setter's check: 1000, 10, -3, 0 and an empty label; a
            // default the check rejected would leave the earlier zero.
            FBE_NODE_9_FCY = (decimal)1000;
            FBE_NODE_9_Q = (byte)10;
            FBE_NODE_9_DEPTH = (short)-3;            
            ID = (uint)0;
            RmrLabel = "";
        }

        public void SetValues(CTIMP013ProcessingFBE_NODE_9 timp013processingfbe_node_9)
        {
            // Goes through the setters, so values are re-clamped and re-checked and
            // PropertyChanged fires once per field.
            FBE_NODE_9_FCY = timp013processingfbe_node_9.FBE_NODE_9_FCY;
            FBE_NODE_9_Q = timp013processingfbe_node_9.FBE_NODE_9_Q;
            FBE_NODE_9_DEPTH = timp013processingfbe_node_9.FBE_NODE_9_DEPTH;            
            ID = timp013processingfbe_node_9.ID;
            RmrLabel = timp013processingfbe_node_9.RmrLabel;
        }

        public override bool Equals(object other)
        {
            // Field-by-field comparison of the raw struct; string equality for the label, and
            // decimal equality where 20m equals 20.0m.
            return (other as CTIMP013ProcessingFBE_NODE_9 != null
            && _TIMP013ProcessingFBE_NODE_9.FBE_NODE_9_FCY == ((CTIMP013ProcessingFBE_NODE_9)other)._TIMP013ProcessingFBE_NODE_9.FBE_NODE_9_FCY
            && _TIMP013ProcessingFBE_NODE_9.FBE_NODE_9_Q == ((CTIMP013ProcessingFBE_NODE_9)other)._TIMP013ProcessingFBE_NODE_9.FBE_NODE_9_Q
            && _TIMP013ProcessingFBE_NODE_9.FBE_NODE_9_DEPTH == ((CTIMP013ProcessingFBE_NODE_9)other)._TIMP013ProcessingFBE_NODE_9.FBE_NODE_9_DEPTH            
            && _TIMP013ProcessingFBE_NODE_9.ID == ((CTIMP013ProcessingFBE_NODE_9)other)._TIMP013ProcessingFBE_NODE_9.ID
            && _TIMP013ProcessingFBE_NODE_9.RmrLabel == ((CTIMP013ProcessingFBE_NODE_9)other)._TIMP013ProcessingFBE_NODE_9.RmrLabel
            );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (IsValidFBE_NODE_9_FCY(_TIMP013ProcessingFBE_NODE_9.FBE_NODE_9_FCY)
            || IsValidFBE_NODE_9_Q(_TIMP013ProcessingFBE_NODE_9.FBE_NODE_9_Q)
            || IsValidFBE_NODE_9_DEPTH(_TIMP013ProcessingFBE_NODE_9.FBE_NODE_9_DEPTH)            
            || IsValidID(_TIMP013ProcessingFBE_NODE_9.ID)
            || IsValidRmrLabel(_TIMP013ProcessingFBE_NODE_9.RmrLabel)
            );
        }

        public virtual void GetEPAConfigString(ref String configString)
        {
            // Builds the prefix "29,<ID>,", so with ID 7 and the defaults the overload appends
            // "29,7,29,1,1000", "29,7,29,2,10" and "29,7,29,3,-3", each followed by CRLF.
            String configBeginningObjFBECasper = String.Format("{0},{1},",
            (UInt16)29,
            ID);
            GetEPAConfigString(configBeginningObjFBECasper, ref configString);
        }

        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
            // Adds to whatever configString already holds. Only the FCY line is formatted with
            // InvariantCulture, so its decimal separator is always a period; decimal scale is
            // kept, so 55.50m prints as 55.50.
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
            configBeginning,
            (UInt16)29,
            (UInt16)1,
            FBE_NODE_9_FCY);

            configString += String.Format("{0}{1},{2},{3}\r\n",
            configBeginning,
            (UInt16)29,
            (UInt16)2,
            (UInt16)FBE_NODE_9_Q);

            

            configString += String.Format("{0}{1},{2},{3}\r\n",
            configBeginning,
            (UInt16)29,
            (UInt16)3,
            (Int16)FBE_NODE_9_DEPTH);

        }

        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            // Overwrites configString instead of appending, giving only "29,<ID>" with no trailing
            // comma or newline, e.g. "29,7".
            configString = String.Format("{0},{1}",
            (UInt16)29,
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
            if (subBlockNumber == (uint)29)
            {
                // Only sub-block 29 with parameter 1, 2 or 3 sets macrostring to
                // "<prefix>,<value>", e.g. prefix "M" and parameter 2 with Q at 5 gives "M,5";
                // other inputs leave it untouched.
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FBE_NODE_9_FCY);
                        break;
                    case 2:
                        macrostring = String.Format("{0},{1}", prefix, FBE_NODE_9_Q);
                        break;
                    case 3:
                        macrostring = String.Format("{0},{1}", prefix, FBE_NODE_9_DEPTH);
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            // 10 + 3 + 4 + 0 = 17, matching the widths GetEPACommandPayload writes.
            uint PLDlength = FBE_NODE_9_FCY_MaxParameterSize +
                FBE_NODE_9_Q_MaxParameterSize +
                FBE_NODE_9_DEPTH_MaxParameterSize +                                
                ID_MaxParameterSize;


            // Replaces payloadLength with the sum as decimal text, "17" with the present widths.
            payloadLength = String.Format("{0}", PLDlength);
        }

        public virtual void GetEPACommandPayload(ref String payload)
        {
            // Order FCY, Q, DEPTH at widths 10, 3 and 4 must match SetEPACommandPayload,
            // which reads the fields back the same way.
            payload += C1Packet.ConvertNumberToString(FBE_NODE_9_FCY, FBE_NODE_9_FCY_MaxParameterSize,
                FBE_NODE_9_FCY.ToString().Length);

            // The third argument is the length of the value's current-culture text, e.g. 2 for a Q
            // of 10 and 2 for a depth of -3, counting the minus sign.
            payload += C1Packet.ConvertNumberToString((decimal)FBE_NODE_9_Q, FBE_NODE_9_Q_MaxParameterSize,
                (FBE_NODE_9_Q.ToString()).Length);

            payload += C1Packet.ConvertNumberToString((decimal)FBE_NODE_9_DEPTH, FBE_NODE_9_DEPTH_MaxParameterSize,
                FBE_NODE_9_DEPTH.ToString().Length);
                        
        }

        public virtual void SetEPACommandPayload(String payload)
        {
            // The same startIndex is passed by ref to each read, so the three reads share one
            // cursor and must follow the write order and widths.
            int startIndex = 0;
            FBE_NODE_9_FCY = C1Packet.ConvertStringToNumber(payload, ref startIndex, FBE_NODE_9_FCY_MaxParameterSize);

            // Convert.ToByte throws OverflowException for values outside 0 to 255 before the
            // setter can clamp, so a Q of 256 aborts the call and DEPTH is not read; in-range
            // results such as 6 are rejected by the setter's step check.
            FBE_NODE_9_Q = Convert.ToByte(
                C1Packet.ConvertStringToNumber(payload, ref startIndex, FBE_NODE_9_Q_MaxParameterSize));

            // Convert.ToInt16 throws outside -32768 to 32767; an in-range 4 reaches the setter and
            // is clamped to -3.
            FBE_NODE_9_DEPTH = Convert.ToInt16(
                C1Packet.ConvertStringToNumber(payload, ref startIndex, FBE_NODE_9_DEPTH_MaxParameterSize));

            
        }
        #endregion

        #region IXDEZO WeGo Validation Methods
        /// <summary>
        /// Multiplies by 1000 and rounds to a whole number, so the range is 20000 to 20000000 and
        /// the step test wants a multiple of 10: 150.37 gives 150370 and passes.
        /// </summary>
        protected bool IsValidFBE_NODE_9_FCY(Decimal fbe_node_9_fcy)
        {
            bool IsValid = true;

            // must be between 20.000 and 20000.000, step size .010
            if (Convert.ToInt64(fbe_node_9_fcy * 1000) < Convert.ToInt64(20.000m * 1000) || Convert.ToInt64(fbe_node_9_fcy * 1000) > Convert.ToInt64(20000.000m * 1000))
            {
                IsValid = false;
            }
            else if (Convert.ToInt64(fbe_node_9_fcy * 1000) % Convert.ToInt64(0.010m * 1000) != 0 && fbe_node_9_fcy != 20000.000m)
            {
                // Since rounding precedes the modulo, digits beyond thousandths are ignored:
                // 150.3704 scales to 150370 and passes.
                IsValid = false;
            }

            return IsValid;
        }

        /// <summary>
        /// The offset from 5, taken modulo 5, passes only 5 and 10 inside the range; 9 leaves 4 and
        /// fails.
        /// </summary>
        protected bool IsValidFBE_NODE_9_Q(Byte fbe_node_9_q)
        {
            bool IsValid = true;

            // must be between 5 - 10 steps in 5s
            if (fbe_node_9_q < (Byte)5 || fbe_node_9_q > (Byte)10)
            {
                IsValid = false;
            }
            else if ((fbe_node_9_q - (Byte)5) % (Byte)5 != 0 && fbe_node_9_q != (Byte)10)
            {
                IsValid = false;
            }

            return IsValid;
        }

        /// <summary>
        /// Measuring from -12, only -12, -9, -6 and -3 leave remainder 0; -4 gives an offset of 8,
        /// remainder 2, and fails.
        /// </summary>
        protected bool IsValidFBE_NODE_9_DEPTH(Int16 fbe_node_9_depth)
        {
            bool IsValid = true;

            // must be between -3 - -12 steps in 3s
            if (fbe_node_9_depth < (Int16)(-12) || fbe_node_9_depth > (Int16)(-3))
            {
                IsValid = false;
            }
            else if ((fbe_node_9_depth - (Int16)(-12)) % (Int16)3 != 0 && fbe_node_9_depth != (Int16)(-3))
            {
                IsValid = false;
            }

            return IsValid;
        }


        protected bool IsValidID(uint id)
        {
            bool IsValid = true;

            // id must be between 0 - 4294967040
            if (id < 0 || id > 4294967040)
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
            // Skips building event args when there are no subscribers. Property names arrive as
            // string literals from the setters and must be kept in step with the property names.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
