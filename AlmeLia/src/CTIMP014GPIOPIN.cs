/*
 * Models one GPIO pin with a mode byte, a 16-bit state, an ID and a label, and moves it between a
 * binary C1Packet payload, EPA comma-separated text and width-based EPA command strings. Each
 * numeric setter clamps its input into its Min/Max range and validates it before storing it in the
 * private struct and raising PropertyChanged, so every input path keeps mode within 1–4 and state
 * within 0–7. Only mode and state appear in the EPA text forms, under parameter numbers 1 and 2,
 * while the binary payload carries all four fields. A parent block calls these methods with its
 * own prefix and flags. The _SendNotification flag lets a payload load report one summary event
 * instead of one per field.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;



using Common;
using System.Runtime.InteropServices;
using System.ComponentModel;


namespace AlmeLia
{
    public class CTIMP014GPIOPIN : INotifyPropertyChanged
    {
  
        #region STRUCTURES
        /// <summary>
        /// Backing values for the four properties; nothing here is range-checked, so writes go
        /// through the properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP014GPIOPIN
        {
            public Byte PIN_MODE;
            public UInt16 PIN_STATE;
            public UInt32 ID;
            public String Label;
        }
        #endregion STRUCTURES
        
        #region VARIABLES
        private STIMP014GPIOPIN _TIMP014GPIOPIN;
        /// <summary>
        /// False only while SetPayloadData runs with sendNotifications off.
        /// </summary>
        private Boolean _SendNotification = true;
        #endregion VARIABLES

        #region PROPERTIES
        public Byte PIN_MODE
        {
            get { return _TIMP014GPIOPIN.PIN_MODE; }
            // Clamps first, so 0 becomes 1 and 9 becomes 4; IsValidPIN_MODE then confirms the
            // value before it is stored and the event fires.
            set
            {
               Byte tempValue = value;
               if (tempValue > PIN_MODE_Max)
                   tempValue = PIN_MODE_Max;
               if (tempValue < PIN_MODE_Min)
                   tempValue = PIN_MODE_Min;
               if (IsValidPIN_MODE(tempValue))
               {
                   _TIMP014GPIOPIN.PIN_MODE = tempValue;
                   OnPropertyChanged("PIN_MODE");
               }
            }
        }
        public UInt16 PIN_STATE
        {
            get { return _TIMP014GPIOPIN.PIN_STATE; }
            // Same clamp-then-validate pattern with range 0–7, e.g. 12 is stored as 7.
            set
            {
               UInt16 tempValue = value;
               if (tempValue > PIN_STATE_Max)
                   tempValue = PIN_STATE_Max;
               if (tempValue < PIN_STATE_Min)
                   tempValue = PIN_STATE_Min;
               if (IsValidPIN_STATE(tempValue))
               {
                   _TIMP014GPIOPIN.PIN_STATE = tempValue;
                   OnPropertyChanged("PIN_STATE");
               }
            }
        }
        public UInt32 ID
        {
            get { return _TIMP014GPIOPIN.ID; }
            // Clamped to ID_Max 0xFFFFFF00, so values above it are never stored.
            set
            {
               UInt32 tempValue = value;
               if (tempValue > ID_Max)
                   tempValue = ID_Max;
               if (tempValue < ID_Min)
                   tempValue = ID_Min;
               if (IsValidID(tempValue))
               {
                   _TIMP014GPIOPIN.ID = tempValue;
                   OnPropertyChanged("ID");
               }
            }
        }
        public String Label
        {
            get { return _TIMP014GPIOPIN.Label; }
            // A null label or one over 255 characters is ignored without an event, leaving the
            // previous label.
            set
            {
               String tempValue = value;
               if (IsValidLabel(tempValue))
               {
                   _TIMP014GPIOPIN.Label = tempValue;
                   OnPropertyChanged("Label");
               }
            }
        }
        #endregion PROPERTIES

        #region CONSTANTS
        /// <summary>
        /// Mode range 1–4 with default 1; ParameterNumber 1 is the parameter code used in the EPA
        /// config and macro strings, and MaxParameterSize 3 is the width used for the command
        /// payload.
        /// </summary>
        public static Byte PIN_MODE_Max { get { return ((Byte)0x04); } }
        public static Byte PIN_MODE_Min { get { return ((Byte)0x01); } }
        public static Byte PIN_MODE_Default { get { return ((Byte)0x01); } }
        public static Byte PIN_MODE_Increment { get { return ((Byte)0x01); } }
        public static Byte PIN_MODE_Precision { get { return ((Byte)1); } }
        public static Boolean PIN_MODE_ReadOnly { get { return false; } }
        public static UInt32 PIN_MODE_ArrayCount { get { return ((UInt32)0); } }
        public static String PIN_MODE_Description { get { return ((String)"MODE"); } }
        public static UInt32 PIN_MODE_ParameterNumber { get { return ((UInt32)0x01); } }
        public static UInt32 PIN_MODE_MaxParameterSize { get { return ((UInt32)3); } }
        public static UInt32 PIN_MODE_PropertyID { get { return (UInt32)Constants.EProperties.PIN_MODE; } }
        
        /// <summary>
        /// State range 0–7 with default 0; parameter code 2 and a command-payload width of 7.
        /// </summary>
        public static UInt16 PIN_STATE_Max { get { return ((UInt16)0x0007); } }
        public static UInt16 PIN_STATE_Min { get { return ((UInt16)0x0000); } }
        public static UInt16 PIN_STATE_Default { get { return ((UInt16)0x0000); } }
        public static UInt16 PIN_STATE_Increment { get { return ((UInt16)0x0001); } }
        public static Byte PIN_STATE_Precision { get { return ((Byte)1); } }
        public static Boolean PIN_STATE_ReadOnly { get { return false; } }
        public static UInt32 PIN_STATE_ArrayCount { get { return ((UInt32)0); } }
        public static String PIN_STATE_Description { get { return ((String)"STATE"); } }
        public static UInt32 PIN_STATE_ParameterNumber { get { return ((UInt32)0x02); } }
        public static UInt32 PIN_STATE_MaxParameterSize { get { return ((UInt32)7); } }
        public static UInt32 PIN_STATE_PropertyID { get { return (UInt32)Constants.EProperties.PIN_STATE; } }
        
        /// <summary>
        /// ID bounds; ParameterNumber and MaxParameterSize of 0 keep the ID out of the EPA
        /// parameters, and the ID adds nothing to GetEPAPayloadLength.
        /// </summary>
        public static UInt32 ID_Max { get { return ((UInt32)0xFFFFFF00); } }
        public static UInt32 ID_Min { get { return ((UInt32)0x00000000); } }
        public static UInt32 ID_Default { get { return ((UInt32)0x00000000); } }
        public static UInt32 ID_Increment { get { return ((UInt32)0x00000001); } }
        public static Byte ID_Precision { get { return ((Byte)1); } }
        public static Boolean ID_ReadOnly { get { return false; } }
        public static UInt32 ID_ArrayCount { get { return ((UInt32)0); } }
        public static String ID_Description { get { return ((String)""); } }
        public static UInt32 ID_ParameterNumber { get { return ((UInt32)0); } }
        public static UInt32 ID_MaxParameterSize { get { return ((UInt32)0); } }
        public static UInt32 ID_PropertyID { get { return (UInt32)Constants.EProperties.ID; } }
        
        /// <summary>
        /// IsValidLabel uses these bounds as character-count limits.
        /// </summary>
        public static UInt32 Label_Max { get { return ((UInt32)0x000000FF); } }
        public static UInt32 Label_Min { get { return ((UInt32)0x00000000); } }
        public static UInt32 Label_Default { get { return ((UInt32)0x00000000); } }
        public static UInt32 Label_Increment { get { return ((UInt32)0x00000001); } }
        public static Byte Label_Precision { get { return ((Byte)1); } }
        public static Boolean Label_ReadOnly { get { return false; } }
        public static UInt32 Label_ArrayCount { get { return ((UInt32)0); } }
        public static String Label_Description { get { return ((String)""); } }
        public static UInt32 Label_ParameterNumber { get { return ((UInt32)0); } }
        public static UInt32 Label_MaxParameterSize { get { return ((UInt32)0); } }
        public static UInt32 Label_PropertyID { get { return (UInt32)Constants.EOverriddenProperties.TIMP014GPIOPINLabel; } }
        #endregion CONSTANTS

        #region CONSTRUCTORS
        public CTIMP014GPIOPIN()
        {
            // Ensures the label is non-null before the setters in SetDefaultValues run.
            _TIMP014GPIOPIN.Label = String.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// Defaults are applied first, then every field is copied through its setter; events raised
        /// during construction reach no one, since a new object has no subscribers yet.
        /// </summary>
        public CTIMP014GPIOPIN(CTIMP014GPIOPIN timp014gpiopin)
            : this()
        {
            SetValues(timp014gpiopin);
        }
        ~CTIMP014GPIOPIN()
        {
        }
        #endregion CONSTRUCTORS

        #region VIRTUAL METHODS

        #region VALUE METHODS
        /// <summary>
        /// Applies mode 1, state 0, ID 0 and an empty label through the setters; a parent block may
        /// overwrite the ID afterwards.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            PIN_MODE = PIN_MODE_Default;
            PIN_STATE = PIN_STATE_Default;
            ID = ID_Default;
            Label = (String)"";
        }

        public void SetValues(CTIMP014GPIOPIN timp014gpiopin)
        {
            PIN_MODE = timp014gpiopin.PIN_MODE;
            PIN_STATE = timp014gpiopin.PIN_STATE;
            ID = timp014gpiopin.ID;
            Label = timp014gpiopin.Label;
        }

        /// <summary>
        /// Value equality over all four fields; the label uses string equality, so null matches
        /// only null.
        /// </summary>
        public override bool Equals(object other)
        {
            CTIMP014GPIOPIN otherPin = other as CTIMP014GPIOPIN;
            if (otherPin == null)
                return false;
            return _TIMP014GPIOPIN.PIN_MODE == otherPin._TIMP014GPIOPIN.PIN_MODE
                && _TIMP014GPIOPIN.PIN_STATE == otherPin._TIMP014GPIOPIN.PIN_STATE
                && _TIMP014GPIOPIN.ID == otherPin._TIMP014GPIOPIN.ID
                && _TIMP014GPIOPIN.Label == otherPin._TIMP014GPIOPIN.Label;
        }

        /// <summary>
        /// Hashes the same four fields as Equals, so equal pins hash alike; unchecked lets the
        /// multiply-add wrap on overflow instead of throwing. Example: starting at 17, mode 1 gives
        /// 17*31+1 = 528.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP014GPIOPIN.PIN_MODE.GetHashCode();
                hash = hash * 31 + _TIMP014GPIOPIN.PIN_STATE.GetHashCode();
                hash = hash * 31 + _TIMP014GPIOPIN.ID.GetHashCode();
                hash = hash * 31 + (_TIMP014GPIOPIN.Label == null ? 0 : _TIMP014GPIOPIN.Label.GetHashCode());
                return hash;
            }
        }

        public virtual bool IsValid()
        {
            if (IsValidPIN_MODE(_TIMP014GPIOPIN.PIN_MODE))
                return true;
            if (IsValidPIN_STATE(_TIMP014GPIOPIN.PIN_STATE))
                return true;
            if (IsValidID(_TIMP014GPIOPIN.ID))
                return true;
            if (IsValidLabel(_TIMP014GPIOPIN.Label))
                return true;
            return false;
        }
        #endregion VALUE METHODS

        #region PAYLOAD METHODS
        /// <summary>
        /// Payload layout: mode as 1 byte, state as 2 bytes and ID as 4 bytes in BitConverter's
        /// machine byte order, then the serialized label sub-payload, under a header typed
        /// TIMP014GPIOPIN. Returns false if any step throws.
        /// </summary>
        public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
        {
            Boolean returnValue = true;
            C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP014GPIOPIN, (Byte)2);
            try
            {
                C1Packet.SPayload label = C1Packet.CreateStringPayload(_TIMP014GPIOPIN.Label, 0);
                UInt32 index = 0;
                // 7 = 1 (mode) + 2 (state) + 4 (ID) fixed bytes before the label.
                UInt32 size = (UInt32)(7 + label.Header.PayloadLength);
               
                payload.Payload = new byte[size];

                payload.Payload[index++] = _TIMP014GPIOPIN.PIN_MODE;

                BitConverter.GetBytes(_TIMP014GPIOPIN.PIN_STATE).CopyTo(payload.Payload, index);
                index += sizeof(UInt16);

                BitConverter.GetBytes(_TIMP014GPIOPIN.ID).CopyTo(payload.Payload, index);
                index += sizeof(UInt32);

                C1Packet.PayloadToByteArray(label).CopyTo(payload.Payload, index);
                index += label.Header.PayloadLength;


                // Run last so the header length matches the filled array.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                returnValue = false;
            }
            return returnValue;
        }

        /// <summary>
        /// Only accepts payloads typed TIMP014GPIOPIN, and reads the fields in the order
        /// GetPayloadData writes them. Each value goes through its setter, so a mode byte of 0 is
        /// stored as 1. With isCopy true the ID bytes are skipped and the current ID is kept.
        /// </summary>
        public virtual Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
        {
            Boolean returnValue = true;
            if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP014GPIOPIN)
            {
                try
                {
                    if (!sendNotifications)
                        _SendNotification = false;
                    UInt32 index = 0;
                    PIN_MODE = payload.Payload[index++];

                    PIN_STATE = (UInt16)BitConverter.ToUInt16(payload.Payload, (int)index);
                    index += sizeof(UInt16);

                    // The index still advances by 4 when the ID is kept, so the label is read from
                    // the right offset.
                    if (!isCopy)
                        ID = (UInt32)BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += sizeof(UInt32);

                    // Decoded as UTF-8 from the sub-payload's bytes; an over-long result is
                    // dropped by the Label setter.
                    C1Packet.SPayload labelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Label = (String)System.Text.Encoding.UTF8.GetString(labelPayload.Payload);

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // Replaces the muted per-field events with one event named after the pin.
                        OnPropertyChanged("TIMP014GPIOPIN");
                    }

                }
                catch
                {
                    // Re-enables notifications on failure; fields set before the exception keep
                    // their new values.
                    _SendNotification = true;
                    returnValue = false;
                }
            }
            else
            {
                returnValue = false;
            }
            return returnValue;
        }
        #endregion PAYLOAD METHODS

        #region CSV METHODS

        /// <summary>
        /// Used when the pin is serialized on its own: the prefix is "1,&lt;ID&gt;," rather than a
        /// parent's "21,&lt;ID&gt;,".
        /// </summary>
        public virtual void GetEPAConfigString(ref String configString)
        {
            String configBeginning = String.Format("{0},{1},",
                                        (UInt16)1,
                                        ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends two CRLF-terminated lines to configString: sub-block 1, parameter 1 for mode and
        /// parameter 2 for state. With prefix "1,0,", mode 2 and state 5, this adds "1,0,1,1,2" and
        /// "1,0,1,2,5".
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString = configString + String.Format("{0}{1},{2},{3}\r\n",
                                             configBeginning,
                                             (UInt16)1,
                     (UInt16)0x0001,
                                             PIN_MODE );
                                             
            configString = configString + String.Format("{0}{1},{2},{3}\r\n",
                                             configBeginning,
                                             (UInt16)1,
                     (UInt16)0x0002,
                                             PIN_STATE );
                                             
        }
        /// <summary>
        /// Overwrites configString instead of appending, e.g. "1,0" for ID 0.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString) 
        {
            configString = String.Format("{0},{1}",
                (UInt16)1,
                ID);
        }

        /// <summary>
        /// Handles only sub-block 1, replacing macrostring: parameter 1 writes
        /// "&lt;prefix&gt;,&lt;mode&gt;" and parameter 2 writes "&lt;prefix&gt;,&lt;state&gt;", so
        /// prefix "P" with mode 3 gives "P,3". Any other numbers leave macrostring unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            String header = String.Format("{0},{1},{2},",
                                            prefix,
                                            subBlockNumber,
                                            parameterNumber);


            switch (subBlockNumber)
            {
                case 1:
                    switch (parameterNumber)
                    {
                        case 0x0001:
                            macrostring = String.Format("{0},{1}",
                                              prefix,
                                              PIN_MODE);
                            break;
                        case 0x0002:
                            macrostring = String.Format("{0},{1}",
                                              prefix,
                                              PIN_STATE);
                            break;
                    }
                    break;
            }


        }

        /// <summary>
        /// 3 + 7 + 0 = 10, so this implementation always yields "10".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            UInt32 epaPayloadLength = PIN_MODE_MaxParameterSize + PIN_STATE_MaxParameterSize + ID_MaxParameterSize;
                                        
            payloadLength = String.Format("{0}", epaPayloadLength);
        }

        /// <summary>
        /// Appends mode and then state, each passed with its maximum width (3 and 7) and its
        /// current decimal digit count; SetEPACommandPayload reads them back in this order.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
            payload = payload + C1Packet.ConvertNumberToString(PIN_MODE, PIN_MODE_MaxParameterSize, PIN_MODE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(PIN_STATE, PIN_STATE_MaxParameterSize, PIN_STATE.ToString().Length);
        }

        /// <summary>
        /// Reads mode and then state from one running index, using the same widths 3 and 7 that
        /// GetEPACommandPayload writes. A value too large for Byte or UInt16 makes Convert throw; a
        /// value that fits but lies outside 1–4 or 0–7 is clamped by the setter, e.g. mode 200
        /// becomes 4.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
            Int32 index = 0;
            PIN_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, PIN_MODE_MaxParameterSize));	                                        
            PIN_STATE = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, PIN_STATE_MaxParameterSize));	                                        
        }

        #endregion CSV METHODS

        #endregion VIRTUAL METHODS

        #region VALIDATION METHODS
        /// <summary>
        /// A value below Min or above Max fails; the step test counts from Min and always accepts
        /// Max. With step 1, every mode from 1 to 4 passes.
        /// </summary>
        protected Boolean IsValidPIN_MODE(Byte pin_mode)
        {
            Boolean returnValue = true;
            if (pin_mode < PIN_MODE_Min || pin_mode > PIN_MODE_Max)
                returnValue = false;
            else if (((pin_mode - PIN_MODE_Min) % PIN_MODE_Increment) != 0 && pin_mode != PIN_MODE_Max)
                returnValue = false;
            return returnValue;
        }
        /// <summary>
        /// Same rule for state: with step 1, every value from 0 to 7 passes.
        /// </summary>
        protected Boolean IsValidPIN_STATE(UInt16 pin_state)
        {
            Boolean returnValue = true;
            if (pin_state < PIN_STATE_Min || pin_state > PIN_STATE_Max)
                returnValue = false;
            else if (((pin_state - PIN_STATE_Min) % PIN_STATE_Increment) != 0 && pin_state != PIN_STATE_Max)
                returnValue = false;
            return returnValue;
        }
        /// <summary>
        /// With step 1, any ID up to 0xFFFFFF00 passes.
        /// </summary>
        protected Boolean IsValidID(UInt32 id)
        {
            Boolean returnValue = true;
            if (id < ID_Min || id > ID_Max)
                returnValue = false;
            else if (((id - ID_Min) % ID_Increment) != 0 && id != ID_Max)
                returnValue = false;
            return returnValue;
        }
        /// <summary>
        /// Null fails and an empty string passes, since the minimum length is 0; lengths are UTF-16
        /// character counts up to 255.
        /// </summary>
        protected Boolean IsValidLabel(String label)
        {
            Boolean returnValue = true;
            if (label == null)
                returnValue = false;
            else if (label.Length < Label_Min || label.Length > Label_Max)
                returnValue = false;
            return returnValue;
        }
        #endregion VALIDATION METHODS

        #region EVENT
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Fires only when there is at least one subscriber and notifications are not muted.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion EVENT MODIFIERS
    }
}
