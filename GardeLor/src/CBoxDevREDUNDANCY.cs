/*
 * Holds a two-field parameter block, a one-byte redundancy mode and a 32-bit ID, in a packed
 * struct. Each field is exposed through a property that clamps to a static min/max range and
 * raises PropertyChanged. The static Parameter Information properties publish limits, defaults,
 * steps and numbers for each field. GetPayloadData and SetPayloadData move the block to and from a
 * five-byte TLV payload via C1Packet, and the EPA methods render it as comma-separated config,
 * macro and fixed-width command strings. The _SendNotification flag lets SetPayloadData silence
 * per-property events during a bulk update and then raise one event.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace GardeLor
{
    public class CBoxDevREDUNDANCY : INotifyPropertyChanged
    {
        #region Member Variables
        /// <summary>
        /// Pack = 1 lays the byte and the UInt32 back to back with no padding; the payload code
        /// below still writes each field on its own rather than copying the struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SBoxDevREDUNDANCY
        {
            public Byte REDUNDANCY_MODE; //Redundancy Mode (1 Parameter Element)
            public UInt32 ID; //ID (1 Parameter Element)
        }

        /// <summary>
        /// Backing store for both properties; Equals compares these fields directly instead of
        /// going through the getters.
        /// </summary>
        SBoxDevREDUNDANCY _BoxDevREDUNDANCY;

        /// <summary>
        /// When false, OnPropertyChanged raises nothing; SetPayloadData turns it off and restores
        /// it on both its normal and exception paths.
        /// </summary>
        private bool _SendNotification = true;

        #endregion

        #region Construction
        public CBoxDevREDUNDANCY()
        {
            // Goes through the property setters, so each default is clamped and validated like any
            // other assigned value.
            SetDefaultValues();
        }

        public CBoxDevREDUNDANCY(CBoxDevREDUNDANCY boxdevredundancy)
            : this()
        {
            // Runs after the defaults are set and copies through the setters; a null argument
            // throws NullReferenceException when its properties are read.
            SetValues(boxdevredundancy);
        }

        ~CBoxDevREDUNDANCY()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Redundancy Mode
        /// </summary>
        public Byte REDUNDANCY_MODE
        {
            get { return _BoxDevREDUNDANCY.REDUNDANCY_MODE; }
            set
            {
                Byte newValue = value;

                // Clamping comes before validation, so assigning 5 stores 1 (the Max) rather than
                // being rejected; with a step of 1 the validity check then always passes.
                if (newValue > REDUNDANCY_MODE_Max)
                    newValue = REDUNDANCY_MODE_Max;

                if (newValue < REDUNDANCY_MODE_Min)
                    newValue = REDUNDANCY_MODE_Min;

                if (IsValidREDUNDANCY_MODE(newValue))
                {
                    _BoxDevREDUNDANCY.REDUNDANCY_MODE = newValue;

                    // Raised on every accepted assignment, even when the stored value does not
                    // change.
                    OnPropertyChanged("REDUNDANCY_MODE");
                }
            }
        }

        /// <summary>
        /// ID
        /// </summary>
        public UInt32 ID
        {
            get { return _BoxDevREDUNDANCY.ID; }
            set
            {
                UInt32 newValue = value;

                // Values above 0xffffff00 are clamped down, e.g. 0xffffffff becomes 0xffffff00;
                // the Min check cannot change a UInt32 because ID_Min is 0.
                if (newValue > ID_Max)
                    newValue = ID_Max;

                if (newValue < ID_Min)
                    newValue = ID_Min;

                if (IsValidID(newValue))
                {
                    _BoxDevREDUNDANCY.ID = newValue;

                    OnPropertyChanged("ID");
                }
            }
        }
        #endregion

        #region Parameter Information
        public static Byte REDUNDANCY_MODE_Max
        {
            get { return 1; }
        }

        public static Byte REDUNDANCY_MODE_Min
        {
            get { return 0; }
        }

        public static Byte REDUNDANCY_MODE_Default
        {
            get { return (Byte)0; }
        }

        public static Byte REDUNDANCY_MODE_Increment
        {
            get { return (Byte)1; }
        }

        public static Byte REDUNDANCY_MODE_Precision
        {
            get { return (Byte)1; }
        }

        public static bool REDUNDANCY_MODE_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 REDUNDANCY_MODE_ArrayCount
        {
            get { return 0; }
        }

        public static string REDUNDANCY_MODE_Description
        {
            get { return "MODE"; }
        }

        public static UInt32 REDUNDANCY_MODE_ParameterNumber
        {
            get { return 1; }
        }

        public static UInt32 REDUNDANCY_MODE_MaxParameterSize
        {
            // Width used for the mode in the fixed-width EPA command string, and the mode's share
            // of the length in GetEPAPayloadLength.
            get { return 3; }
        }

        public static UInt32 REDUNDANCY_MODE_PropertyID
        {
            get { return 110; }
        }

public static UInt32 ID_Max
        {
            get { return (UInt32)0xffffff00; }
        }

        public static UInt32 ID_Min
        {
            get { return (UInt32)0x0; }
        }

        public static UInt32 ID_Default
        {
            get { return (UInt32)0x0; }
        }

        public static UInt32 ID_Increment
        {
            get { return (UInt32)1; }
        }

        public static Byte ID_Precision
        {
            get { return (Byte)1; }
        }

        public static bool ID_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 ID_ArrayCount
        {
            get { return 0; }
        }

        public static string ID_Description
        {
            get { return ""; }
        }

        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 ID_MaxParameterSize
        {
            // ID adds nothing to the EPA payload length and is not written by
            // GetEPACommandPayload.
            get { return 0; }
        }

        public static UInt32 ID_PropertyID
        {
            get { return 322; }
        }
        #endregion

        #region Methods
        public virtual void SetDefaultValues()
        {
            // Assigning through the properties raises PropertyChanged for each field when
            // notifications are enabled.
            REDUNDANCY_MODE = REDUNDANCY_MODE_Default;
            ID = ID_Default;
        }

        public void SetValues(CBoxDevREDUNDANCY boxdevredundancy)
        {
            REDUNDANCY_MODE = boxdevredundancy.REDUNDANCY_MODE;
            ID = boxdevredundancy.ID;
        }

        public override bool Equals(object other)
        {
            // override Equals to enable value equals instead of reference equals
            bool areEqual = false;

            // The is test accepts derived types too, so a subclass instance with the same two
            // field values compares equal.
            if ((other is CBoxDevREDUNDANCY) &&
                (this._BoxDevREDUNDANCY.REDUNDANCY_MODE == ((CBoxDevREDUNDANCY)other)._BoxDevREDUNDANCY.REDUNDANCY_MODE) &&
                (this._BoxDevREDUNDANCY.ID == ((CBoxDevREDUNDANCY)other)._BoxDevREDUNDANCY.ID))
            {
                areEqual = true;
            }

            return areEqual;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            bool isValid = false;

            // The two checks are joined with OR, so the result is true when either field passes;
            // since the setters only store values that pass these checks, state reached through
            // the properties passes both.
            if (IsValidREDUNDANCY_MODE(this._BoxDevREDUNDANCY.REDUNDANCY_MODE)||
                IsValidID(this._BoxDevREDUNDANCY.ID))
            {
                isValid = true;
            }

            return isValid;
        }

        /// <summary>
        /// The header comes from C1Packet.InitPayload; only the five data bytes are filled in here.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool enoughSpace = true;
            UInt32 indexCounter;

            // first setup the header information
            // Byte 0: PayloadType
            // Byte 1: Unused - padding
            // Byte 2-4: PayloadLength - number of bytes in the payload (includes Payload Crc and Message Crc)
            //       NOTE: PayloadLength gets set after payload is filled in
            C1Packet.InitPayload(out payload, (UInt32)C1Packet.PayloadType.TLV, 3);

            // try to copy the values to the read only _BoxDevREDUNDANCY
            try
            {
                indexCounter = 0;

                // setup the payload length
                // 1 byte for the mode and 4 bytes for the ID
                UInt32 payload_length = (UInt32)(5);

                // initialize payload to the correct length
                payload.Payload = new byte[payload_length];     // Data packet transfer holds the data in byte array format

                // Byte 0 holds the mode and bytes 1 to 4 the ID in host byte order as BitConverter
                // produces it; SetPayloadData reads the same offsets.
                payload.Payload[indexCounter++] = (_BoxDevREDUNDANCY.REDUNDANCY_MODE);

                BitConverter.GetBytes(_BoxDevREDUNDANCY.ID).CopyTo(payload.Payload, indexCounter);
                indexCounter += 4;

                // calculate the payload length based on the current information in the packet/payload
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception from building the array or from C1Packet.CalculatePayloadLength is
                // reported as false instead of being thrown.
                enoughSpace = false;
            }

            return (enoughSpace);
        }

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool enoughSpace = true;
            UInt32 indexCounter;

            // Payloads of any other type are rejected without touching either field.
            if (payload.Header.PayloadType == (UInt32)C1Packet.PayloadType.TLV)
            {
                // try to copy the values to the _BoxDevREDUNDANCY
                try
                {
                 if(!sendNotifications) // Check if Notifications should be sent
                       _SendNotification = false; // Disable Notifications for copy

                    indexCounter = 0;

                    // Reads go through the setters, so an incoming mode of 7 is stored as 1; a
                    // payload shorter than five bytes throws and returns false, possibly after the
                    // mode has already been updated.
                    REDUNDANCY_MODE = (payload.Payload[indexCounter++]);

                    if (!isCopy) // don't copy ID
                        ID = BitConverter.ToUInt32(payload.Payload, (int)indexCounter);

                    // The index moves past the ID bytes even when isCopy skipped them, keeping the
                    // offsets matched to GetPayloadData.
                    indexCounter += 4;

                    if(!sendNotifications) // Check if Notifications should be sent
                    {
                        _SendNotification = true; // Renable Notifications after copy

                        // Forcce Notification with top level property
                        OnPropertyChanged("BoxDevREDUNDANCY");

                    }
                }
                catch
                {
                    // Restores notifications so a failed silent copy does not leave the object
                    // muted; no summary event is raised on this path.
                    _SendNotification = true;
                    enoughSpace = false;
                }
            }
            else
            {
                enoughSpace = false;
            }

            return (enoughSpace);
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // The 7 and the ID form the prefix the overload prepends; with ID 42 and mode 1 the
            // appended line is "7,42,7,1,1\r\n".
            string str = String.Format("{0},{1},", (UInt16)(7), ID);

            GetEPAConfigString(str, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends rather than replaces, so repeated calls add lines; the 7 and 1 match the
            // sub-block and parameter pair that GetEPAMacroString answers.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(7), (UInt16)(1), REDUNDANCY_MODE);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the config methods this overwrites configString, giving e.g. "7,42" for ID
            // 42.
            configString = String.Format("{0},{1}", (UInt16)(7), ID);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string macroPrefix = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 7, parameter 1 is handled, and any other pair leaves macrostring as
            // passed in; prefix "M" with mode 1 gives "M,1".
            if (subBlockNumber == 7 && parameterNumber == 1)
            {
                macrostring = String.Format("{0},{1}", prefix, REDUNDANCY_MODE);
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Evaluates to 3 + 0, so the reported length is the string "3".
            UInt32 payLength = REDUNDANCY_MODE_MaxParameterSize + ID_MaxParameterSize;

            payloadLength = string.Format("{0}", payLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Passes the 3-character field width and the mode's own digit count, which is 1 for
            // either allowed value.
            payload += C1Packet.ConvertNumberToString(REDUNDANCY_MODE,REDUNDANCY_MODE_MaxParameterSize, REDUNDANCY_MODE.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int payloadCur = 0;

            // Parses from the start of the string with the same 3-character width; a result that
            // converts to a byte is then clamped by the setter to 0 or 1.
            REDUNDANCY_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadCur, REDUNDANCY_MODE_MaxParameterSize));
        }

        protected bool IsValidREDUNDANCY_MODE(Byte redundancy_mode)
        {
            bool isValid = true;
            // Offset from Min as a double for the step check; mode 1 gives 1.0, and 1.0 % 1 is 0,
            // so it passes.
            double minOffset = Convert.ToDouble(redundancy_mode - REDUNDANCY_MODE_Min);

            // check value agains min value
            if (redundancy_mode < REDUNDANCY_MODE_Min || redundancy_mode > REDUNDANCY_MODE_Max)
            {
                isValid = false;
            }
            else if (minOffset % REDUNDANCY_MODE_Increment != 0 && redundancy_mode != REDUNDANCY_MODE_Max) // make sure valid steps
            {
                isValid = false;
            }

            return (isValid);
        }

        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            // With ID_Min at 0 the unsigned subtraction yields id itself; every whole offset is a
            // multiple of the step 1, so only the range test can fail, and Max is exempt from the
            // step test.
            double minOffset = Convert.ToDouble(id - ID_Min);

            // check value agains min value
            if (id < ID_Min || id > ID_Max)
            {
                isValid = false;
            }
            else if (minOffset % ID_Increment != 0 && id != ID_Max) // make sure valid steps
            {
                isValid = false;
            }

            return (isValid);
        }

        #endregion

        #region INotifyPropertyChanged Members
        /// <summary>
        /// Declared virtual so derived classes can override how handlers are added and removed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // An event is raised only when there is a subscriber and notifications have not been
            // switched off.
            if (PropertyChanged != null && _SendNotification )
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion
    }
}
