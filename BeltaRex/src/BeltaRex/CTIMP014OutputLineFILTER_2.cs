using RenneMex;
namespace BeltaRex
{
	using System;
	using System.Runtime.InteropServices;

	using System.Xml.Schema;
	using System.Xml.Serialization;

	using System.ComponentModel;

	public class CTIMP014OutputLineFILTER_2 : INotifyPropertyChanged
	{
		// attribute name -> FILTER_2 // type -> Record
		// attribute name -> FILTER_2_TYPE // type -> ivnoneepa
		// attribute name -> FILTER_2_FCY // type -> String
		// attribute name -> FILTER_2_GAIN // type -> String
		// attribute name -> FILTER_2_SLOPE // type -> String
		// attribute name -> FILTER_2_SFT // type -> String
		// attribute name -> FILTER_2_BW // type -> String
		// attribute name -> FILTER_2_ENABLE // type -> ivonoffepa
		// attribute name -> ID // type -> PrimaryKeyField
		// attribute name -> RmrLabel // type -> RmrUniqueLabel

		#region internal structure
		// the internal structure is used to store the current values of the control for easier management
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
			private struct STIMP014OutputLineFILTER_2
		{
			public byte FILTER_2_TYPE;
			public String FILTER_2_FCY;
			public String FILTER_2_GAIN;
			public String FILTER_2_SLOPE;
			public String FILTER_2_SFT;
			public String FILTER_2_BW;
			public byte FILTER_2_ENABLE;
			public uint ID;
			public String RmrLabel;
		}; // STIMP014OutputLineFILTER_2

		/// <summary>
		/// All state lives in this one value-type field. Equals and the payload methods read its
		/// members directly.
		/// </summary>
		STIMP014OutputLineFILTER_2 _TIMP014OutputLineFILTER_2;

		#endregion // internal structure

		#region Class Constructor and Destructor

		public CTIMP014OutputLineFILTER_2 ()
		{
			// The struct's string fields start out null. They are made empty here so they are
			// never null, even if an override of SetDefaultValues skips a property.
			_TIMP014OutputLineFILTER_2.FILTER_2_FCY = String.Empty;
			_TIMP014OutputLineFILTER_2.FILTER_2_GAIN = String.Empty;
			_TIMP014OutputLineFILTER_2.FILTER_2_SLOPE = String.Empty;
			_TIMP014OutputLineFILTER_2.FILTER_2_SFT = String.Empty;
			_TIMP014OutputLineFILTER_2.FILTER_2_BW = String.Empty;
			_TIMP014OutputLineFILTER_2.RmrLabel = String.Empty;
			// SetDefaultValues is virtual, so an override runs here before the body of a derived
			// constructor has run.
			this.SetDefaultValues();
	    }

	    public CTIMP014OutputLineFILTER_2 (CTIMP014OutputLineFILTER_2 timp014outputlinefilter_2)
	    : this()
    	{
			this.SetValues(timp014outputlinefilter_2);
    	}

	    ~CTIMP014OutputLineFILTER_2()
	    {
	    }
        #endregion // Class Constructor and Destructor

        #region Class Properties

		// Type="ivnoneepa" -> FILTER_2_TYPE
		// ParameterNumber=1; MaxParameterSize=3; PropertyID=37
		public byte FILTER_2_TYPE
		{
			get { return _TIMP014OutputLineFILTER_2.FILTER_2_TYPE; }
			set
			{
				// Values above 11 are clamped to 11 rather than rejected, so 200 is stored as 11
				// and raises a notification.
				byte myTmpByte = (byte) value;
				if( myTmpByte > 11)
				{
					myTmpByte = 11;
				}
				if( myTmpByte < 0)
				{
					myTmpByte = 0;
				}
				if( this.IsValidFILTER_2_TYPE(myTmpByte) )
				{
					_TIMP014OutputLineFILTER_2.FILTER_2_TYPE = myTmpByte;
					// There is no check against the old value, so assigning the same value again
					// still raises PropertyChanged.
					OnPropertyChanged("FILTER_2_TYPE");
				}
			}
		} // FILTER_2_TYPE

		// Type="String" -> FILTER_2_FCY
		// ParameterNumber=2; MaxParameterSize=10; PropertyID=38
		public String FILTER_2_FCY
		{
			get { return _TIMP014OutputLineFILTER_2.FILTER_2_FCY; }
			set
			{
				String myTmpString = (String) value;
				// A value that is null or too long is ignored without an error. The old value
				// stays and no notification is raised.
				if( this.IsValidFILTER_2_FCY(myTmpString) )
				{
					_TIMP014OutputLineFILTER_2.FILTER_2_FCY = myTmpString;
					OnPropertyChanged("FILTER_2_FCY");
				}
			}
		} // FILTER_2_FCY

		// Type="String" -> FILTER_2_GAIN
		// ParameterNumber=3; MaxParameterSize=7; PropertyID=39
		public String FILTER_2_GAIN
		{
			get { return _TIMP014OutputLineFILTER_2.FILTER_2_GAIN; }
			set
			{
				String myTmpString = (String) value;
				if( this.IsValidFILTER_2_GAIN(myTmpString) )
				{
					_TIMP014OutputLineFILTER_2.FILTER_2_GAIN = myTmpString;
					OnPropertyChanged("FILTER_2_GAIN");
				}
			}
		} // FILTER_2_GAIN

		// Type="String" -> FILTER_2_SLOPE
		// ParameterNumber=4; MaxParameterSize=7; PropertyID=40
		public String FILTER_2_SLOPE
		{
			get { return _TIMP014OutputLineFILTER_2.FILTER_2_SLOPE; }
			set
			{
				String myTmpString = (String) value;
				if( this.IsValidFILTER_2_SLOPE(myTmpString) )
				{
					_TIMP014OutputLineFILTER_2.FILTER_2_SLOPE = myTmpString;
					OnPropertyChanged("FILTER_2_SLOPE");
				}
			}
		} // FILTER_2_SLOPE

		// Type="String" -> FILTER_2_SFT
		// ParameterNumber=5; MaxParameterSize=3; PropertyID=41
		public String FILTER_2_SFT
		{
			get { return _TIMP014OutputLineFILTER_2.FILTER_2_SFT; }
			set
			{
				String myTmpString = (String) value;
				if( this.IsValidFILTER_2_SFT(myTmpString) )
				{
					_TIMP014OutputLineFILTER_2.FILTER_2_SFT = myTmpString;
					OnPropertyChanged("FILTER_2_SFT");
				}
			}
		} // FILTER_2_SFT

		// Type="String" -> FILTER_2_BW
		// ParameterNumber=6; MaxParameterSize=7; PropertyID=42
		public String FILTER_2_BW
		{
			get { return _TIMP014OutputLineFILTER_2.FILTER_2_BW; }
			set
			{
				String myTmpString = (String) value;
				if( this.IsValidFILTER_2_BW(myTmpString) )
				{
					_TIMP014OutputLineFILTER_2.FILTER_2_BW = myTmpString;
					OnPropertyChanged("FILTER_2_BW");
				}
			}
		} // FILTER_2_BW

		// Type="ivonoffepa" -> FILTER_2_ENABLE
		// ParameterNumber=7; MaxParameterSize=6; PropertyID=43
		public byte FILTER_2_ENABLE
		{
			get { return _TIMP014OutputLineFILTER_2.FILTER_2_ENABLE; }
			set
			{
				// Values above 2 are clamped to 2, so 5 is stored as 2.
				byte myTmpByte = (byte) value;
				if( myTmpByte > 2)
				{
					myTmpByte = 2;
				}
				if( myTmpByte < 0)
				{
					myTmpByte = 0;
				}
				if( this.IsValidFILTER_2_ENABLE(myTmpByte) )
				{
					_TIMP014OutputLineFILTER_2.FILTER_2_ENABLE = myTmpByte;
					OnPropertyChanged("FILTER_2_ENABLE");
				}
			}
		} // FILTER_2_ENABLE

		// Type="PrimaryKeyField" -> ID
		// ParameterNumber=0; MaxParameterSize=0; PropertyID=1041
		public uint ID
		{
			get { return _TIMP014OutputLineFILTER_2.ID; }
			set
			{
				uint myTmpuint = (uint) value;
				// The ceiling is UInt32.MaxValue - 255 = 4294967040. A larger ID is clamped to
				// that value, not refused.
				if( myTmpuint > UInt32.MaxValue - 255)
				{
					myTmpuint = UInt32.MaxValue - 255;
				}
				if( myTmpuint < 0)
				{
					myTmpuint = 0;
				}
				if( this.IsValidID(myTmpuint) )
				{
					_TIMP014OutputLineFILTER_2.ID = myTmpuint;
					OnPropertyChanged("ID");
				}
			}
		} // ID

		// Type="RmrUniqueLabel" -> RmrLabel
		// ParameterNumber=0; MaxParameterSize=0; PropertyID=65538
		public String RmrLabel
		{
			get { return _TIMP014OutputLineFILTER_2.RmrLabel; }
			set
			{
				String myTmpString = (String) value;
				if( this.IsValidRmrLabel(myTmpString) )
				{
					_TIMP014OutputLineFILTER_2.RmrLabel = myTmpString;
					OnPropertyChanged("RmrLabel");
				}
			}
		} // RmrLabel


   		// initialize the readonly properties

		public static uint FILTER_2_TYPE_ParameterNumber { get { return 1; } } // FILTER_2_TYPE_ParameterNumber

		/// <summary>
		/// The MaxParameterSize values set the widths in GetEPAPayloadLength and
		/// GetEPACommandPayload. SetEPACommandPayload hard-codes the same widths, so a change here
		/// must be made there too.
		/// </summary>
		public static uint FILTER_2_TYPE_MaxParameterSize { get { return 3; } } // FILTER_2_TYPE_MaxParameterSize

		public static uint FILTER_2_TYPE_PropertyID { get { return 37; } } // FILTER_2_TYPE_PropertyID

		public static uint FILTER_2_FCY_ParameterNumber { get { return 2; } } // FILTER_2_FCY_ParameterNumber

		public static uint FILTER_2_FCY_MaxParameterSize { get { return 10; } } // FILTER_2_FCY_MaxParameterSize

		public static uint FILTER_2_FCY_PropertyID { get { return 38; } } // FILTER_2_FCY_PropertyID

		public static uint FILTER_2_GAIN_ParameterNumber { get { return 3; } } // FILTER_2_GAIN_ParameterNumber

		public static uint FILTER_2_GAIN_MaxParameterSize { get { return 7; } } // FILTER_2_GAIN_MaxParameterSize

		public static uint FILTER_2_GAIN_PropertyID { get { return 39; } } // FILTER_2_GAIN_PropertyID

		public static uint FILTER_2_SLOPE_ParameterNumber { get { return 4; } } // FILTER_2_SLOPE_ParameterNumber

		public static uint FILTER_2_SLOPE_MaxParameterSize { get { return 7; } } // FILTER_2_SLOPE_MaxParameterSize

		public static uint FILTER_2_SLOPE_PropertyID { get { return 40; } } // FILTER_2_SLOPE_PropertyID

		public static uint FILTER_2_SFT_ParameterNumber { get { return 5; } } // FILTER_2_SFT_ParameterNumber

		public static uint FILTER_2_SFT_MaxParameterSize { get { return 3; } } // FILTER_2_SFT_MaxParameterSize

		public static uint FILTER_2_SFT_PropertyID { get { return 41; } } // FILTER_2_SFT_PropertyID

		public static uint FILTER_2_BW_ParameterNumber { get { return 6; } } // FILTER_2_BW_ParameterNumber

		public static uint FILTER_2_BW_MaxParameterSize { get { return 7; } } // FILTER_2_BW_MaxParameterSize

		public static uint FILTER_2_BW_PropertyID { get { return 42; } } // FILTER_2_BW_PropertyID

		public static uint FILTER_2_ENABLE_ParameterNumber { get { return 7; } } // FILTER_2_ENABLE_ParameterNumber

		public static uint FILTER_2_ENABLE_MaxParameterSize { get { return 6; } } // FILTER_2_ENABLE_MaxParameterSize

		public static uint FILTER_2_ENABLE_PropertyID { get { return 43; } } // FILTER_2_ENABLE_PropertyID

		public static uint ID_ParameterNumber { get { return 0; } } // ID_ParameterNumber

		public static uint ID_MaxParameterSize { get { return 0; } } // ID_MaxParameterSize

		public static uint ID_PropertyID { get { return 1041; } } // ID_PropertyID

		public static uint RmrLabel_ParameterNumber { get { return 0; } } // RmrLabel_ParameterNumber

		public static uint RmrLabel_MaxParameterSize { get { return 0; } } // RmrLabel_MaxParameterSize

		public static uint RmrLabel_PropertyID { get { return 65538; } } // RmrLabel_PropertyID

		#endregion // Class Properties

        #region Generic Methods and Event Handling

        /// <summary>
        /// Sets all the <see cref="CTIMP014OutputLineFILTER_2"/> properties to their default value.
        /// </summary>
        public virtual void SetDefaultValues ()
        {
			// Every default passes its validator, so each assignment here is stored and notified.
			this.FILTER_2_TYPE = 0;
			this.FILTER_2_FCY = "";
			this.FILTER_2_GAIN = "";
			this.FILTER_2_SLOPE = "";
			this.FILTER_2_SFT = "";
			this.FILTER_2_BW = "";
			this.FILTER_2_ENABLE = 0;
			this.ID = 0;
			this.RmrLabel = "";
        } // method SetDefaultValues


        /// <summary>
        /// A member of <see cref="CTIMP014OutputLineFILTER_2"/> is assigned values from another member in this mehod
        /// </summary>
        /// <param name = "timp014outputlinefilter_2">the source of the values that will be copied into this member; only values that are valid will be copied</param>
        public void SetValues (CTIMP014OutputLineFILTER_2 timp014outputlinefilter_2)
        {
			// Copies through the setters: invalid source values are skipped, and each accepted
			// value raises its own notification. A null argument throws NullReferenceException.
			this.FILTER_2_TYPE = timp014outputlinefilter_2.FILTER_2_TYPE;
			this.FILTER_2_FCY = timp014outputlinefilter_2.FILTER_2_FCY;
			this.FILTER_2_GAIN = timp014outputlinefilter_2.FILTER_2_GAIN;
			this.FILTER_2_SLOPE = timp014outputlinefilter_2.FILTER_2_SLOPE;
			this.FILTER_2_SFT = timp014outputlinefilter_2.FILTER_2_SFT;
			this.FILTER_2_BW = timp014outputlinefilter_2.FILTER_2_BW;
			this.FILTER_2_ENABLE = timp014outputlinefilter_2.FILTER_2_ENABLE;
			this.ID = timp014outputlinefilter_2.ID;
			this.RmrLabel = timp014outputlinefilter_2.RmrLabel;
        } // method SetValues


		// compare only the public attributes of the control and not the _SendNotification property
        public override Boolean Equals (Object other)
        {
            // Compares the stored fields directly, without the setters. String fields use ordinal
            // value equality, so two separate instances holding equal values are equal.
            return other is CTIMP014OutputLineFILTER_2
                && this._TIMP014OutputLineFILTER_2.FILTER_2_TYPE == ((CTIMP014OutputLineFILTER_2)other)._TIMP014OutputLineFILTER_2.FILTER_2_TYPE
                && this._TIMP014OutputLineFILTER_2.FILTER_2_FCY == ((CTIMP014OutputLineFILTER_2)other)._TIMP014OutputLineFILTER_2.FILTER_2_FCY
                && this._TIMP014OutputLineFILTER_2.FILTER_2_GAIN == ((CTIMP014OutputLineFILTER_2)other)._TIMP014OutputLineFILTER_2.FILTER_2_GAIN
                && this._TIMP014OutputLineFILTER_2.FILTER_2_SLOPE == ((CTIMP014OutputLineFILTER_2)other)._TIMP014OutputLineFILTER_2.FILTER_2_SLOPE
                && this._TIMP014OutputLineFILTER_2.FILTER_2_SFT == ((CTIMP014OutputLineFILTER_2)other)._TIMP014OutputLineFILTER_2.FILTER_2_SFT
                && this._TIMP014OutputLineFILTER_2.FILTER_2_BW == ((CTIMP014OutputLineFILTER_2)other)._TIMP014OutputLineFILTER_2.FILTER_2_BW
                && this._TIMP014OutputLineFILTER_2.FILTER_2_ENABLE == ((CTIMP014OutputLineFILTER_2)other)._TIMP014OutputLineFILTER_2.FILTER_2_ENABLE
                && this._TIMP014OutputLineFILTER_2.ID == ((CTIMP014OutputLineFILTER_2)other)._TIMP014OutputLineFILTER_2.ID
                && this._TIMP014OutputLineFILTER_2.RmrLabel == ((CTIMP014OutputLineFILTER_2)other)._TIMP014OutputLineFILTER_2.RmrLabel;
        } // method Equals


        public override int GetHashCode ()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + this._TIMP014OutputLineFILTER_2.FILTER_2_TYPE.GetHashCode();
                hash = hash * 31 + this._TIMP014OutputLineFILTER_2.FILTER_2_FCY.GetHashCode();
                hash = hash * 31 + this._TIMP014OutputLineFILTER_2.FILTER_2_GAIN.GetHashCode();
                hash = hash * 31 + this._TIMP014OutputLineFILTER_2.FILTER_2_SLOPE.GetHashCode();
                hash = hash * 31 + this._TIMP014OutputLineFILTER_2.FILTER_2_SFT.GetHashCode();
                hash = hash * 31 + this._TIMP014OutputLineFILTER_2.FILTER_2_BW.GetHashCode();
                hash = hash * 31 + this._TIMP014OutputLineFILTER_2.FILTER_2_ENABLE.GetHashCode();
                hash = hash * 31 + this._TIMP014OutputLineFILTER_2.ID.GetHashCode();
                hash = hash * 31 + this._TIMP014OutputLineFILTER_2.RmrLabel.GetHashCode();
                return hash;
            }
        } // method GetHashCode


        /// <summary>
        /// <see cref="CTIMP014OutputLineFILTER_2"/> is valid if at least one of its properties is valid
        /// <br>Individual properties might still be invalid and will not be assigned if value is not valid</br>
        /// </summary>
        /// <returns> true is at least one property of CTIMP014OutputLineFILTER_2 is valid, false if none are</returns>
        public virtual Boolean IsValid()
        {
            // Returns true as soon as any one stored value is within its range, and stops checking
            // at the first such value.
            return IsValidFILTER_2_TYPE (this._TIMP014OutputLineFILTER_2.FILTER_2_TYPE)
				|| IsValidFILTER_2_FCY (this._TIMP014OutputLineFILTER_2.FILTER_2_FCY)
				|| IsValidFILTER_2_GAIN (this._TIMP014OutputLineFILTER_2.FILTER_2_GAIN)
				|| IsValidFILTER_2_SLOPE (this._TIMP014OutputLineFILTER_2.FILTER_2_SLOPE)
				|| IsValidFILTER_2_SFT (this._TIMP014OutputLineFILTER_2.FILTER_2_SFT)
				|| IsValidFILTER_2_BW (this._TIMP014OutputLineFILTER_2.FILTER_2_BW)
				|| IsValidFILTER_2_ENABLE (this._TIMP014OutputLineFILTER_2.FILTER_2_ENABLE)
				|| IsValidID (this._TIMP014OutputLineFILTER_2.ID)
				|| IsValidRmrLabel (this._TIMP014OutputLineFILTER_2.RmrLabel);
        } // method IsValid
        /// <summary>
        /// gets a string with all the PCE configuration commands (network devices that have Read/Write for some of the properties)
        /// <br>This is useful to generate a full PCE configuration file or to debug the exact commands that will be sent</br>
        /// </summary>
        /// <param name="configString">a reference that will be filled with this many commands: total read/write properties * number of controls</param>
		public virtual void GetEPAConfigString(ref String configString)
		{
			// The prefix is sub block type 3 followed by the ID. With ID 12 it is "3,12,".
			String configBeginning = String.Format("{0},{1},",(ushort)3,this.ID);
            this.GetEPAConfigString(configBeginning, ref configString);
		}
		/// <summary>
		/// gets a string with all the PCE configuration commands (network devices that have Read/Write for some of the properties)
		/// <br>This is useful to generate a full PCE configuration file or to debug the exact commands that will be sent</br>
		/// </summary>
		/// <param name="configString">a reference that will be filled with this many commands: total read/write properties * number of controls</param>
		public virtual void GetEPAConfigString(String configBeginning, ref String configString)
		{
			// Each line is prefix, sub block 3, parameter number, value. With ID 12 and type 4
			// this line is "3,12,3,1,4\r\n". The parameter numbers 1 to 7 must match the
			// ParameterNumber properties and the cases in GetEPAMacroString. Lines are appended,
			// and a null configString is treated as empty by +=.
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 1, this.FILTER_2_TYPE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 2, this.FILTER_2_FCY);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 3, this.FILTER_2_GAIN);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 4, this.FILTER_2_SLOPE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 5, this.FILTER_2_SFT);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 6, this.FILTER_2_BW);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 7, this.FILTER_2_ENABLE);
		}
		/// <summary>
		/// gets a string with all the PCE configuration commands to assign the ID property of the control using the CFT_DIFFERID instruction
		/// </summary>
		/// <param name="configString">a string that receives the PCE configuration command to assign the ID property</param>
		public virtual void GetEPAGroupConfigString(ref String configString)
		{
			// Unlike GetEPAConfigString, this overwrites configString. With ID 12 the result is
			// "3,12".
			configString = String.Format("{0},{1}",(ushort)3,this.ID);
		}
		/// <summary>
		/// gets a string with the PCE configuration command to refer to a specific configuration parameter of the control
		/// <br>the parameter number and the subBlockNumbers are obtained from the EPA_LIB header for each control</br>
		/// </summary>
		/// <param name="subBlockNumber">the sub block number of the specific property</param>
		/// <param name="parameterNumber">the parameter number of the specific property</param>
		/// <param name="macrostring">a string that receives the PCE configuration command to refer to the specific property in the control</param>
		public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
		{
			String configBeginning = String.Format("{0},{1},{2},",prefix,subBlockNumber,parameterNumber);
            // Only sub block 3 with parameter numbers 1 to 7 assigns macrostring. Any other
            // combination leaves the caller's string unchanged.
            if (subBlockNumber == 3)
            {
				switch (parameterNumber)
				{
					case 1: //FILTER_2_TYPE
						// The result is the prefix, a comma and the value. With prefix "M1" and
						// type 4 it is "M1,4".
						macrostring = String.Format("{0},{1}", prefix, this.FILTER_2_TYPE);
						break;
					case 2: //FILTER_2_FCY
						macrostring = String.Format("{0},{1}", prefix, this.FILTER_2_FCY);
						break;
					case 3: //FILTER_2_GAIN
						macrostring = String.Format("{0},{1}", prefix, this.FILTER_2_GAIN);
						break;
					case 4: //FILTER_2_SLOPE
						macrostring = String.Format("{0},{1}", prefix, this.FILTER_2_SLOPE);
						break;
					case 5: //FILTER_2_SFT
						macrostring = String.Format("{0},{1}", prefix, this.FILTER_2_SFT);
						break;
					case 6: //FILTER_2_BW
						macrostring = String.Format("{0},{1}", prefix, this.FILTER_2_BW);
						break;
					case 7: //FILTER_2_ENABLE
						macrostring = String.Format("{0},{1}", prefix, this.FILTER_2_ENABLE);
						break;
                    default:
						break;
				}
            }
		}
		/// <summary>
		/// gets a string with the total length, in bytes, of the EPA ASCII command to set/get the configuration properties from the device
		/// </summary>
		/// <param name="payloadLength">a string reference to receive the value, in number of ascii bytes, of the size of the EPA command</param>
		public virtual void GetEPAPayloadLength (ref String payloadLength)
		{
			// The sum is 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43 characters, the same total that
			// SetEPACommandPayload walks through. ID adds 0 because it is never part of the
			// payload.
			UInt32 payloadSize =
				CTIMP014OutputLineFILTER_2.FILTER_2_TYPE_MaxParameterSize
				+ CTIMP014OutputLineFILTER_2.FILTER_2_FCY_MaxParameterSize
				+ CTIMP014OutputLineFILTER_2.FILTER_2_GAIN_MaxParameterSize
				+ CTIMP014OutputLineFILTER_2.FILTER_2_SLOPE_MaxParameterSize
				+ CTIMP014OutputLineFILTER_2.FILTER_2_SFT_MaxParameterSize
				+ CTIMP014OutputLineFILTER_2.FILTER_2_BW_MaxParameterSize
				+ CTIMP014OutputLineFILTER_2.FILTER_2_ENABLE_MaxParameterSize
				+ CTIMP014OutputLineFILTER_2.ID_MaxParameterSize
				;
			payloadLength = String.Format("{0}",payloadSize);
		}
		/// <summary>
		/// gets a string with the concatenation of all the EPA ASCII commands to set/get the configuration properties from the device
		/// <br>the payload, if sent to the device, will assign all the read/write properties and retrieve all the read properties. These properties are only the network device related ones </br>
		/// </summary>
		/// <param name="payload">a string reference to receive the payload that, if transmited, will assign parameter values to the device</param>
		public virtual void GetEPACommandPayload (ref String payload)
		{
			// The field order must match SetEPACommandPayload and the parameter numbers 1 to 7. ID
			// and RmrLabel are never sent.
			payload += 	C1Packet.ConvertNumberToString((decimal)(this.FILTER_2_TYPE), CTIMP014OutputLineFILTER_2.FILTER_2_TYPE_MaxParameterSize, this.FILTER_2_TYPE.ToString().Length);
			// This appends to the string passed in rather than replacing it, so a caller can chain
			// several controls into one payload.
			payload += 	this.FILTER_2_FCY.PadRight(10, '\0');
			payload += 	this.FILTER_2_GAIN.PadRight(7, '\0');
			payload += 	this.FILTER_2_SLOPE.PadRight(7, '\0');
			payload += 	this.FILTER_2_SFT.PadRight(3, '\0');
			payload += 	this.FILTER_2_BW.PadRight(7, '\0');
			payload += 	C1Packet.ConvertNumberToString((decimal)(this.FILTER_2_ENABLE), CTIMP014OutputLineFILTER_2.FILTER_2_ENABLE_MaxParameterSize, this.FILTER_2_ENABLE.ToString().Length);
		}
		/// <summary>
		/// extracts the properties of the control from the EPA ASCII string sent by the network device
		/// </summary>
		/// <param name="payload">a string with the concatenation of the values of all the configuration properties sent from the network device to the Windows program</param>
		public virtual void SetEPACommandPayload (String payload)
		{
			int startcharindex = 0;
			this.FILTER_2_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startcharindex, CTIMP014OutputLineFILTER_2.FILTER_2_TYPE_MaxParameterSize));
			// Reads a fixed-width payload. ConvertStringToNumber moves startcharindex past the
			// type field by reference, so the text fields are cut from wherever that call leaves
			// the index. If the type takes its 3 characters, FCY is read from characters 3 to 12,
			// GAIN from 13 to 19, SLOPE from 20 to 26, SFT from 27 to 29, BW from 30 to 36, and
			// ENABLE from 37 on.
			this.FILTER_2_FCY = payload.Substring(startcharindex,10).Trim('\0');
			// The widths 10, 7, 7, 3 and 7 are written as literals and must stay equal to the
			// matching MaxParameterSize values. A payload shorter than the next field makes
			// Substring throw ArgumentOutOfRangeException. Trim('\0') removes only NUL padding, so
			// spaces are kept.
			startcharindex += 10;
			this.FILTER_2_GAIN = payload.Substring(startcharindex,7).Trim('\0');
			startcharindex += 7;
			this.FILTER_2_SLOPE = payload.Substring(startcharindex,7).Trim('\0');
			startcharindex += 7;
			this.FILTER_2_SFT = payload.Substring(startcharindex,3).Trim('\0');
			startcharindex += 3;
			this.FILTER_2_BW = payload.Substring(startcharindex,7).Trim('\0');
			startcharindex += 7;
			// Every value goes through its property setter, so a parsed value that fails
			// validation is dropped and the previous value stays.
			this.FILTER_2_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startcharindex, CTIMP014OutputLineFILTER_2.FILTER_2_ENABLE_MaxParameterSize));
		}
        #endregion // Generic Methods and Event Handling

        #region Database IsValid checks

		// each IsValid function will test to see if the value to be assigned exceeds the bounds of the corresponding EPA or database values
        protected bool IsValidFILTER_2_TYPE(byte filter_2_type)
        {
			byte rangemin = 0;
			byte rangemax = 11;
			byte rangeincrement = 1;
			bool valueisvalid = true;

			// Accepts 0 to 11 inclusive.
			if (filter_2_type < rangemin || filter_2_type > rangemax)
			{
				valueisvalid = false;
			}
			else if (filter_2_type % rangeincrement != 0)
			{
				if (filter_2_type != rangemax)
				{
				  valueisvalid = false;
				}
			}

            return valueisvalid;
        } // method IsValidFILTER_2_TYPE

        protected bool IsValidFILTER_2_FCY(string filter_2_fcy)
        {
			Int32 rangemin = 0;
			Int32 rangemax = 10;
			bool valueisvalid = true;

			// Null is rejected and the empty string is accepted. Lengths 0 to 10 pass, so a
			// 10-character value is stored and an 11-character one is dropped.
			if (filter_2_fcy == null
				|| filter_2_fcy.Length < rangemin
				|| filter_2_fcy.Length > rangemax
				)
			{
				valueisvalid = false;
			}

            return valueisvalid;
        } // method IsValidFILTER_2_FCY

        protected bool IsValidFILTER_2_GAIN(string filter_2_gain)
        {
			Int32 rangemin = 0;
			Int32 rangemax = 7;
			bool valueisvalid = true;

			// Lengths 0 to 7 pass, and null is rejected.
			if (filter_2_gain == null
				|| filter_2_gain.Length < rangemin
				|| filter_2_gain.Length > rangemax
				)
			{
				valueisvalid = false;
			}

            return valueisvalid;
        } // method IsValidFILTER_2_GAIN

        protected bool IsValidFILTER_2_SLOPE(string filter_2_slope)
        {
			Int32 rangemin = 0;
			Int32 rangemax = 7;
			bool valueisvalid = true;

			if (filter_2_slope == null
				|| filter_2_slope.Length < rangemin
				|| filter_2_slope.Length > rangemax
				)
			{
				valueisvalid = false;
			}

            return valueisvalid;
        } // method IsValidFILTER_2_SLOPE

        protected bool IsValidFILTER_2_SFT(string filter_2_sft)
        {
			Int32 rangemin = 0;
			Int32 rangemax = 3;
			bool valueisvalid = true;

			// Lengths 0 to 3 pass, and null is rejected.
			if (filter_2_sft == null
				|| filter_2_sft.Length < rangemin
				|| filter_2_sft.Length > rangemax
				)
			{
				valueisvalid = false;
			}

            return valueisvalid;
        } // method IsValidFILTER_2_SFT

        protected bool IsValidFILTER_2_BW(string filter_2_bw)
        {
			Int32 rangemin = 0;
			Int32 rangemax = 7;
			bool valueisvalid = true;

			if (filter_2_bw == null
				|| filter_2_bw.Length < rangemin
				|| filter_2_bw.Length > rangemax
				)
			{
				valueisvalid = false;
			}

            return valueisvalid;
        } // method IsValidFILTER_2_BW

        protected bool IsValidFILTER_2_ENABLE(byte filter_2_enable)
        {
			byte rangemin = 0;
			byte rangemax = 2;
			byte rangeincrement = 1;
			bool valueisvalid = true;

			// Accepts 0 to 2 inclusive.
			if (filter_2_enable < rangemin || filter_2_enable > rangemax)
			{
				valueisvalid = false;
			}
			else if (filter_2_enable % rangeincrement != 0)
			{
				if (filter_2_enable != rangemax)
				{
				  valueisvalid = false;
				}
			}

            return valueisvalid;
        } // method IsValidFILTER_2_ENABLE

        protected bool IsValidID(uint id)
        {
			uint rangemin = 0;
			uint rangemax = UInt32.MaxValue - 255;
			uint rangeincrement = 1;
			bool valueisvalid = true;

			// Accepts 0 to 4294967040 inclusive.
			if (id < rangemin || id > rangemax)
			{
				valueisvalid = false;
			}
			else if (id % rangeincrement != 0)
			{
				if (id != rangemax)
				{
				  valueisvalid = false;
				}
			}

            return valueisvalid;
        } // method IsValidID

        protected bool IsValidRmrLabel(string rmrlabel)
        {
			Int32 rangemin = 0;
			Int32 rangemax = 255;
			bool valueisvalid = true;

			// Labels of up to 255 characters pass. The empty string passes and null is rejected.
			if (rmrlabel == null
				|| rmrlabel.Length < rangemin
				|| rmrlabel.Length > rangemax
				)
			{
				valueisvalid = false;
			}

            return valueisvalid;
        } // method IsValidRmrLabel


        #endregion // Database IsValid checks

        /// <summary>
        /// <see cref="CTIMP014OutputLineFILTER_2"/>'s implementation of INotifyPropertyChanged interface
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged (string name)
        {
            // Notifications go out only when a handler is attached and _SendNotification is true.
            // _SendNotification is set only by its initializer, so every accepted assignment
            // notifies.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        } // method OnPropertyChanged

        #region private properties
		private	bool _SendNotification = true;

        #endregion // private properties
	}; // class CTIMP014OutputLineFILTER_2
}; // namespace BeltaRex
