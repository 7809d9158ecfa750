/*
 * Holds the sub-block 25 settings (decimal FCY, byte Q, short DEPTH, uint ID and a string label)
 * in one private struct and turns them into configuration, group, macro and command payload text.
 * Each write passes through a setter that clamps, validates with the matching IsValid method, and
 * only on success stores the value and raises PropertyChanged. SetDefaultValues, SetValues, the
 * copy constructor and SetEPACommandPayload all rely on those setters. The static ParameterNumber,
 * MaxParameterSize and PropertyID members fix each field's numbers; the string builders use the
 * literals 1 to 3, and the payload uses the sizes.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
    /// <summary>
    /// Rejected writes leave the stored value alone and raise no PropertyChanged.
    /// </summary>
    public class CTIMP013ProcessingFBE_NODE_5 : INotifyPropertyChanged
    {
		public CTIMP013ProcessingFBE_NODE_5() {
			// Gives the struct's label an empty string instead of null before the validating
			// setters run.
			_TIMP013ProcessingFBE_NODE_5.RmrLabel = string.Empty;
            // A derived class's override of this virtual method runs here, ahead of that class's
            // constructor body.
            this.SetDefaultValues();
        }

		public CTIMP013ProcessingFBE_NODE_5(CTIMP013ProcessingFBE_NODE_5 timp013processingfbe_node_5) : this()
        {
            // Defaults are already set by this(). The source is then copied through the setters,
            // and a null source throws NullReferenceException at its first property read.
            this.SetValues((CTIMP013ProcessingFBE_NODE_5)timp013processingfbe_node_5);
        }

		~CTIMP013ProcessingFBE_NODE_5() {}
		
        /// <summary>
        /// One struct value holds every field, and Equals reads another instance's copy of it
        /// directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013ProcessingFBE_NODE_5
        {
            public Decimal FBE_NODE_5_FCY;
            public Byte FBE_NODE_5_Q;
            public Int16 FBE_NODE_5_DEPTH;
            public UInt32 ID;
            public String RmrLabel;
        } // structure STIMP013ProcessingFBE_NODE_5

        #region Properties

		/// <summary>
		/// Clamps to 20.000..20000.000, then needs whole hundredths. So 30000 is stored as
		/// 20000.000, 5 as 20.000, and 55.555 is rejected, keeping the previous value.
		/// </summary>
		public Decimal FBE_NODE_5_FCY
        {
            get { return _TIMP013ProcessingFBE_NODE_5.FBE_NODE_5_FCY; }
            set 
            {
				decimal val = value;
				if (val > 20000.000m)
					val = 20000.000m;
				if (val < 20.000m)
					val = 20.000m;
				if (IsValidFBE_NODE_5_FCY(val))
				{
					_TIMP013ProcessingFBE_NODE_5.FBE_NODE_5_FCY = val;
	                OnPropertyChanged("FBE_NODE_5_FCY");
					}
            }
        } // property FBE_NODE_5_FCY

		
		/// <summary>
		/// Same number as the literal 1 used for this field in the config and macro strings.
		/// </summary>
		public static uint FBE_NODE_5_FCY_ParameterNumber
        {
            get { return 1; }
        } // property FBE_NODE_5_FCY_ParameterNumber
		
		/// <summary>
		/// Width passed to C1Packet for FCY in the command payload, and part of
		/// GetEPAPayloadLength's sum.
		/// </summary>
		public static uint FBE_NODE_5_FCY_MaxParameterSize
        {
            get { return 10; }
        } // property FBE_NODE_5_FCY_MaxParameterSize
		
		public static uint FBE_NODE_5_FCY_PropertyID
        {
            get { return 238; }
        } // property FBE_NODE_5_FCY_PropertyID

		/// <summary>
		/// After clamping to 5..10, only 5 and 10 pass IsValidFBE_NODE_5_Q. So 255 becomes 10, 1
		/// becomes 5, and 8 is ignored.
		/// </summary>
		public Byte FBE_NODE_5_Q
        {
            get { return _TIMP013ProcessingFBE_NODE_5.FBE_NODE_5_Q; }
            set 
            {
				byte val = value;
				if (val > (byte)10)
					val = (byte)10;
				if (val < (byte)5)
					val = (byte)5;
				if (IsValidFBE_NODE_5_Q(val))
				{
					_TIMP013ProcessingFBE_NODE_5.FBE_NODE_5_Q = val;
	                OnPropertyChanged("FBE_NODE_5_Q");
					}
            }
        } // property FBE_NODE_5_Q

		
		public static uint FBE_NODE_5_Q_ParameterNumber
        {
            get { return 2; }
        } // property FBE_NODE_5_Q_ParameterNumber
		
		public static uint FBE_NODE_5_Q_MaxParameterSize
        {
            get { return 3; }
        } // property FBE_NODE_5_Q_MaxParameterSize
		
		public static uint FBE_NODE_5_Q_PropertyID
        {
            get { return 239; }
        } // property FBE_NODE_5_Q_PropertyID

		/// <summary>
		/// Clamps to -12..-3, and only -12, -9, -6 and -3 pass. So -20 becomes -12, while -7 is
		/// ignored.
		/// </summary>
		public Int16 FBE_NODE_5_DEPTH
        {
            get { return _TIMP013ProcessingFBE_NODE_5.FBE_NODE_5_DEPTH; }
            set 
            {
				short val = value;
				if (val > (short)-3)
					val = (short)-3;
				if (val < (short)-12)
					val = (short)-12;
				if (IsValidFBE_NODE_5_DEPTH(val))
				{
					_TIMP013ProcessingFBE_NODE_5.FBE_NODE_5_DEPTH = val;
	                OnPropertyChanged("FBE_NODE_5_DEPTH");
					}
            }
        } // property FBE_NODE_5_DEPTH

		
		public static uint FBE_NODE_5_DEPTH_ParameterNumber
        {
            get { return 3; }
        } // property FBE_NODE_5_DEPTH_ParameterNumber
		
		public static uint FBE_NODE_5_DEPTH_MaxParameterSize
        {
            get { return 4; }
        } // property FBE_NODE_5_DEPTH_MaxParameterSize
		
		public static uint FBE_NODE_5_DEPTH_PropertyID
        {
            get { return 240; }
        } // property FBE_NODE_5_DEPTH_PropertyID

		/// <summary>
		/// Values above 4294967040 are stored as 4294967040; all others are accepted.
		/// </summary>
		public UInt32 ID
        {
            get { return _TIMP013ProcessingFBE_NODE_5.ID; }
            set 
            {
				uint val = value;
				if (val > (uint)4294967040)
					val = (uint)4294967040;
				if (val < (uint)0)
					val = (uint)0;
				if (IsValidID(val))
				{
					_TIMP013ProcessingFBE_NODE_5.ID = val;
	                OnPropertyChanged("ID");
					}
            }
        } // property ID

		
		public static uint ID_ParameterNumber
        {
            get { return 0; }
        } // property ID_ParameterNumber
		
		/// <summary>
		/// Size 0 keeps the ID out of the payload length. The ID shows up only in the config prefix
		/// and the group string.
		/// </summary>
		public static uint ID_MaxParameterSize
        {
            get { return 0; }
        } // property ID_MaxParameterSize
		
		public static uint ID_PropertyID
        {
            get { return 1041; }
        } // property ID_PropertyID

		/// <summary>
		/// Null, or more than 255 characters, is ignored and the old label stays.
		/// </summary>
		public String RmrLabel
        {
            get { return _TIMP013ProcessingFBE_NODE_5.RmrLabel; }
            set 
            {
				string val = value;
				if (IsValidRmrLabel(val))
				{
					_TIMP013ProcessingFBE_NODE_5.RmrLabel = val;
	                OnPropertyChanged("RmrLabel");
					}
            }
        } // property RmrLabel

		
		/// <summary>
		/// Number and size are both 0, and the label is left out of every EPA string and the
		/// payload.
		/// </summary>
		public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        } // property RmrLabel_ParameterNumber
		
		public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        } // property RmrLabel_MaxParameterSize
		
		public static uint RmrLabel_PropertyID
        {
            get { return 65538; }
        } // property RmrLabel_PropertyID
		
		
		#endregion


        /// <summary>
        /// All defaults pass their checks. FCY keeps the three-decimal scale of 1000.000m in text,
        /// and events reach only handlers attached beforehand.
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
        /// Every accepted assignment raises PropertyChanged, even when the value is unchanged.
        /// </summary>
        public void SetValues(CTIMP013ProcessingFBE_NODE_5 timp013processingfbe_node_5)
        {
			FBE_NODE_5_FCY = timp013processingfbe_node_5.FBE_NODE_5_FCY;
			FBE_NODE_5_Q = timp013processingfbe_node_5.FBE_NODE_5_Q;
			FBE_NODE_5_DEPTH = timp013processingfbe_node_5.FBE_NODE_5_DEPTH;
			ID = timp013processingfbe_node_5.ID;
			RmrLabel = timp013processingfbe_node_5.RmrLabel;
        }

        /// <summary>
        /// Decimals compare without regard to scale, so 1000.0 equals 1000.000; labels compare by
        /// string value.
        /// </summary>
        public override bool Equals(object other)
        {
            if (!(other is CTIMP013ProcessingFBE_NODE_5))
                return false;

			if (_TIMP013ProcessingFBE_NODE_5.FBE_NODE_5_FCY != ((CTIMP013ProcessingFBE_NODE_5)other)._TIMP013ProcessingFBE_NODE_5.FBE_NODE_5_FCY)
				return false;
			if (_TIMP013ProcessingFBE_NODE_5.FBE_NODE_5_Q != ((CTIMP013ProcessingFBE_NODE_5)other)._TIMP013ProcessingFBE_NODE_5.FBE_NODE_5_Q)
				return false;
			if (_TIMP013ProcessingFBE_NODE_5.FBE_NODE_5_DEPTH != ((CTIMP013ProcessingFBE_NODE_5)other)._TIMP013ProcessingFBE_NODE_5.FBE_NODE_5_DEPTH)
				return false;
			if (_TIMP013ProcessingFBE_NODE_5.ID != ((CTIMP013ProcessingFBE_NODE_5)other)._TIMP013ProcessingFBE_NODE_5.ID)
				return false;
			if (_TIMP013ProcessingFBE_NODE_5.RmrLabel != ((CTIMP013ProcessingFBE_NODE_5)other)._TIMP013ProcessingFBE_NODE_5.RmrLabel)
				return false;

			return true;
        } // Equals

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }


        public virtual bool IsValid()
        {
            if (IsValidFBE_NODE_5_FCY(_TIMP013ProcessingFBE_NODE_5.FBE_NODE_5_FCY))
                return true;

            if (IsValidFBE_NODE_5_Q(_TIMP013ProcessingFBE_NODE_5.FBE_NODE_5_Q))
                return true;

            if (IsValidFBE_NODE_5_DEPTH(_TIMP013ProcessingFBE_NODE_5.FBE_NODE_5_DEPTH))
                return true;

            if (IsValidID(_TIMP013ProcessingFBE_NODE_5.ID))
                return true;

            if (IsValidRmrLabel(_TIMP013ProcessingFBE_NODE_5.RmrLabel))
                return true;


            return false;
        } // IsValid

		
		/// <summary>
		/// With ID 3 the prefix is "25,3,", so each appended line starts "25,3,25,".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},", (UInt16)25, this.ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		
        /// <summary>
        /// Appends parameters 1, 2 and 3 as "&lt;prefix&gt;25,&lt;param&gt;,&lt;value&gt;" plus
        /// CRLF. With defaults and ID 0 the first line is "25,0,25,1,1000.000", because the decimal
        /// keeps the scale it was assigned. Values use the invariant culture.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)25, (UInt16)1, this.FBE_NODE_5_FCY);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)25, (UInt16)2, this.FBE_NODE_5_Q);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)25, (UInt16)3, this.FBE_NODE_5_DEPTH);
        }

		
		/// <summary>
		/// Overwrites configString rather than appending; ID 3 gives "25,3".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
        {
			configString = String.Format("{0},{1}", (UInt16)25, this.ID);
        }

        
        /// <summary>
        /// Produces "&lt;prefix&gt;,&lt;value&gt;"; for example, prefix P with parameter 3 and
        /// DEPTH -6 gives "P,-6".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string macroPrefix = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			// For any other sub-block, or a parameter outside 1 to 3, macrostring keeps whatever
			// the caller passed in.
			if (subBlockNumber == 25)
			{
                switch(parameterNumber)
                {
					
					case 1:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FBE_NODE_5_FCY);
						break;
					case 2:
						macrostring = String.Format("{0},{1}", prefix, this.FBE_NODE_5_Q);
						break;
					case 3:
						macrostring = String.Format("{0},{1}", prefix, this.FBE_NODE_5_DEPTH);
						break;

				}
			}
        }

        
        /// <summary>
        /// Adds 10 + 3 + 4 + 0, so the result is always "17".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 length = FBE_NODE_5_FCY_MaxParameterSize + FBE_NODE_5_Q_MaxParameterSize + FBE_NODE_5_DEPTH_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The order FCY, Q, DEPTH must match SetEPACommandPayload. The third argument is
            // the value's text length, e.g. 8 for 1000.000.
            payload += C1Packet.ConvertNumberToString(this.FBE_NODE_5_FCY, FBE_NODE_5_FCY_MaxParameterSize, this.FBE_NODE_5_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.FBE_NODE_5_Q, FBE_NODE_5_Q_MaxParameterSize, this.FBE_NODE_5_Q.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.FBE_NODE_5_DEPTH, FBE_NODE_5_DEPTH_MaxParameterSize, this.FBE_NODE_5_DEPTH.ToString().Length);
       }

        /// <summary>
        /// The shared startPos goes by ref into each read, so fields are read back in the FCY, Q,
        /// DEPTH order they were written.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int startPos = 0;
            // Decoded values go through the setters and are clamped or rejected like any other
            // write.
            this.FBE_NODE_5_FCY = C1Packet.ConvertStringToNumber(payload, ref startPos, FBE_NODE_5_FCY_MaxParameterSize);
            this.FBE_NODE_5_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, FBE_NODE_5_Q_MaxParameterSize));
            // Convert.ToInt16 throws OverflowException for a decoded number outside the short
            // range, before the setter runs.
            this.FBE_NODE_5_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref startPos, FBE_NODE_5_DEPTH_MaxParameterSize));
        }
			
		/// <summary>
		/// Scales to whole thousandths, which must lie in 20000..20000000 and be a multiple of 10.
		/// So 20.5 gives 20500 and passes, while 20.005 gives 20005 and fails.
		/// </summary>
		protected bool IsValidFBE_NODE_5_FCY(decimal fbe_node_5_fcy)
        {
            bool rtn = true;
            if ((Convert.ToInt64((fbe_node_5_fcy * 1000.0m)) < Convert.ToInt64(20000.000m)) || (Convert.ToInt64((fbe_node_5_fcy * 1000.0m)) > Convert.ToInt64(20000000.000m)))
            {
                rtn = false;
            }
			else if((Convert.ToInt64((fbe_node_5_fcy * 1000.0m)) % Convert.ToInt64(10.000m)) != 0 && (fbe_node_5_fcy != Convert.ToDecimal(20000.000m)))
			{
				rtn = false;
			}
			
			return rtn;
        }

		
		/// <summary>
		/// In the range 5..10 only 5 gives remainder 0, and 10 passes by the explicit exception.
		/// </summary>
		protected bool IsValidFBE_NODE_5_Q(byte fbe_node_5_q)
        {
            bool rtn = true;
            if (((fbe_node_5_q < (byte)5) || (fbe_node_5_q > (byte)10)))
            {
                rtn = false;
            }
			else if(((fbe_node_5_q - (byte)5) % 5) != 0 && (fbe_node_5_q != (byte)10))
			{
				rtn = false;
			}
			
			return rtn;
        }

		
		/// <summary>
		/// Subtracting -12 adds 12, so -6 gives 6 with remainder 0 and is valid, while -8 gives 4
		/// with remainder 1 and is invalid.
		/// </summary>
		protected bool IsValidFBE_NODE_5_DEPTH(short fbe_node_5_depth)
        {
            bool rtn = true;
            if (((fbe_node_5_depth < (short)-12) || (fbe_node_5_depth > (short)-3)))
            {
                rtn = false;
            }
			else if(((fbe_node_5_depth - (short)-12) % 3) != 0 && (fbe_node_5_depth != (short)-3))
			{
				rtn = false;
			}
			
			return rtn;
        }

		
		/// <summary>
		/// Accepts every id from 0 to 4294967040.
		/// </summary>
		protected bool IsValidID(uint id)
        {
            bool rtn = true;
            if (((id < (uint)0) || (id > (uint)4294967040)))
            {
                rtn = false;
            }
			else if(((id - (uint)0) % 1) != 0 && (id != (uint)4294967040))
			{
				rtn = false;
			}
			
			return rtn;
        }

        /// <summary>
        /// The empty string passes; only null and lengths above 255 fail.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool rtn = true;
            if (((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255)))
            {
                rtn = false;
            }
			
			return rtn;
        }
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Needs both a subscriber and _SendNotification set to true.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if(PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
		
		#region Variables

        STIMP013ProcessingFBE_NODE_5 _TIMP013ProcessingFBE_NODE_5;
        /// <summary>
        /// Starts true; when false, accepted values are still stored, just without events.
        /// </summary>
        bool _SendNotification = true;		
		#endregion Variables

    } // CTIMP013ProcessingFBE_NODE_5
}
