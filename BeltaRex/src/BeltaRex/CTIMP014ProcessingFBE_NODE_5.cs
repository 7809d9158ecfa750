/*
 * Holds three tunable settings for sub-block 25, plus an ID and a text label. It turns them into
 * comma-separated config lines, single-value macro strings and a sequential command payload for
 * the EPA routines. All values live in one private struct, and apart from the constructor's
 * initial empty label they are written only through the property setters. Each setter clamps the
 * value into range, then silently drops it if the matching IsValid check fails, and raises
 * PropertyChanged only on an accepted write. The constructors, SetValues and SetEPACommandPayload
 * all go through those setters, so they share the same clamping and rejection.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
    public class CTIMP014ProcessingFBE_NODE_5 : INotifyPropertyChanged
    {
        #region CTIMP014ProcessingFBE_NODE_5 Member Variables

        /// <summary>
        /// Backing store for every property; the getters read it and the setters write it, and
        /// Equals compares its fields directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP014ProcessingFBE_NODE_5
        {
            public decimal FBE_NODE_5_FCY; 

            public byte FBE_NODE_5_Q;

            public short FBE_NODE_5_DEPTH;

            public uint ID;
            public string RmrLabel;
        }
        STIMP014ProcessingFBE_NODE_5 _TIMP014ProcessingFBE_NODE_5;
        /// <summary>
        /// PropertyChanged is raised only while this is true; nothing in the class sets it to
        /// false.
        /// </summary>
        private bool _SendNotification = true;

        #endregion

        #region CTIMP014ProcessingFBE_NODE_5 Constructors/Destructors

        public CTIMP014ProcessingFBE_NODE_5()
        {
            // Gives the label a non-null value before the virtual SetDefaultValues runs, so the
            // label is set even if an override skips it.
            _TIMP014ProcessingFBE_NODE_5.RmrLabel = String.Empty;
            SetDefaultValues();

        }
        /// <summary>
        /// Runs the default constructor first, then copies the source's values through the setters,
        /// so each copied value is clamped and validated again.
        /// </summary>
        public CTIMP014ProcessingFBE_NODE_5(CTIMP014ProcessingFBE_NODE_5 timp014processingfbe_node_5): this()
        {

            SetValues(timp014processingfbe_node_5);
        }

        ~CTIMP014ProcessingFBE_NODE_5()
        {
        }

        #endregion

        #region CTIMP014ProcessingFBE_NODE_5 Properties

        // Property for FBE_NODE_5_FCY
        public decimal FBE_NODE_5_FCY
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_5.FBE_NODE_5_FCY;
            }
            set
            {
                // Clamp to 20.000..20000.000 first; the validity check can still reject an
                // in-range value. For example, 30000 becomes 20000.000 and is stored, but 1000.005
                // stays 1000.005 and then fails the 0.010 step check, so the old value is kept and
                // no event fires.
                decimal temp = value;
                // cap to max value 
                if (temp > 20000.000m)
                    temp = 20000.000m;
                // cap to min value 
                if (temp < 20.000m)
                    temp = 20.000m;
                if (IsValidFBE_NODE_5_FCY(temp) == true)
                {
                    _TIMP014ProcessingFBE_NODE_5.FBE_NODE_5_FCY = temp;
                    OnPropertyChanged("FBE_NODE_5_FCY");
                }
            }
        }        // Property for FBE_NODE_5_Q
        public byte FBE_NODE_5_Q
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_5.FBE_NODE_5_Q;
            }
            set
            {
                // Clamp to 5..10, then validate. IsValidFBE_NODE_5_Q accepts only 5 and 10, so 7
                // passes the clamp but is rejected and the previous value stays.
                byte temp = value;
                // cap to max value 
                if (temp > 10)
                    temp = 10;
                // cap to min value 
                if (temp < 5)
                    temp = 5;
                if (IsValidFBE_NODE_5_Q(temp) == true)
                {
                    _TIMP014ProcessingFBE_NODE_5.FBE_NODE_5_Q = temp;
                    OnPropertyChanged("FBE_NODE_5_Q");
                }
            }
        }        // Property for FBE_NODE_5_DEPTH
        public short FBE_NODE_5_DEPTH
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_5.FBE_NODE_5_DEPTH;
            }
            set
            {
                // Clamp to -12..-3, then validate. Only -12, -9, -6 and -3 pass, so for example -7
                // is rejected and the previous value is kept.
                short temp = value;
                // cap to max value 
                if (temp > -3)
                    temp = -3;
                // cap to min value 
                if (temp < -12)
                    temp = -12;
                if (IsValidFBE_NODE_5_DEPTH(temp) == true)
                {
                    _TIMP014ProcessingFBE_NODE_5.FBE_NODE_5_DEPTH = temp;
                    OnPropertyChanged("FBE_NODE_5_DEPTH");
                }
            }
        }        // Property for ID
        public UInt32 ID
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_5.ID;
            }
            set
            {
                // Values above 4294967040 are lowered to it; every value from 0 up to that limit
                // passes IsValidID.
                UInt32 temp = value;
                // cap to max value 
                if (temp > 4294967040u)
                    temp = 4294967040u;
                // cap to min value 
                if (temp < 0)
                    temp = 0;
                if (IsValidID(temp) == true)
                {
                    _TIMP014ProcessingFBE_NODE_5.ID = temp;
                    OnPropertyChanged("ID");
                }
            }
        }        // Property for RmrLabel
        public String RmrLabel
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_5.RmrLabel;
            }
            set
            {
                // No clamping or truncation: a null label or one longer than 255 characters is
                // ignored, and the old label remains.
                String temp = value;
                if (IsValidRmrLabel(temp) == true)
                {
                    _TIMP014ProcessingFBE_NODE_5.RmrLabel = temp;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        /// <summary>
        /// The parameter number 1 matches the index written for this field in the config lines and
        /// in the GetEPAMacroString switch.
        /// </summary>
        public static uint FBE_NODE_5_FCY_ParameterNumber
        {
            get
            {
                return 1;
            }
        }  
        /// <summary>
        /// The width reserved for this field in the command payload; with Q's 3, DEPTH's 4 and ID's
        /// 0, GetEPAPayloadLength reports 17.
        /// </summary>
        public static uint FBE_NODE_5_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }  
      public static uint FBE_NODE_5_FCY_PropertyID
      {
        get
        {
          return 238;
        }
      }  
        public static uint FBE_NODE_5_Q_ParameterNumber
        {
            get
            {
                return 2;
            }
        }  
        public static uint FBE_NODE_5_Q_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }  
      public static uint FBE_NODE_5_Q_PropertyID
      {
        get
        {
          return 239;
        }
      }  
        public static uint FBE_NODE_5_DEPTH_ParameterNumber
        {
            get
            {
                return 3;
            }
        }  
        public static uint FBE_NODE_5_DEPTH_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }  
      public static uint FBE_NODE_5_DEPTH_PropertyID
      {
        get
        {
          return 240;
        }
      }  
        /// <summary>
        /// ID and RmrLabel have parameter number 0 and size 0, so they add nothing to the payload
        /// or its length.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }  
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }  
      public static uint ID_PropertyID
      {
        get
        {
          return 1041;
        }
      }  
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }  
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }  
      public static uint RmrLabel_PropertyID
      {
        get
        {
          return 65538;
        }
      }  

        #endregion

        #region CTIMP014ProcessingFBE_NODE_5 Methods

        /// <summary>
        /// Defaults go through the setters, so they are clamped and validated like any other write;
        /// when no handler is attached, no event is raised.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FBE_NODE_5_FCY = 1000.000m;
            FBE_NODE_5_Q = 10;
            FBE_NODE_5_DEPTH = -3;
            ID = 0;
            RmrLabel = "";
        }        
                
        /// <summary>
        /// Fields are copied in declaration order, and each assignment fires its own
        /// PropertyChanged when accepted.
        /// </summary>
        public void SetValues(CTIMP014ProcessingFBE_NODE_5 timp014processingfbe_node_5)
        {
            FBE_NODE_5_FCY = timp014processingfbe_node_5.FBE_NODE_5_FCY;
            FBE_NODE_5_Q = timp014processingfbe_node_5.FBE_NODE_5_Q;
            FBE_NODE_5_DEPTH = timp014processingfbe_node_5.FBE_NODE_5_DEPTH;
            ID = timp014processingfbe_node_5.ID;
            RmrLabel = timp014processingfbe_node_5.RmrLabel;
        }

        // Equals method
        public override bool Equals(Object other)
        {
            // True only when other is this type and all five stored fields match. The decimal
            // comparison is by value, so 1000.0m equals 1000.000m.
            bool flag = false;
            if (other is CTIMP014ProcessingFBE_NODE_5)
                flag = (_TIMP014ProcessingFBE_NODE_5.FBE_NODE_5_FCY == ((CTIMP014ProcessingFBE_NODE_5)other)._TIMP014ProcessingFBE_NODE_5.FBE_NODE_5_FCY)
                && (_TIMP014ProcessingFBE_NODE_5.FBE_NODE_5_Q == ((CTIMP014ProcessingFBE_NODE_5)other)._TIMP014ProcessingFBE_NODE_5.FBE_NODE_5_Q)
                && (_TIMP014ProcessingFBE_NODE_5.FBE_NODE_5_DEPTH == ((CTIMP014ProcessingFBE_NODE_5)other)._TIMP014ProcessingFBE_NODE_5.FBE_NODE_5_DEPTH)
                && (_TIMP014ProcessingFBE_NODE_5.ID == ((CTIMP014ProcessingFBE_NODE_5)other)._TIMP014ProcessingFBE_NODE_5.ID)
                && (_TIMP014ProcessingFBE_NODE_5.RmrLabel == ((CTIMP014ProcessingFBE_NODE_5)other)._TIMP014ProcessingFBE_NODE_5.RmrLabel)
                ;
            return flag;
        }

        // GetHashCode method
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual Boolean IsValid()
        {
            // The checks are joined with OR, so this returns true as soon as any one field passes
            // its own check.
            return IsValidFBE_NODE_5_FCY(_TIMP014ProcessingFBE_NODE_5.FBE_NODE_5_FCY) || 
               IsValidFBE_NODE_5_Q(_TIMP014ProcessingFBE_NODE_5.FBE_NODE_5_Q) || 
               IsValidFBE_NODE_5_DEPTH(_TIMP014ProcessingFBE_NODE_5.FBE_NODE_5_DEPTH) || 
               IsValidID(_TIMP014ProcessingFBE_NODE_5.ID) || 
               IsValidRmrLabel(_TIMP014ProcessingFBE_NODE_5.RmrLabel);
        }
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix "25,<ID>," and passes it to the overload below. For example, ID 7
            // with the defaults yields lines such as "25,7,25,1,1000.000".
            String ConfigString = String.Format("{0},{1},", (ushort)25, ID);
            GetEPAConfigString(ConfigString, ref configString);
        }

        public virtual void GetEPAConfigString(String configBeginning, ref string configString)
        {
            
            // The decimal is formatted with the invariant culture so that the separator is always
            // '.'; the integer lines use the current culture.
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)25, (ushort)1, FBE_NODE_5_FCY);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)25, (ushort)2, FBE_NODE_5_Q);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)25, (ushort)3, FBE_NODE_5_DEPTH);
            
        
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString with "25,<ID>", with no trailing comma and no line break,
            // unlike the per-setting lines.
            configString = String.Format("{0},{1}", (ushort)25, ID);
        }
        /// <summary>
        /// Writes "&lt;prefix&gt;,&lt;value&gt;" only when subBlockNumber is 25 and parameterNumber
        /// is 1–3. For example, ("M", 25, 3) with DEPTH=-3 gives "M,-3". Any other combination
        /// leaves macrostring as it was.
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            
            String macrostringhead = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case 25:
                    switch (parameterNumber)
                    {
                        case 1:
                            {
                                macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FBE_NODE_5_FCY);
                            }
                            break;
                        case 2:
                            {
                                macrostring = String.Format("{0},{1}", prefix, FBE_NODE_5_Q);
                            }
                            break;
                        case 3:
                            {
                                macrostring = String.Format("{0},{1}", prefix, FBE_NODE_5_DEPTH);
                            }
                            break;
                     }
                    
                    break;
              }
        }
        
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 temp;
            // 10 + 3 + 4 + 0 = 17, returned as the string "17".
            temp = (FBE_NODE_5_FCY_MaxParameterSize + FBE_NODE_5_Q_MaxParameterSize + FBE_NODE_5_DEPTH_MaxParameterSize + ID_MaxParameterSize);
            payloadLength = String.Format("{0}", temp);            
        }

        /// <summary>
        /// Appends FCY, Q and DEPTH in that order; SetEPACommandPayload reads them back in the same
        /// order, so the two must change together.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(FBE_NODE_5_FCY, FBE_NODE_5_FCY_MaxParameterSize, FBE_NODE_5_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FBE_NODE_5_Q, FBE_NODE_5_Q_MaxParameterSize, FBE_NODE_5_Q.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FBE_NODE_5_DEPTH, FBE_NODE_5_DEPTH_MaxParameterSize, FBE_NODE_5_DEPTH.ToString().Length);
        }
        
        public virtual void SetEPACommandPayload(string payload)
        {
            // One cursor is shared by the three reads; ConvertStringToNumber takes it by ref, so
            // each read continues where the previous one stopped.
            int position = 0;

            FBE_NODE_5_FCY = C1Packet.ConvertStringToNumber(payload, ref position, FBE_NODE_5_FCY_MaxParameterSize);
            // Convert.ToByte and Convert.ToInt16 throw OverflowException if the parsed number is
            // outside the byte or short range, before the setter's clamp can apply.
            FBE_NODE_5_Q = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, FBE_NODE_5_Q_MaxParameterSize));
            FBE_NODE_5_DEPTH = System.Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref position, FBE_NODE_5_DEPTH_MaxParameterSize));
        }
        #endregion        

        #region CTIMP014ProcessingFBE_NODE_5 Private/Protected Methods
        /// <summary>
        /// Works in thousandths. The value must lie between 20000 and 20000000 units, and, except
        /// at exactly 20000.000, must be a multiple of 10 units (0.010). Convert.ToInt64 rounds, so
        /// digits past the third decimal do not affect the check.
        /// </summary>
        protected bool IsValidFBE_NODE_5_FCY(decimal fbe_node_5_fcy)
        {
            bool retVal = true;

            if ((Convert.ToInt64(fbe_node_5_fcy / 0.001m) < (int)(20.000m / 0.001m)) ||
                (Convert.ToInt64(fbe_node_5_fcy / 0.001m) > (int)(20000.000m / 0.001m)))
                    retVal = false;
            else if (((Convert.ToInt64(fbe_node_5_fcy / 0.001m) % (int)(0.010m / 0.001m)) != 0) && (fbe_node_5_fcy != 20000.000m))                
                retVal = false;
            return retVal;
        }
        protected bool IsValidFBE_NODE_5_Q(byte fbe_node_5_q)
        {
            bool retVal = true;

            // Within 5..10, only values where (q-5) is a multiple of 5, or q is 10, pass; that
            // leaves just 5 and 10.
            if ((fbe_node_5_q < 5) || (fbe_node_5_q > 10))
                retVal = false;
            else if ((((fbe_node_5_q - 5) % 5) != 0) && (fbe_node_5_q != 10))                
                retVal = false;
            return retVal;
        }
        protected bool IsValidFBE_NODE_5_DEPTH(short fbe_node_5_depth)
        {
            bool retVal = true;

            // (depth + 12) must be divisible by 3 within -12..-3; for example, -9 gives 3 (valid)
            // and -8 gives 4 (invalid).
            if ((fbe_node_5_depth < -12) || (fbe_node_5_depth > -3))
                retVal = false;
            else if ((((fbe_node_5_depth - -12) % 3) != 0) && (fbe_node_5_depth != -3))                
                retVal = false;
            return retVal;
        }
        protected bool IsValidID(UInt32 id)
        {
            bool retVal = true;

            // The step is 1, so every ID up to 4294967040 is valid.
            if ((id < 0) || (id > 4294967040u))
                retVal = false;
            else if (((id % 1) != 0) && (id != 4294967040u))                
                retVal = false;
            return retVal;
        }
        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool retVal = true;

            // The length is never below zero, so in practice only null and labels over 255
            // characters fail.
            if (((rmrlabel == null) || ((rmrlabel.Length < 0) ||
                (rmrlabel.Length > 255))))
                retVal = false;
            return retVal;
        }

        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged; 
        /// <summary>
        /// The event is raised only when a handler is subscribed and notifications are enabled;
        /// otherwise the call does nothing.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
