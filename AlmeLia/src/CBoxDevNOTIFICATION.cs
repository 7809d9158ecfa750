/*
 * Holds a button number, an ID and a label, clamping or rejecting values in the property setters
 * and raising PropertyChanged for each accepted assignment. GetPayloadData and SetPayloadData
 * convert these fields to and from a C1Packet payload of type 1653. That payload holds one button
 * byte, four ID bytes, and then a nested string payload for the label. The EPA methods build
 * comma-separated text from sub-block number 8, the ID and the button. OnPropertyChanged and
 * SetPayloadData share the _SendNotification flag, which lets a payload load replace the per-field
 * events with one combined event.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    public class CBoxDevNOTIFICATION : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for all three properties; getters read it directly, and so do Equals,
        /// IsValid and the payload writer, without going through the setters.
        /// </summary>
        private SBoxDevNOTIFICATION _BoxDevNOTIFICATION;
        /// <summary>
        /// Gates OnPropertyChanged; only SetPayloadData clears it, and that method sets it back to
        /// true at the end of the load or in its catch block.
        /// </summary>
        private bool _SendNotification = true;
        public CBoxDevNOTIFICATION()
        {
            // Gives Label an empty string instead of the struct's default null before
            // SetDefaultValues runs its setters.
            _BoxDevNOTIFICATION.Label = string.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// Applies defaults first, then copies every field, ID included, through the setters, so
        /// the source's values pass the same clamping and validation; a null argument throws
        /// NullReferenceException inside SetValues.
        /// </summary>
        public CBoxDevNOTIFICATION(CBoxDevNOTIFICATION boxdevnotification)
            : this()
        {
            SetValues(boxdevnotification);
        }
        ~CBoxDevNOTIFICATION()
        {
        }
        /// <summary>
        /// The setter clamps into 1..5 before validating, for example 9 becomes 5 and 0 becomes 1.
        /// The clamped value then always passes IsValidNOTIFICATION_BUTTON, so every assignment is
        /// stored and notifies, even when unchanged. The ReadOnly flag below is not consulted here.
        /// </summary>
        public byte NOTIFICATION_BUTTON
        {
            get { return _BoxDevNOTIFICATION.NOTIFICATION_BUTTON; }
            set
            {
                byte value2 = value;
                if (value2 > 5)
                {
                    value2 = 5;
                }
                if (value2 < 1)
                {
                    value2 = 1;
                }

                if (IsValidNOTIFICATION_BUTTON(value2))
                {
                    _BoxDevNOTIFICATION.NOTIFICATION_BUTTON = value2;
                    OnPropertyChanged("NOTIFICATION_BUTTON");
                }

            }
        }

        /// <summary>
        /// Static metadata for the button; Max and Min match the setter's clamp and the range in
        /// IsValidNOTIFICATION_BUTTON, and MaxParameterSize feeds GetEPAPayloadLength and the
        /// command-payload methods.
        /// </summary>
        public static byte NOTIFICATION_BUTTON_Max { get { return 5; } }
        public static byte NOTIFICATION_BUTTON_Min { get { return 1; } }
        public static byte NOTIFICATION_BUTTON_Default { get { return 1; } }
        public static byte NOTIFICATION_BUTTON_Increment { get { return 1; } }
        public static byte NOTIFICATION_BUTTON_Precision { get { return 1; } }
        public static bool NOTIFICATION_BUTTON_ReadOnly { get { return true; } }
        public static uint NOTIFICATION_BUTTON_ArrayCount { get { return 0; } }
        public static string NOTIFICATION_BUTTON_Description { get { return "BUTTON"; } }
        public static uint NOTIFICATION_BUTTON_ParameterNumber { get { return 1; } }
        public static uint NOTIFICATION_BUTTON_MaxParameterSize { get { return 0; } }
        public static uint NOTIFICATION_BUTTON_PropertyID { get { return 1078; } }

        /// <summary>
        /// Values above 4294967040 are lowered to it before storing, for example 4294967295 becomes
        /// 4294967040; each assignment then notifies.
        /// </summary>
        public uint ID
        {
            get { return _BoxDevNOTIFICATION.ID; }
            set
            {
                uint value2 = value;
                if (value2 > 4294967040)
                {
                    value2 = 4294967040;
                }
                if (value2 < 0)
                {
                    value2 = 0;
                }

                if (IsValidID(value2))
                {
                    _BoxDevNOTIFICATION.ID = value2;
                    OnPropertyChanged("ID");
                }

            }
        }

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

        /// <summary>
        /// Unlike the numeric setters there is no clamping or truncation: a null or
        /// over-255-character value is dropped silently, leaving the old label and raising no
        /// event.
        /// </summary>
        public string Label
        {
            get { return _BoxDevNOTIFICATION.Label; }
            set
            {
                string value2 = value;

                if (IsValidLabel(value2))
                {
                    _BoxDevNOTIFICATION.Label = value2;
                    OnPropertyChanged("Label");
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
        /// Private holder for the three fields; GetPayloadData writes them out one at a time in
        /// this declaration order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SBoxDevNOTIFICATION
        {
            public byte NOTIFICATION_BUTTON;
            public uint ID;
            public string Label;
        }

        /// <summary>
        /// Goes through the setters, so each assignment notifies subscribers when a handler is
        /// attached.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            NOTIFICATION_BUTTON = 1;
            ID = 0;
            Label = "";
        }

        /// <summary>
        /// ID is copied too; only SetPayloadData with isCopy set keeps the existing ID.
        /// </summary>
        public void SetValues(CBoxDevNOTIFICATION boxdevnotification)
        {
            NOTIFICATION_BUTTON = boxdevnotification.NOTIFICATION_BUTTON;
            ID = boxdevnotification.ID;
            Label = boxdevnotification.Label;
        }

        /// <summary>
        /// Compares the stored fields directly, strings with ordinal ==; a null or differently
        /// typed argument gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CBoxDevNOTIFICATION
                && _BoxDevNOTIFICATION.NOTIFICATION_BUTTON == ((CBoxDevNOTIFICATION)other)._BoxDevNOTIFICATION.NOTIFICATION_BUTTON
                && _BoxDevNOTIFICATION.ID == ((CBoxDevNOTIFICATION)other)._BoxDevNOTIFICATION.ID
                && _BoxDevNOTIFICATION.Label == ((CBoxDevNOTIFICATION)other)._BoxDevNOTIFICATION.Label;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true as soon as any one field passes its validator, checking button, then ID,
        /// then label.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidNOTIFICATION_BUTTON(_BoxDevNOTIFICATION.NOTIFICATION_BUTTON)
                || IsValidID(_BoxDevNOTIFICATION.ID)
                || IsValidLabel(_BoxDevNOTIFICATION.Label);
        }

        /// <summary>
        /// Serialises into a type-1653 payload: byte 0 is the button, bytes 1 to 4 the ID in
        /// BitConverter's machine byte order, then the label wrapped as a nested string payload.
        /// With a nested label PayloadLength of 7 the array is 1 + 4 + 7 = 12 bytes. Any exception
        /// returns false with payload partly built.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool returnValue = true;

            C1Packet.InitPayload(out payload, 1653, 2);

            try
            {
                C1Packet.SPayload len_Label = C1Packet.CreateStringPayload(_BoxDevNOTIFICATION.Label, 0);

                uint index = 0;
                // Space for the label is its nested payload's header length, the same step the
                // write index takes below.
                uint totalLen = 1 + 4 + len_Label.Header.PayloadLength;
                payload.Payload = new byte[totalLen];
                payload.Payload[index++] = _BoxDevNOTIFICATION.NOTIFICATION_BUTTON;
                BitConverter.GetBytes(_BoxDevNOTIFICATION.ID).CopyTo(payload.Payload, index);
                index += 4;
                C1Packet.PayloadToByteArray(len_Label).CopyTo(payload.Payload, index);
                index += len_Label.Header.PayloadLength;

                // Runs last, once Payload holds every field.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Reads the layout GetPayloadData writes; any other payload type returns false with
        /// nothing changed. With isCopy true the ID bytes are skipped but the index still moves by
        /// four, so the label is read from the right offset. With sendNotifications false the
        /// per-field events are muted and one BoxDevNOTIFICATION event is raised after all fields
        /// are set.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool returnValue = true;

            if (payload.Header.PayloadType == 1653)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    uint index = 0;
                    // Goes through the setter, so a received byte outside 1..5 is clamped on the
                    // way in.
                    NOTIFICATION_BUTTON = payload.Payload[index++];
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += 4;
                    // ByteArrayToPayload advances index past the nested label payload through its
                    // ref parameter; the label bytes are then decoded as UTF-8.
                    C1Packet.SPayload len_Label = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Label = Encoding.UTF8.GetString(len_Label.Payload);

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("BoxDevNOTIFICATION");
                    }
                }
                catch
                {
                    // A null or short array makes the reads throw; fields assigned before the
                    // failure keep their new values, the flag is restored and no combined event is
                    // raised.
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

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds a prefix such as "8,42," for ID 42; the two-argument overload is empty in
            // this class, so configString stays unchanged unless a derived class overrides it.
            string configBeginning = string.Format("{0},{1},", (ushort)8, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString, for example with "8,42" for ID 42.
            configString = string.Format("{0},{1}", (ushort)8, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 8, parameter 1 is handled: prefix "M" with button 3 gives "M,3"; any
            // other pair leaves macrostring unchanged.
            if (subBlockNumber == 8 && parameterNumber == 1)
            {
                macrostring = string.Format("{0},{1}", prefix, NOTIFICATION_BUTTON);
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Both MaxParameterSize values are 0, so this yields "0".
            uint maxLength = NOTIFICATION_BUTTON_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", maxLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the button as text formatted by C1Packet.ConvertNumberToString, passing the
            // count of the button's decimal digits as the last argument.
            payload = payload + C1Packet.ConvertNumberToString(NOTIFICATION_BUTTON, NOTIFICATION_BUTTON_MaxParameterSize, NOTIFICATION_BUTTON.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            // Parses from index 0; Convert.ToByte throws OverflowException for numbers outside the
            // byte range, and a value that fits is then clamped to 1..5 by the setter. Exceptions
            // are not caught here.
            NOTIFICATION_BUTTON = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, NOTIFICATION_BUTTON_MaxParameterSize));
        }

        /// <summary>
        /// Accepts 1..5 inclusive; the setter calls it after clamping and IsValid calls it on the
        /// stored byte.
        /// </summary>
        protected bool IsValidNOTIFICATION_BUTTON(byte notification_button)
        {
            bool isValid = true;

            if (notification_button < 1 || notification_button > 5)
            {
                isValid = false;
            }
            else if ((notification_button - 1) % 1 != 0 && notification_button != 5)
            {
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// Rejects only values above 4294967040.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;

            if (id <0 || id > 4294967040)
            {
                isValid = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// Rejects null and strings longer than 255 characters, matching Label_Max; the empty
        /// string is valid.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool isValid = true;

            if (label == null || label.Length < 0 || label.Length > 255)
            {
                isValid = false;
            }

            return isValid;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is attached and _SendNotification is true, so
        /// events muted during a payload load are dropped, not queued.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
