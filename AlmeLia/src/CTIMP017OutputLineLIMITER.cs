/*
 * Holds the settings of one output-line limiter (an enable byte, a threshold, an ID and a label)
 * and moves them between properties, a binary payload and comma-separated EPA text. The numeric
 * setters first clamp the value to its static Min/Max. Every setter then runs the matching IsValid
 * check and, only on success, stores the value in the private struct and raises PropertyChanged; a
 * value that fails is dropped silently. GetPayloadData and SetPayloadData share one byte layout,
 * and SetPayloadData can hold back per-property notifications and raise a single one at the end.
 * The EPA methods write sub-block 7 with parameters 1 and 2, and SetEPACommandPayload reads the
 * fields back in the order GetEPACommandPayload writes them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
    public class CTIMP017OutputLineLIMITER : INotifyPropertyChanged
    {
        #region Member Variables
        /// <summary>
        /// Backing store for all four values. Every getter reads it, every setter writes it only
        /// after validation, and Equals compares its fields directly.
        /// </summary>
        private STIMP017OutputLineLIMITER _TIMP017OutputLineLIMITER;

        /// <summary>
        /// A plain value holder: the payload and EPA methods build their bytes and text field by
        /// field rather than from this layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017OutputLineLIMITER
        {
            public byte LIMITER_ENABLE;
            /// <summary>
            /// Stored as decimal; the binary payload narrows it to a float, and every 0.5 step from
            /// -65 to 20 is exact in a float, so a payload round trip keeps the value.
            /// </summary>
            public decimal LIMITER_THRESHOLD;
            public UInt32 ID;
            public string Label;
        };
        /// <summary>
        /// When false, OnPropertyChanged raises nothing; SetPayloadData clears it while loading and
        /// sets it back afterwards, also on failure.
        /// </summary>
        private bool _SendNotification = true;
        #endregion


        #region Constructor
        public CTIMP017OutputLineLIMITER()
        {
            // Makes Label non-null before the virtual SetDefaultValues runs, so an override that
            // does not assign Label still leaves an empty string rather than null.
            _TIMP017OutputLineLIMITER.Label = string.Empty;

            SetDefaultValues();
        }
        #endregion


        #region Copy Constructor
        public CTIMP017OutputLineLIMITER(CTIMP017OutputLineLIMITER timp017outputlinelimiter)
            : this() //call the initialize constructor.
        {
            // Runs after this() has applied the defaults; copying goes through the public setters,
            // so each value is clamped and validated again, and the ID is copied as well.
            SetValues(timp017outputlinelimiter);
        }
        #endregion


        #region Destructor
        ~CTIMP017OutputLineLIMITER()
        {
        }
        #endregion


        #region Get/Set Methods
        public Byte LIMITER_ENABLE
        {
            get
            {
                return (_TIMP017OutputLineLIMITER.LIMITER_ENABLE);
            }
            set
            {
                Byte Multi = value;

                // Clamps before validating: 5 becomes 2 and is stored, so with an increment of 1
                // any byte ends up accepted.
                if (Multi > CTIMP017OutputLineLIMITER.LIMITER_ENABLE_Max)
                {
                    Multi = CTIMP017OutputLineLIMITER.LIMITER_ENABLE_Max;
                }
                if (Multi < CTIMP017OutputLineLIMITER.LIMITER_ENABLE_Min)
                {
                    Multi = CTIMP017OutputLineLIMITER.LIMITER_ENABLE_Min;
                }

                if (IsValidLIMITER_ENABLE(Multi))
                {
                    _TIMP017OutputLineLIMITER.LIMITER_ENABLE = Multi;
                    OnPropertyChanged("LIMITER_ENABLE");
                }
            }
        }
        public Decimal LIMITER_THRESHOLD
        {
            get
            {
                return (_TIMP017OutputLineLIMITER.LIMITER_THRESHOLD);
            }
            set
            {
                Decimal Multi = value;

                // Clamping handles only the range: 35 becomes 20 and is stored, but 3.25 stays
                // 3.25, fails the 0.5 step check and is dropped, leaving the old value and raising
                // no notification.
                if (Multi > CTIMP017OutputLineLIMITER.LIMITER_THRESHOLD_Max)
                {
                    Multi = CTIMP017OutputLineLIMITER.LIMITER_THRESHOLD_Max;
                }
                if (Multi < CTIMP017OutputLineLIMITER.LIMITER_THRESHOLD_Min)
                {
                    Multi = CTIMP017OutputLineLIMITER.LIMITER_THRESHOLD_Min;
                }

                if (IsValidLIMITER_THRESHOLD(Multi))
                {
                    _TIMP017OutputLineLIMITER.LIMITER_THRESHOLD = Multi;
                    OnPropertyChanged("LIMITER_THRESHOLD");
                }
            }
        }
        public UInt32 ID
        {
            get
            {
                return (_TIMP017OutputLineLIMITER.ID);
            }
            set
            {
                UInt32 Multi = value;

                // Values above 0xFFFFFF00 are pulled down to it, and with an increment of 1 every
                // clamped ID then passes IsValidID.
                if (Multi > CTIMP017OutputLineLIMITER.ID_Max)
                {
                    Multi = CTIMP017OutputLineLIMITER.ID_Max;
                }
                if (Multi < CTIMP017OutputLineLIMITER.ID_Min)
                {
                    Multi = CTIMP017OutputLineLIMITER.ID_Min;
                }

                if (IsValidID(Multi))
                {
                    _TIMP017OutputLineLIMITER.ID = Multi;
                    OnPropertyChanged("ID");
                }
            }
        }
        public string Label
        {
            get
            {
                return (_TIMP017OutputLineLIMITER.Label);
            }
            set
            {
                string Multi = value;

                // No clamping here: a null or a string longer than 255 characters is rejected
                // whole, not truncated, and the old label stays.
                if (IsValidLabel(Multi))
                {
                    _TIMP017OutputLineLIMITER.Label = Multi;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// Upper clamp for LIMITER_ENABLE; the setter lowers anything above it to this value.
        /// </summary>
        public static Byte LIMITER_ENABLE_Max
        {
            get
            {
                return (2);
            }
        }

        public static Byte LIMITER_ENABLE_Min
        {
            get
            {
                return (0);
            }
        }

        /// <summary>
        /// SetDefaultValues assigns literal zeros that match these _Default values rather than
        /// reading them.
        /// </summary>
        public static Byte LIMITER_ENABLE_Default
        {
            get
            {
                return (0);
            }
        }

        public static Byte LIMITER_ENABLE_Increment
        {
            get
            {
                return (1);
            }
        }

        public static Byte LIMITER_ENABLE_Precision
        {
            get
            {
                return (1);
            }
        }

        public static bool LIMITER_ENABLE_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        public static UInt32 LIMITER_ENABLE_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        public static String LIMITER_ENABLE_Description
        {
            get
            {
                return ("ENABLE");
            }
        }

        /// <summary>
        /// Matches the parameter 1 written after sub-block 7 in GetEPAConfigString and selected in
        /// GetEPAMacroString.
        /// </summary>
        public static UInt32 LIMITER_ENABLE_ParameterNumber
        {
            get
            {
                return (1);
            }
        }

        /// <summary>
        /// Width of this value in the command payload string. GetEPAPayloadLength sums these
        /// widths: 3 + 6 + 0 = 9.
        /// </summary>
        public static UInt32 LIMITER_ENABLE_MaxParameterSize
        {
            get
            {
                return (3);
            }
        }

        public static UInt32 LIMITER_ENABLE_PropertyID
        {
            get
            {
                return (193);
            }
        }

        public static Decimal LIMITER_THRESHOLD_Max
        {
            get
            {
                return (20);
            }
        }

        /// <summary>
        /// Together with LIMITER_THRESHOLD_Max this bounds the setter's clamp to -65 through 20.
        /// </summary>
        public static Decimal LIMITER_THRESHOLD_Min
        {
            get
            {
                return (-65);
            }
        }

        public static Decimal LIMITER_THRESHOLD_Default
        {
            get
            {
                return (0);
            }
        }

        /// <summary>
        /// IsValidLIMITER_THRESHOLD scales this by 1000 to an integer step of 500.
        /// </summary>
        public static Decimal LIMITER_THRESHOLD_Increment
        {
            get
            {
                return ((decimal)0.5);
            }
        }

        public static Byte LIMITER_THRESHOLD_Precision
        {
            get
            {
                return (1);
            }
        }

        public static bool LIMITER_THRESHOLD_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        public static UInt32 LIMITER_THRESHOLD_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        public static String LIMITER_THRESHOLD_Description
        {
            get
            {
                return ("THRESHOLD");
            }
        }

        /// <summary>
        /// Parameter 2 in the sub-block 7 config and macro strings.
        /// </summary>
        public static UInt32 LIMITER_THRESHOLD_ParameterNumber
        {
            get
            {
                return (2);
            }
        }

        public static UInt32 LIMITER_THRESHOLD_MaxParameterSize
        {
            get
            {
                return (6);
            }
        }

        public static UInt32 LIMITER_THRESHOLD_PropertyID
        {
            get
            {
                return (194);
            }
        }

        /// <summary>
        /// The setter clamps any larger ID down to this value.
        /// </summary>
        public static UInt32 ID_Max
        {
            get
            {
                return (0xFFFFFF00);
            }
        }

        public static UInt32 ID_Min
        {
            get
            {
                return (0);
            }
        }

        public static UInt32 ID_Default
        {
            get
            {
                return (0);
            }
        }

        public static UInt32 ID_Increment
        {
            get
            {
                return (1);
            }
        }

        public static Byte ID_Precision
        {
            get
            {
                return (1);
            }
        }

        public static bool ID_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        public static UInt32 ID_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        public static String ID_Description
        {
            get
            {
                return ("");
            }
        }

        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return (0);
            }
        }

        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return (0);
            }
        }

        public static UInt32 ID_PropertyID
        {
            get
            {
                return (0x00000636);
            }
        }

        /// <summary>
        /// Longest accepted Label, which IsValidLabel counts in UTF-16 characters, not in encoded
        /// bytes.
        /// </summary>
        public static UInt32 Label_Max
        {
            get
            {
                return (255);
            }
        }

        public static UInt32 Label_Min
        {
            get
            {
                return (0);
            }
        }

        public static UInt32 Label_Default
        {
            get
            {
                return (0);
            }
        }

        public static UInt32 Label_Increment
        {
            get
            {
                return (1);
            }
        }

        public static Byte Label_Precision
        {
            get
            {
                return (1);
            }
        }

        public static bool Label_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        public static UInt32 Label_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        public static String Label_Description
        {
            get
            {
                return ("");
            }
        }

        public static UInt32 Label_ParameterNumber
        {
            get
            {
                return (0);
            }
        }

        public static UInt32 Label_MaxParameterSize
        {
            get
            {
                return (0);
            }
        }

        public static UInt32 Label_PropertyID
        {
            get
            {
                return (0x00010002);
            }
        }
        #endregion


        #region Interface Methods
        /// <summary>
        /// Assigns through the setters, so each reset raises PropertyChanged when notifications are
        /// on; all four values are in range and pass validation.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            LIMITER_ENABLE = 0;
            LIMITER_THRESHOLD = ((decimal)0.0);
            ID = 0;
            Label = "";
        }

        /// <summary>
        /// Reads the other object's properties, so a null argument throws NullReferenceException.
        /// </summary>
        public void SetValues(CTIMP017OutputLineLIMITER timp017outputlinelimiter)
        {
            LIMITER_ENABLE = timp017outputlinelimiter.LIMITER_ENABLE;
            LIMITER_THRESHOLD = timp017outputlinelimiter.LIMITER_THRESHOLD;
            ID = timp017outputlinelimiter.ID;
            Label = timp017outputlinelimiter.Label;
        }

        /// <summary>
        /// Compares the stored fields directly rather than through the getters; another type or
        /// null gives false, and labels compare by string content.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP017OutputLineLIMITER &&
                _TIMP017OutputLineLIMITER.LIMITER_ENABLE == ((CTIMP017OutputLineLIMITER)other)._TIMP017OutputLineLIMITER.LIMITER_ENABLE &&
                _TIMP017OutputLineLIMITER.LIMITER_THRESHOLD == ((CTIMP017OutputLineLIMITER)other)._TIMP017OutputLineLIMITER.LIMITER_THRESHOLD &&
                _TIMP017OutputLineLIMITER.ID == ((CTIMP017OutputLineLIMITER)other)._TIMP017OutputLineLIMITER.ID &&
                _TIMP017OutputLineLIMITER.Label == ((CTIMP017OutputLineLIMITER)other)._TIMP017OutputLineLIMITER.Label);
        }

        public override int GetHashCode()
        {
            return (base.GetHashCode());
        }

        /// <summary>
        /// Joins the per-field checks with OR, so it returns true when any one field is in range.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidLIMITER_ENABLE(_TIMP017OutputLineLIMITER.LIMITER_ENABLE) ||
            IsValidLIMITER_THRESHOLD(_TIMP017OutputLineLIMITER.LIMITER_THRESHOLD) ||
            IsValidID(_TIMP017OutputLineLIMITER.ID) ||
            IsValidLabel(_TIMP017OutputLineLIMITER.Label));
        }

        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool Multi = true;
            // Stamps the header with this class's data type, which SetPayloadData checks before
            // reading anything.
            C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP017OutputLineLIMITER, 2);
            try
            {
                C1Packet.SPayload LABEL_PAYLOAD = C1Packet.CreateStringPayload(_TIMP017OutputLineLIMITER.Label);
                UInt32 index = 0;
                // Layout: enable at byte 0, a 16-byte threshold slot at 1, the ID at 17 and the
                // label block from 21. With a 10-byte label block the array is 1 + 16 + 4 + 10 =
                // 31 bytes.
                UInt32 payloadSize = 1 + 16 + 4 + LABEL_PAYLOAD.Header.PayloadLength;
                payload.Payload = new Byte[payloadSize];

                //LIMITER_ENABLE BYTE = 1
                payload.Payload[index] = _TIMP017OutputLineLIMITER.LIMITER_ENABLE;
                index += 1;

                //LIMITER_THRESHOLD DATA_FLOAT = 16
                BitConverter.GetBytes((float)(_TIMP017OutputLineLIMITER.LIMITER_THRESHOLD)).CopyTo(payload.Payload, index);
                // The float fills only the first 4 bytes of the 16-byte slot; the other 12 stay
                // zero from the new array, and SetPayloadData skips them the same way.
                index += 16;

                //ID DATA_ENUMERATION = 4
                BitConverter.GetBytes(_TIMP017OutputLineLIMITER.ID).CopyTo(payload.Payload, index);
                index += 4;

                //Label ID Name = 4
                C1Packet.PayloadToByteArray(LABEL_PAYLOAD).CopyTo(payload.Payload, index); 
                index += LABEL_PAYLOAD.Header.PayloadLength; 

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception during packing makes the method return false.
                Multi = false;
            }

            return (Multi);
        }

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy=false, bool sendNotifications = true)
        {
            bool Multi = true;
            // A payload of any other data type is refused without touching any field.
            if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP017OutputLineLIMITER)
            {
                try
                {
                    if (!(sendNotifications))
                    {
                        _SendNotification = false; //Temporarily turn off notifications so we can send all at once later.
                    }
                    // Values are assigned through the setters, so they are clamped and validated
                    // as on any other write: an enable byte of 5 is stored as 2, and a threshold
                    // of 30 is stored as 20.
                    UInt32 index = 0;

                    //LIMITER_ENABLE BYTE = 1
                    LIMITER_ENABLE = payload.Payload[index];
                    index += 1;

                    //LIMITER_THRESHOLD DATA_FLOAT = 16
                    LIMITER_THRESHOLD = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    // Steps over the whole 16-byte slot, as GetPayloadData wrote it, although only
                    // its first 4 bytes were read.
                    index += 16;

                    //ID DATA_ENUMERATION = 4
                    if(!isCopy)
                    {
                        // With isCopy the payload's ID is ignored and this object keeps its own,
                        // but the index still moves past those 4 bytes.
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += 4;

                    //Label ID Name = 4
                    C1Packet.SPayload LABEL_PAYLOAD = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // ByteArrayToPayload has moved index past the label block. The bytes are
                    // decoded as UTF-8 and passed to the Label setter, which drops a result over
                    // 255 characters.
                    Label = Encoding.UTF8.GetString(LABEL_PAYLOAD.Payload);


                    // Raises one notification named after the whole block instead of one per
                    // property.
                    if (!(sendNotifications))
                    {
                        _SendNotification = true; //Turn back on notifications.
                        OnPropertyChanged("TIMP017OutputLineLIMITER");
                    }
                }
                catch
                {
                    // Re-enables notifications so a failed load leaves the object unmuted; fields
                    // assigned before the failure keep their new values.
                    _SendNotification = true;
                    Multi = false;
                }
            }
            else
            {
                Multi = false;
            }

            return (Multi);
        }


        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is sub-block 7 plus this object's ID, e.g. "7,3," for ID 3.
            string configBeginning = string.Format("{0},{1},", (UInt16)7, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }


        virtual public void GetEPAConfigString(string configBeginning, ref string configString)
        {

            // Appends rather than replaces. With prefix "7,3,", enable 1 and threshold -12.5 the
            // lines are "7,3,7,1,1" and "7,3,7,2,-12.5", each ending in CR LF; the threshold uses
            // the invariant culture, so its separator is always a dot.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)7, (UInt16)1, LIMITER_ENABLE);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)7, (UInt16)2, LIMITER_THRESHOLD);
        }


        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString instead of appending, giving e.g. "7,3".
            configString = string.Format("{0},{1}", (UInt16)7, ID);
        }


        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string localprefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 7 is handled; any other sub-block, or a parameter other than 1 or 2,
            // leaves macrostring as it was.
            if (subBlockNumber == (UInt16)7)
            {
                switch (parameterNumber)
                {
                    case (UInt32)1:
                        {
                            // Uses the caller's prefix as given: prefix "P" and enable 2 give
                            // "P,2".
                            macrostring = string.Format("{0},{1}", prefix, LIMITER_ENABLE);
                            break;
                        }
                    case (UInt32)2:
                        {
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LIMITER_THRESHOLD);
                            break;
                        }
                }
            }
        }


        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 MaxLength =
                LIMITER_ENABLE_MaxParameterSize + 
                LIMITER_THRESHOLD_MaxParameterSize + 
                ID_MaxParameterSize;
            // Overwrites payloadLength with the sum written as plain digits.
            payloadLength = string.Format("{0}", MaxLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Enable is written first, then threshold. SetEPACommandPayload reads them in
            // this order with the same widths, 3 and 6.
            payload += C1Packet.ConvertNumberToString(LIMITER_ENABLE, LIMITER_ENABLE_MaxParameterSize, LIMITER_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LIMITER_THRESHOLD, LIMITER_THRESHOLD_MaxParameterSize, LIMITER_THRESHOLD.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // One index is shared by both reads, so ConvertStringToNumber advances it past the
            // enable field before the threshold is read.
            int index = 0;
            // Convert.ToByte throws OverflowException for a parsed number outside 0 to 255, and
            // nothing here catches it; a number inside that range then goes through the clamping
            // setter.
            LIMITER_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, LIMITER_ENABLE_MaxParameterSize)); 
            // The threshold setter clamps the range but drops a value off the 0.5 grid, keeping
            // the old one.
            LIMITER_THRESHOLD = C1Packet.ConvertStringToNumber(payload, ref index, LIMITER_THRESHOLD_MaxParameterSize); 
        }

        #endregion


        #region INotify Interface Methods
        virtual public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Needs both a subscriber and the _SendNotification flag; otherwise the change is
            // stored but not announced.
            if ((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
        #endregion


        #region Private Validate Methods
        protected bool IsValidLIMITER_ENABLE(Byte limiter_enable)
        {
            bool result = true;

            // The step test cannot fail while the increment is 1, and the range test matters only
            // for direct calls, since the setter clamps first.
            if ((limiter_enable < CTIMP017OutputLineLIMITER.LIMITER_ENABLE_Min) ||
                (limiter_enable > CTIMP017OutputLineLIMITER.LIMITER_ENABLE_Max))
            {
                result = false;
            }
            else if ((limiter_enable % CTIMP017OutputLineLIMITER.LIMITER_ENABLE_Increment) != 0)
            {
                if (limiter_enable != CTIMP017OutputLineLIMITER.LIMITER_ENABLE_Max)
                {
                    result = false;
                }
            }


            return (result);
        }

        protected bool IsValidLIMITER_THRESHOLD(Decimal limiter_threshold)
        {
            bool result = true;

            // Scales by 1000 to compare and take remainders as integers. -12.5 becomes -12500, a
            // multiple of 500, and passes; 7.3 becomes 7300, leaves 300, and fails.
            // Convert.ToInt64 rounds, so digits past the thousandths do not affect the check.
            if ((Convert.ToInt64(limiter_threshold * 1000) < Convert.ToInt64(CTIMP017OutputLineLIMITER.LIMITER_THRESHOLD_Min * 1000)) ||
                (Convert.ToInt64(limiter_threshold * 1000) > Convert.ToInt64(CTIMP017OutputLineLIMITER.LIMITER_THRESHOLD_Max * 1000)))
            {
                result = false;
            }
            else if ((Convert.ToInt64(limiter_threshold * 1000) % Convert.ToInt64(CTIMP017OutputLineLIMITER.LIMITER_THRESHOLD_Increment * 1000)) != 0)
            {
                // The Max value is let through even off the grid; with Max at 20, which lies on
                // the grid, this branch does not change the result.
                if (limiter_threshold != CTIMP017OutputLineLIMITER.LIMITER_THRESHOLD_Max)
                {
                    result = false;
                }
            }


            return (result);
        }

        protected bool IsValidID(UInt32 id)
        {
            bool result = true;

            // With an increment of 1 only the range test can fail, and the setter's clamp keeps
            // stored IDs inside it.
            if ((id < CTIMP017OutputLineLIMITER.ID_Min) ||
                (id > CTIMP017OutputLineLIMITER.ID_Max))
            {
                result = false;
            }
            else if ((id % CTIMP017OutputLineLIMITER.ID_Increment) != 0)
            {
                if (id != CTIMP017OutputLineLIMITER.ID_Max)
                {
                    result = false;
                }
            }


            return (result);
        }

        protected bool IsValidLabel(string label)
        {
            bool result = true;

            // Null is rejected; the lower bound of 0 cannot fail, so the empty string is valid.
            if ((label == null) ||
                (label.Length < CTIMP017OutputLineLIMITER.Label_Min) ||
                (label.Length > CTIMP017OutputLineLIMITER.Label_Max))
            {
                result = false;
            }


            return (result);
        }
        #endregion
    }
}
