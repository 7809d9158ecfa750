using System;
using RenneMex;

namespace BeltaRex
{
    /// <summary>
    /// This class represents the Subblock TIMP013TelcoRxEC.
    /// </summary>
    public class CTIMP013TelcoRxEC : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Parameter EC_ENABLE number. /// </summary>
        public static uint EC_ENABLE_ParameterNumber
        { get { return 1u; } }
        /// <summary>
        /// Maximum EC_ENABLE parameter size (number of characters in the string representation). /// </summary>
        public static uint EC_ENABLE_MaxParameterSize { get { return 3u; } }
        /// <summary>
        /// EC_ENABLE property identifier. /// </summary>
        public static uint EC_ENABLE_PropertyID { get { return 96u; } }
        /// <summary>
        /// Parameter ID number. /// </summary>
        public static uint ID_ParameterNumber { get { return 0u; } }
        /// <summary>
        /// Maximum ID parameter size (number of characters in the string representation). /// </summary>
        public static uint ID_MaxParameterSize { get { return 0u; } }
        /// <summary>
        /// ID property identifier. /// </summary>
        public static uint ID_PropertyID { get { return 1041u; } }
        /// <summary>
        /// Parameter RmrLabel number. /// </summary>
        public static uint RmrLabel_ParameterNumber { get { return 0u; } }
        /// <summary>
        /// Maximum RmrLabel parameter size (number of characters in the string representation). /// </summary>
        public static uint RmrLabel_MaxParameterSize { get { return 0u; } }
        /// <summary>
        /// RmrLabel property identifier. /// </summary>
        public static uint RmrLabel_PropertyID { get { return 65538u; } }
        /// <summary>
        /// CTIMP013TelcoRxEC constructor. /// </summary>
        public CTIMP013TelcoRxEC()
        {
            // The struct's string field starts out null, so it is set to empty here before
            // SetDefaultValues runs.
            _TIMP013TelcoRxEC.RmrLabel = string.Empty;
            // Defaults go through the property setters, so they are clamped and validated like any
            // other value. Each one raises PropertyChanged, though nothing can have subscribed
            // yet.
            SetDefaultValues();
        }
        /// <summary>
        /// Copy constructor. /// </summary>
        /// <param name="timp013telcorxec">The parameter values are copied from this CTIMP013TelcoRxEC object.</param>
        public CTIMP013TelcoRxEC(CTIMP013TelcoRxEC timp013telcorxec)
            : this()
        {
            // this() has already applied the defaults, so any source value the setters reject
            // leaves the default in place instead of being copied.
            SetValues(timp013telcorxec);
        }
        /// <summary>
        /// CTIMP013TelcoRxEC destructor. /// </summary>
        ~CTIMP013TelcoRxEC()
        {
        }
        /// <summary>
        /// EC_ENABLE. /// </summary>
        public byte EC_ENABLE
        {
            get
            {
                return (byte)(_TIMP013TelcoRxEC.EC_ENABLE);
            }
            set
            {
                byte tempVal = value;
                //
                // Set min and max limit values for the parameter.
                //
                if (tempVal > 2)
                {
                    tempVal = 2;
                }
                if (tempVal < 0)
                {
                    tempVal = 0;
                }
                // A value that fails validation is dropped: the stored value stays as it was and
                // no PropertyChanged is raised.
                if (IsValidEC_ENABLE(tempVal) == true)
                {
                    _TIMP013TelcoRxEC.EC_ENABLE = tempVal;
                    OnPropertyChanged("EC_ENABLE");
                }
            }
        }
        /// <summary>
        /// ID. /// </summary>
        public uint ID
        {
            get
            {
                return (uint)(_TIMP013TelcoRxEC.ID);
            }
            set
            {
                uint tempVal = value;
                //
                // Set min and max limit values for the parameter.
                //
                if (tempVal > 4294967040)
                {
                    // The ceiling is 4294967040, which is 255 below uint.MaxValue, so 4294967295
                    // is stored as 4294967040.
                    tempVal = 4294967040;
                }
                if (tempVal < 0)
                {
                    tempVal = 0;
                }
                if (IsValidID(tempVal) == true)
                {
                    _TIMP013TelcoRxEC.ID = tempVal;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// RmrLabel. /// </summary>
        public string RmrLabel
        {
            get
            {
                return (string)(_TIMP013TelcoRxEC.RmrLabel);
            }
            set
            {
                string tempVal = value;
                // The label is not clamped or cut. Null, or a string over 255 characters, is
                // ignored and the previous label is kept.
                if (IsValidRmrLabel(tempVal) == true)
                {
                    _TIMP013TelcoRxEC.RmrLabel = tempVal;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        /// <summary>
        /// Sets new default values for the current CTIMP013TelcoRxEC object. /// </summary>
        public virtual void SetDefaultValues()
        {
            this.EC_ENABLE = (byte)0;
            this.ID = (uint)0;
            this.RmrLabel = "";
        }
        /// <summary>
        /// Copies parameter values from the CTIMP013TelcoRxEC object to the current CTIMP013TelcoRxEC object. /// </summary>
        /// <param name="timp013telcorxec">The parameter values are copied from this CTIMP013TelcoRxEC object.</param>
        public void SetValues(CTIMP013TelcoRxEC timp013telcorxec)
        {
            // The source must not be null, or the first read of its properties throws
            // NullReferenceException. Values pass through this object's setters, so each one is
            // checked again and raises PropertyChanged.
            this.EC_ENABLE = timp013telcorxec.EC_ENABLE;
            this.ID = timp013telcorxec.ID;
            this.RmrLabel = timp013telcorxec.RmrLabel;
        }
        /// <summary>
        /// Compares the parameter values of the object to another object. /// </summary>
        /// <param name="other">The other object that this object is compared to.</param>
        public override bool Equals(object other)
        {
            // Compares the stored fields directly. String == compares RmrLabel by ordinal content,
            // so two distinct label strings with the same text count as equal.
            return other is CTIMP013TelcoRxEC
                && _TIMP013TelcoRxEC.EC_ENABLE == ((CTIMP013TelcoRxEC)other)._TIMP013TelcoRxEC.EC_ENABLE
                && _TIMP013TelcoRxEC.ID == ((CTIMP013TelcoRxEC)other)._TIMP013TelcoRxEC.ID
                && _TIMP013TelcoRxEC.RmrLabel == ((CTIMP013TelcoRxEC)other)._TIMP013TelcoRxEC.RmrLabel;
        }
        /// <summary>
        /// Returns a hash code for the current CTIMP013TelcoRxEC object. /// </summary>
        public override int GetHashCode()
        {
            return _TIMP013TelcoRxEC.EC_ENABLE.GetHashCode()
                ^ _TIMP013TelcoRxEC.ID.GetHashCode()
                ^ (_TIMP013TelcoRxEC.RmrLabel == null ? 0 : _TIMP013TelcoRxEC.RmrLabel.GetHashCode());
        }
        /// <summary>
        /// Tests if any parameter value of the current object is valid. /// </summary>
        public virtual bool IsValid()
        {
            return IsValidEC_ENABLE(_TIMP013TelcoRxEC.EC_ENABLE) ||
                IsValidID(_TIMP013TelcoRxEC.ID) ||
                IsValidRmrLabel(_TIMP013TelcoRxEC.RmrLabel);
        }
        /// <summary>
        /// Appends the configuration lines of this sub-block to the configuration string. /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The line starts with sub-block number 6 and the ID. This is the same 6 that
            // GetEPAMacroString checks for.
            string configBeginning =
                System.String.Format("{0},{1},", (ushort)6, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends the configuration lines of this sub-block to the configuration string, using the given line beginning. /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends instead of replacing, so several sub-blocks can build one string. With ID 12
            // and EC_ENABLE 1 the line is "6,12,6,1,1\r\n". The 1 just before EC_ENABLE is its
            // parameter number.
            configString += System.String.Format("{0}{1},{2},{3}\r\n",
                configBeginning,
                (ushort)6,
                (ushort)1,
                EC_ENABLE);
        }
        /// <summary>
        /// Gets the group configuration string of this sub-block. /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString instead of appending to it; ID 12 gives "6,12".
            configString = System.String.Format("{0},{1}",
                (ushort)6, ID);
        }
        /// <summary>
        /// Gets the macro string for the specified sub-block and parameter. /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string temp = System.String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Any sub-block other than 6, or any parameter other than EC_ENABLE's, leaves
            // macrostring as it was passed in.
            if (subBlockNumber == 6u)
            {
                if (parameterNumber == EC_ENABLE_ParameterNumber)
                {
                    // The result is the prefix and the value alone; prefix "M" with EC_ENABLE 2
                    // gives "M,2".
                    macrostring = System.String.Format("{0},{1}", prefix, EC_ENABLE);
                }
            }
        }
        /// <summary>
        /// Gets the payload length of this sub-block. /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // This is the sum of maximum field widths, not of the current values: 3 + 0 gives "3".
            // ID adds nothing because it is not carried in the payload.
            uint tmpPayloadLength = EC_ENABLE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = System.String.Format("{0}", tmpPayloadLength);
        }
        /// <summary>
        /// Appends the command payload of this sub-block. /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Passes the value, its fixed field width of 3 and its current digit count, which is 1
            // for EC_ENABLE 2.
            payload +=
                C1Packet.ConvertNumberToString(EC_ENABLE, EC_ENABLE_MaxParameterSize, EC_ENABLE.ToString().Length);
        }
        /// <summary>
        /// Sets the parameter values from the command payload. /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int payloadIndex = 0;
            // Reads the 3-character field at the start of the payload. A number above 255 makes
            // Convert.ToByte throw OverflowException. Numbers from 3 to 255 convert and are then
            // clamped to 2 by the setter.
            EC_ENABLE =
                Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, EC_ENABLE_MaxParameterSize));
        }
        /// <summary>
        /// Tests if the specified value is a valid value for the parameter. /// </summary>
        protected bool IsValidEC_ENABLE(byte ec_enable)
        {
            bool valid = true;
            //
            // Test min and max limit values for the parameter.
            //
            if (ec_enable < 0 || ec_enable > 2)
            {
                // The accepted range is 0 to 2 inclusive.
                valid = false;
            }
            else
            {
                //
                // Test valid values for the parameter.
                //
                if (ec_enable % 1 != 0 && ec_enable != 2)
                {
                    valid = false;
                }
            }
            return valid;
        }
        /// <summary>
        /// Tests if the specified value is a valid value for the parameter. /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            //
            // Test min and max limit values for the parameter.
            //
            if (id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else
            {
                //
                // Test valid values for the parameter.
                //
                if (id % 1 != 0 && id != 4294967040)
                {
                    valid = false;
                }
            }
            return valid;
        }
        /// <summary>
        /// Tests if the specified value is a valid value for the parameter. /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            //
            // Test min and max limit values for the parameter.
            //
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                // An empty label is accepted; null and labels longer than 255 characters are not.
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Notifies clients that a property value has changed. /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Notifies clients that a property value has changed. /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // The event is raised only when a handler is attached and _SendNotification is true.
            if (PropertyChanged != null)
            {
                // Notify the client that this objects has changed.
                if (this._SendNotification == true)
                {
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
                }
            }
        }
        /// <summary>
        /// Defines the TIMP013TelcoRxEC sub-block. /// </summary>
        #region SubBlock definition
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP013TelcoRxEC
        {
            // Value of the EC_ENABLE property.
  public byte EC_ENABLE;
            // Value of the ID property.
  public uint ID;
            // Value of the RmrLabel property.
  public string RmrLabel;
        }
        #endregion
        /// <summary>
        /// Holds every value. The properties read and write this struct field directly, and Equals
        /// compares its fields.
        /// </summary>
        private STIMP013TelcoRxEC _TIMP013TelcoRxEC;
        /// <summary>
        /// Is PropertyChanged notification enabled or disabled. /// </summary>
        bool _SendNotification = true;
    }
}
