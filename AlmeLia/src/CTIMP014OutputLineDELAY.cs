/*
 * Holds the delay settings of one output line (an enable code, a delay value, an ID and a label)
 * in a private struct and exposes them as change-notifying properties. Each setter clamps its
 * input to the static Max/Min metadata, then validates it, and only then stores it and raises
 * PropertyChanged; a rejected value leaves the old one in place. The same values travel out and
 * back through two codecs: a binary C1Packet payload (GetPayloadData/SetPayloadData) and EPA text
 * (config, macro and fixed-width command strings). Each decoder reads fields in the order its
 * encoder writes them. The _SendNotification flag lets SetPayloadData replace per-property events
 * with one summary event.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;

namespace AlmeLia
{
    // Delay settings of an output line.
    public class CTIMP014OutputLineDELAY : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for all four values. Getters read it and setters write it only after
        /// clamping and validation, while Equals, GetHashCode and GetPayloadData read its fields
        /// directly and bypass the properties.
        /// </summary>
        private STIMP014OutputLineDELAY                 _TIMP014OutputLineDELAY;

        /// <summary>
        /// Gate checked by OnPropertyChanged. SetPayloadData clears it while assigning fields when
        /// notifications are unwanted, then sets it again, also on failure.
        /// </summary>
        private bool                                    _SendNotification = true;
        
        // Specific Property Constructor
        public CTIMP014OutputLineDELAY()
        {
            // Initialize the label.
            _TIMP014OutputLineDELAY.Label = string.Empty;

            SetDefaultValues();
        }

        // Complete Property Constructor
        public CTIMP014OutputLineDELAY(CTIMP014OutputLineDELAY timp014outputlinedelay)
            :this()
        {
            // Runs after the default constructor, so the object starts from defaults and is then
            // overwritten with the source's values through the setters; a null source throws
            // NullReferenceException.
            SetValues(timp014outputlinedelay);
        }

        // Destructor
       ~CTIMP014OutputLineDELAY()
        {
        }

        // OutputLineDELAY Enable
        // ENu8LEnabled[0],Disabled[1],<reserved>[2]
        public byte DELAY_ENABLE
        {
            get
            {
                return _TIMP014OutputLineDELAY.DELAY_ENABLE;
            }
            set
            {
                // Clamps before validating, so an out-of-range byte such as 7 is stored as 2
                // rather than refused; with an increment of 1 the validator never rejects a
                // clamped value.
                byte byValue = value;

                // Check overflow and underflow.
                if (byValue > CTIMP014OutputLineDELAY.DELAY_ENABLE_Max)
                {
                    byValue = CTIMP014OutputLineDELAY.DELAY_ENABLE_Max;
                }
                if (byValue < CTIMP014OutputLineDELAY.DELAY_ENABLE_Min)
                {
                    byValue = CTIMP014OutputLineDELAY.DELAY_ENABLE_Min;
                }
                
                // Validate the value.
                if (IsValidDELAY_ENABLE(byValue))
                {
                    // Set the property.
                    _TIMP014OutputLineDELAY.DELAY_ENABLE = byValue;

                    // Notify clients.
                    OnPropertyChanged(nameof(DELAY_ENABLE));
                }
            }
        }
        /// <summary>
        /// Max and Min drive the setter's clamping and IsValidDELAY_ENABLE, and Default is applied
        /// by SetDefaultValues. ParameterNumber 1 equals the parameter number the EPA methods write
        /// for this field. MaxParameterSize 3 is its EPA command field width and part of
        /// GetEPAPayloadLength.
        /// </summary>
        public static byte DELAY_ENABLE_Max { get { return 2; } }
        public static byte DELAY_ENABLE_Min { get { return 0; } }
        public static byte DELAY_ENABLE_Default { get { return 0; } }
        public static byte DELAY_ENABLE_Increment { get { return 1; } }
        public static byte DELAY_ENABLE_Precision { get { return 1; } }
        public static bool DELAY_ENABLE_ReadOnly { get { return false; } }
        public static uint DELAY_ENABLE_ArrayCount { get { return 0; } }
        public static string DELAY_ENABLE_Description { get { return "ENABLE"; } }
        public static uint DELAY_ENABLE_ParameterNumber { get { return 1; } }
        public static uint DELAY_ENABLE_MaxParameterSize { get { return 3; } }
        public static uint DELAY_ENABLE_PropertyID { get { return 195; } }


        // OutputLineDELAY Value
        // <dmax. delay>
        public decimal DELAY_VALUE
        {
            get
            {
                return _TIMP014OutputLineDELAY.DELAY_VALUE;
            }
            set
            {
                // Clamps first, so 300 becomes 250. The validator then refuses values off the 0.5
                // grid, so 3.2 is dropped silently and neither the stored value nor listeners
                // change.
                decimal decValue = value;

                // Check overflow and underflow.
                if (decValue > CTIMP014OutputLineDELAY.DELAY_VALUE_Max)
                {
                    decValue = CTIMP014OutputLineDELAY.DELAY_VALUE_Max;
                }
                if (decValue < CTIMP014OutputLineDELAY.DELAY_VALUE_Min)
                {
                    decValue = CTIMP014OutputLineDELAY.DELAY_VALUE_Min;
                }
                
                // Validate the value.
                if (IsValidDELAY_VALUE(decValue))
                {
                    // Set the property.
                    _TIMP014OutputLineDELAY.DELAY_VALUE = decValue;

                    // Notify clients.
                    OnPropertyChanged(nameof(DELAY_VALUE));
                }
            }
        }
        /// <summary>
        /// Delay runs from 0 to 250 in steps of 0.5. MaxParameterSize 6 is its EPA command field
        /// width and is counted in GetEPAPayloadLength.
        /// </summary>
        public static decimal DELAY_VALUE_Max { get { return 250.000M; } }
        public static decimal DELAY_VALUE_Min { get { return 0.000M; } }
        public static decimal DELAY_VALUE_Default { get { return 0.000M; } }
        public static decimal DELAY_VALUE_Increment { get { return 0.500M; } }
        public static byte DELAY_VALUE_Precision { get { return 1; } }
        public static bool DELAY_VALUE_ReadOnly { get { return false; } }
        public static uint DELAY_VALUE_ArrayCount { get { return 0; } }
        public static string DELAY_VALUE_Description { get { return "VALUE"; } }
        public static uint DELAY_VALUE_ParameterNumber { get { return 2; } }
        public static uint DELAY_VALUE_MaxParameterSize { get { return 6; } }
        public static uint DELAY_VALUE_PropertyID { get { return 196; } }


        // OUTSET ID
        public uint ID
        {
            get
            {
                return _TIMP014OutputLineDELAY.ID;
            }
            set
            {
                // Any uint up to ID_Max is kept as given; anything larger is clamped down to
                // ID_Max.
                uint uiValue = value;

                // Check overflow and underflow.
                if (uiValue > CTIMP014OutputLineDELAY.ID_Max)
                {
                    uiValue = CTIMP014OutputLineDELAY.ID_Max;
                }
                if (uiValue < CTIMP014OutputLineDELAY.ID_Min)
                {
                    uiValue = CTIMP014OutputLineDELAY.ID_Min;
                }
                
                // Validate the value.
                if (IsValidID(uiValue))
                {
                    // Set the property.
                    _TIMP014OutputLineDELAY.ID = uiValue;

                    // Notify clients.
                    OnPropertyChanged(nameof(ID));
                }
            }
        }
        /// <summary>
        /// MaxParameterSize 0 means the ID adds nothing to GetEPAPayloadLength, and the EPA command
        /// payload methods neither write nor read it.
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
                return _TIMP014OutputLineDELAY.Label;
            }
            set
            {
                // Text is not clamped: a null label, or one longer than Label_Max characters, is
                // refused and the previous label stays.
                string sLabel = value;

                // Validate the value.
                if (IsValidLabel(sLabel))
                {
                    // Set the property.
                    _TIMP014OutputLineDELAY.Label = sLabel;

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
        /// Resets each value through its setter, so each reset can raise PropertyChanged when a
        /// listener is attached and notifications are on. The label becomes an empty string.
        /// </summary>
        public virtual void SetDefaultValues()
        {

            // Enable
            DELAY_ENABLE = DELAY_ENABLE_Default;

            // Value
            DELAY_VALUE = DELAY_VALUE_Default;

            // ID
            ID = ID_Default;

            // Label
            Label = "";
        }

        // Copy the property values from another property.
        public void SetValues(CTIMP014OutputLineDELAY timp014outputlinedelay)
        {
            // Enable
            DELAY_ENABLE = timp014outputlinedelay.DELAY_ENABLE;

            // Value
            DELAY_VALUE = timp014outputlinedelay.DELAY_VALUE;

            // ID
            ID = timp014outputlinedelay.ID;

            // Label
            Label = timp014outputlinedelay.Label;
        }
        
        // Method to compare another object against this object instance to determine if it is the same.
        public override bool Equals(Object other)
        {
            // Compares the stored fields of both objects, with the label compared by string value.
            // Any object that is a CTIMP014OutputLineDELAY, including a subclass instance, can
            // match.
            return other is CTIMP014OutputLineDELAY &&
                    _TIMP014OutputLineDELAY.DELAY_ENABLE == ((CTIMP014OutputLineDELAY)other)._TIMP014OutputLineDELAY.DELAY_ENABLE &&
                    _TIMP014OutputLineDELAY.DELAY_VALUE == ((CTIMP014OutputLineDELAY)other)._TIMP014OutputLineDELAY.DELAY_VALUE &&
                    _TIMP014OutputLineDELAY.ID == ((CTIMP014OutputLineDELAY)other)._TIMP014OutputLineDELAY.ID &&
                    _TIMP014OutputLineDELAY.Label == ((CTIMP014OutputLineDELAY)other)._TIMP014OutputLineDELAY.Label;
        }

        // Give a Hash Code for this instance.
        public override int GetHashCode()
        {
            // Folds in the same four fields Equals compares, seeded with 17 and multiplied by 31
            // per field, so equal objects hash alike. Unchecked lets the arithmetic wrap on
            // overflow, and a null label contributes 0.
            int hash = 17;
            unchecked
            {
                hash = hash * 31 + _TIMP014OutputLineDELAY.DELAY_ENABLE.GetHashCode();
                hash = hash * 31 + _TIMP014OutputLineDELAY.DELAY_VALUE.GetHashCode();
                hash = hash * 31 + _TIMP014OutputLineDELAY.ID.GetHashCode();
                hash = hash * 31 + (_TIMP014OutputLineDELAY.Label == null ? 0 : _TIMP014OutputLineDELAY.Label.GetHashCode());
            }

            return hash;
        }

        // Validate all properties.
        public virtual bool IsValid()
        {
            bool bIsDirty = IsValidDELAY_ENABLE(_TIMP014OutputLineDELAY.DELAY_ENABLE) ||
                            IsValidDELAY_VALUE(_TIMP014OutputLineDELAY.DELAY_VALUE) ||
                            IsValidID(_TIMP014OutputLineDELAY.ID) ||
                            IsValidLabel(_TIMP014OutputLineDELAY.Label);

            return bIsDirty;
        }

        // Populate a payload class with the property data.
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool bResult = true;

            // Initialize the payload.
            C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP014OutputLineDELAY, 2);

            // Any exception thrown inside makes the method return false, with the payload possibly
            // only partly built.
            try
            {
                // Length of the variable length data.
                C1Packet.SPayload VL_Payload = C1Packet.CreateStringPayload(_TIMP014OutputLineDELAY.Label, 0);

                uint uiPosition = 0;
                // Enable byte at offset 0, a 16-byte value slot at offset 1, the ID at offset 17
                // and the encoded label from offset 21. An encoded label of L bytes therefore
                // gives 21 + L bytes.
                uint uiPayloadLength = 1 + (uint)sizeof(decimal) + (uint)sizeof(uint) + VL_Payload.Header.PayloadLength + 0;

                payload.Payload = new byte[uiPayloadLength];

                // Copy in data.
                payload.Payload[uiPosition] = _TIMP014OutputLineDELAY.DELAY_ENABLE;
                uiPosition += 1;

                BitConverter.GetBytes((float)_TIMP014OutputLineDELAY.DELAY_VALUE).CopyTo(payload.Payload, uiPosition);
                uiPosition += sizeof(decimal);

                BitConverter.GetBytes(_TIMP014OutputLineDELAY.ID).CopyTo(payload.Payload, uiPosition);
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

            // A payload of any other type is refused with false, and the object is left untouched.
            if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP014OutputLineDELAY)
            {
                try
                {
                    // With notifications off, the setters below change values silently and a
                    // single event follows at the end.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    uint uiPosition = 0;

                    // Decoded values still pass through their setters, so an enable byte of 9 is
                    // stored as 2 and an off-grid delay is ignored, keeping the old value.
                    DELAY_ENABLE = payload.Payload[uiPosition];
                    uiPosition += 1;

                    DELAY_VALUE = (decimal)BitConverter.ToSingle(payload.Payload, (int)uiPosition);
                    uiPosition += sizeof(decimal);

                    // In copy mode the object keeps its own ID. The position still skips the ID's
                    // four bytes, so the label is found at the same offset.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)uiPosition);
                    }
                    uiPosition += sizeof(uint);

                    // The helper advances uiPosition past the embedded label payload, and the
                    // label's bytes are decoded as UTF-8.
                    C1Packet.SPayload VL_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref uiPosition);
                    Label = System.Text.Encoding.UTF8.GetString(VL_Payload.Payload);

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                    
                        // Reports the whole block under one name instead of one event per
                        // property.
                        OnPropertyChanged("TIMP014OutputLineDELAY");
                    }
                }
                catch
                {
                    // Restores notifications after a failure without raising the summary event.
                    // Fields assigned before the failure keep their new values.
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
            string configStart = String.Format("{0},{1},", (ushort)8, ID);

            GetEPAConfigString(configStart, ref configString);
        }

        // Gets the configuration data in EPA format.
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends one CR LF line per parameter: prefix, sub-block 8, parameter number and
            // value. With prefix '8,5,', enable 1 and value 12.5 this adds '8,5,8,1,1' and
            // '8,5,8,2,12.5'. The delay uses the invariant culture so its decimal point is always
            // a period.
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)1, DELAY_ENABLE);
            configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)2, DELAY_VALUE);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces rather than appends: ID 5 yields '8,5'.
            configString = String.Format("{0},{1}", (ushort)8, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string configStart = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 8 with parameter 1 or 2 sets macrostring; any other combination
            // leaves it as passed in.
            if (subBlockNumber == (uint)8)
            {
                if (parameterNumber == 1)
                {
                    macrostring = String.Format("{0},{1}", prefix, DELAY_ENABLE);
                }
                else if (parameterNumber == 2)
                {
                    macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, DELAY_VALUE);
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 3 + 6 + 0 = 9, the total width of the fields GetEPACommandPayload writes.
            uint payloadlength = DELAY_ENABLE_MaxParameterSize + DELAY_VALUE_MaxParameterSize + ID_MaxParameterSize;

            payloadLength = String.Format("{0}", payloadlength);
        }

        // Gets the binary data associated with the parameters of this subscription item.
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the fields in parameter order with widths 3 and 6, which
            // SetEPACommandPayload reads back in the same order and widths.
            payload += C1Packet.ConvertNumberToString(DELAY_ENABLE, DELAY_ENABLE_MaxParameterSize, DELAY_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(DELAY_VALUE, DELAY_VALUE_MaxParameterSize, DELAY_VALUE.ToString().Length);
        }

        // Sets the binary data associated with the parameters of this subscription item.
        public virtual void SetEPACommandPayload(string payload)
        {
            int position = 0;

            // position is passed by reference, so the second read starts where the first ended.
            // Convert.ToByte throws OverflowException outside 0..255; otherwise the setter clamps
            // to 0..2.
            DELAY_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, DELAY_ENABLE_MaxParameterSize));
            DELAY_VALUE = C1Packet.ConvertStringToNumber(payload, ref position, DELAY_VALUE_MaxParameterSize);
        }

        // Property validation routine for Enable.
        protected bool IsValidDELAY_ENABLE(byte delay_enable)
        {
            bool bIsValid = true;

            // Range check first. With Increment 1 the step test never fails, and a value equal to
            // Max is exempt from it anyway.
            if (delay_enable > DELAY_ENABLE_Max || delay_enable < DELAY_ENABLE_Min)
            {
                bIsValid = false;
            }
            else if (delay_enable % DELAY_ENABLE_Increment != 0 && delay_enable != DELAY_ENABLE_Max)
            {
                bIsValid = false;
            }


            return bIsValid;
        }

        // Property validation routine for Value.
        protected bool IsValidDELAY_VALUE(decimal delay_value)
        {
            bool bIsValid = true;

            // Scales by 1000 to compare whole numbers. For example, 12.5 becomes 12500, inside
            // 0..250000, and 12500 % 500 is 0, so it passes; 12.3 gives 12300 % 500 = 300 and
            // fails.
            if (Convert.ToInt64(delay_value * 1000) < Convert.ToInt64(DELAY_VALUE_Min * 1000) || Convert.ToInt64(delay_value * 1000) > Convert.ToInt64(DELAY_VALUE_Max * 1000))
            {
                bIsValid = false;
            }
            else if (Convert.ToInt64(delay_value * 1000) % Convert.ToInt64(DELAY_VALUE_Increment * 1000) != 0 && delay_value != DELAY_VALUE_Max)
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

            // Null is refused before Length is read, so the length check cannot throw; an empty
            // string is valid.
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
                // Nothing is raised when no handler is attached or while SetPayloadData has
                // suppressed notifications.
                if (PropertyChanged != null && _SendNotification)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        #endregion
        

		// Structure holding the property values.
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		private struct STIMP014OutputLineDELAY
		{
            // Enable
            public byte DELAY_ENABLE;
            // Value
            public decimal DELAY_VALUE;
            // OUTSET ID
            public uint ID;
            // OUTSET Label
			public string Label;
		};
    }
}
