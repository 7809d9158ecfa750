/*
 * Holds a record of two short strings (at most 5 characters each) and a numeric ID, and converts
 * it to and from a binary payload of type 52 and several text forms tied to block number 13. Every
 * write, from callers, the copy constructor, SetValues or either parser, goes through validating
 * property setters. Those setters drop invalid strings, clamp the ID and raise PropertyChanged.
 * SetPayloadData can mute these events and raise one "BoxDevTEST" event when done. The static
 * members carry each field's limits, parameter number and text width; the validators and EPA text
 * methods read them, so a width change moves both the checks and the layout.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace GardeLor
{
    /// <summary>
    /// Raises PropertyChanged on each accepted field write, even when the new value equals the old
    /// one.
    /// </summary>
    public class CBoxDevTEST : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for all three values; the properties, Equals and both serializers use
        /// this one struct field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SBoxDevTEST
        {
            public string TEST_FAILOVER;
            public string TEST_SYSTEM;
            public uint ID;
        }

        private SBoxDevTEST _BoxDevTEST;
        /// <summary>
        /// Gate read by OnPropertyChanged; it is cleared only inside SetPayloadData, which restores
        /// it on success and on failure.
        /// </summary>
        private bool _SendNotification = true;

        /// Default Constructor ///
        public CBoxDevTEST()
        {
            // The struct's strings start out null; assigning empty first keeps them non-null even
            // if an override of the virtual SetDefaultValues skips them.
            this._BoxDevTEST.TEST_FAILOVER = String.Empty;
            this._BoxDevTEST.TEST_SYSTEM = String.Empty;
            this.SetDefaultValues();
        }
        /// Copy Constructor ///
        public CBoxDevTEST(CBoxDevTEST boxdevtest)
            : this()
        {
            // this() has already applied defaults; the source's values, ID included, are then
            // copied through the setters, and a null source throws.
            this.SetValues(boxdevtest);
        }
        ~CBoxDevTEST()
        {
        }

        /// Properties ///
        public string TEST_FAILOVER
        {
            get { return this._BoxDevTEST.TEST_FAILOVER; }
            set
            {
                string tempValue = value;
                // A null string, or one longer than TEST_FAILOVER_Max = 5 characters, is ignored,
                // keeping the old value with no event; empty is accepted.
                if (this.IsValidTEST_FAILOVER(tempValue))
                {
                    this._BoxDevTEST.TEST_FAILOVER = tempValue;
                    OnPropertyChanged("TEST_FAILOVER");
                }
            }
        }
        public string TEST_SYSTEM
        {
            get { return this._BoxDevTEST.TEST_SYSTEM; }
            set
            {
                string tempValue = value;
                // Same rule with TEST_SYSTEM_Max = 5; a six-character string such as "ABCDEF" is
                // silently dropped.
                if (this.IsValidTEST_SYSTEM(tempValue))
                {
                    this._BoxDevTEST.TEST_SYSTEM = tempValue;
                    OnPropertyChanged("TEST_SYSTEM");
                }
            }
        }
        public UInt32 ID
        {
            get { return this._BoxDevTEST.ID; }
            set
            {
                UInt32 tempValue = value;
                // Clamps to ID_Max, e.g. 4294967295 becomes 4294967040; the validity check then
                // always passes.
                if (tempValue > 4294967040)
                    tempValue = 4294967040;
                if (tempValue < 0)
                    tempValue = 0;
                if (this.IsValidID(tempValue))
                {
                    this._BoxDevTEST.ID = tempValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// Static Properties ///
        public static UInt32 TEST_FAILOVER_Max
        {
            get { return 5; }
        }
        public static UInt32 TEST_FAILOVER_Min
        {
            get { return 0; }
        }
        public static UInt32 TEST_FAILOVER_Default
        {
            get { return (UInt32)1; }
        }
        public static UInt32 TEST_FAILOVER_Increment
        {
            get { return (UInt32)1; }
        }
        public static byte TEST_FAILOVER_Precision
        {
            get { return (byte)1; }
        }
        public static Boolean TEST_FAILOVER_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 TEST_FAILOVER_ArrayCount
        {
            get { return 0; }
        }
        public static String TEST_FAILOVER_Description
        {
            get { return "FAILOVER"; }
        }
        public static UInt32 TEST_FAILOVER_ParameterNumber
        {
            // Parameter numbers 1 and 2 match the literal numbers written by GetEPAConfigString
            // and matched by GetEPAMacroString.
            get { return (UInt32)1; }
        }
        public static UInt32 TEST_FAILOVER_MaxParameterSize
        {
            // Width used for this field in the EPA command text and summed by GetEPAPayloadLength.
            // It equals the length limit, so no stored value overflows it.
            get { return (UInt32)5; }
        }
        public static UInt32 TEST_FAILOVER_PropertyID
        {
            get { return 135; }
        }
        public static UInt32 TEST_SYSTEM_Max
        {
            get { return 5; }
        }
        public static UInt32 TEST_SYSTEM_Min
        {
            get { return 0; }
        }
        public static UInt32 TEST_SYSTEM_Default
        {
            get { return (UInt32)1; }
        }
        public static UInt32 TEST_SYSTEM_Increment
        {
            get { return (UInt32)1; }
        }
        public static byte TEST_SYSTEM_Precision
        {
            get { return (byte)1; }
        }
        public static Boolean TEST_SYSTEM_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 TEST_SYSTEM_ArrayCount
        {
            get { return 0; }
        }
        public static String TEST_SYSTEM_Description
        {
            get { return "SYSTEM"; }
        }
        public static UInt32 TEST_SYSTEM_ParameterNumber
        {
            get { return (UInt32)2; }
        }
        public static UInt32 TEST_SYSTEM_MaxParameterSize
        {
            get { return (UInt32)5; }
        }
        public static UInt32 TEST_SYSTEM_PropertyID
        {
            get { return 136; }
        }
        public static UInt32 ID_Max
        {
            get { return (UInt32)4294967040; }
        }
        public static UInt32 ID_Min
        {
            get { return (UInt32)0; }
        }
        public static UInt32 ID_Default
        {
            get { return (UInt32)0; }
        }
        public static UInt32 ID_Increment
        {
            get { return (UInt32)1; }
        }
        public static byte ID_Precision
        {
            get { return (byte)1; }
        }
        public static Boolean ID_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 ID_ArrayCount
        {
            get { return 0; }
        }
        public static String ID_Description
        {
            get { return ""; }
        }
        public static UInt32 ID_ParameterNumber
        {
            get { return (UInt32)0; }
        }
        public static UInt32 ID_MaxParameterSize
        {
            // Zero width, so the ID is absent from the EPA command text and adds nothing to the
            // payload length.
            get { return (UInt32)0; }
        }
        public static UInt32 ID_PropertyID
        {
            get { return 322; }
        }
        /// Methods ///
        public virtual void SetDefaultValues()
        {
            // Applied through the setters, so each default is validated and announced to any
            // subscribers.
            this.TEST_FAILOVER = "";
            this.TEST_SYSTEM = "";
            this.ID = 0;
        }
        public void SetValues(CBoxDevTEST boxdevtest)
        {
            // Copied field by field through the public properties, revalidating each value.
            this.TEST_FAILOVER = boxdevtest.TEST_FAILOVER;
            this.TEST_SYSTEM = boxdevtest.TEST_SYSTEM;
            this.ID = boxdevtest.ID;
        }
        public override bool Equals(object other)
        {
            // Compares the three stored values by content; an argument that is not a CBoxDevTEST,
            // null included, gives false.
            return (other is CBoxDevTEST && this._BoxDevTEST.TEST_FAILOVER == ((CBoxDevTEST)other)._BoxDevTEST.TEST_FAILOVER && this._BoxDevTEST.TEST_SYSTEM == ((CBoxDevTEST)other)._BoxDevTEST.TEST_SYSTEM && this._BoxDevTEST.ID == ((CBoxDevTEST)other)._BoxDevTEST.ID);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            // An OR of the field checks, true when any one stored field passes.
            return (IsValidTEST_FAILOVER(this._BoxDevTEST.TEST_FAILOVER) || IsValidTEST_SYSTEM(this._BoxDevTEST.TEST_SYSTEM) || IsValidID(this._BoxDevTEST.ID));
        }
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool ret = true;
            // Type 52 is the tag SetPayloadData checks before parsing.
            C1Packet.InitPayload(out payload, 52, 3);		// Init Payload
            try
            {
                C1Packet.SPayload TEST_FAILOVER = C1Packet.CreateStringPayload(this._BoxDevTEST.TEST_FAILOVER, 0);
                C1Packet.SPayload TEST_SYSTEM = C1Packet.CreateStringPayload(this._BoxDevTEST.TEST_SYSTEM, 0);

                UInt32 index = 0;
                // Two nested string payloads are followed by 4 ID bytes. For example, nested
                // lengths 8 and 9 give 21 bytes with the ID at 17 to 20; SetPayloadData reads them
                // back in this order.
                UInt32 totalPayloadLengthInBytes = TEST_FAILOVER.Header.PayloadLength + TEST_SYSTEM.Header.PayloadLength + sizeof(UInt32);
                payload.Payload = new byte[totalPayloadLengthInBytes];
                C1Packet.PayloadToByteArray(TEST_FAILOVER).CopyTo(payload.Payload, index);
                index += TEST_FAILOVER.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TEST_SYSTEM).CopyTo(payload.Payload, index);
                index += TEST_SYSTEM.Header.PayloadLength;
                BitConverter.GetBytes(this._BoxDevTEST.ID).CopyTo(payload.Payload, index);
                index += sizeof(UInt32);

                // Called last, once Payload holds the whole buffer; any exception above only turns
                // the result to false.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                ret = false;
            }
            return ret;
        }
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool ret = true;
            // A different type returns false without touching any field.
            if (payload.Header.PayloadType == 52)
            {
                try
                {
                    if (!sendNotifications)
                        this._SendNotification = false;
                    UInt32 index = 0;
                    // ByteArrayToPayload moves index past each nested payload, so the next read
                    // starts at the following field.
                    C1Packet.SPayload TEST_FAILOVER = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // Assigned through the setter, so a decoded string over 5 characters is
                    // discarded while the call still returns true.
                    this.TEST_FAILOVER = System.Text.Encoding.UTF8.GetString(TEST_FAILOVER.Payload);
                    C1Packet.SPayload TEST_SYSTEM = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.TEST_SYSTEM = System.Text.Encoding.UTF8.GetString(TEST_SYSTEM.Payload);
                    // isCopy keeps the current ID. Otherwise BitConverter throws when fewer than
                    // four bytes remain, and the method then returns false.
                    if (!isCopy)
                        this.ID = BitConverter.ToUInt32(payload.Payload, (Int32)index);
                    index += sizeof(UInt32);
                    if (!sendNotifications)
                    {
                        this._SendNotification = true;
                        // A single summary event, in place of the per-field events muted above.
                        this.OnPropertyChanged("BoxDevTEST");
                    }
                }
                catch
                {
                    // Fields set before the failure keep their new values; events are turned back
                    // on without the summary event.
                    _SendNotification = true;
                    ret = false;
                }
            }
            else
            {
                ret = false;
            }
            return ret;
        }

        public virtual void GetEPAConfigString(ref String configString)
        {
            // The prefix is block 13 followed by the ID, e.g. "13,7," for ID 7.
            String configBeginning = String.Format("{0},{1},", (UInt16)13, this.ID);
            this.GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
            // Appends two CRLF lines, one per string, e.g. "13,7,13,1,A" for failover "A"; the
            // caller's existing text is kept.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, 1, this.TEST_FAILOVER);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, 2, this.TEST_SYSTEM);
        }

        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            // Replaces configString rather than appending, e.g. with "13,7".
            configString = String.Format("{0},{1}", (UInt16)13, this.ID);
        }

        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            String configBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only block 13 with parameter 1 or 2 sets macrostring to the prefix, a comma and the
            // value; any other pair leaves it unchanged.
            switch (subBlockNumber)
            {
                case 13:
                    switch (parameterNumber)
                    {
                        case 1: macrostring = String.Format("{0},{1}", prefix, this.TEST_FAILOVER); break;
                        case 2: macrostring = String.Format("{0},{1}", prefix, this.TEST_SYSTEM); break;
                    }
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            // 5 + 5 + 0 = 10, returned as the text "10".
            UInt32 length = TEST_FAILOVER_MaxParameterSize + TEST_SYSTEM_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref String payload)
        {
            // Each string fits within 5 characters, so NUL padding makes exactly two 5-character
            // fields, 10 characters in all.
            payload += this.TEST_FAILOVER.PadRight((Int32)CBoxDevTEST.TEST_FAILOVER_MaxParameterSize, '\0');
            payload += this.TEST_SYSTEM.PadRight((Int32)CBoxDevTEST.TEST_SYSTEM_MaxParameterSize, '\0');
        }

        public virtual void SetEPACommandPayload(String payload)
        {
            Int32 index = 0;
            // Reads at offsets 0 and 5 and strips NUL padding from both ends. Text shorter than 10
            // characters makes Substring throw, uncaught here, and the ID is not read.
            this.TEST_FAILOVER = payload.Substring(index, (Int32)CBoxDevTEST.TEST_FAILOVER_MaxParameterSize).Trim('\0');
            index += (Int32)CBoxDevTEST.TEST_FAILOVER_MaxParameterSize;
            this.TEST_SYSTEM = payload.Substring(index, (Int32)CBoxDevTEST.TEST_SYSTEM_MaxParameterSize).Trim('\0');
            index += (Int32)CBoxDevTEST.TEST_SYSTEM_MaxParameterSize;
        }

        /// Protected Methods ///
        protected bool IsValidTEST_FAILOVER(string test_failover)
        {
            bool isValid = true;
            // Null or more than 5 characters fails; the Min 0 bound never excludes a length, so
            // empty passes.
            if (test_failover == null || test_failover.Length < CBoxDevTEST.TEST_FAILOVER_Min || test_failover.Length > CBoxDevTEST.TEST_FAILOVER_Max)
                isValid = false;
            return isValid;
        }
        protected bool IsValidTEST_SYSTEM(string test_system)
        {
            bool isValid = true;
            // Same test with the system limits of 0 to 5 characters.
            if (test_system == null || test_system.Length < CBoxDevTEST.TEST_SYSTEM_Min || test_system.Length > CBoxDevTEST.TEST_SYSTEM_Max)
                isValid = false;
            return isValid;
        }
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            if (id < CBoxDevTEST.ID_Min || id > CBoxDevTEST.ID_Max)
                isValid = false;
            else
            {
                // Step test with Increment 1 and Min 0: every remainder is 0, so any ID within
                // range passes.
                if ((id % CBoxDevTEST.ID_Increment != CBoxDevTEST.ID_Min) && id != CBoxDevTEST.ID_Max)
                    isValid = false;
            }
            return isValid;
        }

        /// Event Handlers ///
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(String name)
        {
            // Fires only with a subscriber and while notifications are on.
            if (this.PropertyChanged != null && this._SendNotification)
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
