/*
 * Models one GPIO block as an ID and a Label plus one nested CTIMP018GPIOPIN, exposed as
 * properties that clamp, validate, store and raise PropertyChanged. The same values move three
 * ways. SetValues and the copy constructor copy them, giving the copy its own pin. GetPayloadData
 * and SetPayloadData convert them to and from a binary payload of type 267 that embeds the pin's
 * own payload. The GetEPA methods emit comma-separated text in which this block supplies the
 * leading "21,<ID>," and the pin supplies the lines. A single _SendNotification flag gates every
 * setter's event, so SetPayloadData can mute a whole load and raise one summary event afterwards.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
    /// <summary>
    /// Equality compares ID, Label and the nested pin by value, so two separate instances with
    /// matching fields are equal.
    /// </summary>
    public class CTIMP018GPIO : System.ComponentModel.INotifyPropertyChanged
    {
        #region Private Members

        #region Private Structures

        /// <summary>
        /// Raw storage behind the ID and Label properties; the setters write it only after a value
        /// passes validation, while Equals and the serializers read it directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP018GPIO
        {
            public System.UInt32 ID;
            public System.String Label;
        }

        #endregion Private Structures

        private STIMP018GPIO _TIMP018GPIO;
        /// <summary>
        /// Each instance owns its own pin object from construction on; SetValues replaces it with a
        /// fresh copy instead of sharing the source's pin.
        /// </summary>
        private CTIMP018GPIOPIN _TIMP018GPIOPIN = new CTIMP018GPIOPIN();
        #endregion Private Members

        #region Delegates and Events

        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Events fire only with a handler attached and _SendNotification true; SetPayloadData
            // clears the flag to load many fields silently.
            if ((PropertyChanged != null) && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// True except inside a SetPayloadData call made with sendNotifications false; both the
        /// normal and the exception path of that call set it back to true.
        /// </summary>
        bool _SendNotification = true;
        #endregion Delegates and Events

        #region Public Properties

        public UInt32 ID
        {
            get
            {
                return _TIMP018GPIO.ID;
            }
            set
            {
                // Out-of-range input is clamped, not rejected: 0xFFFFFFFF is stored as ID_Max,
                // 0xffffff00. The event is raised even when the stored value does not change.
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
                    _TIMP018GPIO.ID = newValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        public String Label
        {
            get
            {
                return _TIMP018GPIO.Label;
            }
            set
            {
                String newValue = value;
                
                // Null or more than Label_Max (255) characters fails IsValidLabel; the old label
                // stays, no event is raised and no error is reported. The empty string passes
                // because Label_Min is 0.
                if (IsValidLabel(newValue))
                {
                    _TIMP018GPIO.Label = newValue;
                    OnPropertyChanged("Label");
                }
            }
        }

        public CTIMP018GPIOPIN TIMP018GPIOPIN
        {
            get
            {
                return _TIMP018GPIOPIN;
            }
            set
            {
                // Replaces the reference without validation or a PropertyChanged event; handlers
                // attached to the previous pin object stay on that object.
                _TIMP018GPIOPIN = value;
            }
        }

        /// <summary>
        /// ID_Max and ID_Min are the bounds the ID setter clamps to and IsValidID checks.
        /// </summary>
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
        /// Label_Max and Label_Min bound the label length in characters, as IsValidLabel compares
        /// them with String.Length.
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

        public CTIMP018GPIO()
        {
            // The struct starts with a null Label; setting it here keeps the field non-null before
            // SetDefaultValues assigns "" through the setter.
            _TIMP018GPIO.Label = System.String.Empty;
            // No handler can be attached yet, so the setter calls made from here raise no events.
            SetDefaultValues();
        }

        public CTIMP018GPIO(CTIMP018GPIO timp018gpio)
            : this()
        {
            // this() runs first, so every field holds its default before the source's values are
            // copied over.
            SetValues(timp018gpio);
        }

        ~CTIMP018GPIO()
        {
        }

        public virtual void SetDefaultValues()
        {
            ID = ID_Default;
            Label = "";
            TIMP018GPIOPIN.SetDefaultValues();
            // The pin's own defaults give ID 0; overriding it afterwards means a default block
            // carries a pin with ID 1.
            TIMP018GPIOPIN.ID = 1;
        }

        public void SetValues(CTIMP018GPIO timp018gpio)
        {
            // Values go through the setters, so they are clamped and validated again and each
            // raises its event on this instance.
            ID = timp018gpio.ID;
            Label = timp018gpio.Label;
            // The copy constructor gives this block its own pin, so later changes to either
            // block's pin do not reach the other.
            TIMP018GPIOPIN = new CTIMP018GPIOPIN(timp018gpio.TIMP018GPIOPIN);
        }

        public override bool Equals(System.Object other)
        {
            // Labels compare by ordinal string content and the pin by its own Equals.
            return (other is CTIMP018GPIO &&
                    this._TIMP018GPIO.ID == ((CTIMP018GPIO)other)._TIMP018GPIO.ID &&
                           this._TIMP018GPIO.Label == ((CTIMP018GPIO)other)._TIMP018GPIO.Label &&
                this._TIMP018GPIOPIN.Equals(((CTIMP018GPIO)other)._TIMP018GPIOPIN));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            // True when at least one of ID and Label passes its check.
            return (IsValidID(_TIMP018GPIO.ID) ||
                    IsValidLabel(_TIMP018GPIO.Label));
        }

        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;

            // 267 is the payload type SetPayloadData requires before it decodes anything.
            C1Packet.InitPayload(out payload, 267, 2);
            try
            {
                // We've got a number of strings to process and those
                // need to be put into payloads all by themselves.
                C1Packet.SPayload LabelStringPayload = C1Packet.CreateStringPayload(_TIMP018GPIO.Label, 0);
                C1Packet.SPayload TIMP018GPIOPINPayload;
                // The pin serializes itself first so its length is known before the outer buffer
                // is sized.
                _TIMP018GPIOPIN.GetPayloadData(out TIMP018GPIOPINPayload);
                // Setup values that we'll use in all the copying
                // to & from byte arrays.
                UInt32 counter = 0;
                // Layout is a 4-byte ID in machine byte order, then the label payload, then the
                // pin payload; a 10-byte label payload and a 20-byte pin payload give 4 + 10 + 20
                // = 34 bytes.
                UInt32 payloadLength = (UInt32)(sizeof(UInt32) + LabelStringPayload.Header.PayloadLength + TIMP018GPIOPINPayload.Header.PayloadLength);
                payload.Payload = new byte[payloadLength];
                // Now we build the payload from the component pieces.
                BitConverter.GetBytes(_TIMP018GPIO.ID).CopyTo(payload.Payload, counter);
                counter += sizeof(UInt32);
                C1Packet.PayloadToByteArray(LabelStringPayload).CopyTo(payload.Payload, counter);
                // The cursor moves by each piece's header PayloadLength, the same amounts used to
                // size the buffer, so the pieces sit back to back.
                counter += LabelStringPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP018GPIOPINPayload).CopyTo(payload.Payload, counter);
                counter += TIMP018GPIOPINPayload.Header.PayloadLength;
                C1Packet.CalculatePayloadLength(ref payload); // Just in case I miscalculated the size I need
            }
            catch
            {
                // On any exception the caller learns of it only through the false return; the
                // buffer may be partly written.
                success = false;
            }
            return success;
        }

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;

            // Any other payload type is refused without touching the fields.
            if (payload.Header.PayloadType == 267)
            {
                try
                {
                    // If we're not sending notifications then we
                    // save time and pain by telling this to not
                    // send any of them.
                    if (!sendNotifications)
                    {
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

                    if (isCopy == false)
                    {
                        // With isCopy the ID in the payload is skipped and this block keeps its
                        // own; the cursor still moves past the 4 bytes so the label is read at the
                        // right offset.
                        ID = BitConverter.ToUInt32(payload.Payload, (int)arrayPointer);
                    }
                    arrayPointer += sizeof(UInt32);
                    // ByteArrayToPayload takes arrayPointer by reference, so after this call it
                    // points just past the label, where the pin payload starts.
                    C1Packet.SPayload LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrayPointer);
                    // The bytes are decoded as UTF-8; a result over 255 characters is dropped by
                    // the setter and the old label kept.
                    Label = Encoding.UTF8.GetString(LabelPayload.Payload); ;  // Copy from payload
                    C1Packet.SPayload TIMP018GPIOPINPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrayPointer);
                    // isCopy and sendNotifications pass down, so the pin also keeps its own ID and
                    // mutes its own events under the same settings.
                    TIMP018GPIOPIN.SetPayloadData(TIMP018GPIOPINPayload, isCopy, sendNotifications);
                    

                    // All done with using notifications so make sure to turn
                    // them back on.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // One event named after the whole block stands in for the per-field events
                        // that were muted.
                        OnPropertyChanged("TIMP018GPIO");
                    }
                }
                catch
                {
                    // Notifications come back on here too, but fields read before the exception
                    // keep their new values.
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
            // With ID 5 the prefix is "21,5,"; for a pin at mode 2 and state 0 the pin then
            // appends the lines "21,5,1,1,2" and "21,5,1,2,0", each ending in CR LF.
            string sBeginning = string.Format("{0},{1},", (ushort)21, ID);
            GetEPAConfigString(sBeginning, ref configString);
            _TIMP018GPIOPIN.GetEPAConfigString(sBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString rather than appending; ID 7 gives "21,7" with no trailing
            // comma.
            configString = string.Format("{0},{1}", (ushort)21, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // pre is "prefix,subBlock,parameter," and becomes the pin's prefix; sub-block 21 is
            // this block itself, and any number other than 1 leaves macrostring unchanged.
            string pre = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case ((uint)21):
                    {
                        // Not a sub-block
                        // Nothing to do here
                        break;
                    }
                case ((uint)1):
                    {
                        _TIMP018GPIOPIN.GetEPAMacroString(pre, subBlockNumber, parameterNumber, ref macrostring);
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
            // ID_MaxParameterSize is 0, so this yields "0".
            uint payLoadLen = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payLoadLen);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
        }
        public virtual void SetEPACommandPayload(string payload)
        {
        }
        protected bool IsValidID(System.UInt32 id)
        {
            // With ID_Min 0 and ID_Increment 1, exactly 0 through 0xffffff00 pass, the same range
            // the setter clamps into.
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
            bool Valid = true;
            if (label == null || 
                  label.Length < Label_Min ||
                  label.Length > Label_Max)
            {
                Valid = false;
            }
            return Valid;
        }

        public bool TIMP018GPIOPINEquals(CTIMP018GPIOPIN other)
        {
            // Delegates to the pin's Equals, so a null or non-pin argument yields false.
            return _TIMP018GPIOPIN.Equals(other);
        }

        #endregion Constructors, Destructors, and Methods

    }

}
