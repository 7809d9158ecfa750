using CTIMP018USBRxLEVEL = AlmeLia.CTIMP018USBRxLEVEL;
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

    public class CTIMP018USBRx: INotifyPropertyChanged
    {
        // All data stored in structure to support direct copy operations.       
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]         
        struct STIMP018USBRx 
        {
            // TIMP18 USBRx ID
            public uint ID;            

            // RmrLabel string
            public string RmrLabel;            
        }

        /// <summary>
        /// Holds the ID and label of this block only. Level values live in the child element.
        /// </summary>
        private STIMP018USBRx _TIMP018USBRx = new STIMP018USBRx();

        // Each Mixer Block will contain an instance of each element available in that block.  
        private CTIMP018USBRxLEVEL _TIMP018USBRxLEVEL = new CTIMP018USBRxLEVEL(); 
     
        private bool _SendNotification = true;

        #region constants
        // Default Constructor of the class.
        public CTIMP018USBRx()
        {           
            // The label is made non-null before the virtual SetDefaultValues runs, even if an
            // override skips it.
            _TIMP018USBRx.RmrLabel = string.Empty;
            // SetDefaultValues reaches into the child element, which is why the child is created
            // in its field initializer before this body runs.
            SetDefaultValues();
        }

        // Constructor by passing all data
        public CTIMP018USBRx(CTIMP018USBRx timp018usbrx)
            : this()
        {            
            // Copies through the setters after the defaults are applied. The child is replaced
            // with its own copy instead of being shared.
            SetValues(timp018usbrx);
        }

        // Destructor
        ~CTIMP018USBRx()
        {   
        }

        #endregion

        #region properties

        /// <summary>
        /// TIMP18 USBRx ID
        ///	Combination of block type and block number. 
        ///	Range: 0 through 4294967040
        ///	Resolution: 1        
        /// </summary>
        public uint ID
        {
            get { return _TIMP018USBRx.ID; }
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
                    _TIMP018USBRx.ID = newValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// RmrLabel string
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP018USBRx.RmrLabel; }
            // A null label or one longer than 255 characters is ignored, with no event.
            set
            {
                // Limit the value.
                string newValue = value;                
                // Make sure the value is valid.
                if (IsValidRmrLabel(newValue))
                {
                    _TIMP018USBRx.RmrLabel = newValue;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// The CTIMP018USBRxLEVEL element of this block.
        /// </summary>
        public CTIMP018USBRxLEVEL TIMP018USBRxLEVEL
        {
            get{ return _TIMP018USBRxLEVEL; }
            // This setter does no validation and raises no event. A null child makes Equals,
            // GetEPAConfigString and GetEPAMacroString throw NullReferenceException.
            set{ _TIMP018USBRxLEVEL = value; }
        }


        #endregion
        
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
            // Own values go through the setters, so subscribers see ID and RmrLabel events.
            ID = (UInt32)0;
            RmrLabel = "";
            TIMP018USBRxLEVEL.SetDefaultValues();
            // The child ID is set after the child's own SetDefaultValues, so that call cannot
            // leave a different ID.
            TIMP018USBRxLEVEL.ID = (UInt32)1;
        }

        /// <summary>
        /// This function is called to set the data members of the class to the values passed in.  Use this function when copying this class. 
        /// </summary>
        /// <param name="timp018usbrx">
        /// The passed class containing the values to use.
        /// </param>
        public void SetValues(CTIMP018USBRx timp018usbrx)
        {
            ID = timp018usbrx.ID;
            RmrLabel = timp018usbrx.RmrLabel;
            // The child gets a new instance. Handlers attached to the old child stay on that old
            // instance.
            TIMP018USBRxLEVEL = new CTIMP018USBRxLEVEL(timp018usbrx.TIMP018USBRxLEVEL);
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
            if (!(other is CTIMP018USBRx))
            {
                // Objects are not equal.
                return false;
            }

            // Now see if the properties are equal
            return
             _TIMP018USBRx.ID == ((CTIMP018USBRx)other)._TIMP018USBRx.ID && 
             _TIMP018USBRx.RmrLabel == ((CTIMP018USBRx)other)._TIMP018USBRx.RmrLabel &&
             _TIMP018USBRxLEVEL.Equals(((CTIMP018USBRx)other)._TIMP018USBRxLEVEL);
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
            return IsValidID(_TIMP018USBRx.ID) || 
                    IsValidRmrLabel(_TIMP018USBRx.RmrLabel);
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
            // This builds the header "14,{ID},". For example, ID 3 gives "14,3,".
            string configBeginning = String.Format("{0},{1},", 14, ID);
            GetEPAConfigString(configBeginning, ref configString);
            // The child appends its own lines after the same header, since this block's overload
            // above writes nothing.
            _TIMP018USBRxLEVEL.GetEPAConfigString(configBeginning, ref configString);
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
        }

        /// <summary>
        /// This function is called to return the EPA instance part of the configuration string.
        /// </summary>
        /// <param name="configString">
        /// out string - The ... to put the instance string into.
        /// </param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {      
            // This overwrites configString rather than appending. For example, ID 3 gives "14,3".
            configString = string.Format("{0},{1}", 14, ID);       
        }

        //------------------------------------------------
        // Methods to interface with EPA class.
        //------------------------------------------------

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {       
            String instanceString;


            // Get Instance part of macro
            instanceString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Sub-block 14 is this block itself and sets nothing. Sub-block 1 goes to the child.
            // Any other value leaves macrostring unchanged.
            if (subBlockNumber == 14)
            {
                // Nothing is controlled at this level.
            }
            else if (subBlockNumber == 1)
            {
                // Pass to the lower subblock to interpret
                _TIMP018USBRxLEVEL.GetEPAMacroString(instanceString, subBlockNumber, parameterNumber, ref macrostring);
   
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
            // Only ID_MaxParameterSize, which is 0, is counted, so the result is "0". The child's
            // size is not added here.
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
         }

        /// <summary>
        /// This function is called to set the command payload to the class. 
        /// </summary>
        /// <param name="payload">
        /// in string - The ... to set the parameters from.
        /// </param>        
        public virtual void SetEPACommandPayload(string payload)
        {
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
            // Accepts every uint from 0 to 4294967040.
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
            // Rejects null and any label longer than 255 characters.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 )    
            {     
                isValid = false;
            }           
            return isValid; 
        }

        // Methods to interface with internal classes 

        /// <summary>
        /// This function is called to compare the class to another.
        /// </summary>
        /// <param name="other">
        /// CTIMP18USBRxLEVEL - The object to compare this instance of ...
        /// </param>
        /// <returns>
        /// boolean - true if the other class is equal to this one.  
        /// </returns>
        public bool TIMP018USBRxLEVELEquals(CTIMP018USBRxLEVEL other)
        {
            // Uses the child element's own Equals.
            return _TIMP018USBRxLEVEL.Equals(other);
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
