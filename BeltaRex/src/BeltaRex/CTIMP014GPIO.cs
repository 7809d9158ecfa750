using System;
using System.Runtime.InteropServices;


namespace BeltaRex
{
    /// <summary>
    /// Holds one GPIO block with its ID, its label and a single pin. Setters clamp numbers into
    /// range and ignore invalid labels. PropertyChanged is raised for every accepted value, even an
    /// unchanged one.
    /// </summary>
    public class CTIMP014GPIO: System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Field order and Pack = 1 fix the marshalled layout, so reordering the fields changes it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014GPIO
        {
            public UInt32 ID;
            public String RmrLabel;
        };
        private STIMP014GPIO _TIMP014GPIO;

        private CTIMP014GPIOPIN _TIMP014GPIOPIN = new CTIMP014GPIOPIN();


        /// <summary>
        ///  Flag for disabling event notification when Property is initialized (supports databinding)
        /// </summary>
        private bool _SendNotification = true;


        /// <summary>
        /// Create a default CTIMP014GPIO
        /// </summary>
        public CTIMP014GPIO()
        {
            // The struct field starts as null. Setting it here keeps RmrLabel non-null even if an
            // override of SetDefaultValues skips the label.
            this._TIMP014GPIO.RmrLabel = string.Empty;
            SetDefaultValues();
        }


        /// <summary>
        /// Copy constructor for a CTIMP014GPIO
        /// </summary>
        public CTIMP014GPIO(CTIMP014GPIO timp014gpio) : this()
        {
            // Defaults are applied first and then overwritten from the source. A null source
            // throws NullReferenceException.
            SetValues(timp014gpio);
        }


        /// <summary>
        /// Destructor
        /// </summary>
        ~CTIMP014GPIO() 
        {
        }
                
        // User-assigned ID to this GPIO
        public UInt32 ID
        {
            get { return this._TIMP014GPIO.ID; }
            set
            {
                UInt32 newValue = value;
                
                // Values above 4294967040 (255 below UInt32.MaxValue) are stored as 4294967040
                // rather than rejected.
                if (newValue > 4294967040u)
                    newValue = 4294967040u;
                if (newValue < 0u)
                    newValue = 0u;
                
                if (IsValidID(newValue))
                {
                    this._TIMP014GPIO.ID = newValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        // The unique label associated with this property.
        public String RmrLabel
        {
            get { return this._TIMP014GPIO.RmrLabel; }
            set
            {
                String newValue = value;
                
                // A null label or one over 255 characters keeps the old value and raises no
                // notification.
                if (IsValidRmrLabel(newValue))
                {
                    this._TIMP014GPIO.RmrLabel = newValue;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        
        public CTIMP014GPIOPIN TIMP014GPIOPIN 
        {
            get { return this._TIMP014GPIOPIN; }
            // Stores the reference as given, without copying, and raises no PropertyChanged.
            set { this._TIMP014GPIOPIN = value; }
        }

        /// <summary>
        /// Parameter number 0 and size 0 mean ID and label add nothing to the command payload
        /// length.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get { return 0u; }
        }

        public static UInt32 ID_MaxParameterSize
        {
            get { return 0u; }
        }

        public static UInt32 ID_PropertyID
        {
            get { return 1041u; }
        }

        
        public static UInt32 RmrLabel_ParameterNumber
        {
            get { return 0u; }
        }

        public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0u; }
        }

        public static UInt32 RmrLabel_PropertyID
        {
            get { return 65538u; }
        }

        /// <summary>
        /// Set all default values
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.ID = 0;
            this.RmrLabel = "";
            this.TIMP014GPIOPIN.SetDefaultValues();
            // This must follow the pin's SetDefaultValues, which resets the pin ID to 0. The pin
            // of a new GPIO ends with ID 1.
            this.TIMP014GPIOPIN.ID = 1;
        }


        /// <summary>
        /// Copies the property values of the specified parameter.
        /// </summary>
        /// <param name="timp014gpio">The CTIMP014GPIO to copy</param> 
        public void SetValues(CTIMP014GPIO timp014gpio)
        {
            this.ID = timp014gpio.ID;
            this.RmrLabel = timp014gpio.RmrLabel;
            // The copy gives this object its own pin, so later changes to the source's pin do not
            // show here. Handlers attached to the previous pin stay on that old instance.
            this.TIMP014GPIOPIN = new CTIMP014GPIOPIN(timp014gpio.TIMP014GPIOPIN);
        }


        /// <summary>
        /// Used to compare CTIMP014GPIO properties
        /// </summary>
        /// <param name="other">The other CTIMP014GPIO to compare.</param>  
        /// <returns>True if all of the properties equal the other, otherwise false</returns>  
        public override bool Equals(Object other)
        {
            // The pin is compared by value through its Equals, not by reference.
            return other is CTIMP014GPIO &&
                this._TIMP014GPIO.ID == ((CTIMP014GPIO)(other))._TIMP014GPIO.ID &&
                this._TIMP014GPIO.RmrLabel == ((CTIMP014GPIO)(other))._TIMP014GPIO.RmrLabel &&
                this._TIMP014GPIOPIN.Equals(((CTIMP014GPIO)(other))._TIMP014GPIOPIN);
        }

        /// <summary>
        /// Default hash, should not be used in code
        /// </summary>
        /// <returns>Hash code of the base object</returns>  
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }


        /// <summary>
        /// Checks whether any of the CTIMP014GPIO properties holds a valid value.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidID(this._TIMP014GPIO.ID) ||
                IsValidRmrLabel(this._TIMP014GPIO.RmrLabel);
        }


        public virtual void GetEPAConfigString(ref String configString)
        {
            // The block's lines and the pin's lines both start with "21,<GPIO ID>,". For example,
            // ID 5 gives the prefix "21,5," and a pin line "21,5,1,1,<mode>" ending in CRLF. The
            // pin's own ID does not appear here.
            String configBeginning = String.Format("{0},{1},",(UInt16)21,this.ID);
            GetEPAConfigString(configBeginning, ref configString);
            _TIMP014GPIOPIN.GetEPAConfigString(configBeginning,ref configString);
        }


        /// <summary>
        /// Adds nothing, because the block contributes no parameter lines of its own.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
        }


        public virtual void GetEPAGroupConfigString(ref String configString)
        {
			// Replaces configString instead of appending to it. For example, ID 5 gives "21,5".
			configString = String.Format("{0},{1}",(UInt16)21,this.ID);
        }


        public virtual void GetEPAMacroString(String prefix,UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            // For sub-block 1, the pin receives "prefix,1,parameterNumber," as its prefix. Any
            // other sub-block number, 21 included, leaves macrostring unchanged.
            String prefixAndSubPackageNumber = String.Format("{0},{1},{2},",prefix, subBlockNumber, parameterNumber);
            switch(subBlockNumber)
            {
                case 21: // GPIO Package
                    // NONE
                    break;
                case 1: // Pin Sub Package
                    _TIMP014GPIOPIN.GetEPAMacroString(prefixAndSubPackageNumber, subBlockNumber, parameterNumber, ref macrostring);
                    break;
            }
        }


        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            // ID_MaxParameterSize is 0, so this always yields "0". The pin's payload length is not
            // added.
            UInt32 payloadSize = ID_MaxParameterSize;
            payloadLength = String.Format("{0}", payloadSize);
        }


        public virtual void GetEPACommandPayload(ref String payload)
        {
        }


        public virtual void SetEPACommandPayload(String payload)
        {
        }

        
        #region Protected Methods
        
        
        /// <summary>
        /// Checks if the ID is a valid value.
        /// </summary>    
        /// <param name="id">The value to be checked.</param>
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            if ((id < 0u)
            || (id > 4294967040u))
            {
                isValid = false;
            }
            else if ((id % 1u) != 0u
                && id != 4294967040u)
            {
                isValid = false;
            }
            return isValid;
        }
        
 
        /// <summary>
        /// Checks that the rmr label is a valid value.
        /// </summary>    
        /// <param name="rmrlabel">The rmr label to check.</param>
        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool isValid = true;
            if (((rmrlabel == null) || (rmrlabel.Length < 0L))
            || (rmrlabel.Length > 255L))
            {
                isValid = false;
            }
            return isValid;
        }
        #endregion

        /// <summary>
        /// Compares by value with the held pin, the same way the pin part of Equals does.
        /// </summary>
        public bool TIMP014GPIOPINEquals(CTIMP014GPIOPIN other)
        {
            return this._TIMP014GPIOPIN.Equals(other);
        }
        /// <summary>
        /// Implementation of the PropertyChanged event to support Data Binding
        /// </summary>  
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// Method to invoke event to support Data Binding
        /// </summary>
        /// <param name="name">The name of the property that is changing</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Raised only when a handler is attached and notifications are enabled.
            if (this.PropertyChanged != null && this._SendNotification)
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
    }
}
