/*
 * Holds a reserved string, an ID and a label, storing only values that pass each field's validator
 * and raising PropertyChanged for each accepted assignment. The reserved-string validator admits
 * only the empty string, so that field stays empty for the object's lifetime. GetPayloadData and
 * SetPayloadData convert the fields to and from a C1Packet payload of type 1647: a nested string
 * payload, four ID bytes, then a second nested string payload. The EPA methods emit text keyed on
 * sub-block 2, and the _SendNotification flag lets SetPayloadData replace the per-field events
 * with one BoxDevRSVD2 event.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    public class CBoxDevRSVD2 : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store read directly by the getters, Equals, IsValid and the payload methods.
        /// </summary>
        private SBoxDevRSVD2 _BoxDevRSVD2;
        /// <summary>
        /// Cleared only inside SetPayloadData when events are muted; OnPropertyChanged checks it
        /// before raising anything.
        /// </summary>
        private bool _SendNotification = true;
        public CBoxDevRSVD2()
        {
            // Both string fields start empty rather than null before SetDefaultValues runs its
            // setters.
            _BoxDevRSVD2.RSVD2_RESERVED = string.Empty;
            _BoxDevRSVD2.Label = string.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// Applies defaults, then copies every field, ID included, through the setters; a null
        /// argument throws NullReferenceException.
        /// </summary>
        public CBoxDevRSVD2(CBoxDevRSVD2 boxdevrsvd2)
            : this()
        {
            SetValues(boxdevrsvd2);
        }
        ~CBoxDevRSVD2()
        {
        }
        /// <summary>
        /// Any null or non-empty value fails IsValidRSVD2_RESERVED and is dropped without an event,
        /// so only assigning "" stores and notifies.
        /// </summary>
        public string RSVD2_RESERVED
        {
            get { return _BoxDevRSVD2.RSVD2_RESERVED; }
            set
            {
                string value2 = value;

                if (IsValidRSVD2_RESERVED(value2))
                {
                    _BoxDevRSVD2.RSVD2_RESERVED = value2;
                    OnPropertyChanged("RSVD2_RESERVED");
                }

            }
        }

        /// <summary>
        /// Static metadata for the reserved field; Max of 0 matches the validator's zero-length
        /// limit, and MaxParameterSize feeds GetEPAPayloadLength.
        /// </summary>
        public static uint RSVD2_RESERVED_Max { get { return 0; } }
        public static uint RSVD2_RESERVED_Min { get { return 0; } }
        public static uint RSVD2_RESERVED_Default { get { return 1; } }
        public static uint RSVD2_RESERVED_Increment { get { return 1; } }
        public static byte RSVD2_RESERVED_Precision { get { return 1; } }
        public static bool RSVD2_RESERVED_ReadOnly { get { return true; } }
        public static uint RSVD2_RESERVED_ArrayCount { get { return 0; } }
        public static string RSVD2_RESERVED_Description { get { return "RESERVED"; } }
        public static uint RSVD2_RESERVED_ParameterNumber { get { return 1; } }
        public static uint RSVD2_RESERVED_MaxParameterSize { get { return 0; } }
        public static uint RSVD2_RESERVED_PropertyID { get { return 1054; } }

        /// <summary>
        /// Values above 4294967040 are lowered to it before storing, for example 4294967295 becomes
        /// 4294967040; each assignment notifies, even when the value is unchanged.
        /// </summary>
        public uint ID
        {
            get { return _BoxDevRSVD2.ID; }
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
                    _BoxDevRSVD2.ID = value2;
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
        /// Null or strings over 255 characters are ignored without an event; nothing is truncated.
        /// </summary>
        public string Label
        {
            get { return _BoxDevRSVD2.Label; }
            set
            {
                string value2 = value;

                if (IsValidLabel(value2))
                {
                    _BoxDevRSVD2.Label = value2;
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
        /// Private holder; GetPayloadData writes the fields one at a time in this declaration
        /// order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SBoxDevRSVD2
        {
            public string RSVD2_RESERVED;
            public uint ID;
            public string Label;
        }

        /// <summary>
        /// Runs through the setters; "" is the only value the reserved setter accepts.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            RSVD2_RESERVED = "";
            ID = 0;
            Label = "";
        }

        /// <summary>
        /// Copies ID as well; only SetPayloadData with isCopy set keeps the existing ID.
        /// </summary>
        public void SetValues(CBoxDevRSVD2 boxdevrsvd2)
        {
            RSVD2_RESERVED = boxdevrsvd2.RSVD2_RESERVED;
            ID = boxdevrsvd2.ID;
            Label = boxdevrsvd2.Label;
        }

        /// <summary>
        /// Compares the stored fields, strings by ordinal ==; null or another type gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CBoxDevRSVD2
                && _BoxDevRSVD2.RSVD2_RESERVED == ((CBoxDevRSVD2)other)._BoxDevRSVD2.RSVD2_RESERVED
                && _BoxDevRSVD2.ID == ((CBoxDevRSVD2)other)._BoxDevRSVD2.ID
                && _BoxDevRSVD2.Label == ((CBoxDevRSVD2)other)._BoxDevRSVD2.Label;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// True when any one of the three validators passes, checked in declaration order.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidRSVD2_RESERVED(_BoxDevRSVD2.RSVD2_RESERVED)
                || IsValidID(_BoxDevRSVD2.ID)
                || IsValidLabel(_BoxDevRSVD2.Label);
        }

        /// <summary>
        /// Builds a type-1647 payload: the reserved string as a nested payload, the ID as four
        /// bytes in BitConverter's machine byte order, then the label as a nested payload. With
        /// nested lengths 4 and 9 the array is 4 + 4 + 9 = 17 bytes and the ID starts at offset 4.
        /// An exception makes it return false with payload partly built.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool returnValue = true;

            C1Packet.InitPayload(out payload, 1647, 2);

            try
            {
                C1Packet.SPayload len_RSVD2_RESERVED = C1Packet.CreateStringPayload(_BoxDevRSVD2.RSVD2_RESERVED, 0);
                C1Packet.SPayload len_Label = C1Packet.CreateStringPayload(_BoxDevRSVD2.Label, 0);

                uint index = 0;
                // Each nested payload gets exactly its header PayloadLength, the same amount the
                // write index advances by.
                uint totalLen = len_RSVD2_RESERVED.Header.PayloadLength + 4 + len_Label.Header.PayloadLength;
                payload.Payload = new byte[totalLen];
                C1Packet.PayloadToByteArray(len_RSVD2_RESERVED).CopyTo(payload.Payload, index);
                index += len_RSVD2_RESERVED.Header.PayloadLength;
                BitConverter.GetBytes(_BoxDevRSVD2.ID).CopyTo(payload.Payload, index);
                index += 4;
                C1Packet.PayloadToByteArray(len_Label).CopyTo(payload.Payload, index);
                index += len_Label.Header.PayloadLength;

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Parses the layout GetPayloadData writes; other payload types return false with nothing
        /// changed. isCopy skips the ID bytes but still advances the index by four, keeping the
        /// label offset right. With sendNotifications false the per-field events are muted and one
        /// BoxDevRSVD2 event follows a complete load.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool returnValue = true;

            if (payload.Header.PayloadType == 1647)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    uint index = 0;
                    // ByteArrayToPayload moves index past the nested payload through its ref
                    // parameter, so the ID is read right after it.
                    C1Packet.SPayload len_RSVD2_RESERVED = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // A non-empty decoded string fails the setter's validation and is left out
                    // without an error.
                    RSVD2_RESERVED = Encoding.UTF8.GetString(len_RSVD2_RESERVED.Payload);
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += 4;
                    C1Packet.SPayload len_Label = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Label = Encoding.UTF8.GetString(len_Label.Payload);

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("BoxDevRSVD2");
                    }
                }
                catch
                {
                    // Fields set before the exception keep their values; the flag is restored only
                    // if this call cleared it, and no combined event is raised.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                    }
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
            // Builds a prefix such as "2,42," for ID 42 and hands it to the overload below, which
            // is empty here, so configString is unchanged unless a derived class overrides it.
            string configBeginning = string.Format("{0},{1},", (ushort)2, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString, for example with "2,42" for ID 42.
            configString = string.Format("{0},{1}", (ushort)2, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 2, parameter 1 sets macrostring; because the reserved field is empty,
            // prefix "M" gives "M,". Other pairs leave it unchanged.
            if (subBlockNumber == 2 && parameterNumber == 1)
            {
                macrostring = string.Format("{0},{1}", prefix, RSVD2_RESERVED);
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Both sizes are 0, so the result is "0".
            uint maxLength = RSVD2_RESERVED_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", maxLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the reserved field, which the setter keeps empty.
            payload = payload + RSVD2_RESERVED;
        }

        /// <summary>
        /// Ignores its input; nothing is parsed or assigned.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
        }

        /// <summary>
        /// Only the empty string passes: null and any length above zero are rejected.
        /// </summary>
        protected bool IsValidRSVD2_RESERVED(string rsvd2_reserved)
        {
            bool isValid = true;

            if (rsvd2_reserved == null || rsvd2_reserved.Length < 0 || rsvd2_reserved.Length > 0)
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
        /// Null or over 255 characters fails; the empty string passes.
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
        /// Raises only when a handler exists and _SendNotification is true; muted events are
        /// discarded, not replayed later.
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
