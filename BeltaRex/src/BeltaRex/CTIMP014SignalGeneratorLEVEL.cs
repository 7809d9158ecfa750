using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
    /// <summary>
    /// Settings for one signal generator level subblock. Every setter clamps, then validates, so a
    /// stored value is always within its range; an out-of-step gain or a bad label is dropped
    /// instead.
    /// </summary>
    public class CTIMP014SignalGeneratorLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the low level implementation of the data structure
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014SignalGeneratorLEVEL
        {
            public byte   TIMP014SignalGeneratorLEVEL_LEVEL_TYPE;
            public ushort LEVEL_FCY;
            public byte   LEVEL_ENABLE;
            public decimal TIMP014SignalGeneratorLEVEL_LEVEL_GAIN;
            public uint ID;
            public String RmrLabel;


        }

        private STIMP014SignalGeneratorLEVEL _TIMP014SignalGeneratorLEVEL;
        private bool _SendNotification = true;

        /// <summary>
        /// Class constructor initializes default property values
        /// </summary>
        public CTIMP014SignalGeneratorLEVEL()
        {
            // Collection items cannot have initialization values in Silverlight, and structures cannot
            // have initialization values.
            // We'll just initialize them all to empty strings
            _TIMP014SignalGeneratorLEVEL.RmrLabel = string.Empty;
            // SetDefaultValues is virtual, so an override runs before any derived constructor
            // body. No handler can be attached yet, so the defaults raise no PropertyChanged
            // events.
            this.SetDefaultValues();
        }
        /// <summary>
        /// Copy constructor
        /// </summary>
        public CTIMP014SignalGeneratorLEVEL(CTIMP014SignalGeneratorLEVEL timp014signalgeneratorlevel) : this()
        {
            // Copies through the setters, so every value is clamped and validated again. A null
            // source throws NullReferenceException.
            this.SetValues(timp014signalgeneratorlevel);
        }
        /// <summary>
        /// Class destructor
        /// </summary>
        ~CTIMP014SignalGeneratorLEVEL()
        {
        }

        /// <summary>
        /// These accessors are used to get and set the properties. Values outside the valid range
        /// are clamped to the nearest limit.
        /// </summary>
        public byte TIMP014SignalGeneratorLEVEL_LEVEL_TYPE
        {
            get 
            { 
                return _TIMP014SignalGeneratorLEVEL.TIMP014SignalGeneratorLEVEL_LEVEL_TYPE; 
            }
            set
            {
                // Clamps to 1..5, for example 0 becomes 1 and 9 becomes 5.
                byte newValue = value;
                if (newValue > 5) { newValue = 5; }
                if (newValue < 1) { newValue = 1; }
                if (IsValidTIMP014SignalGeneratorLEVEL_LEVEL_TYPE(newValue))
                {
                    _TIMP014SignalGeneratorLEVEL.TIMP014SignalGeneratorLEVEL_LEVEL_TYPE = newValue;
                    // Raised on every accepted assignment, even when the stored value does not
                    // change.
                    this.OnPropertyChanged("TIMP014SignalGeneratorLEVEL_LEVEL_TYPE");
                }
            }
        }
        public ushort LEVEL_FCY
        {
            get 
            { 
                return _TIMP014SignalGeneratorLEVEL.LEVEL_FCY; 
            }
            set
            {
                ushort newValue = value;
                // Clamps to 20..24000, for example 10 becomes 20 and 30000 becomes 24000.
                if (newValue > 24000) { newValue = 24000; }
                if (newValue < 20) { newValue = 20; }
                if (IsValidLEVEL_FCY(newValue))
                {
                    _TIMP014SignalGeneratorLEVEL.LEVEL_FCY = newValue;
                    this.OnPropertyChanged("LEVEL_FCY");
                }
            }
        }
        public byte LEVEL_ENABLE
        {
            get 
            { 
                return _TIMP014SignalGeneratorLEVEL.LEVEL_ENABLE; 
            }
            set
            {
                byte newValue = value;
                // Anything above 2 becomes 2, for example 7 becomes 2.
                if (newValue > 2) { newValue = 2; }
                if (newValue < 0) { newValue = 0; }
                if (IsValidLEVEL_ENABLE(newValue))
                {
                    _TIMP014SignalGeneratorLEVEL.LEVEL_ENABLE = newValue;
                    this.OnPropertyChanged("LEVEL_ENABLE");
                }
            }
        }
        public decimal TIMP014SignalGeneratorLEVEL_LEVEL_GAIN
        {
            get 
            { 
                return _TIMP014SignalGeneratorLEVEL.TIMP014SignalGeneratorLEVEL_LEVEL_GAIN; 
            }
            set
            {
                // The value is clamped to -65..20 first, and then it must be a multiple of 0.5.
                // For example, -3.5 is stored, but -3.25 fails validation: the old value stays and
                // no event is raised. A value over 20 clamps to exactly 20, which the step test
                // exempts.
                decimal newValue = value;
                if (newValue > 20) { newValue = 20; }
                if (newValue < -65) { newValue = -65; }
                if (IsValidTIMP014SignalGeneratorLEVEL_LEVEL_GAIN(newValue))
                {
                    _TIMP014SignalGeneratorLEVEL.TIMP014SignalGeneratorLEVEL_LEVEL_GAIN = newValue;
                    this.OnPropertyChanged("TIMP014SignalGeneratorLEVEL_LEVEL_GAIN");
                }
            }
        }
        public uint ID
        {
            get 
            { 
                return _TIMP014SignalGeneratorLEVEL.ID; 
            }
            set
            {
                uint newValue = value;
                // Values above 4294967040 are stored as 4294967040.
                if( newValue > 4294967040) { newValue = 4294967040; }
                if( newValue < 0) { newValue = 0; }
                if (IsValidID(newValue))
                {
                    _TIMP014SignalGeneratorLEVEL.ID = newValue;
                    this.OnPropertyChanged("ID");
                }
            }
        }
        public string RmrLabel
        {
            get 
            { 
                return _TIMP014SignalGeneratorLEVEL.RmrLabel; 
            }
            set
            {
                // There is no clamping here. A null label or one longer than 255 characters is
                // rejected, and the previous label stays.
                string newValue = value;

                if (IsValidRmrLabel(newValue))
                {
                    _TIMP014SignalGeneratorLEVEL.RmrLabel = newValue;
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }


        /// <summary>
        /// Static versions of the parameter number are defined for use without instantiating the object.
        /// </summary>
        static public uint TIMP014SignalGeneratorLEVEL_LEVEL_TYPE_ParameterNumber
        {
            // ParameterNumber is the second field of each config line and selects the value in
            // GetEPAMacroString.
            get { return 1; }
        }
        /// <summary>
        /// MaxParameterSize is the width passed for this field in the command payload. The widths
        /// also add up to the payload length.
        /// </summary>
        static public uint TIMP014SignalGeneratorLEVEL_LEVEL_TYPE_MaxParameterSize
        {
            get { return 3; }
        }
        static public uint TIMP014SignalGeneratorLEVEL_LEVEL_TYPE_PropertyID
        {
            get { return 430; }
        }
        static public uint LEVEL_FCY_ParameterNumber
        {
            get { return 2; }
        }
        static public uint LEVEL_FCY_MaxParameterSize
        {
            get { return 10; }
        }
        static public uint LEVEL_FCY_PropertyID
        {
            get { return 427; }
        }
        static public uint LEVEL_ENABLE_ParameterNumber
        {
            get { return 3; }
        }
        static public uint LEVEL_ENABLE_MaxParameterSize
        {
            get { return 3; }
        }
        static public uint LEVEL_ENABLE_PropertyID
        {
            get { return 428; }
        }
        static public uint TIMP014SignalGeneratorLEVEL_LEVEL_GAIN_ParameterNumber
        {
            get { return 4; }
        }
        static public uint TIMP014SignalGeneratorLEVEL_LEVEL_GAIN_MaxParameterSize
        {
            get { return 7; }
        }
        static public uint TIMP014SignalGeneratorLEVEL_LEVEL_GAIN_PropertyID
        {
            get { return 431; }
        }
        /// <summary>
        /// ID and RmrLabel use 0 for both number and size. Neither appears in config lines or the
        /// payload, and ID adds nothing to the length sum.
        /// </summary>
        static public uint ID_ParameterNumber
        {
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
            
            TIMP014SignalGeneratorLEVEL_LEVEL_TYPE = 1;
            
            // The defaults go through the setters like any other value. The gain default 0.000M
            // keeps three decimal places, so it prints as 0.000 in config lines.
            LEVEL_FCY = 1000;
            
            LEVEL_ENABLE = 0;
            
            TIMP014SignalGeneratorLEVEL_LEVEL_GAIN = 0.000M;
            
            ID = 0;
            
            RmrLabel = @"";
            
        }
        /// <summary>
        ///  This is a way to set all the properties from an instance of the object type.
        /// </summary>
        /// <param name="timp014signalgeneratorlevel">Object to be copied from.</param>
        public void SetValues(CTIMP014SignalGeneratorLEVEL timp014signalgeneratorlevel)
        {
            
            // Each assignment raises PropertyChanged on this object. An invalid source value
            // leaves the current value in place.
            TIMP014SignalGeneratorLEVEL_LEVEL_TYPE = timp014signalgeneratorlevel.TIMP014SignalGeneratorLEVEL_LEVEL_TYPE;
            
            LEVEL_FCY = timp014signalgeneratorlevel.LEVEL_FCY;
            
            LEVEL_ENABLE = timp014signalgeneratorlevel.LEVEL_ENABLE;
            
            TIMP014SignalGeneratorLEVEL_LEVEL_GAIN = timp014signalgeneratorlevel.TIMP014SignalGeneratorLEVEL_LEVEL_GAIN;
            
            ID = timp014signalgeneratorlevel.ID;
            
            RmrLabel = timp014signalgeneratorlevel.RmrLabel;
            
        }
        /// <summary>
        /// Test for equality. Equals and GetHashCode methods are defined here.
        /// </summary>
        /// <param name="other">Object to test for equality with.</param>
        /// <returns>True if other has the same values of the properties as this object.</returns>
        public override bool Equals(object other)
        {
            // Compares the stored fields directly, with labels compared by string value. Null or
            // any other type gives false.
            return other is CTIMP014SignalGeneratorLEVEL
                   && this._TIMP014SignalGeneratorLEVEL.TIMP014SignalGeneratorLEVEL_LEVEL_TYPE == ((CTIMP014SignalGeneratorLEVEL)other)._TIMP014SignalGeneratorLEVEL.TIMP014SignalGeneratorLEVEL_LEVEL_TYPE
                   && this._TIMP014SignalGeneratorLEVEL.LEVEL_FCY == ((CTIMP014SignalGeneratorLEVEL)other)._TIMP014SignalGeneratorLEVEL.LEVEL_FCY
                   && this._TIMP014SignalGeneratorLEVEL.LEVEL_ENABLE == ((CTIMP014SignalGeneratorLEVEL)other)._TIMP014SignalGeneratorLEVEL.LEVEL_ENABLE
                   && this._TIMP014SignalGeneratorLEVEL.TIMP014SignalGeneratorLEVEL_LEVEL_GAIN == ((CTIMP014SignalGeneratorLEVEL)other)._TIMP014SignalGeneratorLEVEL.TIMP014SignalGeneratorLEVEL_LEVEL_GAIN
                   && this._TIMP014SignalGeneratorLEVEL.ID == ((CTIMP014SignalGeneratorLEVEL)other)._TIMP014SignalGeneratorLEVEL.ID
                   && this._TIMP014SignalGeneratorLEVEL.RmrLabel == ((CTIMP014SignalGeneratorLEVEL)other)._TIMP014SignalGeneratorLEVEL.RmrLabel;
        }
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP014SignalGeneratorLEVEL.TIMP014SignalGeneratorLEVEL_LEVEL_TYPE.GetHashCode();
                hash = hash * 31 + _TIMP014SignalGeneratorLEVEL.LEVEL_FCY.GetHashCode();
                hash = hash * 31 + _TIMP014SignalGeneratorLEVEL.LEVEL_ENABLE.GetHashCode();
                hash = hash * 31 + _TIMP014SignalGeneratorLEVEL.TIMP014SignalGeneratorLEVEL_LEVEL_GAIN.GetHashCode();
                hash = hash * 31 + _TIMP014SignalGeneratorLEVEL.ID.GetHashCode();
                hash = hash * 31 + (_TIMP014SignalGeneratorLEVEL.RmrLabel == null ? 0 : _TIMP014SignalGeneratorLEVEL.RmrLabel.GetHashCode());
                return hash;
            }
        }
        /// <summary>
        /// Tests the parameters for valid values
        /// </summary>
        /// <returns>True if any parameter is valid</returns>
        public virtual bool IsValid()
        {
            return this.IsValidTIMP014SignalGeneratorLEVEL_LEVEL_TYPE(_TIMP014SignalGeneratorLEVEL.TIMP014SignalGeneratorLEVEL_LEVEL_TYPE) 
                || this.IsValidLEVEL_FCY(_TIMP014SignalGeneratorLEVEL.LEVEL_FCY) 
                || this.IsValidLEVEL_ENABLE(_TIMP014SignalGeneratorLEVEL.LEVEL_ENABLE) 
                || this.IsValidTIMP014SignalGeneratorLEVEL_LEVEL_GAIN(_TIMP014SignalGeneratorLEVEL.TIMP014SignalGeneratorLEVEL_LEVEL_GAIN) 
                || this.IsValidID(_TIMP014SignalGeneratorLEVEL.ID) 
                || this.IsValidRmrLabel(_TIMP014SignalGeneratorLEVEL.RmrLabel);
        }
        /// <summary>
        /// Gets a series of comma delimited strings that can be used by RoomR firmware to configure the device.
        /// </summary>
        /// <param name="configString">Concatenation of comma delimited strings containing RoomR commands.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // With ID 7 the prefix is "1,7,".
            string configBeginning = (1 + "," + ID + ",");
            GetEPAConfigString(configBeginning, ref configString);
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
            // Appends and never clears, and a null configString acts as empty. With prefix "1,7,"
            // and the default frequency, one line is "1,7,1,2,1000" followed by CRLF. ID and
            // RmrLabel are not emitted. The gain prints with the scale it was set with, so 5M
            // gives "5" and 0.000M gives "0.000".
            configString += (configBeginning + 1 + "," + TIMP014SignalGeneratorLEVEL_LEVEL_TYPE_ParameterNumber + "," + TIMP014SignalGeneratorLEVEL_LEVEL_TYPE + "\r\n");
            configString += (configBeginning + 1 + "," + LEVEL_FCY_ParameterNumber + "," + LEVEL_FCY + "\r\n");
            configString += (configBeginning + 1 + "," + LEVEL_ENABLE_ParameterNumber + "," + LEVEL_ENABLE + "\r\n");
            configString += (configBeginning + 1 + "," + TIMP014SignalGeneratorLEVEL_LEVEL_GAIN_ParameterNumber + "," + TIMP014SignalGeneratorLEVEL_LEVEL_GAIN.ToString(System.Globalization.CultureInfo.InvariantCulture) + "\r\n");
        }
        /// <summary>
        /// Gets a string containing group ID and subblock ID in comma separated format.
        /// </summary>
        /// <param name="configString">Concatenation of comma delimited strings containing RoomR commands.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString rather than appending. With ID 7 it becomes "1,7".
            configString = 1 + "," + ID;
        }
        /// <summary>
        /// For the matching subblock and parameter number, returns the prefix followed by the
        /// current value of that parameter, comma separated.
        /// </summary>
        /// <param name="prefix">String placed before the value in the returned macro string.</param>
        /// <param name="subBlockNumber">Subblock ID to match.</param>
        /// <param name="parameterNumber">Parameter number to match.</param>
        /// <param name="macrostring">Receives the prefix and the parameter value.</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string configBeginning = prefix + "," + subBlockNumber + "," + parameterNumber + ",";

            // Only subblock 1 answers. Any other subblock or parameter number leaves macrostring
            // unchanged.
            if (subBlockNumber == 1)
            {
            switch (parameterNumber)
            {
            				case 1:
				{
                    // For example, prefix "P" with parameter 2 at the default frequency gives
                    // "P,1000".
                    macrostring = prefix + "," + TIMP014SignalGeneratorLEVEL_LEVEL_TYPE;
				}
				break;
            				case 2:
				{
                    macrostring = prefix + "," + LEVEL_FCY;
				}
				break;
            				case 3:
				{
                    macrostring = prefix + "," + LEVEL_ENABLE;
				}
				break;
            				case 4:
				{
                    macrostring = prefix + "," + TIMP014SignalGeneratorLEVEL_LEVEL_GAIN.ToString(System.Globalization.CultureInfo.InvariantCulture);
				}
				break;
            default:
                return;
            }
            }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 3 + 10 + 3 + 7 + 0 = 23, so payloadLength is replaced by "23".
            uint totalPayloadSize = (uint)(TIMP014SignalGeneratorLEVEL_LEVEL_TYPE_MaxParameterSize + LEVEL_FCY_MaxParameterSize + LEVEL_ENABLE_MaxParameterSize + TIMP014SignalGeneratorLEVEL_LEVEL_GAIN_MaxParameterSize + ID_MaxParameterSize);
            payloadLength = string.Format("{0}", totalPayloadSize);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the fields in parameter-number order. SetEPACommandPayload reads them back
            // in the same order with the same widths, so both lists must change together.
            payload += C1Packet.ConvertNumberToString(TIMP014SignalGeneratorLEVEL_LEVEL_TYPE, TIMP014SignalGeneratorLEVEL_LEVEL_TYPE_MaxParameterSize, TIMP014SignalGeneratorLEVEL_LEVEL_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_FCY, LEVEL_FCY_MaxParameterSize, LEVEL_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_ENABLE, LEVEL_ENABLE_MaxParameterSize, LEVEL_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014SignalGeneratorLEVEL_LEVEL_GAIN, TIMP014SignalGeneratorLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP014SignalGeneratorLEVEL_LEVEL_GAIN.ToString().Length);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            // start is shared by ref, and each read moves it past the field just read. Reordering
            // a line shifts every later field.
            int start = 0;
         
             // Convert.ToByte throws OverflowException above 255, before the setter can clamp. If
             // a later read throws, the fields already assigned keep their new values.
             TIMP014SignalGeneratorLEVEL_LEVEL_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, TIMP014SignalGeneratorLEVEL_LEVEL_TYPE_MaxParameterSize));
            // 30000 is clamped to 24000 by the setter, but 70000 throws OverflowException in
            // Convert.ToUInt16.
            LEVEL_FCY = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref start, LEVEL_FCY_MaxParameterSize));
            LEVEL_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, LEVEL_ENABLE_MaxParameterSize));
            // The gain goes through its setter, so a value off the 0.5 step is silently dropped.
            TIMP014SignalGeneratorLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref start, TIMP014SignalGeneratorLEVEL_LEVEL_GAIN_MaxParameterSize);
         }
        /// <summary>
        /// Run-time validation of timp014signalgeneratorlevel_level_type
        /// </summary>
        /// <param name="timp014signalgeneratorlevel_level_type">Member whose value we want to test for validity.</param>
        /// <returns>True if the value is valid.</returns>
        protected bool IsValidTIMP014SignalGeneratorLEVEL_LEVEL_TYPE(byte timp014signalgeneratorlevel_level_type)
        {
            bool isValid = true;
            if (timp014signalgeneratorlevel_level_type < 1 || timp014signalgeneratorlevel_level_type > 5)
            {
                isValid = false;
            }
            else if ((((timp014signalgeneratorlevel_level_type - 1) % 1) != 0) && (timp014signalgeneratorlevel_level_type != 5))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Run-time validation of level_fcy
        /// </summary>
        /// <param name="level_fcy">Member whose value we want to test for validity.</param>
        /// <returns>True if the value is valid.</returns>
        protected bool IsValidLEVEL_FCY(ushort level_fcy)
        {
            bool isValid = true;
            if (level_fcy < 20 || level_fcy > 24000)
            {
                isValid = false;
            }
            else if ((((level_fcy - 20) % 1) != 0) && (level_fcy != 24000))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Run-time validation of level_enable
        /// </summary>
        /// <param name="level_enable">Member whose value we want to test for validity.</param>
        /// <returns>True if the value is valid.</returns>
        protected bool IsValidLEVEL_ENABLE(byte level_enable)
        {
            bool isValid = true;
            if (level_enable < 0 || level_enable > 2)
            {
                isValid = false;
            }
            else if ((((level_enable - 0) % 1) != 0) && (level_enable != 2))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Run-time validation of timp014signalgeneratorlevel_level_gain
        /// </summary>
        /// <param name="timp014signalgeneratorlevel_level_gain">Member whose value we want to test for validity.</param>
        /// <returns>True if the value is valid.</returns>
        protected bool IsValidTIMP014SignalGeneratorLEVEL_LEVEL_GAIN(decimal timp014signalgeneratorlevel_level_gain)
        {
            bool isValid = true;
            // Works in thousandths: the bounds are -65000 and 20000, so -65.000 and 20.000 are
            // both in range.
            if (Convert.ToInt64(timp014signalgeneratorlevel_level_gain * 1000) < Convert.ToInt64(-65000000 * 0.001M) || Convert.ToInt64(timp014signalgeneratorlevel_level_gain * 1000) > Convert.ToInt64(20000000 * 0.001M))
            {
                isValid = false;
            }
            else if (((Convert.ToInt64(timp014signalgeneratorlevel_level_gain * 1000) % Convert.ToInt64(500000 * 0.001M)) != 0) && (timp014signalgeneratorlevel_level_gain != 20))
            {
                isValid = false;
            }
            return isValid;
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
            // An empty label passes, and 255 characters is the largest accepted length.
            if (rmrlabel == null || (rmrlabel.Length < 0 || rmrlabel.Length > 255))
            {
                isValid = false;
            }
            return isValid;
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
            // Nothing is raised while no handler is attached.
            if (this.PropertyChanged != null && _SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

    }
}
