using RenneMex;
namespace BeltaRex
{
    using System;
    using System.Runtime.InteropServices;    
    using System.ComponentModel;

    // Constructors/Destructor ************************************************      
    // Constructor and Destructor functions of a class. 

    // Member Functions *******************************************************
    // 
    // Class Functions -----------------------------------------

    public class CTIMP018SRMicrophoneLEVEL: INotifyPropertyChanged
    {
        // All data stored in structure to support direct copy operations.       
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]         
        struct STIMP018SRMicrophoneLEVEL 
        {
            // TIMP18 SRMicrophone Level Gain Fine
            public decimal LEVEL_GAIN_FINE;		

            // TIMP18 SRMicrophone Level Mute
            public byte LEVEL_MUTE;		

            // TIMP18 SRMicrophone Level Phantom Power
            public byte LEVEL_PHAN_PWR;		

            // TIMP18 SRMicrophone Level Gain Coarse
            public byte LEVEL_GAIN_COARSE;		

            // TIMP18 SRMicrophone Level Max Gain Fine
            public decimal LEVEL_MAX_GAIN;		

            // TIMP18 SRMicrophone Level Min Gain Fine
            public decimal LEVEL_MIN_GAIN;		

            // TIMP18 SRMicrophone Level Type
            public byte LEVEL_TYPE;		

            // TIMP18 SRMicrophone ID
            public uint ID;            

            // RmrLabel string
            public string RmrLabel;            
        }

        /// <summary>
        /// Holds every value behind the properties. Setters write here only after clamping and
        /// validation, while Equals reads the fields directly.
        /// </summary>
        private STIMP018SRMicrophoneLEVEL _TIMP018SRMicrophoneLEVEL = new STIMP018SRMicrophoneLEVEL();
        private bool _SendNotification = true;
        

        #region constants
        // Default Constructor of the class.
        public CTIMP018SRMicrophoneLEVEL()
        {           
            // The label is made non-null before SetDefaultValues runs, so it stays non-null even
            // if an override of that virtual method leaves the label alone.
            _TIMP018SRMicrophoneLEVEL.RmrLabel = string.Empty;
            // This virtual call runs any derived override before the derived constructor body, so
            // an override must not rely on fields that constructor sets.
            SetDefaultValues();
        }

        // Constructor by passing all data
        public CTIMP018SRMicrophoneLEVEL(CTIMP018SRMicrophoneLEVEL timp018srmicrophonelevel)
            : this()
        {            
            // The defaults are applied first, then every value is copied through the public
            // setters, so each one is clamped and validated again. No handler can be attached yet,
            // so the change events reach nobody.
            SetValues(timp018srmicrophonelevel);
        }

        // Destructor
        ~CTIMP018SRMicrophoneLEVEL()
        {   
        }

        #endregion

        #region properties

        /// <summary>
        /// TIMP18 SRMicrophone Level Gain Fine
        ///	Range: -65dB to +20dB
        ///	Resolution: 0.5dB between -65dB and +20dB
        ///	Invalid: none.
        /// </summary>
        public decimal LEVEL_GAIN_FINE
        {
            get { return _TIMP018SRMicrophoneLEVEL.LEVEL_GAIN_FINE; }
            set
            {
                // Limit the value.
                decimal newValue = value;
                // Every setter follows the same rule: clamp into range, then validate, and drop a
                // rejected value without notice. For example, 25 is stored as 20, while 12.3 is in
                // range but off the 0.5 dB step, so the old value and no event remain.
                if (newValue > 20)
                {
                    newValue = 20;
                }
                if (newValue < -65)
                {
                    newValue = -65;
                }
                // Make sure the value is valid.
                if (IsValidLEVEL_GAIN_FINE(newValue))
                {
                    _TIMP018SRMicrophoneLEVEL.LEVEL_GAIN_FINE = newValue;
                    // The event is raised on every accepted assignment, even when the new value
                    // equals the stored one.
                    OnPropertyChanged("LEVEL_GAIN_FINE");
                }
            }
        }

        /// <summary>
        /// TIMP18 SRMicrophone Level Mute
        ///	State: Off/On/ForceOn
        ///	Invalid: none.
        /// </summary>
        public byte LEVEL_MUTE
        {
            get { return _TIMP018SRMicrophoneLEVEL.LEVEL_MUTE; }
            set
            {
                // Limit the value.
                byte newValue = value;
                // Values above 2 are stored as 2, so every byte passes validation. For example, 7
                // becomes 2.
                if (newValue > 2)
                {
                    newValue = 2;
                }
                if (newValue < 0)
                {
                    newValue = 0;
                }
                // Make sure the value is valid.
                if (IsValidLEVEL_MUTE(newValue))
                {
                    _TIMP018SRMicrophoneLEVEL.LEVEL_MUTE = newValue;
                    OnPropertyChanged("LEVEL_MUTE");
                }
            }
        }

        /// <summary>
        /// TIMP18 SRMicrophone Level Phantom Power
        ///	State: Off/On/ForceOn
        ///	Invalid: none.
        /// </summary>
        public byte LEVEL_PHAN_PWR
        {
            get { return _TIMP018SRMicrophoneLEVEL.LEVEL_PHAN_PWR; }
            set
            {
                // Limit the value.
                byte newValue = value;
                // This uses the same clamp as LEVEL_MUTE, so 3 through 255 are stored as 2.
                if (newValue > 2)
                {
                    newValue = 2;
                }
                if (newValue < 0)
                {
                    newValue = 0;
                }
                // Make sure the value is valid.
                if (IsValidLEVEL_PHAN_PWR(newValue))
                {
                    _TIMP018SRMicrophoneLEVEL.LEVEL_PHAN_PWR = newValue;
                    OnPropertyChanged("LEVEL_PHAN_PWR");
                }
            }
        }

        /// <summary>
        /// TIMP18 SRMicrophone Level Gain Coarse
        ///	Range: 0dB to 56dB
        /// </summary>
        public byte LEVEL_GAIN_COARSE
        {
            get { return _TIMP018SRMicrophoneLEVEL.LEVEL_GAIN_COARSE; }
            set
            {
                // Limit the value.
                byte newValue = value;
                // Coarse gain moves in whole dB steps from 0 to 56. For example, 60 is stored as
                // 56.
                if (newValue > 56)
                {
                    newValue = 56;
                }
                if (newValue < 0)
                {
                    newValue = 0;
                }
                // Make sure the value is valid.
                if (IsValidLEVEL_GAIN_COARSE(newValue))
                {
                    _TIMP018SRMicrophoneLEVEL.LEVEL_GAIN_COARSE = newValue;
                    OnPropertyChanged("LEVEL_GAIN_COARSE");
                }
            }
        }

        /// <summary>
        /// TIMP18 SRMicrophone Level Max Gain Fine
        ///	Range: -65dB to +20dB
        ///	Resolution: 0.5dB between –65dB and 20dB
        ///	Invalid: none.
        /// </summary>
        public decimal LEVEL_MAX_GAIN
        {
            get { return _TIMP018SRMicrophoneLEVEL.LEVEL_MAX_GAIN; }
            set
            {
                // Limit the value.
                decimal newValue = value;
                // This value is not checked against LEVEL_MIN_GAIN. Each of the two is held only
                // to its own -65 to +20 range and 0.5 dB step.
                if (newValue > 20)
                {
                    newValue = 20;
                }
                if (newValue < -65)
                {
                    newValue = -65;
                }
                // Make sure the value is valid.
                if (IsValidLEVEL_MAX_GAIN(newValue))
                {
                    _TIMP018SRMicrophoneLEVEL.LEVEL_MAX_GAIN = newValue;
                    OnPropertyChanged("LEVEL_MAX_GAIN");
                }
            }
        }

        /// <summary>
        /// TIMP18 SRMicrophone Level Min Gain Fine
        ///	Range: -65dB to +20dB
        ///	Resolution: 0.5dB between –65dB and 20dB
        ///	Invalid: none.
        /// </summary>
        public decimal LEVEL_MIN_GAIN
        {
            get { return _TIMP018SRMicrophoneLEVEL.LEVEL_MIN_GAIN; }
            set
            {
                // Limit the value.
                decimal newValue = value;
                if (newValue > 20)
                {
                    newValue = 20;
                }
                if (newValue < -65)
                {
                    newValue = -65;
                }
                // Make sure the value is valid.
                if (IsValidLEVEL_MIN_GAIN(newValue))
                {
                    _TIMP018SRMicrophoneLEVEL.LEVEL_MIN_GAIN = newValue;
                    OnPropertyChanged("LEVEL_MIN_GAIN");
                }
            }
        }

        /// <summary>
        /// TIMP18 SRMicrophone Level Type
        ///	State: Mic Line/Mic Level Line
        ///	Invalid: none.
        /// </summary>
        public byte LEVEL_TYPE
        {
            get { return _TIMP018SRMicrophoneLEVEL.LEVEL_TYPE; }
            set
            {
                // Limit the value.
                byte newValue = value;
                // Values above 2 are stored as 2, so every byte passes validation.
                if (newValue > 2)
                {
                    newValue = 2;
                }
                if (newValue < 0)
                {
                    newValue = 0;
                }
                // Make sure the value is valid.
                if (IsValidLEVEL_TYPE(newValue))
                {
                    _TIMP018SRMicrophoneLEVEL.LEVEL_TYPE = newValue;
                    OnPropertyChanged("LEVEL_TYPE");
                }
            }
        }

        /// <summary>
        /// TIMP18 SRMicrophone ID
        ///	Combination of block type and block number. 
        ///	Range: 0 through 4294967040
        ///	Resolution: 1        
        /// </summary>
        public uint ID
        {
            get { return _TIMP018SRMicrophoneLEVEL.ID; }
            set
            {
                // Limit the value.
                uint newValue = value;
                // Any value above 4294967040 is stored as 4294967040, so every uint is accepted.
                if (newValue > 4294967040)
                {
                    newValue = 4294967040;
                }
                if (newValue < 0)
                {
                    newValue = 0;
                }
                // Make sure the value is valid.
                if (IsValidID(newValue))
                {
                    _TIMP018SRMicrophoneLEVEL.ID = newValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// RmrLabel string
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP018SRMicrophoneLEVEL.RmrLabel; }
            // A null label or one longer than 255 characters is ignored, and the stored label and
            // events stay unchanged.
            set
            {
                // Limit the value.
                string newValue = value;                
                // Make sure the value is valid.
                if (IsValidRmrLabel(newValue))
                {
                    _TIMP018SRMicrophoneLEVEL.RmrLabel = newValue;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }


        #endregion        
       
        /// <summary>
        /// Each ParameterNumber must match the literal used for that field in GetEPAConfigString
        /// and GetEPAMacroString (1, 2, 3, 4, 7, 8, 9). The MaxParameterSize values set the payload
        /// widths and sum to 38 in GetEPAPayloadLength.
        /// </summary>
        public static uint LEVEL_GAIN_FINE_ParameterNumber
        {
            get
            {
                return (1);
            }
        }
        public static uint LEVEL_GAIN_FINE_MaxParameterSize
        {
            get
            {
                return (8);
            }
        }
        public static uint LEVEL_GAIN_FINE_PropertyID
        {
            get
            {
                return (1);
            }
        }
        public static uint LEVEL_MUTE_ParameterNumber
        {
            get
            {
                return (2);
            }
        }
        public static uint LEVEL_MUTE_MaxParameterSize
        {
            get
            {
                return (3);
            }
        }
        public static uint LEVEL_MUTE_PropertyID
        {
            get
            {
                return (2);
            }
        }
        public static uint LEVEL_PHAN_PWR_ParameterNumber
        {
            get
            {
                return (3);
            }
        }
        public static uint LEVEL_PHAN_PWR_MaxParameterSize
        {
            get
            {
                return (6);
            }
        }
        public static uint LEVEL_PHAN_PWR_PropertyID
        {
            get
            {
                return (3);
            }
        }
        public static uint LEVEL_GAIN_COARSE_ParameterNumber
        {
            get
            {
                return (4);
            }
        }
        public static uint LEVEL_GAIN_COARSE_MaxParameterSize
        {
            get
            {
                return (6);
            }
        }
        public static uint LEVEL_GAIN_COARSE_PropertyID
        {
            get
            {
                return (4);
            }
        }
        public static uint LEVEL_MAX_GAIN_ParameterNumber
        {
            get
            {
                return (7);
            }
        }
        public static uint LEVEL_MAX_GAIN_MaxParameterSize
        {
            get
            {
                return (6);
            }
        }
        public static uint LEVEL_MAX_GAIN_PropertyID
        {
            get
            {
                return (7);
            }
        }
        public static uint LEVEL_MIN_GAIN_ParameterNumber
        {
            get
            {
                return (8);
            }
        }
        public static uint LEVEL_MIN_GAIN_MaxParameterSize
        {
            get
            {
                return (6);
            }
        }
        public static uint LEVEL_MIN_GAIN_PropertyID
        {
            get
            {
                return (8);
            }
        }
        public static uint LEVEL_TYPE_ParameterNumber
        {
            get
            {
                return (9);
            }
        }
        public static uint LEVEL_TYPE_MaxParameterSize
        {
            get
            {
                return (3);
            }
        }
        public static uint LEVEL_TYPE_PropertyID
        {
            get
            {
                return (9);
            }
        }
        public static uint ID_ParameterNumber
        {
            get
            {
                return (0); // Non-EPA controlled, no parameter #  
            }
        }
        public static uint ID_MaxParameterSize
        {
            get
            {
                return (0); // Non-EPA controlled, no MaxParameterSize 
            }
        }
        public static uint ID_PropertyID
        {
            get
            {
                return (0x411); // PropertyID
            }
        }
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return (0); // Non-EPA controlled, no parameter #  
            }
        }
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return (0); // Non-EPA controlled, no MaxParameterSize 
            }
        }
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return (0x10002); // PropertyID
            }
        }

        // EPA/Custom Functions ------------------------------------



        /// <summary>
        /// This function is called to set the data members of the class to their default values.
        /// </summary>        
        public virtual void SetDefaultValues()
        {            
            // Defaults go through the setters and raise PropertyChanged for any subscriber. The
            // max and min gain defaults span the whole -65 to +20 dB range.
            LEVEL_GAIN_FINE = (Decimal)0.0;  
            LEVEL_MUTE = (Byte)0;
            LEVEL_PHAN_PWR = (Byte)0;
            LEVEL_GAIN_COARSE = (Byte)0;
            LEVEL_MAX_GAIN = (Decimal)20.0;  
            LEVEL_MIN_GAIN = (Decimal)(-65.0);  
            LEVEL_TYPE = (Byte)0;  
            ID = (UInt32)0;
            RmrLabel = "";
            
        }

        /// <summary>
        /// This function is called to set the data members of the class to the values passed in.  Use this function when copying this class. 
        /// </summary>
        /// <param name="timp018srmicrophonelevel">
        /// The passed class containing the values to use.
        /// </param>
        public void SetValues(CTIMP018SRMicrophoneLEVEL timp018srmicrophonelevel)
        {
            // A null argument throws NullReferenceException. Each value passes through its setter,
            // so each assignment can raise PropertyChanged.
            LEVEL_GAIN_FINE = timp018srmicrophonelevel.LEVEL_GAIN_FINE;
            LEVEL_MUTE = timp018srmicrophonelevel.LEVEL_MUTE;
            LEVEL_PHAN_PWR = timp018srmicrophonelevel.LEVEL_PHAN_PWR;
            LEVEL_GAIN_COARSE = timp018srmicrophonelevel.LEVEL_GAIN_COARSE;
            LEVEL_MAX_GAIN = timp018srmicrophonelevel.LEVEL_MAX_GAIN;
            LEVEL_MIN_GAIN = timp018srmicrophonelevel.LEVEL_MIN_GAIN;
            LEVEL_TYPE = timp018srmicrophonelevel.LEVEL_TYPE;
            ID = timp018srmicrophonelevel.ID;
            RmrLabel = timp018srmicrophonelevel.RmrLabel;
            
        }

        /// <summary>
        /// This function is called to compare the class to another.
        /// </summary>
        /// <param name="other">
        /// The object to compare this instance of ...
        /// </param>
        /// <returns>
        /// boolean - true if the other class is equal to this one.  
        /// </returns>
        public override bool Equals(object other)
        {
            // Check if this is a derived class.
            if (!(other is CTIMP018SRMicrophoneLEVEL))
            {
                // Objects are not equal.
                return false;
            }

            // Now see if the properties are equal
            return
             _TIMP018SRMicrophoneLEVEL.LEVEL_GAIN_FINE == ((CTIMP018SRMicrophoneLEVEL)other)._TIMP018SRMicrophoneLEVEL.LEVEL_GAIN_FINE &&
             _TIMP018SRMicrophoneLEVEL.LEVEL_MUTE == ((CTIMP018SRMicrophoneLEVEL)other)._TIMP018SRMicrophoneLEVEL.LEVEL_MUTE &&
             _TIMP018SRMicrophoneLEVEL.LEVEL_PHAN_PWR == ((CTIMP018SRMicrophoneLEVEL)other)._TIMP018SRMicrophoneLEVEL.LEVEL_PHAN_PWR &&
             _TIMP018SRMicrophoneLEVEL.LEVEL_GAIN_COARSE == ((CTIMP018SRMicrophoneLEVEL)other)._TIMP018SRMicrophoneLEVEL.LEVEL_GAIN_COARSE &&
             _TIMP018SRMicrophoneLEVEL.LEVEL_MAX_GAIN == ((CTIMP018SRMicrophoneLEVEL)other)._TIMP018SRMicrophoneLEVEL.LEVEL_MAX_GAIN &&
             _TIMP018SRMicrophoneLEVEL.LEVEL_MIN_GAIN == ((CTIMP018SRMicrophoneLEVEL)other)._TIMP018SRMicrophoneLEVEL.LEVEL_MIN_GAIN &&
             _TIMP018SRMicrophoneLEVEL.LEVEL_TYPE == ((CTIMP018SRMicrophoneLEVEL)other)._TIMP018SRMicrophoneLEVEL.LEVEL_TYPE && 
             _TIMP018SRMicrophoneLEVEL.ID == ((CTIMP018SRMicrophoneLEVEL)other)._TIMP018SRMicrophoneLEVEL.ID && 
             _TIMP018SRMicrophoneLEVEL.RmrLabel == ((CTIMP018SRMicrophoneLEVEL)other)._TIMP018SRMicrophoneLEVEL.RmrLabel;
        }
    
        /// <summary>
        /// This function is called when getting the class' hash code
        /// </summary>
        /// <returns>
        /// int - The class hash code.
        /// </returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        /// <summary>
        /// This function is called to determine if the properties of the class are valid.
        /// </summary>
        /// <returns>
        /// boolean - true if any values are valid, otherwise false.
        /// </returns>
        public virtual bool IsValid()
        {
            return IsValidLEVEL_GAIN_FINE(_TIMP018SRMicrophoneLEVEL.LEVEL_GAIN_FINE) || 
                    IsValidLEVEL_MUTE(_TIMP018SRMicrophoneLEVEL.LEVEL_MUTE) || 
                    IsValidLEVEL_PHAN_PWR(_TIMP018SRMicrophoneLEVEL.LEVEL_PHAN_PWR) || 
                    IsValidLEVEL_GAIN_COARSE(_TIMP018SRMicrophoneLEVEL.LEVEL_GAIN_COARSE) || 
                    IsValidLEVEL_MAX_GAIN(_TIMP018SRMicrophoneLEVEL.LEVEL_MAX_GAIN) || 
                    IsValidLEVEL_MIN_GAIN(_TIMP018SRMicrophoneLEVEL.LEVEL_MIN_GAIN) || 
                    IsValidLEVEL_TYPE(_TIMP018SRMicrophoneLEVEL.LEVEL_TYPE) || 
                    IsValidID(_TIMP018SRMicrophoneLEVEL.ID) || 
                    IsValidRmrLabel(_TIMP018SRMicrophoneLEVEL.RmrLabel);
        }

        //--------------------------------------------
        // Methods to handle loading and saving to the configuration file.
        //------------------------------------------------

        /// <summary>
        /// This function is called to return the EPA instance part of the configuration string.
        /// </summary>
        /// <param name="configString">
        /// out string - The ... to put the instance string into.
        /// </param>
        public virtual void GetEPAConfigString(ref string configString)
        {   
            // This builds the header "1,{ID},". For example, ID 5 gives "1,5,", which starts every
            // line the overload below writes.
            string configBeginning = String.Format("{0},{1},", 1, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// This function is called to return the EPA instance part of the configuration string.
        /// </summary>
        /// <param name="configBeginning">
        /// in string - The instance string to build on for TIMP18BlockType and PresetNumber values.
        /// </param> 
        /// <param name="configString">
        /// out string - The current configuration string.
        /// </param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {   
            // Lines are appended, not replaced, and a null configString counts as empty for
            // concatenation. Each line is header, sub-block 1, parameter number and value. For
            // example, a gain of -3.5 with ID 5 gives "1,5,1,1,-3.5" plus CRLF. Decimals are
            // formatted with the invariant culture.
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 1, LEVEL_GAIN_FINE); 
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 2, LEVEL_MUTE); 
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 3, LEVEL_PHAN_PWR); 
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 4, LEVEL_GAIN_COARSE); 
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 7, LEVEL_MAX_GAIN); 
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 8, LEVEL_MIN_GAIN); 
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 9, LEVEL_TYPE); 
        }

        /// <summary>
        /// This function is called to return the EPA instance part of the configuration string.
        /// </summary>
        /// <param name="configString">
        /// out string - The ... to put the instance string into.
        /// </param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {      
            // This overwrites configString rather than appending. For example, ID 5 gives "1,5".
            configString = string.Format("{0},{1}", 1, ID);       
        }

        //------------------------------------------------
        // Methods to interface with EPA class.
        //------------------------------------------------

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {       
            String instanceString;


            // Get Instance part of macro
            instanceString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 1 is handled. For any other sub-block, or for parameter numbers 0, 5,
            // 6 or above 9, macrostring is left as passed in.
            if (subBlockNumber == 1)
            {
                switch (parameterNumber)
                { 
                    case 1:
                        // The macro is the prefix, a comma and the value. For example, prefix "P"
                        // with gain 12.5 gives "P,12.5".
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, (Decimal) LEVEL_GAIN_FINE);                         
                        break; 
                    case 2:
                        macrostring = String.Format("{0},{1}", prefix, (Byte) LEVEL_MUTE);                         
                        break; 
                    case 3:
                        macrostring = String.Format("{0},{1}", prefix, (Byte) LEVEL_PHAN_PWR);                         
                        break; 
                    case 4:
                        macrostring = String.Format("{0},{1}", prefix, (Byte) LEVEL_GAIN_COARSE);                         
                        break; 
                    case 7:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, (Decimal) LEVEL_MAX_GAIN);                         
                        break; 
                    case 8:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, (Decimal) LEVEL_MIN_GAIN);                         
                        break; 
                    case 9:
                        macrostring = String.Format("{0},{1}", prefix, (Byte) LEVEL_TYPE);                         
                        break; 
                }               
            }
        }

        
        /// <summary>
        /// This function is called to get the payload length for the command.  
        /// </summary>
        /// <param name="payloadLength">
        /// out string - The command payload length.
        /// </param>        
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {   
            uint payloadLengthCount;
            // Calculate payloadLength            
            payloadLengthCount = 0;
            // The total is 8+3+6+6+6+6+3+0 = 38, so the method returns "38". Adding a field here
            // also means adding it to both payload methods in the same place.
            payloadLengthCount += LEVEL_GAIN_FINE_MaxParameterSize;
            payloadLengthCount += LEVEL_MUTE_MaxParameterSize;
            payloadLengthCount += LEVEL_PHAN_PWR_MaxParameterSize;
            payloadLengthCount += LEVEL_GAIN_COARSE_MaxParameterSize;
            payloadLengthCount += LEVEL_MAX_GAIN_MaxParameterSize;
            payloadLengthCount += LEVEL_MIN_GAIN_MaxParameterSize;
            payloadLengthCount += LEVEL_TYPE_MaxParameterSize;
            payloadLengthCount += ID_MaxParameterSize;
    

            // Set payloadLength string to be returned
            payloadLength = string.Format("{0}", payloadLengthCount);
        }

        /// <summary>
        /// This function is called to get the command payload from the class. 
        /// </summary>
        /// <param name="payload">
        /// out string - The ... to put the payload into.
        /// </param>        
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are written in the same order SetEPACommandPayload reads them. The last
            // argument is the length of the value's default text, for example 4 for -3.5.
            payload += C1Packet.ConvertNumberToString(LEVEL_GAIN_FINE, LEVEL_GAIN_FINE_MaxParameterSize, LEVEL_GAIN_FINE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_MUTE, LEVEL_MUTE_MaxParameterSize, LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_PHAN_PWR, LEVEL_PHAN_PWR_MaxParameterSize, LEVEL_PHAN_PWR.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_GAIN_COARSE, LEVEL_GAIN_COARSE_MaxParameterSize, LEVEL_GAIN_COARSE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_MAX_GAIN, LEVEL_MAX_GAIN_MaxParameterSize, LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_MIN_GAIN, LEVEL_MIN_GAIN_MaxParameterSize, LEVEL_MIN_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_TYPE, LEVEL_TYPE_MaxParameterSize, LEVEL_TYPE.ToString().Length);
         }

        /// <summary>
        /// This function is called to set the command payload to the class. 
        /// </summary>
        /// <param name="payload">
        /// in string - The ... to set the parameters from.
        /// </param>        
        public virtual void SetEPACommandPayload(string payload)
        {
            // One index is passed by ref to every read, so the read order must match the write
            // order in GetEPACommandPayload exactly.
            int indexValue = 0;

            LEVEL_GAIN_FINE = C1Packet.ConvertStringToNumber(payload, ref indexValue, LEVEL_GAIN_FINE_MaxParameterSize);
            // Convert.ToByte throws OverflowException outside 0 to 255. In-range values are then
            // clamped by the setter, and decimal values off the 0.5 dB step are ignored by their
            // setters.
            LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref indexValue, LEVEL_MUTE_MaxParameterSize));
            LEVEL_PHAN_PWR = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref indexValue, LEVEL_PHAN_PWR_MaxParameterSize));
            LEVEL_GAIN_COARSE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref indexValue, LEVEL_GAIN_COARSE_MaxParameterSize));            
            LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref indexValue, LEVEL_MAX_GAIN_MaxParameterSize);
            LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref indexValue, LEVEL_MIN_GAIN_MaxParameterSize);
            LEVEL_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref indexValue, LEVEL_TYPE_MaxParameterSize));
        }

        /// <summary>
        /// This function is called to validate LEVEL_GAIN_FINE
        /// </summary>
        /// <param name="level_gain_fine">
        /// decimal - The new LEVEL_GAIN_FINE value to use.
        /// </param>
        /// <returns>
        /// boolean - True if value is valid, otherwise false.
        /// </returns>  
        protected bool IsValidLEVEL_GAIN_FINE(decimal level_gain_fine)
        {
            // The value is scaled by 1000 and must lie from -65000 to 20000 and be a multiple of
            // 500. For example, 12.5 gives 12500, which is valid, while 12.3 gives 12300 with
            // remainder 300, which is rejected. The value 20 is accepted without the step test.
            bool isValid = true;
            if (Convert.ToInt64(level_gain_fine * 1000) < Convert.ToInt64((-65000) * 1000)/1000 || Convert.ToInt64(level_gain_fine * 1000) > Convert.ToInt64(20000 * 1000)/1000)    
            {     
                isValid = false;
            }
            else if (((Convert.ToInt64(level_gain_fine * 1000) % (Convert.ToInt64((500) * 1000)/1000)) != (0))  && level_gain_fine != 20)
            {     
                isValid = false;
            }
            return isValid; 
        }

        /// <summary>
        /// This function is called to validate LEVEL_MUTE
        /// </summary>
        /// <param name="level_mute">
        /// byte - The new LEVEL_MUTE value to use.
        /// </param>
        /// <returns>
        /// boolean - True if value is valid, otherwise false.
        /// </returns>  
        protected bool IsValidLEVEL_MUTE(byte level_mute)
        {
            bool isValid = true;
            // Accepts 0, 1 or 2.
            if (level_mute < 0 || level_mute > 2 )    
            {     
                isValid = false;
            }
            else if (level_mute % 1 != 0 && level_mute != 2)
            {     
                isValid = false;
            }
            return isValid; 
        }

        /// <summary>
        /// This function is called to validate LEVEL_PHAN_PWR
        /// </summary>
        /// <param name="level_phan_pwr">
        /// byte - The new LEVEL_PHAN_PWR value to use.
        /// </param>
        /// <returns>
        /// boolean - True if value is valid, otherwise false.
        /// </returns>  
        protected bool IsValidLEVEL_PHAN_PWR(byte level_phan_pwr)
        {
            bool isValid = true;
            if (level_phan_pwr < 0 || level_phan_pwr > 2 )    
            {     
                isValid = false;
            }
            else if (level_phan_pwr % 1 != 0 && level_phan_pwr != 2)
            {     
                isValid = false;
            }
            return isValid; 
        }

        /// <summary>
        /// This function is called to validate LEVEL_GAIN_COARSE
        /// </summary>
        /// <param name="level_gain_coarse">
        /// byte - The new LEVEL_GAIN_COARSE value to use.
        /// </param>
        /// <returns>
        /// boolean - True if value is valid, otherwise false.
        /// </returns>  
        protected bool IsValidLEVEL_GAIN_COARSE(byte level_gain_coarse)
        {
            bool isValid = true;
            if (level_gain_coarse < 0 || level_gain_coarse > 56 )    
            {     
                isValid = false;
            }
            else if (level_gain_coarse % 1 != 0 && level_gain_coarse != 56)
            {     
                isValid = false;
            }
            return isValid; 
        }

        /// <summary>
        /// This function is called to validate LEVEL_MAX_GAIN
        /// </summary>
        /// <param name="level_max_gain">
        /// decimal - The new LEVEL_MAX_GAIN value to use.
        /// </param>
        /// <returns>
        /// boolean - True if value is valid, otherwise false.
        /// </returns>  
        protected bool IsValidLEVEL_MAX_GAIN(decimal level_max_gain)
        {
            bool isValid = true;
            if (Convert.ToInt64(level_max_gain * 1000) < Convert.ToInt64((-65000) * 1000)/1000 || Convert.ToInt64(level_max_gain * 1000) > Convert.ToInt64(20000 * 1000)/1000)    
            {     
                isValid = false;
            }
            else if (((Convert.ToInt64(level_max_gain * 1000) % (Convert.ToInt64((500) * 1000)/1000)) != (0))  && level_max_gain != 20)
            {     
                isValid = false;
            }
            return isValid; 
        }

        /// <summary>
        /// This function is called to validate LEVEL_MIN_GAIN
        /// </summary>
        /// <param name="level_min_gain">
        /// decimal - The new LEVEL_MIN_GAIN value to use.
        /// </param>
        /// <returns>
        /// boolean - True if value is valid, otherwise false.
        /// </returns>  
        protected bool IsValidLEVEL_MIN_GAIN(decimal level_min_gain)
        {
            bool isValid = true;
            if (Convert.ToInt64(level_min_gain * 1000) < Convert.ToInt64((-65000) * 1000)/1000 || Convert.ToInt64(level_min_gain * 1000) > Convert.ToInt64(20000 * 1000)/1000)    
            {     
                isValid = false;
            }
            else if (((Convert.ToInt64(level_min_gain * 1000) % (Convert.ToInt64((500) * 1000)/1000)) != (0))  && level_min_gain != 20)
            {     
                isValid = false;
            }
            return isValid; 
        }

        /// <summary>
        /// This function is called to validate LEVEL_TYPE
        /// </summary>
        /// <param name="level_type">
        /// byte - The new LEVEL_TYPE value to use.
        /// </param>
        /// <returns>
        /// boolean - True if value is valid, otherwise false.
        /// </returns>  
        protected bool IsValidLEVEL_TYPE(byte level_type)
        {
            bool isValid = true;
            if (level_type < 0 || level_type > 2 )    
            {     
                isValid = false;
            }
            else if (level_type % 1 != 0 && level_type != 2)
            {     
                isValid = false;
            }
            return isValid; 
        }

        /// <summary>
        /// This function is called to validate ID
        /// </summary>
        /// <param name="id">
        /// uint - The new ID value to use.
        /// </param>
        /// <returns>
        /// boolean - True if value is valid, otherwise false.
        /// </returns>  
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            if (id < 0 || id > 4294967040 )    
            {     
                isValid = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {     
                isValid = false;
            }
            return isValid; 
        }

        /// <summary>
        /// This function is called to validate RmrLabel
        /// </summary>
        /// <param name="rmrlabel">
        /// string - The new RmrLabel value to use.
        /// </param>
        /// <returns>
        /// boolean - True if value is valid, otherwise false.
        /// </returns>  
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            // Rejects null and any label longer than 255 characters. An empty label is accepted.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 )    
            {     
                isValid = false;
            }           
            return isValid; 
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Events go out only when a handler is attached and _SendNotification is true.
            if (PropertyChanged != null && _SendNotification)
            {               
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

    }
}
