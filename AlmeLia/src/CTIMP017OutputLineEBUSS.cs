/*
 * Holds an EBUSS_REF_CHAN channel number, a numeric ID and a text label in a private packed
 * struct. Each field is exposed through a property that clamps to static limits, validates, stores
 * and raises PropertyChanged. GetPayloadData and SetPayloadData carry all three fields in a binary
 * C1Packet payload at fixed offsets. The GetEPA/SetEPA methods emit or read only EBUSS_REF_CHAN,
 * as parameter 2 of sub-block 10. SetPayloadData can mute per-field events through the shared
 * _SendNotification flag and then raise one event named after the type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
    public class CTIMP017OutputLineEBUSS : INotifyPropertyChanged
    {

        //-----------------------------------------------
        // Parameters and Properties
        //-----------------------------------------------

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017OutputLineEBUSS
        {
          /// <summary>
          /// Occupies 2 bytes in the binary payload; its bounds come from the EBUSS_REF_CHAN limits
          /// below.
          /// </summary>
          public UInt16 EBUSS_REF_CHAN;
          public UInt32 ID;
          /// <summary>
          /// A default struct holds null here; the constructor sets it to an empty string before
          /// any setter runs.
          /// </summary>
          public string Label;
        }

        /// <summary>
        /// Single backing store for the three properties; Equals, IsValid and GetPayloadData read
        /// it directly.
        /// </summary>
        private STIMP017OutputLineEBUSS _TIMP017OutputLineEBUSS;


        /// <summary>
        /// Channel limits run from 0 to 999 in steps of 1. MaxParameterSize 5 is the field's EPA
        /// command width, and ParameterNumber 2 matches the parameter number written in the config
        /// and macro strings.
        /// </summary>
        public static UInt16 EBUSS_REF_CHAN_Max { get { return (UInt16)999; } }
        public static UInt16 EBUSS_REF_CHAN_Min { get { return (UInt16)0; } }
        public static UInt16 EBUSS_REF_CHAN_Default { get { return (UInt16)0; } }
        public static UInt16 EBUSS_REF_CHAN_Increment { get { return (UInt16)1; } }
        public static Byte EBUSS_REF_CHAN_Precision { get { return (Byte)1; } }
        public static Boolean EBUSS_REF_CHAN_ReadOnly { get { return false; } }
        public static UInt32 EBUSS_REF_CHAN_ArrayCount { get { return 0; } }
        public static String EBUSS_REF_CHAN_Description { get { return "REF_CHAN"; } }
        public static UInt32 EBUSS_REF_CHAN_ParameterNumber { get { return 2; } }
        public static UInt32 EBUSS_REF_CHAN_MaxParameterSize { get { return 5; } }
        public static UInt32 EBUSS_REF_CHAN_PropertyID { get { return 206; } }
        /// <summary>
        /// Assigning 1500 clamps to 999 and stores it; every clamped value passes validation, and
        /// each accepted assignment raises PropertyChanged even if the value is unchanged.
        /// </summary>
        public UInt16 EBUSS_REF_CHAN
        {
            get { return _TIMP017OutputLineEBUSS.EBUSS_REF_CHAN; }
            set
            {
                UInt16 valueToUse = value;
                if (valueToUse > EBUSS_REF_CHAN_Max)
                    valueToUse = EBUSS_REF_CHAN_Max;
                if (valueToUse < EBUSS_REF_CHAN_Min)
                    valueToUse = EBUSS_REF_CHAN_Min;
                if (IsValidEBUSS_REF_CHAN(valueToUse))
                {
                    _TIMP017OutputLineEBUSS.EBUSS_REF_CHAN = valueToUse;
                    OnPropertyChanged("EBUSS_REF_CHAN");
                }
            }
        }

        /// <summary>
        /// ID limits; MaxParameterSize 0 means the ID contributes nothing to the EPA command width.
        /// </summary>
        public static UInt32 ID_Max { get { return (UInt32)4294967040; } }
        public static UInt32 ID_Min { get { return (UInt32)0; } }
        public static UInt32 ID_Default { get { return (UInt32)0; } }
        public static UInt32 ID_Increment { get { return (UInt32)1; } }
        public static Byte ID_Precision { get { return (Byte)1; } }
        public static Boolean ID_ReadOnly { get { return false; } }
        public static UInt32 ID_ArrayCount { get { return 0; } }
        public static String ID_Description { get { return ""; } }
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 1582; } }
        /// <summary>
        /// Values above ID_Max clamp down to it, and with Increment 1 every clamped value is
        /// accepted.
        /// </summary>
        public UInt32 ID
        {
            get { return _TIMP017OutputLineEBUSS.ID; }
            set
            {
                UInt32 valueToUse = value;
                if (valueToUse > ID_Max)
                    valueToUse = ID_Max;
                if (valueToUse < ID_Min)
                    valueToUse = ID_Min;
                if (IsValidID(valueToUse))
                {
                    _TIMP017OutputLineEBUSS.ID = valueToUse;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Min and Max bound the label's length in characters, not a numeric value.
        /// </summary>
        public static UInt32 Label_Max { get { return 255; } }
        public static UInt32 Label_Min { get { return 0; } }
        public static UInt32 Label_Default { get { return 0; } }
        public static UInt32 Label_Increment { get { return 1; } }
        public static Byte Label_Precision { get { return (Byte)1; } }
        public static Boolean Label_ReadOnly { get { return false; } }
        public static UInt32 Label_ArrayCount { get { return 0; } }
        public static String Label_Description { get { return ""; } }
        public static UInt32 Label_ParameterNumber { get { return 0; } }
        public static UInt32 Label_MaxParameterSize { get { return 0; } }
        public static UInt32 Label_PropertyID { get { return 65538; } }
        /// <summary>
        /// There is no clamping: a null string or one over 255 characters is rejected and the
        /// current label kept, with no event.
        /// </summary>
        public String Label
        {
            get { return _TIMP017OutputLineEBUSS.Label; }
            set
            {
                String valueToUse = value;
                if (IsValidLabel(valueToUse))
                {
                    _TIMP017OutputLineEBUSS.Label = valueToUse;
                    OnPropertyChanged("Label");
                }
            }
        }

        //-----------------------------------------------
        // Constructors and destructor
        //-----------------------------------------------
        private Boolean _SendNotification = true;

        /// <summary>
        /// Sets Label to empty directly so it is never null, then applies the defaults through the
        /// setters.
        /// </summary>
        public CTIMP017OutputLineEBUSS()
        {
            _TIMP017OutputLineEBUSS.Label = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Applies the defaults via this(), then copies the source through the setters,
        /// re-validating each field; a null source throws NullReferenceException.
        /// </summary>
        public CTIMP017OutputLineEBUSS(CTIMP017OutputLineEBUSS timp017outputlineebuss)
            : this()
        {
            SetValues(timp017outputlineebuss);
        }
    
        ~CTIMP017OutputLineEBUSS()
        {
        }

        //-----------------------------------------------
        // Methods
        //-----------------------------------------------

        public virtual void SetDefaultValues()
        {
            // Each assignment runs its setter and raises PropertyChanged if a handler is attached.
            EBUSS_REF_CHAN = EBUSS_REF_CHAN_Default;
            ID = ID_Default;
            Label = "";
        }

        /// <summary>
        /// Copies all three fields, ID included; SetPayloadData with isCopy true keeps the current
        /// ID instead.
        /// </summary>
        public void SetValues(CTIMP017OutputLineEBUSS timp017outputlineebuss)
        {
            EBUSS_REF_CHAN = timp017outputlineebuss.EBUSS_REF_CHAN;
            ID = timp017outputlineebuss.ID;
            Label = timp017outputlineebuss.Label;
        }

        /// <summary>
        /// Equal only to another CTIMP017OutputLineEBUSS with the same channel, ID and label text;
        /// null compares unequal.
        /// </summary>
        public override bool Equals(Object other)
        {
            return (
                (other is CTIMP017OutputLineEBUSS) &&
                (this._TIMP017OutputLineEBUSS.EBUSS_REF_CHAN == ((CTIMP017OutputLineEBUSS)other)._TIMP017OutputLineEBUSS.EBUSS_REF_CHAN) &&
                (this._TIMP017OutputLineEBUSS.ID == ((CTIMP017OutputLineEBUSS)other)._TIMP017OutputLineEBUSS.ID) &&
                (this._TIMP017OutputLineEBUSS.Label == ((CTIMP017OutputLineEBUSS)other)._TIMP017OutputLineEBUSS.Label)
                );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (
                IsValidEBUSS_REF_CHAN(_TIMP017OutputLineEBUSS.EBUSS_REF_CHAN) ||
                IsValidID(_TIMP017OutputLineEBUSS.ID) ||
                IsValidLabel(_TIMP017OutputLineEBUSS.Label)
            );
        }

        /// <summary>
        /// Binary layout: 2 bytes of EBUSS_REF_CHAN, 4 bytes of ID, then the Label as a nested
        /// string payload, so 6 fixed bytes plus the sub-payload length. SetPayloadData reads the
        /// same offsets.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool returnValue = true;
            // Called before the try, so the out payload is assigned even when building fails.
            C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP017OutputLineEBUSS, 2);
            try
            {
                C1Packet.SPayload subPayload;
                subPayload = C1Packet.CreateStringPayload(_TIMP017OutputLineEBUSS.Label, 0);
                UInt32 endOfData = 0;
                UInt32 extraLength = sizeof(UInt16) + sizeof(UInt32) + subPayload.Header.PayloadLength;
                payload.Payload = new byte[endOfData + extraLength];
                BitConverter.GetBytes(_TIMP017OutputLineEBUSS.EBUSS_REF_CHAN).CopyTo(payload.Payload, endOfData);
                endOfData += sizeof(UInt16);
                BitConverter.GetBytes(_TIMP017OutputLineEBUSS.ID).CopyTo(payload.Payload, endOfData);
                endOfData += sizeof(UInt32);
                C1Packet.PayloadToByteArray(subPayload).CopyTo(payload.Payload, endOfData);
                endOfData += subPayload.Header.PayloadLength;
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception while building yields false instead of propagating.
                returnValue = false;
            }
            finally
            {
            }
            return (returnValue);
        }

        
        /// <summary>
        /// A payload of another type returns false with nothing changed. isCopy true keeps the
        /// current ID but still skips its 4 bytes, so the label is read at its offset.
        /// sendNotifications false mutes per-field events and raises one event named after the type
        /// at the end.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool returnValue = true;
            if (payload.Header.PayloadType == (UInt16)(Constants.EDataType.TIMP017OutputLineEBUSS))
            {
                try
                {
                    if (!sendNotifications)
                        _SendNotification = false;
                    UInt32 endOfData = 0;
                    // Channels above 999 in the payload are clamped by the setter, not rejected.
                    EBUSS_REF_CHAN = BitConverter.ToUInt16(payload.Payload, (int)endOfData);
                    endOfData += sizeof(UInt16);
                    if (isCopy == false)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)endOfData);
                    }
                    endOfData += sizeof(UInt32);
                    C1Packet.SPayload subPayload;
                    subPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref endOfData);
                    // Decoded as UTF-8; a result over 255 characters is rejected by the setter,
                    // leaving the old label.
                    Label = Encoding.UTF8.GetString(subPayload.Payload);
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP017OutputLineEBUSS");
                    }
                }
                catch
                {
                    // Re-enables notifications after a failed parse; fields already assigned keep
                    // their new values.
                    _SendNotification = true;
                    returnValue = false;
                }
                finally
                {
                }
            }
            else
            {
                returnValue = false;
            }
            return (returnValue);
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Prefix is sub-block 10 followed by the ID, so ID 7 gives "10,7,".
            String configBeginning = String.Format("{0},{1},", (UInt16)10, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(String configBeginning, ref string configString)
        {
            // Appends one CRLF-terminated line for parameter 2; prefix "10,7," with channel 42
            // adds "10,7,10,2,42".
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10, (UInt16)2, EBUSS_REF_CHAN);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites the string rather than appending; ID 7 gives "10,7".
            configString = String.Format("{0},{1}", (UInt16)10, ID);
        }

        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            String configBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 10 with parameter 2 sets macrostring, to the prefix and the channel;
            // any other pair leaves it unchanged.
            if (subBlockNumber == (UInt16)10 && parameterNumber == 2)
            {
                macrostring = String.Format("{0},{1}", prefix, EBUSS_REF_CHAN);

            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 5 + 0 = 5, returned as the text "5".
            UInt32 payloadmax = (EBUSS_REF_CHAN_MaxParameterSize + ID_MaxParameterSize);
            payloadLength = String.Format("{0}", payloadmax);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the channel with width 5 and the length of its current text;
            // SetEPACommandPayload reads it from position 0.
            payload = payload + C1Packet.ConvertNumberToString(EBUSS_REF_CHAN, EBUSS_REF_CHAN_MaxParameterSize, (EBUSS_REF_CHAN.ToString().Length));
        }

        public virtual void SetEPACommandPayload(String payload)
        {
            Int32 payloadStringLocation = 0;
            // The parsed number goes through the setter, so values above 999 are clamped.
            EBUSS_REF_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref payloadStringLocation, EBUSS_REF_CHAN_MaxParameterSize));
        }
        //-----------------------------------------------
        // Protected Methods
        //-----------------------------------------------

        protected Boolean IsValidEBUSS_REF_CHAN(UInt16 ebuss_ref_chan)
        {
            Boolean retVal = true;
            // Checks the range, then the step; a value equal to Max is exempt from the step rule.
            if (ebuss_ref_chan < EBUSS_REF_CHAN_Min || ebuss_ref_chan > EBUSS_REF_CHAN_Max)
            {
                retVal = false;
            }
            else if (ebuss_ref_chan % EBUSS_REF_CHAN_Increment != 0 && ebuss_ref_chan != EBUSS_REF_CHAN_Max)
            {
                retVal = false;
            }
            return (retVal);
        }

        protected Boolean IsValidID(UInt32 id)
        {
            Boolean retVal = true;
            if (id < ID_Min || id > ID_Max)
            {
                retVal = false;
            }
            else if (id % ID_Increment != 0 && id != ID_Max)
            {
                retVal = false;
            }
            return (retVal);
        }

        protected Boolean IsValidLabel(String label)
        {
            Boolean retVal = true;
            // Null or longer than 255 characters fails; a Min of 0 rejects no length.
            if (label == null || label.Length < Label_Min || label.Length > Label_Max)
            {
                retVal = false;
            }
            return (retVal);
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(String name)
        {
            // Raises the event only when a handler is attached and _SendNotification is true.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }

}
