/*
 * Models one GPIO pin with a mode, a state, an ID and a text label. The values are stored in a
 * private sequential struct and set through setters that clamp, check, store and then raise
 * PropertyChanged. Static members give each field a parameter number, a maximum size and a
 * property ID. Mode and state are turned into text in three forms: config lines appended under a
 * caller's prefix, one macro value chosen by sub-block and parameter number, and a command payload
 * written and read through C1Packet. The payload's field order and sizes tie GetEPACommandPayload,
 * SetEPACommandPayload and GetEPAPayloadLength together.
 */
using System;
using RenneMex;

namespace BeltaRex
{
    public class CTIMP017GPIOPIN : System.ComponentModel.INotifyPropertyChanged
    {
        private STIMP017GPIOPIN _TIMP017GPIOPIN;
         private bool _SendNotification = true;

        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        private struct STIMP017GPIOPIN
        {
            public byte PIN_MODE;
            public ushort PIN_STATE;
            public uint ID;
            public string RmrLabel;
        }

        public CTIMP017GPIOPIN()
        {
            _TIMP017GPIOPIN.RmrLabel = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor and then copies every field from the source through the
        /// setters.
        /// </summary>
        public CTIMP017GPIOPIN(CTIMP017GPIOPIN timp017gpiopin)
            : this()
        {
            SetValues(timp017gpiopin);
        }

        ~CTIMP017GPIOPIN()
        {
        }

        public byte PIN_MODE
        {
            get { return (_TIMP017GPIOPIN.PIN_MODE); }
            set
            {
                // Mode is clamped into 1..4 before the check, so 0 becomes 1 and 9 becomes 4, and
                // every byte input ends up stored and announced.
                byte _value = value;
                if (_value > ((byte)0x4))
                    _value = (byte)0x4;
                if (_value < ((byte)0x1))
                    _value = (byte)0x1;
            if (IsValidPIN_MODE(_value))
            {
                    _TIMP017GPIOPIN.PIN_MODE = _value;
                    this.OnPropertyChanged("PIN_MODE");
                }
            }
        }

        public ushort PIN_STATE
        {
            get { return (_TIMP017GPIOPIN.PIN_STATE); }
            set
            {
                ushort _value = value;
                // State is capped at 7, so 10 is stored as 7; values 0 through 7 pass unchanged.
                if (_value > ((ushort)0x7))
                    _value = (ushort)0x7;
                if (_value < ((ushort)0x0))
                    _value = (ushort)0x0;
            if (IsValidPIN_STATE(_value))
            {
                    _TIMP017GPIOPIN.PIN_STATE = _value;
                    this.OnPropertyChanged("PIN_STATE");
                }
            }
        }

        public uint ID
        {
            get { return (_TIMP017GPIOPIN.ID); }
            set
            {
                uint _value = value;
                // ID is capped at 0xffffff00 in the same way as the GPIO block's ID.
                if (_value > ((uint)0xffffff00))
                    _value = (uint)0xffffff00;
                if (_value < ((uint)0x0))
                    _value = (uint)0x0;
            if (IsValidID(_value))
            {
                    _TIMP017GPIOPIN.ID = _value;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get { return (_TIMP017GPIOPIN.RmrLabel); }
            set
            {
                string _value = value;
            // A null label or one longer than 255 characters is ignored, keeping the old value and
            // raising no event.
            if (IsValidRmrLabel(_value))
            {
                    _TIMP017GPIOPIN.RmrLabel = _value;
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Parameter numbers 1 and 2 are the values written in config lines and matched in macro
        /// lookups. Keep them in step with GetEPAConfigString and GetEPAMacroString.
        /// </summary>
        public static uint PIN_MODE_ParameterNumber
        {
            get { return (0x00000001); }
        }
        public static uint PIN_MODE_MaxParameterSize
        {
            // Sizes 3 and 7 are passed to C1Packet when the payload is written and read, and they
            // are summed by GetEPAPayloadLength.
            get { return (0x00000003); }
        }
        public static uint PIN_MODE_PropertyID
        {
            get { return (0x000001A8); }
        }

        public static uint PIN_STATE_ParameterNumber
        {
            get { return (0x00000002); }
        }
        public static uint PIN_STATE_MaxParameterSize
        {
            get { return (0x00000007); }
        }
        public static uint PIN_STATE_PropertyID
        {
            get { return (0x000001A9); }
        }

        public static uint ID_ParameterNumber
        {
            get { return (0x00000000); }
        }
        public static uint ID_MaxParameterSize
        {
            // ID and label have size 0, so they add nothing to the payload length and are not
            // written to the payload.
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


        public virtual void SetDefaultValues()
        {
            // Mode 1 is the lowest value the mode setter keeps. Each assignment raises its own
            // change event.
            PIN_MODE = (byte) 0x01;
            PIN_STATE = (ushort) 0x0000;
            ID = (uint) 0x00000000;
            RmrLabel = "";
        }

        public void SetValues(CTIMP017GPIOPIN timp017gpiopin)
        {
            // Copying through the setters re-clamps each value and raises a change event on this
            // object for each field.
            PIN_MODE = timp017gpiopin.PIN_MODE;
            PIN_STATE = timp017gpiopin.PIN_STATE;
            ID = timp017gpiopin.ID;
            RmrLabel = timp017gpiopin.RmrLabel;
        }

        public override bool Equals(object other)
        {
            bool result = false;
            // Equal only when mode, state, ID and label (ordinal string ==) all match.
            if (other is CTIMP017GPIOPIN && _TIMP017GPIOPIN.PIN_MODE == ((CTIMP017GPIOPIN)other)._TIMP017GPIOPIN.PIN_MODE && _TIMP017GPIOPIN.PIN_STATE == ((CTIMP017GPIOPIN)other)._TIMP017GPIOPIN.PIN_STATE && _TIMP017GPIOPIN.ID == ((CTIMP017GPIOPIN)other)._TIMP017GPIOPIN.ID && _TIMP017GPIOPIN.RmrLabel == ((CTIMP017GPIOPIN)other)._TIMP017GPIOPIN.RmrLabel)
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
            return ((IsValidPIN_MODE(_TIMP017GPIOPIN.PIN_MODE) || IsValidPIN_STATE(_TIMP017GPIOPIN.PIN_STATE) || IsValidID(_TIMP017GPIOPIN.ID) || IsValidRmrLabel(_TIMP017GPIOPIN.RmrLabel)));
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning;
            // Used on its own, the pin puts block number 1 and its ID in front, so ID 4 gives
            // "1,4,". Inside a GPIO block, the block's "21,ID," prefix is used instead.
            configBeginning = string.Format("{0},{1},", (ushort)1, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends two CRLF-ended lines, one for mode (parameter 1) and one for state
            // (parameter 2), each made of the prefix, block 1, the parameter number and the value.
            // With prefix "21,0,", mode 2 and state 5 this gives "21,0,1,1,2\r\n21,0,1,2,5\r\n".
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)0x0001, PIN_MODE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)0x0002, PIN_STATE);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString rather than appending; ID 4 yields "1,4".
            configString = string.Format("{0},{1}", (ushort)1, ID);     
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string macroBeginning;
            macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 1 with parameter 1 or 2 writes macrostring, as the prefix, a comma
            // and the value. Prefix "M" with parameter 2 and state 5 gives "M,5", and every other
            // combination leaves macrostring unchanged.
            switch (subBlockNumber)
            {
                case 0x0001:
                    switch (parameterNumber)
                    {
                        case 0x00000001:
                            macrostring = string.Format("{0},{1}", prefix, PIN_MODE);
                            break;
                        case 0x00000002:
                            macrostring = string.Format("{0},{1}", prefix, PIN_STATE);
                            break;
                    }
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length;
            // 3 + 7 + 0 = 10, which matches the two sizes used when the payload is written.
            length = PIN_MODE_MaxParameterSize + PIN_STATE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Mode is written before state. SetEPACommandPayload reads them in the same
            // order, so the two methods must change together.
            payload = payload + C1Packet.ConvertNumberToString(PIN_MODE, PIN_MODE_MaxParameterSize, PIN_MODE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(PIN_STATE, PIN_STATE_MaxParameterSize, PIN_STATE.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // pos starts at 0 and is passed by ref to both reads, so the state read starts
            // wherever the mode read leaves it. Both results go through the setters, so they are
            // clamped and raise change events.
            int pos = 0x00000000;
            PIN_MODE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, PIN_MODE_MaxParameterSize));
            PIN_STATE = System.Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref pos, PIN_STATE_MaxParameterSize));
        }

        protected bool IsValidPIN_MODE(byte pin_mode)
        {
            bool validPIN_MODE = true;
            // Accepts 1 through 4 inclusive. The mode setter clamps first, so from there it only
            // ever sees that range.
            if ((pin_mode < 0x01) || (pin_mode > 0x04))
                validPIN_MODE = false;
            else if (((pin_mode - 1) % 1 != 0) && (pin_mode != 0x04))
                validPIN_MODE = false;
            return validPIN_MODE;
        }

        protected bool IsValidPIN_STATE(ushort pin_state)
        {
            bool validPIN_STATE = true;
            // Accepts 0 through 7 inclusive, the same range the state setter clamps to.
            if ((pin_state < 0x0000) || (pin_state > 0x0007))
                validPIN_STATE = false;
            else if (((pin_state) % 1 != 0) && (pin_state != 0x0007))
                validPIN_STATE = false;
            return validPIN_STATE;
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
            // Rejects null and labels longer than 255 characters; an empty label is accepted.
            if ((rmrlabel == null) || (rmrlabel.Length < 0x00000000) || (rmrlabel.Length > 0x000000FF))
                validRmrLabel = false;
            return validRmrLabel;
        }


    }
}
