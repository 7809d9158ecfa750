using System;
using RenneMex;

namespace BeltaRex
{
    /// <summary>
    /// Settings of notch node 5 in processing sub-block 25. Every setter clamps to its range first
    /// and then validates. A value that fails validation is dropped silently: the old value stays
    /// and no PropertyChanged is raised.
    /// </summary>
    public class CTIMP018ProcessingFBE_NODE_5 : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Holder for all stored values. Equals reads these fields directly rather than through the
        /// getters.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP018ProcessingFBE_NODE_5
        {
            public decimal FBE_NODE_5_FCY;
            public byte FBE_NODE_5_Q;
            public Int16 FBE_NODE_5_DEPTH;
            public uint ID;
            public string RmrLabel;
        };

        private STIMP018ProcessingFBE_NODE_5 _TIMP018ProcessingFBE_NODE_5;
        private bool _SendNotification = true;

        /// <summary>
        /// Initializes a new instance of the CTIMP018ProcessingFBE_NODE_5 class
        /// </summary>
        public CTIMP018ProcessingFBE_NODE_5() 
        { 
            // A string field in a struct starts as null. Setting it here keeps RmrLabel non-null
            // even if an override of SetDefaultValues leaves the label alone.
            _TIMP018ProcessingFBE_NODE_5.RmrLabel = string.Empty; 

			// This virtual call runs before any derived constructor body. No handler can be
			// attached yet, so the notifications raised by the setters reach nobody.
			SetDefaultValues(); 
        }
        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="TIMP018ProcessingFBE_NODE_5">The CTIMP018ProcessingFBE_NODE_5 object to be copied.</param> 
        public CTIMP018ProcessingFBE_NODE_5(CTIMP018ProcessingFBE_NODE_5 TIMP018ProcessingFBE_NODE_5) : this()
        {
			// Defaults are already set by this(). Each value is then copied through its setter, so
			// it is clamped and validated again. A null source throws NullReferenceException.
			SetValues(TIMP018ProcessingFBE_NODE_5);
        }

        ~CTIMP018ProcessingFBE_NODE_5()
        {
        }

       /// <summary>
        /// Gets/Sets the FBE_NODE_5_FCY property value
        /// </summary>      
        public decimal FBE_NODE_5_FCY
        {
            get { return _TIMP018ProcessingFBE_NODE_5.FBE_NODE_5_FCY; }
            set
            {
                // Out-of-range input is pulled to the nearest edge instead of being rejected:
                // 25000 becomes 20000 and 5 becomes 20.
                decimal val = value;
                if (val > (decimal)20000)
                {
                    val = (decimal)20000;
                }
                if (val < (decimal)20)
                {
                    val = (decimal)20;
                }
                // A value finer than hundredths, such as 1000.015, fails here and the old
                // frequency is kept.
                if (IsValidFBE_NODE_5_FCY(val))
                {
                    _TIMP018ProcessingFBE_NODE_5.FBE_NODE_5_FCY = val;
                    // Raised on every accepted set, even when the new value equals the old one.
                    OnPropertyChanged("FBE_NODE_5_FCY");
                }
            }
        }

        /// <summary>
        /// Gets the FBE_NODE_5_FCY parameter number
        /// </summary>
        static public uint FBE_NODE_5_FCY_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets the FBE_NODE_5_FCY maximum parameter size
        /// </summary>
        static public uint FBE_NODE_5_FCY_MaxParameterSize
        {
            // Width of this field in the command payload. GetEPACommandPayload,
            // SetEPACommandPayload and GetEPAPayloadLength all rely on it.
            get { return 10; }
        }

        /// <summary>
        /// Gets the FBE_NODE_5_FCY property ID
        /// </summary>
        static public uint FBE_NODE_5_FCY_PropertyID
        {
            get { return 0x000000EE; }
        }
       /// <summary>
        /// Gets/Sets the FBE_NODE_5_Q property value
        /// </summary>      
        public byte FBE_NODE_5_Q
        {
            get { return _TIMP018ProcessingFBE_NODE_5.FBE_NODE_5_Q; }
            set
            {
                // Only 5 and 10 pass validation. So 3 clamps to 5 and 12 clamps to 10, both
                // accepted, while 7 is dropped and the old value kept.
                byte val = value;
                if (val > (byte)10)
                {
                    val = (byte)10;
                }
                if (val < (byte)5)
                {
                    val = (byte)5;
                }
                if (IsValidFBE_NODE_5_Q(val))
                {
                    _TIMP018ProcessingFBE_NODE_5.FBE_NODE_5_Q = val;
                    OnPropertyChanged("FBE_NODE_5_Q");
                }
            }
        }

        /// <summary>
        /// Gets the FBE_NODE_5_Q parameter number
        /// </summary>
        static public uint FBE_NODE_5_Q_ParameterNumber
        {
            get { return 2; }
        }

        /// <summary>
        /// Gets the FBE_NODE_5_Q maximum parameter size
        /// </summary>
        static public uint FBE_NODE_5_Q_MaxParameterSize
        {
            get { return 3; }
        }

        /// <summary>
        /// Gets the FBE_NODE_5_Q property ID
        /// </summary>
        static public uint FBE_NODE_5_Q_PropertyID
        {
            get { return 0x000000EF; }
        }
       /// <summary>
        /// Gets/Sets the FBE_NODE_5_DEPTH property value
        /// </summary>      
        public Int16 FBE_NODE_5_DEPTH
        {
            get { return _TIMP018ProcessingFBE_NODE_5.FBE_NODE_5_DEPTH; }
            set
            {
                // Validation allows only steps of 3 up from -12, which means -12, -9, -6 and -3.
                // For example, -20 clamps to -12 and is accepted, but -7 is dropped.
                Int16 val = value;
                if (val > (Int16)(-3))
                {
                    val = (Int16)(-3);
                }
                if (val < (Int16)(-12))
                {
                    val = (Int16)(-12);
                }
                if (IsValidFBE_NODE_5_DEPTH(val))
                {
                    _TIMP018ProcessingFBE_NODE_5.FBE_NODE_5_DEPTH = val;
                    OnPropertyChanged("FBE_NODE_5_DEPTH");
                }
            }
        }

        /// <summary>
        /// Gets the FBE_NODE_5_DEPTH parameter number
        /// </summary>
        static public uint FBE_NODE_5_DEPTH_ParameterNumber
        {
            get { return 3; }
        }

        /// <summary>
        /// Gets the FBE_NODE_5_DEPTH maximum parameter size
        /// </summary>
        static public uint FBE_NODE_5_DEPTH_MaxParameterSize
        {
            get { return 4; }
        }

        /// <summary>
        /// Gets the FBE_NODE_5_DEPTH property ID
        /// </summary>
        static public uint FBE_NODE_5_DEPTH_PropertyID
        {
            get { return 0x000000F0; }
        }
       /// <summary>
        /// Gets/Sets the ID property value
        /// </summary>      
        public uint ID
        {
            get { return _TIMP018ProcessingFBE_NODE_5.ID; }
            set
            {
                // Caps at 0xFFFFFF00. Every value at or below the cap passes IsValidID, so this
                // setter never drops a value.
                uint val = value;
                if (val > (uint)0xFFFFFF00)
                {
                    val = (uint)0xFFFFFF00;
                }
                if (val < (uint)0x00000000)
                {
                    val = (uint)0x00000000;
                }
                if (IsValidID(val))
                {
                    _TIMP018ProcessingFBE_NODE_5.ID = val;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Gets the ID parameter number
        /// </summary>
        static public uint ID_ParameterNumber
        {
            // With parameter number and size 0, ID is not a payload field and adds nothing to
            // GetEPAPayloadLength.
            get { return 0; }
        }

        /// <summary>
        /// Gets the ID maximum parameter size
        /// </summary>
        static public uint ID_MaxParameterSize
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the ID property ID
        /// </summary>
        static public uint ID_PropertyID
        {
            // ID and RmrLabel carry the same property IDs in the node 4 class. Only the node's own
            // three fields have distinct IDs.
            get { return 0x00000411; }
        }
       /// <summary>
        /// Gets/Sets the RmrLabel property value
        /// </summary>      
        public string RmrLabel
        {
            get { return _TIMP018ProcessingFBE_NODE_5.RmrLabel; }
            set
            {
                string val = value;
                // The label is not clamped. Null, or more than 255 characters, is dropped and the
                // previous label kept.
                if (IsValidRmrLabel(val))
                {
                    _TIMP018ProcessingFBE_NODE_5.RmrLabel = val;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Gets the RmrLabel parameter number
        /// </summary>
        static public uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the RmrLabel maximum parameter size
        /// </summary>
        static public uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the RmrLabel property ID
        /// </summary>
        static public uint RmrLabel_PropertyID
        {
            get { return 0x00010002; }
        }

        /// <summary>
		/// Sets default values for the object
		/// </summary>
		public virtual void SetDefaultValues()
		{
            // Each default passes through its setter, so it must be a value the validators accept,
            // or the field keeps its prior content.
            FBE_NODE_5_FCY = (decimal)1000;
            FBE_NODE_5_Q = (byte)10;
            FBE_NODE_5_DEPTH = (Int16)(-3);
            ID = (uint)0x00000000;
            RmrLabel = @"";
		}

        /// <summary>
        /// Sets the values of the current object.
        /// </summary>
        /// <param name="TIMP018ProcessingFBE_NODE_5">The CTIMP018ProcessingFBE_NODE_5 object to be copied.</param> 
        public void SetValues(CTIMP018ProcessingFBE_NODE_5 TIMP018ProcessingFBE_NODE_5)
		{
            FBE_NODE_5_FCY = TIMP018ProcessingFBE_NODE_5.FBE_NODE_5_FCY;
            FBE_NODE_5_Q = TIMP018ProcessingFBE_NODE_5.FBE_NODE_5_Q;
            FBE_NODE_5_DEPTH = TIMP018ProcessingFBE_NODE_5.FBE_NODE_5_DEPTH;
            ID = TIMP018ProcessingFBE_NODE_5.ID;
            RmrLabel = TIMP018ProcessingFBE_NODE_5.RmrLabel;
        }

        public override bool Equals(object other)
        {
            // The label is compared with string ==, which is ordinal and case-sensitive.
            return ((other is CTIMP018ProcessingFBE_NODE_5) && 
                 (_TIMP018ProcessingFBE_NODE_5.FBE_NODE_5_FCY == ((CTIMP018ProcessingFBE_NODE_5)other)._TIMP018ProcessingFBE_NODE_5.FBE_NODE_5_FCY) && 
                 (_TIMP018ProcessingFBE_NODE_5.FBE_NODE_5_Q == ((CTIMP018ProcessingFBE_NODE_5)other)._TIMP018ProcessingFBE_NODE_5.FBE_NODE_5_Q) && 
                 (_TIMP018ProcessingFBE_NODE_5.FBE_NODE_5_DEPTH == ((CTIMP018ProcessingFBE_NODE_5)other)._TIMP018ProcessingFBE_NODE_5.FBE_NODE_5_DEPTH) && 
                 (_TIMP018ProcessingFBE_NODE_5.ID == ((CTIMP018ProcessingFBE_NODE_5)other)._TIMP018ProcessingFBE_NODE_5.ID) && 
                 (_TIMP018ProcessingFBE_NODE_5.RmrLabel == ((CTIMP018ProcessingFBE_NODE_5)other)._TIMP018ProcessingFBE_NODE_5.RmrLabel));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Used to determine if the current object is valid.
        /// </summary>
		public virtual bool IsValid()
		{
            
            return (IsValidFBE_NODE_5_FCY(_TIMP018ProcessingFBE_NODE_5.FBE_NODE_5_FCY) ||
                IsValidFBE_NODE_5_Q(_TIMP018ProcessingFBE_NODE_5.FBE_NODE_5_Q) ||
                IsValidFBE_NODE_5_DEPTH(_TIMP018ProcessingFBE_NODE_5.FBE_NODE_5_DEPTH) ||
                IsValidID(_TIMP018ProcessingFBE_NODE_5.ID) ||
                IsValidRmrLabel(_TIMP018ProcessingFBE_NODE_5.RmrLabel));
        }

		/// <summary>
		/// Converts EPA parameters to protocol config string
		/// </summary>
        /// <param name="configString">EPA configure string in new form</param> 

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Every config line starts with sub-block 25 and the node ID, e.g. "25,0," for the
            // default ID.
            string configBeginning = String.Format("{0},{1},", (ushort)25, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

		/// <summary>
		/// Converts EPA parameters to protocol config string
		/// </summary>
		/// <param name="configBeginning">The message begenning of config string</param>
        /// <param name="configString">EPA configure string in new form</param> 
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
            // Appends to configString; a null string acts as empty. With defaults the three lines
            // are "25,0,25,1,1000", "25,0,25,2,10" and "25,0,25,3,-3", each ending in CRLF. The 1,
            // 2 and 3 match the ParameterNumber properties. The frequency is formatted with the
            // invariant culture.
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)25, (ushort)1, FBE_NODE_5_FCY);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)25, (ushort)2, FBE_NODE_5_Q);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)25, (ushort)3, FBE_NODE_5_DEPTH);
        }

        /// <summary>
        /// Converts EPA parameters to protocol config string
        /// </summary>
        /// <param name="configString">config string</param> 
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites instead of appending. With the default ID the result is "25,0".
            configString =  String.Format("{0},{1}", (ushort)25, ID);
        }

		/// <summary>
		/// Gets the EPA macro string
		/// </summary>
		/// <param name="prefix">The prefix of macroName</param>
		/// <param name="subBlockNumber">The subblock number of message</param>
		/// <param name="parameterNumber">The parameter number of message</param> 
		/// <param name="macrostring">macrostring</param> 
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string parameter = String.Format("{0},{1},{2},",  prefix, subBlockNumber, parameterNumber);
            // Only sub-block 25 with parameter numbers 1 to 3 sets macrostring. Any other input
            // leaves it unchanged. For parameter 1 with defaults the result is the prefix followed
            // by ",1000".
            if (subBlockNumber == 25)
            {
                switch (parameterNumber)
                {
                    case 1:
                        {
                            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",  prefix, FBE_NODE_5_FCY);
                            break;
                        }
                    case 2:
                        {
                            macrostring = String.Format("{0},{1}",  prefix, FBE_NODE_5_Q);
                            break;
                        }
                    case 3:
                        {
                            macrostring = String.Format("{0},{1}",  prefix, FBE_NODE_5_DEPTH);
                            break;
                        }
     
                    default:
                        {
                            break;
                        }
                }
            }
        }

		/// <summary>
		/// Get payload length
		/// </summary>
		/// <param name="payloadLength">payload length</param> 
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// 10 + 3 + 4 + 0 = 17, returned as "17". The label has no payload field and is not
			// counted.
			uint length = FBE_NODE_5_FCY_MaxParameterSize + FBE_NODE_5_Q_MaxParameterSize + FBE_NODE_5_DEPTH_MaxParameterSize + 
				ID_MaxParameterSize;
			payloadLength = String.Format("{0}", length);
		}

        /// <summary>
        /// This method gets the EPA command payload.
        /// </summary>
		/// <param name="payload">payload string</param> 
		public virtual void GetEPACommandPayload(ref string payload)
		{
            // Field order (FCY, Q, DEPTH) and these widths must match SetEPACommandPayload. It
            // reads the fields back in the same order from one running index, so changing one side
            // alone shifts every later field.
            payload += C1Packet.ConvertNumberToString(FBE_NODE_5_FCY, FBE_NODE_5_FCY_MaxParameterSize, FBE_NODE_5_FCY.ToString().Length); 
            payload += C1Packet.ConvertNumberToString(FBE_NODE_5_Q, FBE_NODE_5_Q_MaxParameterSize, FBE_NODE_5_Q.ToString().Length); 
            payload += C1Packet.ConvertNumberToString(FBE_NODE_5_DEPTH, FBE_NODE_5_DEPTH_MaxParameterSize, FBE_NODE_5_DEPTH.ToString().Length); 
		}

        /// <summary>
        /// This method sets the EPA command payload.
        /// </summary>
        /// <param name="payload">payload string</param> 
        public virtual void SetEPACommandPayload(string payload)
		{ 
            // Each read advances index, so the order of the three lines below is the field order
            // of the payload.
            int index = 0;
            FBE_NODE_5_FCY = C1Packet.ConvertStringToNumber(payload, ref index, FBE_NODE_5_FCY_MaxParameterSize);
            // Convert.ToByte and Convert.ToInt16 throw OverflowException for a read value outside
            // their type's range, before the setter's clamp is reached. In-range values still go
            // through clamping and validation.
            FBE_NODE_5_Q = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FBE_NODE_5_Q_MaxParameterSize));
            FBE_NODE_5_DEPTH = System.Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref index, FBE_NODE_5_DEPTH_MaxParameterSize));
		}

        /// <summary>
        /// Validates the FBE_NODE_5_FCY property value
        /// </summary>
        protected bool IsValidFBE_NODE_5_FCY(decimal fbe_node_5_fcy)
        {
            bool valid = true;
            // Works in thousandths. Convert.ToInt64 rounds to the nearest whole number, and the
            // result must be a multiple of 10, so only hundredths count. 1000.01 gives 1000010 and
            // passes; 1000.015 gives 1000015 and fails; 1000.0004 rounds to 1000000 and passes,
            // and is stored unrounded.
            if (System.Convert.ToInt64(fbe_node_5_fcy * (decimal)1e3) < System.Convert.ToInt64((decimal)20000) ||
                System.Convert.ToInt64(fbe_node_5_fcy * (decimal)1e3) > System.Convert.ToInt64((decimal)20000000))
            {
                valid = false;
            }
            else if (System.Convert.ToInt64(fbe_node_5_fcy * (decimal)1e3) % System.Convert.ToInt64((decimal)10) != 0 &&
                fbe_node_5_fcy != (decimal)20000)                               //handle special case
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// Validates the FBE_NODE_5_Q property value
        /// </summary>
        protected bool IsValidFBE_NODE_5_Q(byte fbe_node_5_q)
        {
            bool valid = true;
            // Within 5 to 10 only 5 and 10 are accepted.
            if ((fbe_node_5_q < (byte)5) ||
                (fbe_node_5_q > (byte)10))
            {
                valid = false;
            }
            else if (((fbe_node_5_q - (byte)5) % (byte)5 != 0) &&             //handle all allowed values defined in specification
                (fbe_node_5_q != (byte)10))
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// Validates the FBE_NODE_5_DEPTH property value
        /// </summary>
        protected bool IsValidFBE_NODE_5_DEPTH(Int16 fbe_node_5_depth)
        {
            bool valid = true;
            // Within -12 to -3, -7 gives (-7 + 12) % 3 = 2 and fails; -9 gives 0 and passes.
            if ((fbe_node_5_depth < (Int16)(-12)) ||
                (fbe_node_5_depth > (Int16)(-3)))
            {
                valid = false;
            }
            else if (((fbe_node_5_depth - (Int16)(-12)) % (Int16)3 != 0) &&             //handle all allowed values defined in specification
                (fbe_node_5_depth != (Int16)(-3)))
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// Validates the ID property value
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            if ((id < (uint)0x00000000) ||
                (id > (uint)0xFFFFFF00))
            {
                valid = false;
            }
            else if (((id - (uint)0x00000000) % (uint)0x00000001 != 0) &&             //handle all allowed values defined in specification
                (id != (uint)0xFFFFFF00))
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// Validates the RmrLabel property value
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            // Null is tested first, so Length is never read on a null label.
            if ((rmrlabel == null) ||
                (rmrlabel.Length < (int)0) ||
                (rmrlabel.Length > (int)255))
            {
                valid = false;
            }
       
            return valid;
        }

        /// <summary>
        /// Triggered when a property is changed
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Triggers PropertyChanged event
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // Handlers run only while _SendNotification is true; it starts true.
            if ((PropertyChanged != null) && 
                (_SendNotification == true))
            {
                // Handlers run synchronously inside the setter, before it returns.
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
    }
}
