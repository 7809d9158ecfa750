/*
 * Holds the reference-channel settings of one output line (a channel number, an ID and a label) in
 * a private struct behind change-notifying properties. Setters clamp to the static Max/Min
 * metadata, validate, and only then store and raise PropertyChanged, so a rejected value leaves
 * the old one in place. The values are encoded to and decoded from a binary C1Packet payload and
 * EPA text strings (sub-block 10, parameter 2). Each decoder reads fields in the order its encoder
 * writes them. The _SendNotification flag lets SetPayloadData replace per-property events with one
 * summary event.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;

namespace AlmeLia
{
    // Reference channel settings of an output line.
    public class CTIMP014OutputLineEBUSS : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for all three values. Setters write it only after clamping and validation,
        /// while Equals, GetHashCode and GetPayloadData read its fields directly.
        /// </summary>
        private STIMP014OutputLineEBUSS                 _TIMP014OutputLineEBUSS;

        /// <summary>
        /// Gate checked by OnPropertyChanged. SetPayloadData clears it during a silent decode and
        /// sets it again afterward, also on failure.
        /// </summary>
        private bool                                    _SendNotification = true;
        
        // Specific Property Constructor
        public CTIMP014OutputLineEBUSS()
        {
            // Initialize the label.
            _TIMP014OutputLineEBUSS.Label = string.Empty;

            // The virtual SetDefaultValues runs here, so an override executes before a derived
            // constructor body; the label was made non-null just above.
            SetDefaultValues();
        }

        // Complete Property Constructor
        public CTIMP014OutputLineEBUSS(CTIMP014OutputLineEBUSS timp014outputlineebuss)
            :this()
        {
            // Starts from defaults, then copies the source's values through the setters; a null
            // source throws NullReferenceException.
            SetValues(timp014outputlineebuss);
        }

        // Destructor
       ~CTIMP014OutputLineEBUSS()
        {
        }

        // Reference Channel
        public ushort EBUSS_REF_CHAN
        {
            get
            {
                return _TIMP014OutputLineEBUSS.EBUSS_REF_CHAN;
            }
            set
            {
                // Clamps first, so 1200 is stored as 999. Every value from 0 to 999 then passes
                // validation because the increment is 1.
                ushort usValue = value;

                // Check overflow and underflow.
                if (usValue > CTIMP014OutputLineEBUSS.EBUSS_REF_CHAN_Max)
                {
                    usValue = CTIMP014OutputLineEBUSS.EBUSS_REF_CHAN_Max;
                }
                if (usValue < CTIMP014OutputLineEBUSS.EBUSS_REF_CHAN_Min)
                {
                    usValue = CTIMP014OutputLineEBUSS.EBUSS_REF_CHAN_Min;
                }
                
                // Validate the value.
                if (IsValidEBUSS_REF_CHAN(usValue))
                {
                    // Set the property.
                    _TIMP014OutputLineEBUSS.EBUSS_REF_CHAN = usValue;

                    // Notify clients.
                    OnPropertyChanged(nameof(EBUSS_REF_CHAN));
                }
            }
        }
        /// <summary>
        /// Channel range 0 to 999 bounds the setter and IsValidEBUSS_REF_CHAN. ParameterNumber 2
        /// equals the parameter number the EPA methods write. MaxParameterSize 5 is the EPA command
        /// field width and makes up GetEPAPayloadLength.
        /// </summary>
        public static ushort EBUSS_REF_CHAN_Max { get { return 999; } }
        public static ushort EBUSS_REF_CHAN_Min { get { return 0; } }
        public static ushort EBUSS_REF_CHAN_Default { get { return 0; } }
        public static ushort EBUSS_REF_CHAN_Increment { get { return 1; } }
        public static byte EBUSS_REF_CHAN_Precision { get { return 1; } }
        public static bool EBUSS_REF_CHAN_ReadOnly { get { return false; } }
        public static uint EBUSS_REF_CHAN_ArrayCount { get { return 0; } }
        public static string EBUSS_REF_CHAN_Description { get { return "REF_CHAN"; } }
        public static uint EBUSS_REF_CHAN_ParameterNumber { get { return 2; } }
        public static uint EBUSS_REF_CHAN_MaxParameterSize { get { return 5; } }
        public static uint EBUSS_REF_CHAN_PropertyID { get { return 206; } }


        // OUTSET ID
        public uint ID
        {
            get
            {
                return _TIMP014OutputLineEBUSS.ID;
            }
            set
            {
                // Any uint up to ID_Max is kept as given; larger values are clamped down to
                // ID_Max.
                uint uiValue = value;

                // Check overflow and underflow.
                if (uiValue > CTIMP014OutputLineEBUSS.ID_Max)
                {
                    uiValue = CTIMP014OutputLineEBUSS.ID_Max;
                }
                if (uiValue < CTIMP014OutputLineEBUSS.ID_Min)
                {
                    uiValue = CTIMP014OutputLineEBUSS.ID_Min;
                }
                
                // Validate the value.
                if (IsValidID(uiValue))
                {
                    // Set the property.
                    _TIMP014OutputLineEBUSS.ID = uiValue;

                    // Notify clients.
                    OnPropertyChanged(nameof(ID));
                }
            }
        }
        /// <summary>
        /// MaxParameterSize 0 keeps the ID out of the EPA payload length and the command payload.
        /// </summary>
        public static uint ID_Max { get { return 4294967040; } }
        public static uint ID_Min { get { return 0; } }
        public static uint ID_Default { get { return 0; } }
        public static uint ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return ""; } }
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 1582; } }


        // OUTSET Label
        //  Unicode string.
        public string Label
        {
            get
            {
                return _TIMP014OutputLineEBUSS.Label;
            }
            set
            {
                // Text is not clamped: a null label or one longer than Label_Max characters is
                // refused, keeping the previous label.
                string sLabel = value;

                // Validate the value.
                if (IsValidLabel(sLabel))
                {
                    // Set the property.
                    _TIMP014OutputLineEBUSS.Label = sLabel;

                    // Notify clients.
                    OnPropertyChanged(nameof(Label));
                }
            }
        }
        public static uint Label_Max { get { return 255; } }
        public static uint Label_Min { get { return 0; } }
        public static uint Label_Default { get { return 0; } }
        public static uint Label_Increment { get { return 1; } }
        public static byte Label_Precision { get { return 1; } }
        public static bool Label_ReadOnly { get { return false; } }
        public static uint Label_ArrayCount { get { return 0; } }
        public static string Label_Description { get { return ""; } }
        public static uint Label_ParameterNumber { get { return 0; } }
        public static uint Label_MaxParameterSize { get { return 0; } }
        public static uint Label_PropertyID { get { return 65538; } }



        /// <summary>
        /// Resets each value through its setter, so each reset can raise PropertyChanged. The label
        /// becomes an empty string.
        /// </summary>
        public virtual void SetDefaultValues()
        {

            // Reference Channel
            EBUSS_REF_CHAN = EBUSS_REF_CHAN_Default;

            // ID
            ID = ID_Default;

            // Label
            Label = "";
        }

        // Copy the property values from another property.
        public void SetValues(CTIMP014OutputLineEBUSS timp014outputlineebuss)
        {
            // Reference Channel
            EBUSS_REF_CHAN = timp014outputlineebuss.EBUSS_REF_CHAN;

            // ID
            ID = timp014outputlineebuss.ID;

            // Label
            Label = timp014outputlineebuss.Label;
        }
        
        // Method to compare another object against this object instance to determine if it is the same.
        public override bool Equals(Object other)
        {
            // Compares stored fields directly, with the label compared by string value; a subclass
            // instance can match too.
            return other is CTIMP014OutputLineEBUSS &&
                    _TIMP014OutputLineEBUSS.EBUSS_REF_CHAN == ((CTIMP014OutputLineEBUSS)other)._TIMP014OutputLineEBUSS.EBUSS_REF_CHAN &&
                    _TIMP014OutputLineEBUSS.ID == ((CTIMP014OutputLineEBUSS)other)._TIMP014OutputLineEBUSS.ID &&
                    _TIMP014OutputLineEBUSS.Label == ((CTIMP014OutputLineEBUSS)other)._TIMP014OutputLineEBUSS.Label;
        }

        // Give a Hash Code for this instance.
        public override int GetHashCode()
        {
            // Seeds the hash with the channel's own hash rather than a constant, then folds in the
            // ID and label with a factor of 31. Unchecked lets overflow wrap, and a null label
            // contributes 0.
            int hash = _TIMP014OutputLineEBUSS.EBUSS_REF_CHAN.GetHashCode();

            unchecked
            {
                hash = hash * 31 + _TIMP014OutputLineEBUSS.ID.GetHashCode();
                hash = hash * 31 + (_TIMP014OutputLineEBUSS.Label == null ? 0 : _TIMP014OutputLineEBUSS.Label.GetHashCode());
            }

            return hash;
        }

        // Validate all properties.
        public virtual bool IsValid()
        {
            bool bIsDirty = IsValidEBUSS_REF_CHAN(_TIMP014OutputLineEBUSS.EBUSS_REF_CHAN) ||
                            IsValidID(_TIMP014OutputLineEBUSS.ID) ||
                            IsValidLabel(_TIMP014OutputLineEBUSS.Label);

            return bIsDirty;
        }

        // Populate a payload class with the property data.
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool bResult = true;

            // Initialize the payload.
            C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP014OutputLineEBUSS, 2);

            // Any exception thrown inside returns false, with the payload possibly only partly
            // built.
            try
            {
                // Length of the variable length data.
                C1Packet.SPayload VL_Payload = C1Packet.CreateStringPayload(_TIMP014OutputLineEBUSS.Label, 0);

                uint uiPosition = 0;
                // Channel at offsets 0-1, ID at 2-5 and the encoded label from 6, so a label
                // payload of L bytes gives 6 + L bytes.
                uint uiPayloadLength = 0 + (uint)sizeof(ushort) + (uint)sizeof(uint) + VL_Payload.Header.PayloadLength + 0;

                payload.Payload = new byte[uiPayloadLength];

                // Copy in data.
                BitConverter.GetBytes(_TIMP014OutputLineEBUSS.EBUSS_REF_CHAN).CopyTo(payload.Payload, uiPosition);
                uiPosition += sizeof(ushort);

                BitConverter.GetBytes(_TIMP014OutputLineEBUSS.ID).CopyTo(payload.Payload, uiPosition);
                uiPosition += sizeof(uint);

                C1Packet.PayloadToByteArray(VL_Payload).CopyTo(payload.Payload, uiPosition);
                uiPosition += VL_Payload.Header.PayloadLength;


                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                bResult = false;
            }

            return bResult;
        }

        // Populate this property with the payload data.
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool bResult = true;

            // A payload of any other type is refused with false, and the object is left unchanged.
            if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP014OutputLineEBUSS)
            {
                try
                {
                    // With notifications off, the setters below change values silently and one
                    // event follows at the end.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    uint uiPosition = 0;

                    // The decoded channel still passes through its setter, so 1200 read from the
                    // payload is stored as 999.
                    EBUSS_REF_CHAN = BitConverter.ToUInt16(payload.Payload, (int)uiPosition);
                    uiPosition += sizeof(ushort);

                    // In copy mode the object keeps its own ID, but the position still skips four
                    // bytes so the label is read from offset 6.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)uiPosition);
                    }
                    uiPosition += sizeof(uint);

                    // The helper advances uiPosition past the embedded label, whose bytes are
                    // decoded as UTF-8.
                    C1Packet.SPayload VL_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref uiPosition);
                    Label = System.Text.Encoding.UTF8.GetString(VL_Payload.Payload);

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                    
                        // Reports the whole block under one name instead of one event per
                        // property.
                        OnPropertyChanged("TIMP014OutputLineEBUSS");
                    }
                }
                catch
                {
                    // Restores notifications after a failure without the summary event. Fields
                    // already assigned keep their new values.
                    _SendNotification = true;
                    bResult = false;
                }
            }
            else
            {
                bResult = false;
            }

            return bResult;
        }

        // Gets the configuration data in EPA format.
        public virtual void GetEPAConfigString(ref string configString)
        {
            // ID 7 gives the prefix '10,7,'.
            string configStart = String.Format("{0},{1},", (ushort)10, ID);

            GetEPAConfigString(configStart, ref configString);
        }

        // Gets the configuration data in EPA format.
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends one CR LF terminated line. With prefix '10,7,' and channel 42 it adds
            // '10,7,10,2,42'.
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)2, EBUSS_REF_CHAN);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces rather than appends: ID 7 yields '10,7'.
            configString = String.Format("{0},{1}", (ushort)10, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string configStart = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 10 with parameter 2 sets macrostring; anything else leaves it as
            // passed in.
            if (subBlockNumber == (uint)10)
            {
                if (parameterNumber == 2)
                {
                    macrostring = String.Format("{0},{1}", prefix, EBUSS_REF_CHAN);
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 5 + 0 = 5, the width of the single field GetEPACommandPayload writes.
            uint payloadlength = EBUSS_REF_CHAN_MaxParameterSize + ID_MaxParameterSize;

            payloadLength = String.Format("{0}", payloadlength);
        }

        // Gets the binary data associated with the parameters of this subscription item.
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the channel as one field of width 5, which SetEPACommandPayload reads back
            // with the same width.
            payload += C1Packet.ConvertNumberToString(EBUSS_REF_CHAN, EBUSS_REF_CHAN_MaxParameterSize, EBUSS_REF_CHAN.ToString().Length);
        }

        // Sets the binary data associated with the parameters of this subscription item.
        public virtual void SetEPACommandPayload(string payload)
        {
            int position = 0;

            // Convert.ToUInt16 throws OverflowException outside 0..65535; a value inside that
            // range but above 999 is clamped by the setter.
            EBUSS_REF_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref position, EBUSS_REF_CHAN_MaxParameterSize));
        }

        // Property validation routine for Reference Channel.
        protected bool IsValidEBUSS_REF_CHAN(ushort ebuss_ref_chan)
        {
            bool bIsValid = true;

            // Range check first. With Increment 1 the step test never fails, and Max is exempt
            // from it anyway.
            if (ebuss_ref_chan > EBUSS_REF_CHAN_Max || ebuss_ref_chan < EBUSS_REF_CHAN_Min)
            {
                bIsValid = false;
            }
            else if (ebuss_ref_chan % EBUSS_REF_CHAN_Increment != 0 && ebuss_ref_chan != EBUSS_REF_CHAN_Max)
            {
                bIsValid = false;
            }


            return bIsValid;
        }

        // Property validation routine for ID.
        protected bool IsValidID(uint id)
        {
            bool bIsValid = true;

            if (id > ID_Max || id < ID_Min)
            {
                bIsValid = false;
            }
            else if (id % ID_Increment != 0 && id != ID_Max)
            {
                bIsValid = false;
            }


            return bIsValid;
        }

        // Property validation routine for Label.
        protected bool IsValidLabel(string label)
        {
            bool bIsValid = true;

            // Null is refused before Length is read; an empty string is valid.
            if (label == null)
            {
                bIsValid = false;
            }
            else if (label.Length < Label_Min || label.Length > Label_Max)
            {
                bIsValid = false;
            }
            

            return bIsValid;
        }

        #region INotifyPropertyChanged Members
            public virtual event PropertyChangedEventHandler PropertyChanged;
        
            // Notify all clients that a property value has changed.
            protected virtual void OnPropertyChanged(string name)
            {
                // Nothing is raised without a handler or while SetPayloadData has suppressed
                // notifications.
                if (PropertyChanged != null && _SendNotification)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        #endregion
        

		// Structure holding the property values.
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		private struct STIMP014OutputLineEBUSS
		{
            // Reference Channel
            public ushort EBUSS_REF_CHAN;
            // OUTSET ID
            public uint ID;
            // OUTSET Label
			public string Label;
		};
    }
}
