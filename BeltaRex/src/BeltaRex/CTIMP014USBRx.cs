using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.InteropServices;
using CTIMP014USBRxLEVEL = AlmeLia.CTIMP014USBRxLEVEL;

namespace BeltaRex
{
    /// <summary>
    /// Block 14 holds its own ID and label plus a contained level object, which it addresses as
    /// subblock 1.
    /// </summary>
    public class CTIMP014USBRx : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the low level implementation of the data structure
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014USBRx
        {
            public uint ID;
            public String RmrLabel;
        }

        private STIMP014USBRx _TIMP014USBRx;
        /// <summary>
        /// Field initializers run before the constructor body, so SetDefaultValues can already
        /// reach this object.
        /// </summary>
        private CTIMP014USBRxLEVEL _TIMP014USBRxLEVEL = new CTIMP014USBRxLEVEL();
        private bool _SendNotification = true;

        /// <summary>
        /// Class constructor initializes default property values
        /// </summary>
        public CTIMP014USBRx()
        {
            // Collection items cannot have initialization values in Silverlight, and structures cannot
            // have initialization values.
            // We'll just initialize them all to empty strings
            _TIMP014USBRx.RmrLabel = string.Empty;
            this.SetDefaultValues();
        }
        /// <summary>
        /// Copy constructor
        /// </summary>
        public CTIMP014USBRx(CTIMP014USBRx timp014usbrx) : this()
        {
            // The label is copied through the setter, and the level object is copied as a new
            // instance. A null source throws NullReferenceException.
            this.SetValues(timp014usbrx);
        }
        /// <summary>
        /// Class destructor
        /// </summary>
        ~CTIMP014USBRx()
        {
        }

        /// <summary>
        /// These accessors are used to get and set the properties. Values outside the valid range
        /// are clamped to the nearest limit.
        /// </summary>
        public uint ID
        {
            get 
            { 
                return _TIMP014USBRx.ID; 
            }
            set
            {
                uint newValue = value;
                if( newValue > 4294967040) { newValue = 4294967040; }
                if( newValue < 0) { newValue = 0; }
                if (IsValidID(newValue))
                {
                    _TIMP014USBRx.ID = newValue;
                    this.OnPropertyChanged("ID");
                }
            }
        }
        public string RmrLabel
        {
            get 
            { 
                return _TIMP014USBRx.RmrLabel; 
            }
            set
            {
                string newValue = value;

                if (IsValidRmrLabel(newValue))
                {
                    _TIMP014USBRx.RmrLabel = newValue;
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }
        public CTIMP014USBRxLEVEL TIMP014USBRxLEVEL
        {
            get { return _TIMP014USBRxLEVEL; }
            // Takes the object as given, with no validation and no PropertyChanged. After a null,
            // the calls that use the level object throw.
            set { _TIMP014USBRxLEVEL = value; }
        }


        /// <summary>
        /// Static versions of the parameter number are defined for use without instantiating the object.
        /// </summary>
        static public uint ID_ParameterNumber
        {
            // ID and RmrLabel have number and size 0, so this block adds no fields of its own.
            get { return 0; }
        }
        static public uint ID_MaxParameterSize
        {
            get { return 0; }
        }
        static public uint ID_PropertyID
        {
            get { return 1041; }
        }
        static public uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        static public uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        static public uint RmrLabel_PropertyID
        {
            get { return 0x10002; }
        }

        
        /// <summary>
        /// Properties are reset with their default values
        /// </summary>
        public virtual void SetDefaultValues()
        {
            
            ID = 0;
            
            RmrLabel = @"";
            
            // The level's defaults are reset first, and only then is its ID set to 1, so the reset
            // cannot overwrite it.
            TIMP014USBRxLEVEL.SetDefaultValues();
            TIMP014USBRxLEVEL.ID = 1;
        }
        /// <summary>
        ///  This is a way to set all the properties from an instance of the object type.
        /// </summary>
        /// <param name="timp014usbrx">Object to be copied from.</param>
        public void SetValues(CTIMP014USBRx timp014usbrx)
        {
            
            ID = timp014usbrx.ID;
            
            RmrLabel = timp014usbrx.RmrLabel;
            // A new copy keeps the two blocks from sharing one level object. Replacing it raises
            // no event.
            TIMP014USBRxLEVEL = new CTIMP014USBRxLEVEL(timp014usbrx.TIMP014USBRxLEVEL);
        }
        /// <summary>
        /// Test for equality. Equals and GetHashCode methods are defined here.
        /// </summary>
        /// <param name="other">Object to test for equality with.</param>
        /// <returns>True if other has the same values of the properties as this object.</returns>
        public override bool Equals(object other)
        {
            // The level object is compared too. If this instance's level is null, this throws.
            return other is CTIMP014USBRx
                   && this._TIMP014USBRx.ID == ((CTIMP014USBRx)other)._TIMP014USBRx.ID
                   && this._TIMP014USBRx.RmrLabel == ((CTIMP014USBRx)other)._TIMP014USBRx.RmrLabel
                    && this._TIMP014USBRxLEVEL.Equals(((CTIMP014USBRx)other)._TIMP014USBRxLEVEL);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Tests the parameters for valid values
        /// </summary>
        /// <returns>True if any parameter is valid</returns>
        public virtual bool IsValid()
        {
            // Only ID and label are checked, and the level object is not consulted.
            return this.IsValidID(_TIMP014USBRx.ID) 
                || this.IsValidRmrLabel(_TIMP014USBRx.RmrLabel);
        }
        /// <summary>
        /// Gets a series of comma delimited strings that can be used by RoomR firmware to configure the device.
        /// </summary>
        /// <param name="configString">Concatenation of comma delimited strings containing RoomR commands.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // With ID 3 the prefix is "14,3,".
            string configBeginning = (14 + "," + ID + ",");
            GetEPAConfigString(configBeginning, ref configString);
            // The level's lines get this block's prefix rather than one built from the level's own
            // ID.
            TIMP014USBRxLEVEL.GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Gets a series of comma delimited strings that can be used by RoomR firmware to configure the device.
        /// The configBeginning is a string containing preamble.
        /// </summary>
        /// <param name="configBeginning">String containing group ID and subblock ID in comma separated format. Intended to be used
        /// with derived classes to automatically insert the necessary information.</param>
        /// <param name="configString">Concatenation of comma delimited strings containing RoomR commands.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }
        /// <summary>
        /// Gets a string containing group ID and subblock ID in comma separated format.
        /// </summary>
        /// <param name="configString">Concatenation of comma delimited strings containing RoomR commands.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = 14 + "," + ID;
        }
        /// <summary>
        /// Forwards requests for the level subblock to the contained level object, which returns the
        /// prefix followed by the current value of the matching parameter.
        /// </summary>
        /// <param name="prefix">String placed before the value in the returned macro string.</param>
        /// <param name="subBlockNumber">Subblock ID to match.</param>
        /// <param name="parameterNumber">Parameter number to match.</param>
        /// <param name="macrostring">Receives the prefix and the parameter value.</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string configBeginning = prefix + "," + subBlockNumber + "," + parameterNumber + ",";

            // Block 14 has no parameters of its own, so macrostring is left unchanged.
            if (subBlockNumber == 14)
            {
            switch (parameterNumber)
            {
            default:
                return;
            }
            }
            if (subBlockNumber == 1)
            {
                // The prefix passed on already includes the subblock and parameter. For example,
                // "P" with subblock 1 and parameter 2 becomes "P,1,2,".
                TIMP014USBRxLEVEL.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
            }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Only ID's width of 0 is summed, so payloadLength is replaced by "0".
            uint totalPayloadSize = (uint)(ID_MaxParameterSize);
            payloadLength = string.Format("{0}", totalPayloadSize);
        }
        /// <summary>
        /// This block appends nothing to the payload.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }
        public virtual void SetEPACommandPayload(string payload)
        {
         }
        /// <summary>
        /// Run-time validation of id
        /// </summary>
        /// <param name="id">Member whose value we want to test for validity.</param>
        /// <returns>True if the value is valid.</returns>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if ((((id - 0) % 1) != 0) && (id != 4294967040))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Run-time validation of rmrlabel
        /// </summary>
        /// <param name="rmrlabel">Member whose value we want to test for validity.</param>
        /// <returns>True if the value is valid.</returns>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            if (rmrlabel == null || (rmrlabel.Length < 0 || rmrlabel.Length > 255))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Throws NullReferenceException if the contained level object is null.
        /// </summary>
        public bool TIMP014USBRxLEVELEquals(CTIMP014USBRxLEVEL other)
        {
            return _TIMP014USBRxLEVEL.Equals(other);
        }

        /// <summary>
        /// Event for notification when a property changes.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Invokes PropertyChanged delegates to notify them that this property has changed.
        /// </summary>
        /// <param name="name">Name of the property that changed</param>
        protected virtual void OnPropertyChanged(string name)
        {
            if (this.PropertyChanged != null && _SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

    }
}
