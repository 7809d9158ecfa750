/*
 * Holds the enable flag, gain and ID of one graphic EQ sub-block in a private struct, and converts
 * them to and from a 21-byte binary payload of type 29 and comma-separated EPA text. Every write
 * goes through the property setters, whether it comes from a constructor, SetValues,
 * SetPayloadData or SetEPACommandPayload. Each setter clamps the value to its Min/Max and then
 * silently drops it if the validator rejects it. The setters raise PropertyChanged for each
 * property. SetPayloadData can mute those events through the shared _SendNotification flag and
 * raise one aggregate event instead. The static Min, Max, Increment, ParameterNumber and
 * MaxParameterSize properties supply the limits, parameter numbers and field widths these
 * conversions use.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace GardeLor
{
    public class CCM1OutputLineGRAPHICEQ_4 : INotifyPropertyChanged
    {
        #region CM1OutputLineGRAPHICEQ_4

        /// <summary>
        /// Backing storage for the three values; the binary payload is built field by field from
        /// it, not from the struct's memory layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SCM1OutputLineGRAPHICEQ_4
        {
            public byte GRAPHICEQ_4_ENABLE;
            public decimal GRAPHICEQ_4_GAIN;
            public uint ID;
        }

        #endregion

        #region variables

        /// <summary>
        /// The only instance of the backing struct; the properties, Equals, IsValid and
        /// GetPayloadData read its fields directly, and Equals also reads the other object's copy.
        /// </summary>
        private SCM1OutputLineGRAPHICEQ_4 _CM1OutputLineGRAPHICEQ_4;

        /// <summary>
        /// When false, OnPropertyChanged raises nothing. Only SetPayloadData clears it, and it sets
        /// it back to true before returning on both its normal and its exception path.
        /// </summary>
        private bool _SendNotification = true;

        #endregion

        #region constructor / destructor

        /// <summary>
        /// Fills the struct with the _Default values through the setters; nothing can be subscribed
        /// yet, so no events fire here.
        /// </summary>
        public CCM1OutputLineGRAPHICEQ_4()
            : base()
        {
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first and then copies through the setters, so a null
        /// argument throws NullReferenceException after the defaults are already set.
        /// </summary>
        public CCM1OutputLineGRAPHICEQ_4(CCM1OutputLineGRAPHICEQ_4 cm1outputlinegraphiceq_4)
            : this()
        {
            SetValues(cm1outputlinegraphiceq_4);
        }

        ~CCM1OutputLineGRAPHICEQ_4()
        {
        }

        #endregion

        #region properties/methods

        #region GRAPHICEQ_4_ENABLE

        /// <summary>
        /// The setter clamps into 0..2 and then validates. With Increment 1 every clamped value
        /// passes, so 5 is stored as 2 and PropertyChanged is raised.
        /// </summary>
        public byte GRAPHICEQ_4_ENABLE
        {
            get
            {
                return _CM1OutputLineGRAPHICEQ_4.GRAPHICEQ_4_ENABLE;
            }
            set
            {
                byte _graphiceq_4_enable = value;

				if (_graphiceq_4_enable > GRAPHICEQ_4_ENABLE_Max) { _graphiceq_4_enable = GRAPHICEQ_4_ENABLE_Max; }
				if (_graphiceq_4_enable < GRAPHICEQ_4_ENABLE_Min) { _graphiceq_4_enable = GRAPHICEQ_4_ENABLE_Min; }

                if (IsValidGRAPHICEQ_4_ENABLE(_graphiceq_4_enable))
                {
                    _CM1OutputLineGRAPHICEQ_4.GRAPHICEQ_4_ENABLE = _graphiceq_4_enable;
                    OnPropertyChanged("GRAPHICEQ_4_ENABLE");
                }
            }
        }

        public static byte GRAPHICEQ_4_ENABLE_Max { get { return 2; } }

        public static byte GRAPHICEQ_4_ENABLE_Min { get { return 0; } }

        public static byte GRAPHICEQ_4_ENABLE_Default { get { return 0; } }

        public static byte GRAPHICEQ_4_ENABLE_Increment { get { return 1; } }

        public static byte GRAPHICEQ_4_ENABLE_Precision { get { return 1; } }

        public static bool GRAPHICEQ_4_ENABLE_ReadOnly { get { return false; } }

        public static uint GRAPHICEQ_4_ENABLE_ArrayCount { get { return 0; } }

		public static string GRAPHICEQ_4_ENABLE_Description { get { return "ENABLE"; } }

        /// <summary>
        /// Parameter number 1 labels this field in the EPA config lines and selects case 1 in
        /// GetEPAMacroString.
        /// </summary>
        public static uint GRAPHICEQ_4_ENABLE_ParameterNumber { get { return 1; } }

        /// <summary>
        /// Width used by the EPA command conversions and counted in GetEPAPayloadLength; 3 here
        /// plus 6 for gain gives a total of 9.
        /// </summary>
        public static uint GRAPHICEQ_4_ENABLE_MaxParameterSize { get { return 3; } }

        public static uint GRAPHICEQ_4_ENABLE_PropertyID { get { return 43; } }
        #endregion

        #region GRAPHICEQ_4_GAIN

        /// <summary>
        /// The setter clamps to -12..12 and keeps only multiples of 0.5. For example, 12.7 becomes
        /// 12.00 and is stored. An input of 0.3 gives 300 % 500 = 200, so it is dropped with no
        /// event and the old gain stays.
        /// </summary>
        public decimal GRAPHICEQ_4_GAIN
        {
            get
            {
                return _CM1OutputLineGRAPHICEQ_4.GRAPHICEQ_4_GAIN;
            }
            set
            {
                decimal _graphiceq_4_gain = value;

				if (_graphiceq_4_gain > GRAPHICEQ_4_GAIN_Max) { _graphiceq_4_gain = GRAPHICEQ_4_GAIN_Max; }
				if (_graphiceq_4_gain < GRAPHICEQ_4_GAIN_Min) { _graphiceq_4_gain = GRAPHICEQ_4_GAIN_Min; }

                if (IsValidGRAPHICEQ_4_GAIN(_graphiceq_4_gain))
                {
                    _CM1OutputLineGRAPHICEQ_4.GRAPHICEQ_4_GAIN = _graphiceq_4_gain;
                    OnPropertyChanged("GRAPHICEQ_4_GAIN");
                }
            }
        }

        public static decimal GRAPHICEQ_4_GAIN_Max { get { return 12.00m; } }

        public static decimal GRAPHICEQ_4_GAIN_Min { get { return -12.00m; } }

        public static decimal GRAPHICEQ_4_GAIN_Default { get { return 0.00m; } }

        public static decimal GRAPHICEQ_4_GAIN_Increment { get { return .50m; } }

        public static byte GRAPHICEQ_4_GAIN_Precision { get { return 1; } }

        public static bool GRAPHICEQ_4_GAIN_ReadOnly { get { return false; } }

        public static uint GRAPHICEQ_4_GAIN_ArrayCount { get { return 0; } }

		public static string GRAPHICEQ_4_GAIN_Description { get { return "GAIN"; } }

        /// <summary>
        /// Parameter number 2 labels gain in the config lines and selects case 2 of
        /// GetEPAMacroString.
        /// </summary>
        public static uint GRAPHICEQ_4_GAIN_ParameterNumber { get { return 2; } }

        public static uint GRAPHICEQ_4_GAIN_MaxParameterSize { get { return 6; } }

        public static uint GRAPHICEQ_4_GAIN_PropertyID { get { return 44; } }
        #endregion

        #region ID

        /// <summary>
        /// The setter clamps to ID_Max; with minimum 0 and increment 1, every clamped value is
        /// accepted and stored.
        /// </summary>
        public uint ID
        {
            get
            {
                return _CM1OutputLineGRAPHICEQ_4.ID;
            }
            set
            {
                uint _id = value;

				if (_id > ID_Max) { _id = ID_Max; }
				if (_id < ID_Min) { _id = ID_Min; }

                if (IsValidID(_id))
                {
                    _CM1OutputLineGRAPHICEQ_4.ID = _id;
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

        /// <summary>
        /// A size of 0 means ID adds nothing to the EPA payload length; the EPA command payload
        /// methods do not write or read ID.
        /// </summary>
        public static uint ID_MaxParameterSize { get { return 0; } }

        public static uint ID_PropertyID { get { return 322; } }
        #endregion

        #region Method - CCM1OutputLineGRAPHICEQ_4
		
        /// <summary>
        /// Virtual and called from the constructor. Each assignment goes through a clamping setter,
        /// and all three defaults are in range, so they are stored unchanged.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            GRAPHICEQ_4_ENABLE = GRAPHICEQ_4_ENABLE_Default;
            GRAPHICEQ_4_GAIN = GRAPHICEQ_4_GAIN_Default;
            ID = ID_Default;
        }

        /// <summary>
        /// Copies through the setters rather than the struct, so values are clamped and validated
        /// again and may raise PropertyChanged; ID is always copied here.
        /// </summary>
        public void SetValues(CCM1OutputLineGRAPHICEQ_4 cm1outputlinegraphiceq_4)
        {
            GRAPHICEQ_4_ENABLE = cm1outputlinegraphiceq_4.GRAPHICEQ_4_ENABLE;
            GRAPHICEQ_4_GAIN = cm1outputlinegraphiceq_4.GRAPHICEQ_4_GAIN;
            ID = cm1outputlinegraphiceq_4.ID;
        }

        /// <summary>
        /// Two instances are equal when enable, gain and ID all match; gain is compared as decimal,
        /// so 1.5m equals 1.50m.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CCM1OutputLineGRAPHICEQ_4 && 
                _CM1OutputLineGRAPHICEQ_4.GRAPHICEQ_4_ENABLE == ((CCM1OutputLineGRAPHICEQ_4)other)._CM1OutputLineGRAPHICEQ_4.GRAPHICEQ_4_ENABLE &&
                _CM1OutputLineGRAPHICEQ_4.GRAPHICEQ_4_GAIN == ((CCM1OutputLineGRAPHICEQ_4)other)._CM1OutputLineGRAPHICEQ_4.GRAPHICEQ_4_GAIN &&
                _CM1OutputLineGRAPHICEQ_4.ID == ((CCM1OutputLineGRAPHICEQ_4)other)._CM1OutputLineGRAPHICEQ_4.ID;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidGRAPHICEQ_4_ENABLE(_CM1OutputLineGRAPHICEQ_4.GRAPHICEQ_4_ENABLE)
                || IsValidGRAPHICEQ_4_GAIN(_CM1OutputLineGRAPHICEQ_4.GRAPHICEQ_4_GAIN)
                || IsValidID(_CM1OutputLineGRAPHICEQ_4.ID);
        }

        /// <summary>
        /// Layout: the enable byte goes at offset 0, the gain as a 4-byte float at offset 1, and
        /// the ID as 4 bytes at offset 17, so the size is 1 + 16 + 4 = 21. The 29 passed to
        /// InitPayload is the type SetPayloadData accepts. Any exception makes the method return
        /// false.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool sucessfull = true;
            C1Packet.InitPayload(out payload, 29, 3);
            try
            {
                uint offset = 0;
                uint payloadSize = 21;
                payload.Payload = new byte[payloadSize];
                payload.Payload[offset++] = (byte)_CM1OutputLineGRAPHICEQ_4.GRAPHICEQ_4_ENABLE;
                // BitConverter uses the machine's byte order. Casting decimal to float can round,
                // though every multiple of 0.5 within ±12 is exact in single precision.
                BitConverter.GetBytes((float)_CM1OutputLineGRAPHICEQ_4.GRAPHICEQ_4_GAIN).CopyTo(payload.Payload, offset); offset += 16;
                BitConverter.GetBytes(_CM1OutputLineGRAPHICEQ_4.ID).CopyTo(payload.Payload, offset); offset += 4;
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                sucessfull = false;
            }

            return sucessfull;
        }

        /// <summary>
        /// Accepts only payload type 29; any other type returns false without touching a field.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool sucessfull = true;
            if (payload.Header.PayloadType == 29) 
            {
                try
                {
                    // With sendNotifications false, the per-property events are muted while the
                    // fields are read; one event named after the whole block is raised at the end
                    // instead.
                    if (!(sendNotifications)) { _SendNotification = false; }
                    uint offset = 0;
                    // Values from the buffer go through the setters, so an out-of-range gain is
                    // clamped and an off-increment one is ignored, keeping the previous value.
                    GRAPHICEQ_4_ENABLE = payload.Payload[offset++];
                    GRAPHICEQ_4_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset); offset += 16;
                    // With isCopy set, the stored ID is left unchanged while enable and gain are
                    // still taken; the offset still moves past the ID bytes.
                    if (!(isCopy)) { ID = BitConverter.ToUInt32(payload.Payload, (int)offset); }
                    offset += 4;
                    if (!(sendNotifications)) { _SendNotification = true; OnPropertyChanged("CM1OutputLineGRAPHICEQ_4"); }
                }
                catch
                {
                    // A buffer that is too short throws from the indexer or BitConverter. Fields
                    // already assigned keep their new values, and notifications are re-enabled
                    // before returning false.
                    _SendNotification = true;
                    sucessfull = false;
                }
            }
            else
            {
                sucessfull = false;
            }

            return sucessfull;
        }

        /// <summary>
        /// The prefix is the GRAPHICEQ_4 sub-block number and the ID, each followed by a comma; the
        /// overload below then appends the parameter lines.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)SubBlockEnum.GRAPHICEQ_4, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends two CRLF-terminated lines, each made of prefix, sub-block number, parameter
        /// number and value: one for enable (1) and one for gain (2). Gain uses the invariant
        /// culture, so its decimal separator is a point whatever the current culture. Earlier
        /// content of configString is kept.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)SubBlockEnum.GRAPHICEQ_4, GRAPHICEQ_4_ENABLE_ParameterNumber, GRAPHICEQ_4_ENABLE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)SubBlockEnum.GRAPHICEQ_4, GRAPHICEQ_4_GAIN_ParameterNumber, GRAPHICEQ_4_GAIN);
        }

        /// <summary>
        /// Unlike the config methods, this replaces configString with just the sub-block number and
        /// the ID, separated by a comma.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)SubBlockEnum.GRAPHICEQ_4, ID);
        }

		/// <summary>
		/// Sets macrostring to "prefix,value" only for this sub-block with parameter 1 (enable) or
		/// 2 (gain); any other pair leaves macrostring unchanged.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
			string sbn = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == (ushort)SubBlockEnum.GRAPHICEQ_4)
			{
				switch (parameterNumber)
				{
					case 1: macrostring = string.Format("{0},{1}", prefix, GRAPHICEQ_4_ENABLE); break;
					case 2: macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GRAPHICEQ_4_GAIN); break;
				}
			}
        }

        /// <summary>
        /// Sums the three widths, 3 + 6 + 0 = 9, and returns the text "9".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint epaPayloadLength = GRAPHICEQ_4_ENABLE_MaxParameterSize + GRAPHICEQ_4_GAIN_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", epaPayloadLength);
        }

        /// <summary>
        /// Appends enable and then gain, each with its MaxParameterSize width and the length of its
        /// ToString text; SetEPACommandPayload reads them back in this order with the same widths.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(GRAPHICEQ_4_ENABLE, GRAPHICEQ_4_ENABLE_MaxParameterSize, GRAPHICEQ_4_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GRAPHICEQ_4_GAIN, GRAPHICEQ_4_GAIN_MaxParameterSize, GRAPHICEQ_4_GAIN.ToString().Length);
        }

        /// <summary>
        /// The offset is shared between the two reads, so gain is read from where enable ended.
        /// Both go through the clamping setters, but a number outside 0..255 makes Convert.ToByte
        /// throw before clamping. ID is not read.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int offset = 0;
            GRAPHICEQ_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, GRAPHICEQ_4_ENABLE_MaxParameterSize));
            GRAPHICEQ_4_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, GRAPHICEQ_4_GAIN_MaxParameterSize);
        }

        #endregion

        #region Validation
        /// <summary>
        /// The range check comes first, then the increment check, from which Max is exempt. With
        /// Min 0, Max 2 and Increment 1, exactly 0, 1 and 2 are valid.
        /// </summary>
        protected bool IsValidGRAPHICEQ_4_ENABLE(byte graphiceq_4_enable)
        {
            bool valid = true;
            if ((graphiceq_4_enable < GRAPHICEQ_4_ENABLE_Min) || (graphiceq_4_enable > GRAPHICEQ_4_ENABLE_Max))
            {
                valid = false;
            }
			else if (((graphiceq_4_enable % GRAPHICEQ_4_ENABLE_Increment) != 0) && (graphiceq_4_enable != GRAPHICEQ_4_ENABLE_Max))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Scales the value and the limits by 1000 and compares them as Int64, so the modulo works
        /// on whole numbers. For example, -3.5 gives -3500 and -3500 % 500 = 0, so it is valid,
        /// while 0.25 gives 250 and fails. Convert.ToInt64 rounds any digits past thousandths
        /// first.
        /// </summary>
        protected bool IsValidGRAPHICEQ_4_GAIN(decimal graphiceq_4_gain)
        {
            bool valid = true;
            if ((Convert.ToInt64(graphiceq_4_gain * 1000) < Convert.ToInt64(GRAPHICEQ_4_GAIN_Min * 1000)) || (Convert.ToInt64(graphiceq_4_gain * 1000) > Convert.ToInt64(GRAPHICEQ_4_GAIN_Max * 1000)))
            {
                valid = false;
            }
			else if ((Convert.ToInt64(graphiceq_4_gain * 1000) % Convert.ToInt64(GRAPHICEQ_4_GAIN_Increment * 1000) != 0) && (graphiceq_4_gain != GRAPHICEQ_4_GAIN_Max))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// With Min 0 and Increment 1, only the upper bound can reject an ID.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            if ((id < ID_Min) || (id > ID_Max))
            {
                valid = false;
            }
			else if (((id % ID_Increment) != 0) && (id != ID_Max))
            {
                valid = false;
            }
            return valid;
        }
        #endregion

        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is attached and SetPayloadData has not muted
        /// notifications.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
        #endregion
    }
}
