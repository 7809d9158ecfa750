/*
 * Models one GPIO pin as a mode (1 to 4), a state (0 to 7), an ID and a label. Its setters clamp
 * numeric input into range, validate, store and raise PropertyChanged unless the shared
 * _SendNotification flag is off. The values leave and come back in three forms that must stay in
 * step with their readers. One is a binary payload of type 1607 (mode byte, 2-byte state, 4-byte
 * ID, nested label payload). Another is EPA config and macro text carrying parameters 1 (mode) and
 * 2 (state), and the last is a fixed-width command string of mode then state. CTIMP018GPIO embeds
 * one instance and calls its payload and EPA methods with its own prefix and flags.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
    /// <summary>
    /// Equals and GetHashCode both use all four fields by value, so pins with equal fields hash
    /// alike and compare equal.
    /// </summary>
    public class CTIMP018GPIOPIN : System.ComponentModel.INotifyPropertyChanged
    {
        #region Private Members

        #region Private Structures

        /// <summary>
        /// Raw storage behind the four properties; only the setters and the constructor write it,
        /// while Equals, GetHashCode and GetPayloadData read it directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP018GPIOPIN
        {
            public System.Byte PIN_MODE;
            public System.UInt16 PIN_STATE;
            public System.UInt32 ID;
            public System.String Label;
        }

        #endregion Private Structures

        private STIMP018GPIOPIN _TIMP018GPIOPIN;
        #endregion Private Members

        #region Delegates and Events

        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Fires only with a handler attached and _SendNotification true; SetPayloadData turns
            // the flag off for silent loads.
            if ((PropertyChanged != null) && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// True except during a SetPayloadData call made with sendNotifications false; both exits
        /// of that call restore it.
        /// </summary>
        bool _SendNotification = true;
        #endregion Delegates and Events

        #region Public Properties

        public Byte PIN_MODE
        {
            get
            {
                return _TIMP018GPIOPIN.PIN_MODE;
            }
            set
            {
                // Clamped into 1..4 before validation: 0 becomes 1 and 9 becomes 4, so the setter
                // stores any byte it is given. The event fires even when the value does not
                // change.
                Byte newValue = value;
                if (newValue > PIN_MODE_Max)
                {
                    newValue = PIN_MODE_Max;
                }
				else if (newValue < PIN_MODE_Min)
				{
                    newValue = PIN_MODE_Min;
				}
				
                if (IsValidPIN_MODE(newValue))
                {
                    _TIMP018GPIOPIN.PIN_MODE = newValue;
                    OnPropertyChanged("PIN_MODE");
                }
            }
        }

        public UInt16 PIN_STATE
        {
            get
            {
                return _TIMP018GPIOPIN.PIN_STATE;
            }
            set
            {
                // Clamped into 0..7 before validation; for example 12 is stored as 7.
                UInt16 newValue = value;
                if (newValue > PIN_STATE_Max)
                {
                    newValue = PIN_STATE_Max;
                }
				else if (newValue < PIN_STATE_Min)
				{
                    newValue = PIN_STATE_Min;
				}
				
                if (IsValidPIN_STATE(newValue))
                {
                    _TIMP018GPIOPIN.PIN_STATE = newValue;
                    OnPropertyChanged("PIN_STATE");
                }
            }
        }

        public UInt32 ID
        {
            get
            {
                return _TIMP018GPIOPIN.ID;
            }
            set
            {
                // Clamped to at most 0xffffff00; 0xFFFFFFFF is stored as 0xffffff00.
                UInt32 newValue = value;
                if (newValue > ID_Max)
                {
                    newValue = ID_Max;
                }
				else if (newValue < ID_Min)
				{
                    newValue = ID_Min;
				}
				
                if (IsValidID(newValue))
                {
                    _TIMP018GPIOPIN.ID = newValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        public String Label
        {
            get
            {
                return _TIMP018GPIOPIN.Label;
            }
            set
            {
                String newValue = value;
                
                // Null or longer than 255 characters is ignored with no error and no event; the
                // previous label stays. The empty string is accepted.
                if (IsValidLabel(newValue))
                {
                    _TIMP018GPIOPIN.Label = newValue;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// PIN_MODE_Min and PIN_MODE_Max are the clamp bounds of the PIN_MODE setter and the range
        /// IsValidPIN_MODE checks.
        /// </summary>
        public static System.Byte PIN_MODE_Max
        {
            get
            {
                return 4;
            }
        }

        public static System.Byte PIN_MODE_Min
        {
            get
            {
                return 1;
            }
        }

        public static System.Byte PIN_MODE_Default
        {
            get
            {
                return 1;
            }
        }
        public static System.Byte PIN_MODE_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte PIN_MODE_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool PIN_MODE_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static System.UInt32 PIN_MODE_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static System.String PIN_MODE_Description
        {
            get
            {
                return "MODE";
            }
        }
        /// <summary>
        /// Matches the literal parameter number 1 that GetEPAConfigString and GetEPAMacroString use
        /// for the mode.
        /// </summary>
        public static System.UInt32 PIN_MODE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Width 3 is handed to ConvertNumberToString and ConvertStringToNumber for the mode field,
        /// and counted in GetEPAPayloadLength.
        /// </summary>
        public static System.UInt32 PIN_MODE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static System.UInt32 PIN_MODE_PropertyID
        {
            get
            {
                return 1023;
            }
        }
        /// <summary>
        /// PIN_STATE_Min and PIN_STATE_Max bound the PIN_STATE setter's clamp and
        /// IsValidPIN_STATE's range.
        /// </summary>
        public static System.UInt16 PIN_STATE_Max
        {
            get
            {
                return 7;
            }
        }

        public static System.UInt16 PIN_STATE_Min
        {
            get
            {
                return 0;
            }
        }

        public static System.UInt16 PIN_STATE_Default
        {
            get
            {
                return 0;
            }
        }
        public static System.UInt16 PIN_STATE_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte PIN_STATE_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool PIN_STATE_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static System.UInt32 PIN_STATE_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static System.String PIN_STATE_Description
        {
            get
            {
                return "STATE";
            }
        }
        /// <summary>
        /// Matches the literal parameter number 2 that the config and macro strings use for the
        /// state.
        /// </summary>
        public static System.UInt32 PIN_STATE_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        /// <summary>
        /// Width 7 is the state's field width in the command string and its share of
        /// GetEPAPayloadLength.
        /// </summary>
        public static System.UInt32 PIN_STATE_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        public static System.UInt32 PIN_STATE_PropertyID
        {
            get
            {
                return 1024;
            }
        }
        public static System.UInt32 ID_Max
        {
            get
            {
                return 0xffffff00;
            }
        }

        public static System.UInt32 ID_Min
        {
            get
            {
                return 0x00000000;
            }
        }

        public static System.UInt32 ID_Default
        {
            get
            {
                return 0x00000000;
            }
        }
        public static System.UInt32 ID_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte ID_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static System.UInt32 ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static System.String ID_Description
        {
            get
            {
                return "";
            }
        }
        public static System.UInt32 ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Zero, so the ID adds nothing to the sum in GetEPAPayloadLength.
        /// </summary>
        public static System.UInt32 ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static System.UInt32 ID_PropertyID
        {
            get
            {
                return 1582;
            }
        }
        /// <summary>
        /// Label length bounds in characters for IsValidLabel; the empty string is within them.
        /// </summary>
        public static System.UInt32 Label_Max
        {
            get
            {
                return 0x000000ff;
            }
        }

        public static System.UInt32 Label_Min
        {
            get
            {
                return 0x00000000;
            }
        }

        public static System.UInt32 Label_Default
        {
            get
            {
                return 0x00000000;
            }
        }
        public static System.UInt32 Label_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte Label_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool Label_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static System.UInt32 Label_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static System.String Label_Description
        {
            get
            {
                return "";
            }
        }
        public static System.UInt32 Label_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        public static System.UInt32 Label_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static System.UInt32 Label_PropertyID
        {
            get
            {
                return 65538;
            }
        }

        #endregion Public Properties

        #region Constructors, Destructors, and Methods

        public CTIMP018GPIOPIN()
        {
            // The struct starts with a null Label; setting it here keeps the field non-null before
            // the setters run.
            _TIMP018GPIOPIN.Label = System.String.Empty;
            // Defaults are mode 1, state 0, ID 0 and an empty label; no handler can be attached
            // yet, so no events fire.
            SetDefaultValues();
        }

        public CTIMP018GPIOPIN(CTIMP018GPIOPIN timp018gpiopin)
            : this()
        {
            // Runs after this(), so the defaults are replaced by the source's values.
            SetValues(timp018gpiopin);
        }

        ~CTIMP018GPIOPIN()
        {
        }

        public virtual void SetDefaultValues()
        {
            PIN_MODE = PIN_MODE_Default;
            PIN_STATE = PIN_STATE_Default;
            ID = ID_Default;
            Label = "";
        }

        public void SetValues(CTIMP018GPIOPIN timp018gpiopin)
        {
            // Each value goes through its setter, so it is clamped and validated again and raises
            // an event on this instance.
            PIN_MODE = timp018gpiopin.PIN_MODE;
            PIN_STATE = timp018gpiopin.PIN_STATE;
            ID = timp018gpiopin.ID;
            Label = timp018gpiopin.Label;
        }

        public override bool Equals(System.Object other)
        {
            // Labels compare by ordinal content; all four fields must match.
            return (other is CTIMP018GPIOPIN &&
                    this._TIMP018GPIOPIN.PIN_MODE == ((CTIMP018GPIOPIN)other)._TIMP018GPIOPIN.PIN_MODE &&
                           this._TIMP018GPIOPIN.PIN_STATE == ((CTIMP018GPIOPIN)other)._TIMP018GPIOPIN.PIN_STATE &&
                           this._TIMP018GPIOPIN.ID == ((CTIMP018GPIOPIN)other)._TIMP018GPIOPIN.ID &&
                           this._TIMP018GPIOPIN.Label == ((CTIMP018GPIOPIN)other)._TIMP018GPIOPIN.Label);
        }

        public override int GetHashCode()
        {
            // Byte and UInt16 hash to their own values, so shifting the state by 8 keeps it apart
            // from the mode: mode 2 and state 3 give 0x002 ^ 0x300 = 0x302 before the ID and label
            // hashes are mixed in. A null label contributes 0.
            return _TIMP018GPIOPIN.PIN_MODE.GetHashCode() ^
                   (_TIMP018GPIOPIN.PIN_STATE.GetHashCode() << 8) ^
                   _TIMP018GPIOPIN.ID.GetHashCode() ^
                   (_TIMP018GPIOPIN.Label == null ? 0 : _TIMP018GPIOPIN.Label.GetHashCode());
        }

        public virtual bool IsValid()
        {
            // True when at least one of the four fields passes its check.
            return (IsValidPIN_MODE(_TIMP018GPIOPIN.PIN_MODE) ||
                    IsValidPIN_STATE(_TIMP018GPIOPIN.PIN_STATE) ||
                    IsValidID(_TIMP018GPIOPIN.ID) ||
                    IsValidLabel(_TIMP018GPIOPIN.Label));
        }

        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;

            // 1607 is the type SetPayloadData insists on before decoding.
            C1Packet.InitPayload(out payload, 1607, 2);
            try
            {
                // We've got a number of strings to process and those
                // need to be put into payloads all by themselves.
                C1Packet.SPayload LabelStringPayload = C1Packet.CreateStringPayload(_TIMP018GPIOPIN.Label, 0);
                // Setup values that we'll use in all the copying
                // to & from byte arrays.
                UInt32 counter = 0;
                // The fixed part is 1 + 2 + 4 = 7 bytes; with a 12-byte label payload the buffer
                // is 19 bytes.
                UInt32 payloadLength = (UInt32)(sizeof(Byte) + sizeof(UInt16) + sizeof(UInt32) + LabelStringPayload.Header.PayloadLength);
                payload.Payload = new byte[payloadLength];
                // Now we build the payload from the component pieces.
                payload.Payload[counter++] = _TIMP018GPIOPIN.PIN_MODE;
                // Mode took byte 0; state fills bytes 1-2 and ID bytes 3-6 in machine byte order,
                // the same order BitConverter uses when SetPayloadData reads them back.
                BitConverter.GetBytes(_TIMP018GPIOPIN.PIN_STATE).CopyTo(payload.Payload, counter);
                counter += sizeof(UInt16);
                BitConverter.GetBytes(_TIMP018GPIOPIN.ID).CopyTo(payload.Payload, counter);
                counter += sizeof(UInt32);
                C1Packet.PayloadToByteArray(LabelStringPayload).CopyTo(payload.Payload, counter);
                // The cursor advances by the label payload's header length, matching the space
                // reserved above.
                counter += LabelStringPayload.Header.PayloadLength;
                C1Packet.CalculatePayloadLength(ref payload); // Just in case I miscalculated the size I need
            }
            catch
            {
                // On any exception the caller sees only false; the buffer may be partly written.
                success = false;
            }
            return success;
        }

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;

            // Any other type is refused before any field is touched.
            if (payload.Header.PayloadType == 1607)
            {
                try
                {
                    // If we're not sending notifications then we
                    // save time and pain by telling this to not
                    // send any of them.
                    if (!sendNotifications)
                    {
                        // Every setter below checks this same flag, so muting here covers all four
                        // fields.
                        _SendNotification = false;
                    }

                    // Setup values that we'll use in all the copying
                    // to & from byte arrays.
                    UInt32 arrayPointer = 0;

                    // When we copy all the strings into payloads, we want
                    // to make sure the payloads are entirely separate from
                    // the original payload.
                    //
                    // So, we do a deep copy.
                    PIN_MODE = payload.Payload[arrayPointer++];
                    // Mode came from byte 0 through its clamping setter; state is read from bytes
                    // 1-2 and likewise clamped into 0..7.
                    PIN_STATE = BitConverter.ToUInt16(payload.Payload, (int)arrayPointer);
                    arrayPointer += sizeof(UInt16);

                    if (isCopy == false)
                    {
                        // With isCopy the stored ID is kept; the pointer still skips the 4 ID
                        // bytes so the label is found at offset 7.
                        ID = BitConverter.ToUInt32(payload.Payload, (int)arrayPointer);
                    }
                    arrayPointer += sizeof(UInt32);
                    // ByteArrayToPayload takes arrayPointer by reference and reads the nested
                    // label payload starting there.
                    C1Packet.SPayload LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrayPointer);
                    // Decoded as UTF-8; a result over 255 characters is dropped by the setter and
                    // the old label kept.
                    Label = Encoding.UTF8.GetString(LabelPayload.Payload); ;  // Copy from payload
                    

                    // All done with using notifications so make sure to turn
                    // them back on.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // One event named after the whole pin stands in for the muted per-field
                        // events.
                        OnPropertyChanged("TIMP018GPIOPIN");
                    }
                }
                catch
                {
                    // The flag is restored, but fields already read keep their new values.
                    _SendNotification = true;
                    success = false;
                }
            }
            else
            {
                success = false;
            }
            return success;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // With ID 4 the prefix is "1,4,"; the lines themselves come from the overload below.
            string sBeginning = string.Format("{0},{1},", (ushort)1, ID);
            GetEPAConfigString(sBeginning, ref configString);
        }

        /// <summary>
        /// Appends two CR LF-ended lines, one per parameter, keeping whatever the caller already
        /// had: with prefix "21,5,", mode 2 and state 0 it adds "21,5,1,1,2" and "21,5,1,2,0".
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Create sub-string for the current subBlock.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)1, PIN_MODE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)2, PIN_STATE);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString; ID 4 gives "1,4" with no trailing comma.
            configString = string.Format("{0},{1}", (ushort)1, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string pre = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case ((uint)1):
                    {
                        // The result starts from prefix itself: with prefix "M", parameter 1 gives
                        // "M,<mode>" and parameter 2 gives "M,<state>". Any other parameter or
                        // sub-block leaves macrostring unchanged.
                        switch (parameterNumber)
                        {
                            case 1:
                                macrostring = string.Format("{0},{1}", prefix, PIN_MODE);
                                break;
                            case 2:
                                macrostring = string.Format("{0},{1}", prefix, PIN_STATE);
                                break;
                            default:
                                break;
                        }
                        break;
                    }
                    
                default:
                    {
                        break;
                    }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sum of the field widths: 3 (mode) + 7 (state) + 0 (ID) = 10, giving "10".
            uint payLoadLen = 0;
            payLoadLen += PIN_MODE_MaxParameterSize;
            payLoadLen += PIN_STATE_MaxParameterSize;
            payLoadLen += ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payLoadLen);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Mode comes first, then state, each converted with its MaxParameterSize (3 and 7).
            // SetEPACommandPayload reads them back in the same order with the same sizes, so
            // both methods must change together.
            payload += C1Packet.ConvertNumberToString(PIN_MODE, CTIMP018GPIOPIN.PIN_MODE_MaxParameterSize, PIN_MODE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(PIN_STATE, CTIMP018GPIOPIN.PIN_STATE_MaxParameterSize, PIN_STATE.ToString().Length);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            // location is passed by reference to both calls, so the state read starts wherever the
            // mode read left it; both values then pass through the clamping setters.
            int location = 0;
            PIN_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref location, CTIMP018GPIOPIN.PIN_MODE_MaxParameterSize));
            PIN_STATE = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref location, CTIMP018GPIOPIN.PIN_STATE_MaxParameterSize));
        }
        protected bool IsValidPIN_MODE(System.Byte pin_mode)
        {
            // Steps are counted from PIN_MODE_Min: mode 3 gives (3 - 1) % 1 = 0 and passes. With
            // Increment 1 every value from 1 to 4 passes, and PIN_MODE_Max is accepted even off
            // the step grid.
            bool Valid = true;
            
            if ((pin_mode < PIN_MODE_Min) ||
                 (pin_mode > PIN_MODE_Max))
            {
                Valid = false;
            }
            else if (((pin_mode - PIN_MODE_Min) % PIN_MODE_Increment != 0) && (pin_mode != PIN_MODE_Max))
            {
                Valid = false;
            }
            
            return Valid;
        }

        protected bool IsValidPIN_STATE(System.UInt16 pin_state)
        {
            // Same range and step test as IsValidPIN_MODE, measured from PIN_STATE_Min 0, so 0
            // through 7 pass.
            bool Valid = true;
            
            if ((pin_state < PIN_STATE_Min) ||
                 (pin_state > PIN_STATE_Max))
            {
                Valid = false;
            }
            else if (((pin_state - PIN_STATE_Min) % PIN_STATE_Increment != 0) && (pin_state != PIN_STATE_Max))
            {
                Valid = false;
            }
            
            return Valid;
        }

        protected bool IsValidID(System.UInt32 id)
        {
            // Here the step is measured from zero rather than from ID_Min; both are 0, so 0
            // through 0xffffff00 pass.
            bool Valid = true;
            
            if ((id < ID_Min) ||
                 (id > ID_Max))
            {
                Valid = false;
            }
            else if ((id % ID_Increment != 0) && (id != ID_Max))
            {
                Valid = false;
            }
            
            return Valid;
        }

        protected bool IsValidLabel(System.String label)
        {
            // Length counts UTF-16 characters; null fails before Length is read.
            bool Valid = true;
            if (label == null || 
                  label.Length < Label_Min ||
                  label.Length > Label_Max)
            {
                Valid = false;
            }
            return Valid;
        }

        #endregion Constructors, Destructors, and Methods

    }
}
