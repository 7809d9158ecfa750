using System;
using System.Runtime.InteropServices;
using RenneMex;


namespace BeltaRex
{
    /// <summary>
    /// Holds one GPIO pin with its mode (1 to 4), state (0 to 7), ID and label. Numeric setters
    /// clamp into range, so an out-of-range value is stored as the nearest bound instead of being
    /// rejected.
    /// </summary>
    public class CTIMP014GPIOPIN: System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Field order and Pack = 1 fix the marshalled layout, so reordering the fields changes it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014GPIOPIN
        {
            public Byte PIN_MODE;
            public UInt16 PIN_STATE;
            public UInt32 ID;
            public String RmrLabel;
        };
        private STIMP014GPIOPIN _TIMP014GPIOPIN;


        /// <summary>
        ///  Flag for disabling event notification when Property is initialized (supports databinding)
        /// </summary>
        private bool _SendNotification = true;


        /// <summary>
        /// Create a default CTIMP014GPIOPIN
        /// </summary>
        public CTIMP014GPIOPIN()
        {
            // The struct field starts as null. Setting it here keeps RmrLabel non-null even if an
            // override of SetDefaultValues skips the label.
            this._TIMP014GPIOPIN.RmrLabel = string.Empty;
            SetDefaultValues();
        }


        /// <summary>
        /// Copy constructor for a CTIMP014GPIOPIN
        /// </summary>
        public CTIMP014GPIOPIN(CTIMP014GPIOPIN timp014gpiopin) : this()
        {
            // Defaults are applied first and then overwritten from the source. A null source
            // throws NullReferenceException.
            SetValues(timp014gpiopin);
        }


        /// <summary>
        /// Destructor
        /// </summary>
        ~CTIMP014GPIOPIN() 
        {
        }
                
        // The pin mode of the GPIO pin.
        public Byte PIN_MODE
        {
            get { return this._TIMP014GPIOPIN.PIN_MODE; }
            set
            {
                Byte newValue = value;
                
                // Clamps to 1..4, so 0 becomes 1 and 9 becomes 4. PropertyChanged fires even when
                // the value is unchanged.
                if (newValue > 4)
                    newValue = 4;
                if (newValue < 1)
                    newValue = 1;
                
                if (IsValidPIN_MODE(newValue))
                {
                    this._TIMP014GPIOPIN.PIN_MODE = newValue;
                    OnPropertyChanged("PIN_MODE");
                }
            }
        }

        // The state of the GPIO pin.
        public UInt16 PIN_STATE
        {
            get { return this._TIMP014GPIOPIN.PIN_STATE; }
            set
            {
                UInt16 newValue = value;
                
                // Clamps to at most 7, so 12 becomes 7.
                if (newValue > 7)
                    newValue = 7;
                if (newValue < 0)
                    newValue = 0;
                
                if (IsValidPIN_STATE(newValue))
                {
                    this._TIMP014GPIOPIN.PIN_STATE = newValue;
                    OnPropertyChanged("PIN_STATE");
                }
            }
        }

        // User-assigned ID to this Pin.
        public UInt32 ID
        {
            get { return this._TIMP014GPIOPIN.ID; }
            set
            {
                UInt32 newValue = value;
                
                // Values above 4294967040 are stored as 4294967040 rather than rejected.
                if (newValue > 4294967040u)
                    newValue = 4294967040u;
                if (newValue < 0u)
                    newValue = 0u;
                
                if (IsValidID(newValue))
                {
                    this._TIMP014GPIOPIN.ID = newValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        // The unique label associated with this property.
        public String RmrLabel
        {
            get { return this._TIMP014GPIOPIN.RmrLabel; }
            set
            {
                String newValue = value;
                
                // A null label or one over 255 characters keeps the old value and raises no
                // notification.
                if (IsValidRmrLabel(newValue))
                {
                    this._TIMP014GPIOPIN.RmrLabel = newValue;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Parameter numbers 1 and 2 match the numbers hard-coded in GetEPAConfigString and in the
        /// GetEPAMacroString switch. Change them together.
        /// </summary>
        public static UInt32 PIN_MODE_ParameterNumber
        {
            get { return 1u; }
        }

        /// <summary>
        /// Sizes 3 and 7 are the field widths used to write and read the command payload. Together
        /// they make the payload length 10.
        /// </summary>
        public static UInt32 PIN_MODE_MaxParameterSize
        {
            get { return 3u; }
        }

        public static UInt32 PIN_MODE_PropertyID
        {
            get { return 424u; }
        }

        
        public static UInt32 PIN_STATE_ParameterNumber
        {
            get { return 2u; }
        }

        public static UInt32 PIN_STATE_MaxParameterSize
        {
            get { return 7u; }
        }

        public static UInt32 PIN_STATE_PropertyID
        {
            get { return 425u; }
        }

        
        /// <summary>
        /// ID and label have parameter number 0 and size 0, so they add nothing to the payload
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
            // Assignment goes through the setters, so each default raises PropertyChanged.
            this.PIN_MODE = 1;
            this.PIN_STATE = 0;
            this.ID = 0;
            this.RmrLabel = "";
        }


        /// <summary>
        /// Copies the property values of the specified parameter.
        /// </summary>
        /// <param name="timp014gpiopin">The CTIMP014GPIOPIN to copy</param> 
        public void SetValues(CTIMP014GPIOPIN timp014gpiopin)
        {
            // Values are copied through the setters, so they are re-clamped and each one raises
            // PropertyChanged.
            this.PIN_MODE = timp014gpiopin.PIN_MODE;
            this.PIN_STATE = timp014gpiopin.PIN_STATE;
            this.ID = timp014gpiopin.ID;
            this.RmrLabel = timp014gpiopin.RmrLabel;
        }


        /// <summary>
        /// Used to compare CTIMP014GPIOPIN properties
        /// </summary>
        /// <param name="other">The other CTIMP014GPIOPIN to compare.</param>  
        /// <returns>True if all of the properties equal the other, otherwise false</returns>  
        public override bool Equals(Object other)
        {
            return other is CTIMP014GPIOPIN &&
                this._TIMP014GPIOPIN.PIN_MODE == ((CTIMP014GPIOPIN)(other))._TIMP014GPIOPIN.PIN_MODE &&
                this._TIMP014GPIOPIN.PIN_STATE == ((CTIMP014GPIOPIN)(other))._TIMP014GPIOPIN.PIN_STATE &&
                this._TIMP014GPIOPIN.ID == ((CTIMP014GPIOPIN)(other))._TIMP014GPIOPIN.ID &&
                this._TIMP014GPIOPIN.RmrLabel == ((CTIMP014GPIOPIN)(other))._TIMP014GPIOPIN.RmrLabel;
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
        /// Checks whether any of the CTIMP014GPIOPIN properties holds a valid value.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidPIN_MODE(this._TIMP014GPIOPIN.PIN_MODE) ||
                IsValidPIN_STATE(this._TIMP014GPIOPIN.PIN_STATE) ||
                IsValidID(this._TIMP014GPIOPIN.ID) ||
                IsValidRmrLabel(this._TIMP014GPIOPIN.RmrLabel);
        }


        public virtual void GetEPAConfigString(ref String configString)
        {
            // This standalone form uses the pin's own prefix "1,<pin ID>,". For example, pin ID 1
            // with mode 3 and state 0 gives "1,1,1,1,3" and "1,1,1,2,0", each ending in CRLF.
            String configBeginning = String.Format("{0},{1},",(UInt16)1,this.ID);
            GetEPAConfigString(configBeginning, ref configString);
        }


        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
            String pinModeConfig = "";
            // Appends rather than replaces, writing the mode line before the state line. The first
            // "1" is the pin sub-block number and the second number is the parameter number. A
            // null configString is treated as empty by string concatenation.
            pinModeConfig += String.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)1,(UInt16)1,this.PIN_MODE);
            configString += pinModeConfig;
            String pinStateConfig = "";
            pinStateConfig += String.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)1,(UInt16)2,this.PIN_STATE);
            configString += pinStateConfig;
        }


        public virtual void GetEPAGroupConfigString(ref String configString)
        {
			// Replaces configString instead of appending to it. For example, pin ID 1 gives "1,1".
			configString = String.Format("{0},{1}",(UInt16)1,this.ID);
        }


        public virtual void GetEPAMacroString(String prefix,UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            String prefixAndSubPackageNumber = String.Format("{0},{1},{2},",prefix, subBlockNumber, parameterNumber);
            switch(subBlockNumber)
            {
                case 1: // Pin Sub Package
                    switch (parameterNumber)
                    {
                        case 1: // Parameter ID for Pin Mode
                            // Only sub-block 1 with parameter 1 or 2 writes anything, and the
                            // result is "prefix,value". Every other combination leaves macrostring
                            // unchanged.
                            macrostring = String.Format("{0},{1}",prefix,this.PIN_MODE);
                            break;
                        case 2: // Parameter ID for Pin State
                            macrostring = String.Format("{0},{1}",prefix,this.PIN_STATE);
                            break;
                    }
                    break;
            }
        }


        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            // 3 + 7 + 0 = 10, so this yields "10".
            UInt32 payloadSize = PIN_MODE_MaxParameterSize+ 
                PIN_STATE_MaxParameterSize+ 
                ID_MaxParameterSize;
            payloadLength = String.Format("{0}", payloadSize);
        }


        public virtual void GetEPACommandPayload(ref String payload)
        {
            // Mode is written before state, with widths 3 and 7. SetEPACommandPayload reads in the
            // same order with the same widths, so both must change together.
            payload += C1Packet.ConvertNumberToString((decimal)this.PIN_MODE,PIN_MODE_MaxParameterSize, this.PIN_MODE.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)this.PIN_STATE,PIN_STATE_MaxParameterSize, this.PIN_STATE.ToString().Length);
        }


        public virtual void SetEPACommandPayload(String payload)
        {
            int index = 0;
            // One index is passed by ref to both reads, so state is read after mode.
            // Convert.ToByte and Convert.ToUInt16 throw OverflowException outside their type's
            // range. Values inside that range are then clamped by the setters, so a mode of 9
            // becomes 4.
            this.PIN_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref index, PIN_MODE_MaxParameterSize));
            this.PIN_STATE = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload,ref index, PIN_STATE_MaxParameterSize));
        }

        
        #region Protected Methods
        
        
        /// <summary>
        /// Checks if the PIN_MODE is a valid value.
        /// </summary>    
        /// <param name="pin_mode">The value to be checked.</param>
        protected bool IsValidPIN_MODE(Byte pin_mode)
        {
            bool isValid = true;
            // Valid modes are 1 to 4 inclusive.
            if ((pin_mode < 1) 
            || (pin_mode > 4))
            {
                isValid = false;
            }
            else if (((pin_mode - 1) % 1) != 0
                && pin_mode != 4)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Checks if the PIN_STATE is a valid value.
        /// </summary>    
        /// <param name="pin_state">The value to be checked.</param>
        protected bool IsValidPIN_STATE(UInt16 pin_state)
        {
            bool isValid = true;
            // Valid states are 0 to 7 inclusive.
            if ((pin_state < 0) 
            || (pin_state > 7))
            {
                isValid = false;
            }
            else if ((pin_state % 1) != 0
                && pin_state != 7)
            {
                isValid = false;
            }
            return isValid;
        }
        
 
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
            // The empty string is valid, but null or more than 255 characters is not.
            if (((rmrlabel == null) || (rmrlabel.Length < 0L))
            || (rmrlabel.Length > 255L))
            {
                isValid = false;
            }
            return isValid;
        }
        #endregion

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
