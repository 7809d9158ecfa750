using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace BeltaRex
{
          /// <summary>
    /// This is the manager class for the object CTIMP018SignalGenerator.<br />
    /// -<br />
    /// This object is of type group.<br />
    /// </summary>
    public class CTIMP018SignalGenerator : INotifyPropertyChanged
    {

        /// <summary>
        /// Holds only this group's own ID and RmrLabel. The level sub-block lives in a separate
        /// object.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP018SignalGenerator
        {
	        public uint ID;
	        public string RmrLabel;
         }
        private STIMP018SignalGenerator _TIMP018SignalGenerator;

	    /// <summary>
	    /// Created at field initialization so it exists before the constructor body calls
	    /// SetDefaultValues.
	    /// </summary>
	    private CTIMP018SignalGeneratorLEVEL _TIMP018SignalGeneratorLEVEL = new CTIMP018SignalGeneratorLEVEL();

        private bool _SendNotification = true;

        /// <summary>
        /// CTIMP018SignalGenerator Class Constructor.<br />
        /// Initializes the object and sets the default values for this instance.
        /// </summary>
        public CTIMP018SignalGenerator()
        {
            // Struct string fields start as null. The label is made non-null before the virtual
            // SetDefaultValues runs.
            _TIMP018SignalGenerator.RmrLabel = string.Empty;

            this.SetDefaultValues();
        }


        /// <summary>
        /// This constructor accepts a CTIMP018SignalGenerator object to set the values of the object initially.
        /// <br />
        /// <seealso cref="CTIMP018SignalGenerator()"/>
        /// </summary>
        /// <param name="timp018signalgenerator">The instance of CTIMP018SignalGenerator that you
        /// want to initialize this object to.</param>
        public CTIMP018SignalGenerator(CTIMP018SignalGenerator timp018signalgenerator)
            : this()
        {
            // Defaults are applied first by this(), then the source's values are revalidated
            // through the setters.
            this.SetValues(timp018signalgenerator);
        }

        /// <summary>
        /// CTIMP018SignalGenerator Class Destructor.
        /// </summary>
        ~CTIMP018SignalGenerator()
        {
        }
        #region Normal C# property definitions

        /// <summary>
        /// This property gets/sets the property ID<br />
        /// <br />
        /// Description: RoomR object unique identification number. Set to 0 to disable RoomR and Keep EPIC settings in effect.<br />
        /// Property ID (PID): 1041<br/>
        /// Details:<br />
        /// Maximum value: 4294967040  Default Value: 0<br/>
        /// <seealso cref="PropertyChangedEventHandler"/>
        /// </summary>
        public uint ID
        {
            get { return _TIMP018SignalGenerator.ID; }
            set
            {
                // Values above 4294967040 are clamped to it. Valid values raise PropertyChanged
                // even when unchanged.
                uint value2 = value;
                if (value2 > (uint)4294967040) {
                    value2 = (uint)4294967040;
                }
                if (value2 < (uint)0) {
                    value2 = (uint)0;
                }
                if (IsValidID(value2)) {
                    _TIMP018SignalGenerator.ID = value2;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// This property gets/sets the property RmrLabel<br />
        /// <br />
        /// Description: The label used to identify this object in the EPIC XML<br />
        /// Property ID (PID): 65538<br/>
        /// Details:<br />
        /// Max Character Length: 255  Default Value: <br/>
        /// <seealso cref="PropertyChangedEventHandler"/>
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP018SignalGenerator.RmrLabel; }
            set
            {
                string value2 = value;
                // A null label or one longer than 255 characters is dropped and the previous label
                // kept.
                if (IsValidRmrLabel(value2)) {
                    _TIMP018SignalGenerator.RmrLabel = value2;
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// This property gets/sets the property TIMP018SignalGeneratorLEVEL
        /// </summary>
        public CTIMP018SignalGeneratorLEVEL TIMP018SignalGeneratorLEVEL
        {
            get { return _TIMP018SignalGeneratorLEVEL; }
            // Stores the reference as given, with no null check and no PropertyChanged
            // notification.
            set { _TIMP018SignalGeneratorLEVEL = value; }
        }
        #endregion

        #region Default Property Values

        /// <summary>
        /// default ID<br />
        /// <br />
        /// Description: RoomR object unique identification number. Set to 0 to disable RoomR and Keep EPIC settings in effect.<br />
        /// Property ID (PID): 1041<br/>
        /// Details:<br />
        /// Maximum value: 4294967040  Default Value: 0<br/>
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// ID's Maximum Parameter Size<br />
        /// <br />
        /// Description: RoomR object unique identification number. Set to 0 to disable RoomR and Keep EPIC settings in effect.<br />
        /// Property ID (PID): 1041<br/>
        /// Details:<br />
        /// Maximum value: 4294967040  Default Value: 0<br/>
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            // Size 0 keeps ID out of the payload length, so GetEPAPayloadLength yields "0".
            get { return 0; }
        }

        /// <summary>
        /// ID's default Property ID<br />
        /// <br />
        /// Description: RoomR object unique identification number. Set to 0 to disable RoomR and Keep EPIC settings in effect.<br />
        /// Property ID (PID): 1041<br/>
        /// Details:<br />
        /// Maximum value: 4294967040  Default Value: 0<br/>
        /// </summary>
        public static uint ID_PropertyID
        {
            get { return 1041; }
        }
        /// <summary>
        /// default RmrLabel<br />
        /// <br />
        /// Description: The label used to identify this object in the EPIC XML<br />
        /// Property ID (PID): 65538<br/>
        /// Details:<br />
        /// Max Character Length: 255  Default Value: <br/>
        /// </summary>
        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// RmrLabel's Maximum Parameter Size<br />
        /// <br />
        /// Description: The label used to identify this object in the EPIC XML<br />
        /// Property ID (PID): 65538<br/>
        /// Details:<br />
        /// Max Character Length: 255  Default Value: <br/>
        /// </summary>
        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }

        /// <summary>
        /// RmrLabel's default Property ID<br />
        /// <br />
        /// Description: The label used to identify this object in the EPIC XML<br />
        /// Property ID (PID): 65538<br/>
        /// Details:<br />
        /// Max Character Length: 255  Default Value: <br/>
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
            get { return 65538; }
        }
        #endregion


        /// <summary>
        /// This function sets the defaults for this instance.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.ID = (uint)0;
            this.RmrLabel = "";
            // The level ID is assigned after the level's own reset so that 1 is the value that
            // remains.
            this.TIMP018SignalGeneratorLEVEL.SetDefaultValues();
            this.TIMP018SignalGeneratorLEVEL.ID = 1;
        }

        /// <summary>
        /// Copies the value of properties of the provided CTIMP018SignalGenerator into
        /// the properties for this instance.
        /// </summary>
        /// <param name="timp018signalgenerator">The instance of CTIMP018SignalGenerator that you
        /// want to initialize this object to.</param>
        public void SetValues(CTIMP018SignalGenerator timp018signalgenerator)
        {
            // A null argument throws NullReferenceException.
            this.ID = timp018signalgenerator.ID;
            this.RmrLabel = timp018signalgenerator.RmrLabel;
            // Replaces the level with a new instance built from the source's level instead of
            // sharing the source's reference. Handlers attached to the old level object stay on
            // that object.
            this.TIMP018SignalGeneratorLEVEL = new CTIMP018SignalGeneratorLEVEL(timp018signalgenerator.TIMP018SignalGeneratorLEVEL);
        }

        /// <summary>
        /// Compares the instance of the provided object with this instance.
        /// </summary>
        /// <param name="other">The object to compare with this instance.</param>
        /// <returns>true if all values are equal.</returns>
        public override bool Equals(Object other)
        {
            if (!(other is CTIMP018SignalGenerator)) return false;

            // Equality also requires the two level objects to be equal by their own Equals.
            return (this._TIMP018SignalGenerator.ID == (uint)(((CTIMP018SignalGenerator)other)._TIMP018SignalGenerator.ID))
                && (this._TIMP018SignalGenerator.RmrLabel == (string)(((CTIMP018SignalGenerator)other)._TIMP018SignalGenerator.RmrLabel))
                && (this._TIMP018SignalGeneratorLEVEL.Equals(((CTIMP018SignalGenerator)other)._TIMP018SignalGeneratorLEVEL));

        }

        /// <summary>
        /// This function helps when using a hash table.<br />
        /// Return the base's GetHasCode result as the hash code of this object.
        /// </summary>
        /// <returns>Result of base.GetHashCode</returns>
        public override Int32 GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// This method validates the properties of this object to ensure they fit within the valid range given in the ICD.
        /// </summary>
        /// <returns>true if all properties are valid.</returns>
        public virtual bool IsValid()
        {
            return IsValidID(_TIMP018SignalGenerator.ID)
                || IsValidRmrLabel(_TIMP018SignalGenerator.RmrLabel);
        }


        /// <summary>
        /// This function adds the EPIC configuration for this object into the given configString<br />
        /// EPIC can then use the contents of configString to configure the device.
        /// </summary>
        /// <param name="configString">The configuration string the lines are appended to.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // 22 is the subblock number for CTIMP018SignalGenerator

	        string configBeginning = string.Format("{0},{1},", 0x0016, this.ID);
	        // Builds the prefix "22,<ID>,". For example, ID 5 gives "22,5,". This group's own
	        // overload adds no lines.
	        this.GetEPAConfigString(configBeginning, ref configString);
	        // The level writes its lines under this group's prefix, so they begin with 22 and the
	        // group's ID rather than the level's own ID.
	        this._TIMP018SignalGeneratorLEVEL.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// This function adds the EPIC configuration for this object into the given configString<br />
        /// based on the configBeginning that was passed in.<br />
        /// This function gets called by the parent object, and the parent passes in its configBeginning and the config string to use.<br />
        /// This way, the parent object can control the subBlockNumber and object ID that are being used in the config string for this object.
        /// </summary>
        /// <param name="configBeginning">The subblock number and object ID that start each line.</param>
        /// <param name="configString">The configuration string the lines are appended to.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        /// <summary>
        /// This function adds the EPIC configuration for this object into the given configString<br />
        /// This function should only be used for GROUP type objects or TABLE type objects.<br />
        /// This function adds the subblock number and the object using it into the group config string.
        /// </summary>
        /// <param name="configString">Receives the group configuration string.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
	        // Overwrites configString rather than appending to it. For example, ID 5 gives "22,5".
	        configString = string.Format("{0},{1}", 0x0016, this.ID);
        }
       /// <summary>
        /// This function gets the EPIC Macro String that is used to set/get data from this object.
        /// </summary>
        /// <param name="prefix">The prefix of the macro string.</param>
        /// <param name="subBlockNumber">The subblock number of the requested value.</param>
        /// <param name="parameterNumber">The parameter number of the requested value.</param>
        /// <param name="macrostring">Receives the macro string.</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
	        // The prefix passed on to the level already carries the caller's prefix, sub-block and
	        // parameter number, each followed by a comma.
	        string submacromessage = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
	        
        	switch (subBlockNumber)
            {
		        // This group has no parameters of its own, so sub-block 22 leaves macrostring
		        // unchanged.
		        case 22:  //CTIMP018SignalGenerator
		            break;
                // Sub-block 1 is the level. Any sub-block other than 1 or 22 also leaves
                // macrostring unchanged.
                case 1:
		            _TIMP018SignalGeneratorLEVEL.GetEPAMacroString(submacromessage, subBlockNumber, parameterNumber, ref macrostring);
		            break;
            }
        }

        /// <summary>
        /// This function gets the EPIC Payload Length which is used when defining a command.
        /// </summary>
        /// <param name="payloadLength">The payload length for the config message.</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
	        // Counts only this group's ID, whose size is 0. The level's fields are not included.
	        uint PayloadLengthTemp = 
		          ID_MaxParameterSize
		        ;
	        
	        payloadLength = string.Format("{0}", PayloadLengthTemp);
        }

       /// <summary>
        /// This function gets the payload of the Command based on the parameters to the EPIC Command.
        /// </summary>
        /// <param name="payload">The EPIC Command Payload for the config message.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

       /// <summary>
        /// This function takes in the response of the EPIC Command and parses it into the properties of this object.
        /// </summary>
        /// <param name="payload">The EPIC Command Payload for the config message.</param>
        public virtual void SetEPACommandPayload(string payload)
        {
        }

        /// <summary>
        /// Checks the range for this property (id) and returns if the value is valid or not.<br />
        /// Within ICD: Yes<br />
        /// Description: "RoomR object unique identification number. Set to 0 to disable RoomR and Keep EPIC settings in effect."<br />
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            if (id < 0  || id > 4294967040)
            {
                valid = false;
            }
            else if (id % 1 != 0
                && id != 4294967040)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Checks the range for this property (rmrlabel) and returns if the value is valid or not.<br />
        /// Within ICD: Yes<br />
        /// Description: "The label used to identify this object in the EPIC XML"<br />
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }

            return valid;
        }

        public bool TIMP018SignalGeneratorLEVELEquals(CTIMP018SignalGeneratorLEVEL other)
		{
	        // Compares the held level with the argument using the level's own Equals.
	        return _TIMP018SignalGeneratorLEVEL.Equals(other);
	    }

       #region Events

        /// <summary>
        /// A function that references the OnPropertyChanged event if it is not null.<br />
        /// By using PropertyChangedEventHandler, it can notify of the changes in
        /// properties as they are happening.
        /// <br />
        /// <seealso cref="PropertyChangedEventHandler"/>
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A function to send out the PropertyChanged notification from within this object.
        /// <br />
        /// <seealso cref="PropertyChangedEventHandler"/>
        /// </summary>
        /// <param name="name">A string containing the name of the property that has changed.</param>
        protected virtual void OnPropertyChanged(String name)
        {
            // Fires after every accepted set, even when the new value equals the old one.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

    }

}
