/*
 * Models a GPIO block that holds a numeric ID, a text label and one nested pin object, and raises
 * PropertyChanged whenever a setter accepts a value. Values live in a private sequential struct,
 * and setters clamp or check input before storing it. The export methods build text that starts
 * with block number 21 and the ID. Config lines come entirely from the pin, and macro lookups for
 * sub-block 1 are forwarded to it. SetDefaultValues and SetValues reset or copy the block together
 * with its pin.
 */
using System;

namespace BeltaRex
{
    public class CTIMP017GPIO : System.ComponentModel.INotifyPropertyChanged
    {
        private STIMP017GPIO _TIMP017GPIO;
        /// <summary>
        /// The pin is created at declaration, so it already exists when a constructor body calls
        /// SetDefaultValues on it.
        /// </summary>
        private CTIMP017GPIOPIN _TIMP017GPIOPIN = new CTIMP017GPIOPIN(); private bool _SendNotification = true;

        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        private struct STIMP017GPIO
        {
            public uint ID;
            public string RmrLabel;
        }

        public CTIMP017GPIO()
        {
            _TIMP017GPIO.RmrLabel = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first and then copies from the source, so the source's
        /// values replace the defaults; a null source fails when SetValues reads its members.
        /// </summary>
        public CTIMP017GPIO(CTIMP017GPIO timp017gpio)
            : this()
        {
            SetValues(timp017gpio);
        }

        ~CTIMP017GPIO()
        {
        }

        public uint ID
        {
            get { return (_TIMP017GPIO.ID); }
            set
            {
                uint _value = value;
                // Values above 0xffffff00 are pulled down to it (0xffffffff is stored as
                // 0xffffff00) before the check, the store and the change event.
                if (_value > ((uint)0xffffff00))
                    _value = (uint)0xffffff00;
                if (_value < ((uint)0x0))
                    _value = (uint)0x0;
            if (IsValidID(_value))
            {
                    _TIMP017GPIO.ID = _value;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get { return (_TIMP017GPIO.RmrLabel); }
            set
            {
                string _value = value;
            // A null label or one longer than 255 characters is dropped silently: the old value
            // stays and no event is raised.
            if (IsValidRmrLabel(_value))
            {
                    _TIMP017GPIO.RmrLabel = _value;
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }

        public CTIMP017GPIOPIN TIMP017GPIOPIN
        {
            get
            {
                return _TIMP017GPIOPIN;
            }
            // Stores the given reference as is, with no null check and no change event.
            set
            {
                _TIMP017GPIOPIN = value;
            }
        }

        public static uint ID_ParameterNumber
        {
            get { return (0x00000000); }
        }
        public static uint ID_MaxParameterSize
        {
            get { return (0x00000000); }
        }
        public static uint ID_PropertyID
        {
            get { return (0x00000411); }
        }

        public static uint RmrLabel_ParameterNumber
        {
            get { return (0x00000000); }
        }
        public static uint RmrLabel_MaxParameterSize
        {
            get { return (0x00000000); }
        }
        public static uint RmrLabel_PropertyID
        {
            get { return (0x00010002); }
        }


        /// <summary>
        /// Each assignment goes through its setter, so subscribers get one event per field. The pin
        /// is reset and then given ID 1, so a default block's pin differs from a standalone default
        /// pin, whose ID is 0.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = (uint) 0x00000000;
            RmrLabel = "";
            TIMP017GPIOPIN.SetDefaultValues();
            TIMP017GPIOPIN.ID = (uint) 0x00000001;
        }

        public void SetValues(CTIMP017GPIO timp017gpio)
        {
            ID = timp017gpio.ID;
            RmrLabel = timp017gpio.RmrLabel;
            // Building a new pin from the source's pin keeps the two blocks from sharing one pin
            // object.
            TIMP017GPIOPIN = new CTIMP017GPIOPIN(timp017gpio.TIMP017GPIOPIN);
        }

        public override bool Equals(object other)
        {
            bool result = false;
            // Equal only when the ID, the label (ordinal string ==) and the nested pin's own
            // Equals all match.
            if (other is CTIMP017GPIO && _TIMP017GPIO.ID == ((CTIMP017GPIO)other)._TIMP017GPIO.ID && _TIMP017GPIO.RmrLabel == ((CTIMP017GPIO)other)._TIMP017GPIO.RmrLabel && _TIMP017GPIOPIN.Equals(((CTIMP017GPIO)other)._TIMP017GPIOPIN))
            {
                result = true;
            }
            return (result);
        }

        public override int GetHashCode()
        {
            return (base.GetHashCode());
        }

        public virtual event System.ComponentModel.PropertyChangedEventHandler
PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            if
            ((PropertyChanged != null) && (_SendNotification == true))
            {
                PropertyChanged(this,
                new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }


        public virtual bool IsValid()
        {
            return ((IsValidID(_TIMP017GPIO.ID) || IsValidRmrLabel(_TIMP017GPIO.RmrLabel)));
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning;
            // ID 7 gives the prefix "21,7,". This block's own overload adds nothing, so every line
            // is appended by the pin.
            configBeginning = string.Format("{0},{1},", (ushort)21, ID);
            GetEPAConfigString(configBeginning, ref configString);
            _TIMP017GPIOPIN.GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString rather than appending; ID 3 yields "21,3".
            configString = string.Format("{0},{1}", (ushort)21, ID);     
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string macroBeginning;
            macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Sub-block 0x15 (21) produces nothing, sub-block 1 goes to the pin with this block's
            // prefix as the pin's prefix, and any other number leaves macrostring unchanged.
            switch (subBlockNumber)
            {
                case 0x0015:
                    break;
                case 0x0001:
                    _TIMP017GPIOPIN.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length;
            // ID_MaxParameterSize is 0, so this yields "0"; the pin's sizes are not added.
            length = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        public virtual void SetEPACommandPayload(string payload)
        {
        }

        protected bool IsValidID(uint id)
        {
            bool validID = true;
            if ((id < 0x00000000) || (id > 0xffffff00))
                validID = false;
            else if (((id % 1) != 0) && (id != 0xffffff00))
                validID = false;
            return validID;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool validRmrLabel = true;
            if ((rmrlabel == null) || (rmrlabel.Length < 0x00000000) || (rmrlabel.Length > 0x000000FF))
                validRmrLabel = false;
            return validRmrLabel;
        }


        public bool TIMP017GPIOPINEquals(CTIMP017GPIOPIN other)
        {
            bool result = false;
            if (_TIMP017GPIOPIN.Equals(other))
            {
                result = true;
            }
            return (result);
        }
    }
}
