using System;
using EventArgs = System.EventArgs;
using RenneMex;


namespace BeltaRex
{
    /// <summary>
    /// TIMP 17 Processing Configuration block for FBE_NODE_9
    /// </summary>
    public class CTIMP017ProcessingFBE_NODE_9 : System.ComponentModel.INotifyPropertyChanged
    {
        #region Declarations

        #region Enumerations

        #endregion

        #region Structures
		/// <summary>
		/// TIMP 17 Processing Configuration block for FBE_NODE_9
		/// STIMP017ProcessingFBE_NODE_9 - STIMP017ProcessingFBE_NODE_9
		/// </summary>
		[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack=1)]
        private struct STIMP017ProcessingFBE_NODE_9
        {
            #region Private Data Members
		    /// <summary>
		    /// FBE_NODE_9_FCY
		    /// </summary>
		    public decimal FBE_NODE_9_FCY;

		    /// <summary>
		    /// FBE_NODE_9_Q
		    /// </summary>
		    public byte FBE_NODE_9_Q;

		    /// <summary>
		    /// FBE_NODE_9_DEPTH
		    /// </summary>
		    public short FBE_NODE_9_DEPTH;

		    /// <summary>
		    /// ID
		    /// </summary>
		    public uint ID;

		    /// <summary>
		    /// RmrLabel
		    /// </summary>
		    public string RmrLabel;


            #endregion

            #region Properties
            #endregion
            }

        #endregion

        #region Fields


        /// <summary>
        /// Every stored value lives in this struct. Setters write to it only after clamping and
        /// validation, and Equals compares its fields directly.
        /// </summary>
        private STIMP017ProcessingFBE_NODE_9 _TIMP017ProcessingFBE_NODE_9 = new STIMP017ProcessingFBE_NODE_9();

		/// <summary>
		/// Specifies the Send Notifications
		/// </summary>
		private bool _SendNotification = true;


        #endregion

        #region Event Definitions
		/// <summary>
		/// Shows changing properties of this class
		/// </summary>
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		#endregion
        #endregion

        #region Constructor/Destructor

		/// <summary>
		/// Option to set values.  Sets FBE_NODE_9_FCY =  1000.000, FBE_NODE_9_Q =  10, FBE_NODE_9_DEPTH =  -3, ID =  0, RmrLabel = "", 
		/// </summary>
		public CTIMP017ProcessingFBE_NODE_9()
        {
            // Set Defaults
            _TIMP017ProcessingFBE_NODE_9.RmrLabel = string.Empty;

            // The label is assigned directly so the field is never null, even if an override of
            // the virtual SetDefaultValues leaves it unset. The defaults then pass through the
            // property setters.
            SetDefaultValues();
        }
        /// <summary>
        /// Constructor that takes an instance of the same class.  Hint: Could use a copy constructor.
        /// </summary>
        /// <param name="timp017processingfbe_node_9">
        /// Instance of CTIMP017ProcessingFBE_NODE_9
        /// </param>
        public CTIMP017ProcessingFBE_NODE_9(CTIMP017ProcessingFBE_NODE_9 timp017processingfbe_node_9) :
            this()
        {
            // this() has already applied the defaults, so a source value that fails validation
            // leaves the default in place. A null argument throws NullReferenceException inside
            // SetValues.
            SetValues(timp017processingfbe_node_9);
        }
		/// <summary>
		/// Destructor for CTIMP017ProcessingFBE_NODE_9
		/// </summary>
		~CTIMP017ProcessingFBE_NODE_9()
        {
        }

        #endregion

        #region Properties
        #region Non-Config properties
				/// <summary>
		/// Used to specify whether Property Changed events should be fired
		/// </summary>
        public bool SendNotification
        {
            get
            {
                return _SendNotification;
            }
            // Turning this off only silences PropertyChanged. Setters still store values, and
            // changes made while it is off are never announced later.
            set
            {
                _SendNotification = value;
            }
        }
        #endregion // Non-Config properties

        #region Config Properties

        #region FBE_NODE_9_FCY Properties
        /// <summary>
        /// FBE_NODE_9_FCY property <br></br> 
        /// <b>Description:</b> Node 9 corner frequency. <br></br> 
        /// <b>Range:</b> 20.000 to 20000.000 step 0.001, <br></br> 
        /// <b>Default:</b> 1000.000 <br></br> 
        /// <b>Units:</b> Hz <br></br> 
        /// <b>Databuilder Units:</b> Hz   <br></br>  
        /// </summary>
        public decimal FBE_NODE_9_FCY
        {
            get { return (_TIMP017ProcessingFBE_NODE_9.FBE_NODE_9_FCY); }
            // Out-of-range input is clamped, not refused: 25000 becomes 20000.000 and 5 becomes
            // 20.000. A value that then fails IsValidFBE_NODE_9_FCY, such as 1000.005, is dropped
            // with no event, and the old value stays.
            set 
            {
                decimal newMin = value;
                if (newMin > 20000.000m)
                    newMin = 20000.000m;

                if (newMin < 20.000m)
                    newMin = 20.000m;
                if (IsValidFBE_NODE_9_FCY(newMin))
                {
			         _TIMP017ProcessingFBE_NODE_9.FBE_NODE_9_FCY = newMin;
			         OnPropertyChanged("FBE_NODE_9_FCY");
                }
           }
        }

        /// <summary>
        /// FBE_NODE_9_FCY_ParameterNumber property <br></br> 
        /// <b>Range:</b> 1 to 1 step 1, <br></br> 
        /// <b>Default:</b> 1<br></br>   
        /// </summary>
        public static uint FBE_NODE_9_FCY_ParameterNumber
        {
            get { return (1); }
        }

        /// <summary>
        /// FBE_NODE_9_FCY_MaxParameterSize property <br></br> 
        /// <b>Range:</b> 10 to 10 step 1, <br></br> 
        /// <b>Default:</b> 10<br></br>   
        /// </summary>
        public static uint FBE_NODE_9_FCY_MaxParameterSize
        {
            // This is the width of this value in the command payload. GetEPACommandPayload,
            // SetEPACommandPayload and GetEPAPayloadLength all rely on it.
            get { return (10); }
        } 
	
        /// <summary>
        /// FBE_NODE_9_FCY_PropertyID property <br></br> 
        /// <b>Range:</b> 250 to 250 step 1, <br></br> 
        /// <b>Default:</b> 250<br></br>   
        /// </summary>
        public static uint FBE_NODE_9_FCY_PropertyID
        {
            get { return (250); }
        }

        #endregion // FBE_NODE_9_FCY Properties

        #region FBE_NODE_9_Q Properties
        /// <summary>
        /// FBE_NODE_9_Q property <br></br> 
        /// <b>Description:</b> Node 9 Q. <br></br> 
        /// <b>Range:</b> 5 to 10 step 5, <br></br> 
        /// <b>Default:</b> 10 <br></br> 
        /// 
        /// <br></br>  
        /// </summary>
        public byte FBE_NODE_9_Q
        {
            get { return (_TIMP017ProcessingFBE_NODE_9.FBE_NODE_9_Q); }
            // The value is clamped to 5..10, and then only 5 or 10 is stored. 12 becomes 10 and 0
            // becomes 5, but 7 fails validation and is dropped with no event.
            set 
            {
                byte newMin = value;
                if (newMin > 10)
                    newMin = 10;

                if (newMin < 5)
                    newMin = 5;
                if (IsValidFBE_NODE_9_Q(newMin))
                {
			         _TIMP017ProcessingFBE_NODE_9.FBE_NODE_9_Q = newMin;
			         OnPropertyChanged("FBE_NODE_9_Q");
                }
           }
        }

        /// <summary>
        /// FBE_NODE_9_Q_ParameterNumber property <br></br> 
        /// <b>Range:</b> 2 to 2 step 1, <br></br> 
        /// <b>Default:</b> 2<br></br>   
        /// </summary>
        public static uint FBE_NODE_9_Q_ParameterNumber
        {
            get { return (2); }
        }

        /// <summary>
        /// FBE_NODE_9_Q_MaxParameterSize property <br></br> 
        /// <b>Range:</b> 3 to 3 step 1, <br></br> 
        /// <b>Default:</b> 3<br></br>   
        /// </summary>
        public static uint FBE_NODE_9_Q_MaxParameterSize
        {
            // Width 3 covers the longest accepted text, "10".
            get { return (3); }
        } 
	
        /// <summary>
        /// FBE_NODE_9_Q_PropertyID property <br></br> 
        /// <b>Range:</b> 251 to 251 step 1, <br></br> 
        /// <b>Default:</b> 251<br></br>   
        /// </summary>
        public static uint FBE_NODE_9_Q_PropertyID
        {
            get { return (251); }
        }

        #endregion // FBE_NODE_9_Q Properties

        #region FBE_NODE_9_DEPTH Properties
        /// <summary>
        /// FBE_NODE_9_DEPTH property <br></br> 
        /// <b>Description:</b> Node 9 order. <br></br> 
        /// <b>Range:</b> -12 to -3 step 3, <br></br> 
        /// <b>Default:</b> -3 <br></br> 
        /// 
        /// <br></br>  
        /// </summary>
        public short FBE_NODE_9_DEPTH
        {
            get { return (_TIMP017ProcessingFBE_NODE_9.FBE_NODE_9_DEPTH); }
            // The value is clamped to -12..-3, and then only -12, -9, -6 or -3 is stored. 0
            // becomes -3 and -20 becomes -12, but -7 fails validation and is dropped with no
            // event.
            set 
            {
                short newMin = value;
                if (newMin > -3)
                    newMin = -3;

                if (newMin < -12)
                    newMin = -12;
                if (IsValidFBE_NODE_9_DEPTH(newMin))
                {
			         _TIMP017ProcessingFBE_NODE_9.FBE_NODE_9_DEPTH = newMin;
			         OnPropertyChanged("FBE_NODE_9_DEPTH");
                }
           }
        }

        /// <summary>
        /// FBE_NODE_9_DEPTH_ParameterNumber property <br></br> 
        /// <b>Range:</b> 3 to 3 step 1, <br></br> 
        /// <b>Default:</b> 3<br></br>   
        /// </summary>
        public static uint FBE_NODE_9_DEPTH_ParameterNumber
        {
            get { return (3); }
        }

        /// <summary>
        /// FBE_NODE_9_DEPTH_MaxParameterSize property <br></br> 
        /// <b>Range:</b> 4 to 4 step 1, <br></br> 
        /// <b>Default:</b> 4<br></br>   
        /// </summary>
        public static uint FBE_NODE_9_DEPTH_MaxParameterSize
        {
            // Width 4 covers the longest accepted text, "-12".
            get { return (4); }
        } 
	
        /// <summary>
        /// FBE_NODE_9_DEPTH_PropertyID property <br></br> 
        /// <b>Range:</b> 252 to 252 step 1, <br></br> 
        /// <b>Default:</b> 252<br></br>   
        /// </summary>
        public static uint FBE_NODE_9_DEPTH_PropertyID
        {
            get { return (252); }
        }

        #endregion // FBE_NODE_9_DEPTH Properties

        #region ID Properties
        /// <summary>
        /// ID property <br></br> 
        /// <b>Description:</b> Specified the Node Index or a filter or highest priority to lowest priority: 1) '0' Universal Filter (this filter will be adressed later) 2) '3:5' Track Specific Filters (there will be 50 total and allow 10 filters/track) 3) '6' State Query (request for state re-transmit this filter by itself) 4) '7:15' Track Class filters (10 total to allow 1/class) 5) '16' Focused attention status (this will cause an outrider to re-transmit it's current track list). <br></br> 
        /// <b>Range:</b> 0 to 4294967040 step 1, <br></br> 
        /// <b>Default:</b> 0 <br></br> 
        /// 
        /// <br></br>  
        /// </summary>
        public uint ID
        {
            get { return (_TIMP017ProcessingFBE_NODE_9.ID); }
            // Values above 4294967040 are clamped to it, so uint.MaxValue stores 4294967040. Every
            // value in range passes IsValidID.
            set 
            {
                uint newMin = value;
                if (newMin > 4294967040)
                    newMin = 4294967040;

                if (newMin < 0)
                    newMin = 0;
                if (IsValidID(newMin))
                {
			         _TIMP017ProcessingFBE_NODE_9.ID = newMin;
			         OnPropertyChanged("ID");
                }
           }
        }

        /// <summary>
        /// ID_ParameterNumber property <br></br> 
        /// <b>Range:</b> 0 to 0 step 1, <br></br> 
        /// <b>Default:</b> 0<br></br>   
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get { return (0); }
        }

        /// <summary>
        /// ID_MaxParameterSize property <br></br> 
        /// <b>Range:</b> 0 to 0 step 1, <br></br> 
        /// <b>Default:</b> 0<br></br>   
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            // This is zero because ID is carried in the configuration line prefix, not in the
            // command payload, so it adds nothing to GetEPAPayloadLength.
            get { return (0); }
        } 
	
        /// <summary>
        /// ID_PropertyID property <br></br> 
        /// <b>Range:</b> 1041 to 1041 step 1, <br></br> 
        /// <b>Default:</b> 1041<br></br>   
        /// </summary>
        public static uint ID_PropertyID
        {
            get { return (1041); }
        }

        #endregion // ID Properties

        #region RmrLabel Properties
        /// <summary>
        /// RmrLabel property <br></br> 
        /// <b>Description:</b> Free form descriptive text for RMR.  This token does not appear in the TIMP messages. <br></br> 
        /// <b>Range:</b> 0 to 255 step 1, <br></br> 
        /// <b>Default:</b> "" <br></br> 
        /// 
        /// <br></br>  
        /// </summary>
        public string RmrLabel
        {
            get { return (_TIMP017ProcessingFBE_NODE_9.RmrLabel); }
            set 
            {
                // There is no clamping here. A null label or one longer than 255 characters is
                // dropped with no event, and the previous label stays. An empty label is accepted.
                string newMin = value;
                if (IsValidRmrLabel(newMin))
                {
			         _TIMP017ProcessingFBE_NODE_9.RmrLabel = newMin;
			         OnPropertyChanged("RmrLabel");
                }
           }
        }

        /// <summary>
        /// RmrLabel_ParameterNumber property <br></br> 
        /// <b>Range:</b> 0 to 0 step 1, <br></br> 
        /// <b>Default:</b> 0<br></br>   
        /// </summary>
        public static uint RmrLabel_ParameterNumber
        {
            get { return (0); }
        }

        /// <summary>
        /// RmrLabel_MaxParameterSize property <br></br> 
        /// <b>Range:</b> 0 to 0 step 1, <br></br> 
        /// <b>Default:</b> 0<br></br>   
        /// </summary>
        public static uint RmrLabel_MaxParameterSize
        {
            // This is zero because the label never enters the payload or the configuration lines.
            get { return (0); }
        } 
	
        /// <summary>
        /// RmrLabel_PropertyID property <br></br> 
        /// <b>Range:</b> 65538 to 65538 step 1, <br></br> 
        /// <b>Default:</b> 65538<br></br>   
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
            get { return (65538); }
        }

        #endregion // RmrLabel Properties

        #endregion // Config Properties

        #region Read Only properties
	    #endregion   //Read Only properties
       #endregion // Properties


        #region Functions
        #region Public Functions

        /// <summary>
        /// Sets this CTIMP017ProcessingFBE_NODE_9 to have default values
        /// </summary>
        public virtual void SetDefaultValues()
        {
			// Each default goes through its setter, so it is range-checked and raises
			// PropertyChanged when a handler is attached and SendNotification is true.
			FBE_NODE_9_FCY = 1000.000m;  // Node 9 corner frequency.
			FBE_NODE_9_Q = 10;  // Node 9 Q.
			FBE_NODE_9_DEPTH = -3;  // Node 9 order.
			ID = 0;  // Specified the Node Index or a filter or highest priority to lowest priority: 1) '0' Universal Filter (this filter will be adressed later) 2) '3:5' Track Specific Filters (there will be 50 total and allow 10 filters/track) 3) '6' State Query (request for state re-transmit this filter by itself) 4) '7:15' Track Class filters (10 total to allow 1/class) 5) '16' Focused attention status (this will cause an outrider to re-transmit it's current track list).
			RmrLabel = "";  // Free form descriptive text for RMR.  This token does not appear in the TIMP messages.
        }

        /// <summary>
        /// Sets this CTIMP017ProcessingFBE_NODE_9 to have the passed in values
        /// </summary>
        /// <param name="timp017processingfbe_node_9">
        /// Instance of CTIMP017ProcessingFBE_NODE_9
        /// </param>
        public void SetValues(CTIMP017ProcessingFBE_NODE_9 timp017processingfbe_node_9)
        {
            // Values are copied through the setters, raising one event per property. A null
            // argument throws on this first line before any value changes.
            FBE_NODE_9_FCY = timp017processingfbe_node_9.FBE_NODE_9_FCY;
            FBE_NODE_9_Q = timp017processingfbe_node_9.FBE_NODE_9_Q;
            FBE_NODE_9_DEPTH = timp017processingfbe_node_9.FBE_NODE_9_DEPTH;
            ID = timp017processingfbe_node_9.ID;
            RmrLabel = timp017processingfbe_node_9.RmrLabel;
        }
        /// <summary>
        /// Tests if object passed in is the same type and is set to the same values
        /// </summary>
        /// <param name="other">
        /// Object to test if this object is equivalent to
        /// </param>
        public override bool Equals(object other)
        {
            // Only stored values are compared; SendNotification and attached handlers take no
            // part. The label comparison is ordinal and case-sensitive.
            if (other is CTIMP017ProcessingFBE_NODE_9 &&
				this._TIMP017ProcessingFBE_NODE_9.FBE_NODE_9_FCY == ((CTIMP017ProcessingFBE_NODE_9)other)._TIMP017ProcessingFBE_NODE_9.FBE_NODE_9_FCY &&
				this._TIMP017ProcessingFBE_NODE_9.FBE_NODE_9_Q == ((CTIMP017ProcessingFBE_NODE_9)other)._TIMP017ProcessingFBE_NODE_9.FBE_NODE_9_Q &&
				this._TIMP017ProcessingFBE_NODE_9.FBE_NODE_9_DEPTH == ((CTIMP017ProcessingFBE_NODE_9)other)._TIMP017ProcessingFBE_NODE_9.FBE_NODE_9_DEPTH &&
				this._TIMP017ProcessingFBE_NODE_9.ID == ((CTIMP017ProcessingFBE_NODE_9)other)._TIMP017ProcessingFBE_NODE_9.ID &&
				this._TIMP017ProcessingFBE_NODE_9.RmrLabel == ((CTIMP017ProcessingFBE_NODE_9)other)._TIMP017ProcessingFBE_NODE_9.RmrLabel)
                return (true);
            else
                return (false);
        }
        /// <summary>
        /// Overriden version of the GetHasCode function
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Tests if this objects properties are set to valid values
        /// </summary>
        public virtual bool IsValid()
        {
            // Check to see if any of the values are valid.  

			if (IsValidFBE_NODE_9_FCY(_TIMP017ProcessingFBE_NODE_9.FBE_NODE_9_FCY) ||
				IsValidFBE_NODE_9_Q(_TIMP017ProcessingFBE_NODE_9.FBE_NODE_9_Q) ||
				IsValidFBE_NODE_9_DEPTH(_TIMP017ProcessingFBE_NODE_9.FBE_NODE_9_DEPTH) ||
				IsValidID(_TIMP017ProcessingFBE_NODE_9.ID) ||
				IsValidRmrLabel(_TIMP017ProcessingFBE_NODE_9.RmrLabel))
                return (true);
            else
                return (false);
        }

		/// <summary>
		/// Gets the Configuration String associated with this DataBlock using a LAT2 style
		/// </summary>
		/// <param name="configString">
		/// string to storePassed by reference
		/// </param> 
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is "sub-block,ID," with a trailing comma. With ID 0 it is the numeric
            // value of ST2dot9 followed by ",0,".
            string configBeginning = string.Format("{0},{1},", (ushort)29, ID);

		    GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Gets the Configuration String associated with this DataBlock
        /// </summary>
        /// <param name="configBeginning">
        /// Beginning of string containing Configuration information
        /// </param>
		/// <param name="configString">
		/// string to storePassed by reference
		/// </param> 
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {      
            // The lines are appended, not replaced, so the caller supplies the starting text. Each
            // of the three lines repeats the sub-block number after the prefix and ends in CRLF.
            // The default corner frequency prints as 1000.000 because the decimal keeps its
            // three-digit scale. Values use the invariant culture, so the decimal separator is
            // never a comma.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",configBeginning, (ushort)29, (ushort)1,FBE_NODE_9_FCY); 
                  
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)29, (ushort)2,FBE_NODE_9_Q); 
                  
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)29, (ushort)3,FBE_NODE_9_DEPTH); 
                  
 		}

		/// <summary>
		/// Gets the Configuration String Grouping associated with this DataBlock
		/// </summary>
		/// <param name="configString">
		/// string to storePassed by reference
		/// </param> 
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This replaces the caller's string, and unlike the prefix in GetEPAConfigString it
            // has no trailing comma.
            configString = string.Format("{0},{1}",(ushort)29,ID); 
        }

		/// <summary>
		/// Gets a EPA Macro string containing the parameter value.
		/// </summary>
		/// <param name="prefix">
		/// RMR Prefix stored in a string and passed by reference which is added when generating script variables
		/// </param>
		/// <param name="subBlockNumber">
		/// TIMP Sub Block Number that the parameter to be returned is on
		/// </param>
		/// <param name="parameterNumber">
		/// TIMP Parameter Number to return value generated in variable macro
		/// </param>
		/// <param name="macrostring">
		/// string to store macro generated Passed by reference
		/// </param> 
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        { 
            string header = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // If the sub-block or parameter number does not match, macrostring is left as the
            // caller passed it. A match gives "prefix,value", for example "prefix,10" for the
            // default Q.
            if (subBlockNumber == (ushort)29)
            {
                switch (parameterNumber)
                {
                    case (ushort)1: // "FBE_NODE_9_FCY"
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FBE_NODE_9_FCY);
                     break;

                    case (ushort)2: // "FBE_NODE_9_Q"
                        macrostring = string.Format("{0},{1}", prefix, FBE_NODE_9_Q);
                     break;

                    case (ushort)3: // "FBE_NODE_9_DEPTH"
                        macrostring = string.Format("{0},{1}", prefix, FBE_NODE_9_DEPTH);
                     break;

                }
            }
        }

        /// <summary>
        /// Gets the string representing the length of the payload of this datablock
        /// </summary>
		/// <param name="payloadLength">
		/// uint to store the payload length value Passed by reference
		/// </param> 
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
			// 10 + 3 + 4 + 0 = 17, the sum of the three widths written by GetEPACommandPayload.
			// The label has no width.
			uint length = FBE_NODE_9_FCY_MaxParameterSize + FBE_NODE_9_Q_MaxParameterSize + FBE_NODE_9_DEPTH_MaxParameterSize + ID_MaxParameterSize ;
		   payloadLength = string.Format("{0}", length);
        }

		/// <summary>
		/// Gets the EPA Command Payload for this DataBlock
		/// </summary>
		/// <param name="payload">
		/// string to store the EPA command payload Passed by reference
		/// </param> 
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are appended in the order FCY, Q, DEPTH, and SetEPACommandPayload reads them
            // back in that order. The last argument is the length of the default text: 8 for
            // 1000.000, 2 for 10 and 2 for -3.
            payload += C1Packet.ConvertNumberToString(FBE_NODE_9_FCY, FBE_NODE_9_FCY_MaxParameterSize,FBE_NODE_9_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FBE_NODE_9_Q, FBE_NODE_9_Q_MaxParameterSize,FBE_NODE_9_Q.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FBE_NODE_9_DEPTH, FBE_NODE_9_DEPTH_MaxParameterSize,FBE_NODE_9_DEPTH.ToString().Length);
        }

        /// <summary>
        /// Sets the EPA Command Payload for this DataBlock
        /// </summary>
        /// <param name="payload">
        /// string containing the EPA command payload
        /// </param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // The same index is passed by reference to all three reads, so their order and widths
            // must match GetEPACommandPayload.
            int i = 0;
            // Each read goes through its setter, so a decoded value is clamped and validated. If a
            // later read throws, the fields already read keep their new values.
            FBE_NODE_9_FCY = C1Packet.ConvertStringToNumber(payload,ref i, (FBE_NODE_9_FCY_MaxParameterSize));
            // Convert.ToByte throws OverflowException for a value outside 0..255 before the setter
            // can clamp it.
            FBE_NODE_9_Q = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref i, (FBE_NODE_9_Q_MaxParameterSize)));
            // Convert.ToInt16 likewise throws for a value outside -32768..32767.
            FBE_NODE_9_DEPTH = System.Convert.ToInt16(C1Packet.ConvertStringToNumber(payload,ref i, (FBE_NODE_9_DEPTH_MaxParameterSize)));
        }

        #endregion //Public Functions

        #region Protected Functions

		/// <summary>
		/// Checks to see if the passed fbe_node_9_fcy valid value
		/// </summary>
		/// <param name="fbe_node_9_fcy">
		/// Value decimal.  Hint: Node 9 corner frequency.
		/// </param>
	    protected bool IsValidFBE_NODE_9_FCY(decimal fbe_node_9_fcy)
        {
		    
            // The check works in thousandths of a hertz: 20.000 gives 20000 and 20000.000 gives
            // 20000000, the two bounds. The step test needs a multiple of 10, so 1000.01 (1000010)
            // passes and 1000.005 (1000005) fails. Convert.ToInt64 rounds first, so 1000.0004
            // (1000000.4, rounded to 1000000) passes and is stored unrounded.
            bool valid = true;// Assume good

            // Check the range and multiplier
            if (System.Convert.ToInt64(fbe_node_9_fcy * 1000) < System.Convert.ToInt64(20000.000m) ||
                System.Convert.ToInt64(fbe_node_9_fcy * 1000) > System.Convert.ToInt64(20000000.000m))
                valid = false;

            else if (System.Convert.ToInt64(fbe_node_9_fcy * 1000) % System.Convert.ToInt64(10.000m) != 0 && fbe_node_9_fcy != 20000.000m)
                valid = false;

            return (valid);

        }

		/// <summary>
		/// Checks to see if the passed fbe_node_9_q valid value
		/// </summary>
		/// <param name="fbe_node_9_q">
		/// Value byte.  Hint: Node 9 Q.
		/// </param>
	    protected bool IsValidFBE_NODE_9_Q(byte fbe_node_9_q)
        {
		    
            // Only 5 and 10 pass; for 7, (7 - 5) % 5 is 2.
            bool valid = true;// Assume good

            // Check the range and multiplier
            if (fbe_node_9_q < 5 || fbe_node_9_q > 10)
                valid = false;
		    
            else if ((fbe_node_9_q - 5) % 5 != 0 && fbe_node_9_q != 10)
                valid = false;

            return (valid);

        }

		/// <summary>
		/// Checks to see if the passed fbe_node_9_depth valid value
		/// </summary>
		/// <param name="fbe_node_9_depth">
		/// Value short.  Hint: Node 9 order.
		/// </param>
	    protected bool IsValidFBE_NODE_9_DEPTH(short fbe_node_9_depth)
        {
		    
            // Only -12, -9, -6 and -3 pass; for -7, (-7 + 12) % 3 is 2.
            bool valid = true;// Assume good

            // Check the range and multiplier
            if (fbe_node_9_depth < -12 || fbe_node_9_depth > -3)
                valid = false;
		    
            else if ((fbe_node_9_depth - -12) % 3 != 0 && fbe_node_9_depth != -3)
                valid = false;

            return (valid);

        }

		/// <summary>
		/// Checks to see if the passed id valid value
		/// </summary>
		/// <param name="id">
		/// Value uint.  Hint: Specified the Node Index or a filter or highest priority to lowest priority: 1) '0' Universal Filter (this filter will be adressed later) 2) '3:5' Track Specific Filters (there will be 50 total and allow 10 filters/track) 3) '6' State Query (request for state re-transmit this filter by itself) 4) '7:15' Track Class filters (10 total to allow 1/class) 5) '16' Focused attention status (this will cause an outrider to re-transmit it's current track list).
		/// </param>
	    protected bool IsValidID(uint id)
        {
		    
            bool valid = true;// Assume good

            // Check the range and multiplier
            if (id < 0 || id > 4294967040)
                valid = false;
		    
            else if (id % 1 != 0 && id != 4294967040)
                valid = false;

            return (valid);

        }

		/// <summary>
		/// Checks to see if the passed rmrlabel valid value
		/// </summary>
		/// <param name="rmrlabel">
		/// Value string.  Hint: Free form descriptive text for RMR.  This token does not appear in the TIMP messages.
		/// </param>
	    protected bool IsValidRmrLabel(string rmrlabel)
        {
		    
            // Null fails and an empty string passes. 255 characters pass and 256 fail.
            bool valid = true;// Assume good

            // Check the range and multiplier
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
                valid = false;

            return (valid);

        }
        #endregion //Protected Functions
        #region Private Functions

		/// <summary>
		/// Fires a notifcation on the changing property
		/// </summary>
		/// <param name="name">
		/// Name of the property
		/// </param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Nothing is raised without a handler or while SendNotification is false.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }

        #endregion //Private Functions
        #endregion //Functions
    }
}
