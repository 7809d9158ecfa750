/*
 * Models a GPIO block with a 32-bit ID, a text label and one nested CTIMP014GPIOPIN, and converts
 * it to and from a binary C1Packet payload, EPA comma-separated config and macro text, and
 * property-change notifications. Every property setter clamps or validates its input before
 * storing it in the private struct and raising PropertyChanged, so values from payloads or copies
 * pass the same checks as direct edits. Payload and EPA output write the block's own part first
 * and then hand the pin's part to the pin object. Payload input reads the fields back in that same
 * order. The _SendNotification flag lets SetPayloadData mute the per-field events and raise one
 * summary event instead.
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
    public class CTIMP014GPIO : INotifyPropertyChanged
    {

        #region STRUCTURES
        /// <summary>
        /// Backing store for the ID and Label properties; the pin is kept outside it as its own
        /// object so it can raise its own notifications.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP014GPIO
        {
            public UInt32 ID;
            public String Label;
        }
        #endregion STRUCTURES

        #region VARIABLES
        
        private STIMP014GPIO _TIMP014GPIO;
        /// <summary>
        /// Created eagerly so the constructor's SetDefaultValues can reset the pin; SetValues
        /// replaces this instance rather than copying into it.
        /// </summary>
        private CTIMP014GPIOPIN _TIMP014GPIOPIN = new CTIMP014GPIOPIN();

        /// <summary>
        /// Cleared only inside SetPayloadData when the caller asks for no notifications;
        /// OnPropertyChanged stays silent while it is false.
        /// </summary>
        private Boolean _SendNotification = true;
        #endregion VARIABLES

        #region PROPERTIES
        public UInt32 ID
        {
            get { return _TIMP014GPIO.ID; }
            // Out-of-range values are clamped instead of rejected, e.g. 0xFFFFFFFF is stored as
            // ID_Max 0xFFFFFF00; the event fires on every accepted assignment, even when the value
            // is unchanged.
            set
            {
               UInt32 tempValue = value;
               if (tempValue > ID_Max)
                   tempValue = ID_Max;
               if (tempValue < ID_Min)
                   tempValue = ID_Min;
               if (IsValidID(tempValue))
               {
                   _TIMP014GPIO.ID = tempValue;
                   OnPropertyChanged("ID");
               }
            }
        }
        public String Label
        {
            get { return _TIMP014GPIO.Label; }
            // A null label or one longer than Label_Max (255) characters is silently dropped: the
            // old label stays and no event is raised.
            set
            {
               String tempValue = value;
               if (IsValidLabel(tempValue))
               {
                   _TIMP014GPIO.Label = tempValue;
                   OnPropertyChanged("Label");
               }
            }
        }
        public CTIMP014GPIOPIN TIMP014GPIOPIN
        {
            get { return _TIMP014GPIOPIN; }
            // Plain replacement that raises no PropertyChanged; handlers attached to the previous
            // pin stay on that object.
            set { _TIMP014GPIOPIN = value; }
        }
        #endregion PROPERTIES

        #region CONSTANTS
        /// <summary>
        /// Clamp and validation bounds for ID; with a step of 1, every value inside the range
        /// passes IsValidID.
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
        /// IsValidLabel uses these bounds as character-count limits on the label, not as numeric
        /// values.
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
        public static UInt32 Label_PropertyID { get { return (UInt32)Constants.EOverriddenProperties.TIMP014GPIOLabel; } }
        #endregion CONSTANTS

        #region CONSTRUCTORS
        public CTIMP014GPIO()
        {
            // Gives the struct's label a non-null value before any setter runs, since the struct's
            // default would be null.
            _TIMP014GPIO.Label = String.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// Chaining to this() fills in the defaults first, so a field that SetValues rejects keeps
        /// its default instead of null.
        /// </summary>
        public CTIMP014GPIO(CTIMP014GPIO timp014gpio)
            : this()
        {
            SetValues(timp014gpio);
        }
        ~CTIMP014GPIO()
        {
        }
        #endregion CONSTRUCTORS

        #region VIRTUAL METHODS

        #region VALUE METHODS
        /// <summary>
        /// Resets through the property setters, so each accepted value raises its own
        /// PropertyChanged; the pin's ID is set to 1 after its own reset, which would otherwise
        /// leave it at 0.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = ID_Default;
            Label = (String)"";
            TIMP014GPIOPIN.SetDefaultValues();

            TIMP014GPIOPIN.ID = (uint)1;
        }

        public void SetValues(CTIMP014GPIO timp014gpio)
        {
            ID = timp014gpio.ID;
            Label = timp014gpio.Label;
            // Deep-copies the pin, so the source and this block never share one pin object.
            TIMP014GPIOPIN = new CTIMP014GPIOPIN(timp014gpio.TIMP014GPIOPIN);
        }

        /// <summary>
        /// Value equality over ID, label (string equality) and the nested pin's own Equals.
        /// </summary>
        public override bool Equals(object other)
        {
            CTIMP014GPIO otherGpio = other as CTIMP014GPIO;
            if (otherGpio == null)
                return false;
            return _TIMP014GPIO.ID == otherGpio._TIMP014GPIO.ID
                && _TIMP014GPIO.Label == otherGpio._TIMP014GPIO.Label
                && _TIMP014GPIOPIN.Equals((object)otherGpio._TIMP014GPIOPIN);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            if (IsValidID(_TIMP014GPIO.ID))
                return true;
            if (IsValidLabel(_TIMP014GPIO.Label))
                return true;
            return false;
        }
        #endregion VALUE METHODS

        #region PAYLOAD METHODS
        /// <summary>
        /// Layout of payload.Payload: the ID as 4 bytes in BitConverter's machine byte order, then
        /// the serialized label sub-payload, then the serialized pin sub-payload, all under a
        /// header typed TIMP014GPIO. If any step throws, the method returns false and the payload
        /// may be only partly filled.
        /// </summary>
        public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
        {
            Boolean returnValue = true;
            C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP014GPIO, (Byte)2);
            try
            {
                C1Packet.SPayload label = C1Packet.CreateStringPayload(_TIMP014GPIO.Label, 0);
                C1Packet.SPayload pin0;
                _TIMP014GPIOPIN.GetPayloadData(out pin0);
                UInt32 index = 0;
                // The 4 is sizeof(UInt32) for the ID; the two sub-payload lengths come from their
                // headers, and index advances by the same amounts below.
                UInt32 size = (UInt32)(4 + label.Header.PayloadLength + pin0.Header.PayloadLength);
               
                payload.Payload = new byte[size];

                BitConverter.GetBytes(_TIMP014GPIO.ID).CopyTo(payload.Payload, index);
                index += sizeof(UInt32);

                C1Packet.PayloadToByteArray(label).CopyTo(payload.Payload, index);
                index += label.Header.PayloadLength;

                C1Packet.PayloadToByteArray(pin0).CopyTo(payload.Payload, index);
                index += pin0.Header.PayloadLength;


                // Done after the array is filled so the header length reflects the final Payload.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                returnValue = false;
            }
            return returnValue;
        }

        /// <summary>
        /// A payload of another type is rejected without touching any field. With isCopy true the
        /// stored ID is kept and its 4 bytes are only skipped, so a copy takes another block's
        /// label and pin settings but not its ID; the flag is passed on so the pin keeps its ID
        /// too. The bytes must be laid out as GetPayloadData writes them.
        /// </summary>
        public virtual Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
        {
            Boolean returnValue = true;
            if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP014GPIO)
            {
                try
                {
                    if (!sendNotifications)
                        _SendNotification = false;
                    UInt32 index = 0;
                    if (!isCopy)
                        ID = (UInt32)BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += sizeof(UInt32);

                    // index is passed by reference and the pin read below uses the same variable,
                    // so the label and the pin are read in the order they were written.
                    C1Packet.SPayload labelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // Decoded as UTF-8; a result longer than 255 characters is dropped by the
                    // Label setter and the old label stays.
                    Label = (String)System.Text.Encoding.UTF8.GetString(labelPayload.Payload);

                    C1Packet.SPayload pinPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP014GPIOPIN.SetPayloadData(pinPayload, isCopy, sendNotifications);

                    // The per-field events were muted above, so one event named after the whole
                    // block reports the update.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP014GPIO");
                    }

                }
                catch
                {
                    // Restores notifications if parsing fails midway; fields assigned before the
                    // failure keep their new values.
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
        /// Builds the shared prefix "21,&lt;ID&gt;," and lets the overload and then the pin append
        /// lines to configString. For ID 5 the pin appends "21,5,1,1,&lt;mode&gt;" and
        /// "21,5,1,2,&lt;state&gt;", each ending in CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref String configString)
        {
            String configBeginning = String.Format("{0},{1},",
                                        (UInt16)21,
                                        ID);
            GetEPAConfigString(configBeginning, ref configString);
            _TIMP014GPIOPIN.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Adds nothing at this level; the block's own fields produce no config lines.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }
        /// <summary>
        /// Overwrites configString instead of appending, e.g. "21,5" for ID 5.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString) 
        {
            configString = String.Format("{0},{1}",
                (UInt16)21,
                ID);
        }

        /// <summary>
        /// Sub-block 21, the number used in this block's config prefix, yields nothing; sub-block 1
        /// is forwarded to the pin with the built header as its prefix. Any other number leaves
        /// macrostring untouched.
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            String header = String.Format("{0},{1},{2},",
                                            prefix,
                                            subBlockNumber,
                                            parameterNumber);


            switch (subBlockNumber)
            {
                case 21:
                    break;
                case 1:
                    _TIMP014GPIOPIN.GetEPAMacroString(header, subBlockNumber, parameterNumber, ref macrostring);
                    break;
            }


        }

        /// <summary>
        /// ID_MaxParameterSize is 0, so this implementation always yields "0".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            UInt32 epaPayloadLength = ID_MaxParameterSize;
            payloadLength = String.Format("{0}", epaPayloadLength);
        }
        public virtual void GetEPACommandPayload(ref String payload)
        { }
        public virtual void SetEPACommandPayload(String payload)
        { }
        #endregion CSV METHODS

        #endregion VIRTUAL METHODS

        #region VALIDATION METHODS
        /// <summary>
        /// The step test counts from ID_Min and always accepts ID_Max, even off-step; with the
        /// current step of 1, only the range check can fail.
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
        /// Length is counted in UTF-16 characters; an empty string is valid because Label_Min is 0.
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

        #region OTHER METHODS
        /// <summary>
        /// Delegates to the pin's value Equals; a null argument gives false.
        /// </summary>
        public Boolean TIMP014GPIOPINEquals(CTIMP014GPIOPIN other)
        {
            return _TIMP014GPIOPIN.Equals(other);
        }
        #endregion OTHER METHODS

        #region EVENT
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raised only when there is at least one subscriber and SetPayloadData has not muted
        /// notifications.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion EVENT MODIFIERS
    }
}
