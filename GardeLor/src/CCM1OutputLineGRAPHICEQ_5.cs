/*
 * Holds the enable flag, gain and ID of one graphic EQ sub-block in a private struct, and converts
 * them to and from a 21-byte binary payload of type 30 and comma-separated EPA text. Every write
 * goes through the property setters, whether it comes from a constructor, SetValues,
 * SetPayloadData or SetEPACommandPayload. Each setter clamps the value to its Min/Max and then
 * silently drops it if validation fails. The setters raise PropertyChanged for each property.
 * SetPayloadData can mute those events through the shared _SendNotification flag and raise one
 * aggregate event instead. Static Min, Max, Increment, ParameterNumber and MaxParameterSize
 * properties supply the limits, parameter numbers and widths these conversions rely on.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace GardeLor
{
    public class CCM1OutputLineGRAPHICEQ_5 : INotifyPropertyChanged
    {
        #region CM1OutputLineGRAPHICEQ_5

        /// <summary>
        /// Backing storage for the three values; the payload is assembled from its fields one at a
        /// time, not from the struct's memory layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SCM1OutputLineGRAPHICEQ_5
        {
            public byte GRAPHICEQ_5_ENABLE;
            public decimal GRAPHICEQ_5_GAIN;
            public uint ID;
        }

        #endregion

        #region variables

        /// <summary>
        /// The only instance of the backing struct; the properties, Equals, IsValid and
        /// GetPayloadData use its fields directly, and Equals also reads the other object's copy.
        /// </summary>
        private SCM1OutputLineGRAPHICEQ_5 _CM1OutputLineGRAPHICEQ_5;

        /// <summary>
        /// While false, OnPropertyChanged is silent. Only SetPayloadData clears it, and it restores
        /// true before returning on both its normal and its exception path.
        /// </summary>
        private bool _SendNotification = true;

        #endregion

        #region constructor / destructor

        /// <summary>
        /// Fills the struct with the _Default values through the setters; no handler can be
        /// attached yet, so no events fire.
        /// </summary>
        public CCM1OutputLineGRAPHICEQ_5()
            : base()
        {
            SetDefaultValues();
        }

        /// <summary>
        /// Calls the default constructor first and then copies through the setters; a null argument
        /// throws NullReferenceException once the defaults are set.
        /// </summary>
        public CCM1OutputLineGRAPHICEQ_5(CCM1OutputLineGRAPHICEQ_5 cm1outputlinegraphiceq_5)
            : this()
        {
            SetValues(cm1outputlinegraphiceq_5);
        }

        ~CCM1OutputLineGRAPHICEQ_5()
        {
        }

        #endregion

        #region properties/methods

        #region GRAPHICEQ_5_ENABLE

        /// <summary>
        /// The setter clamps into 0..2 and then validates. Since the increment is 1, all clamped
        /// values pass, so an input of 9 is stored as 2 with a PropertyChanged event.
        /// </summary>
        public byte GRAPHICEQ_5_ENABLE
        {
            get
            {
                return _CM1OutputLineGRAPHICEQ_5.GRAPHICEQ_5_ENABLE;
            }
            set
            {
                byte _graphiceq_5_enable = value;

				if (_graphiceq_5_enable > GRAPHICEQ_5_ENABLE_Max) { _graphiceq_5_enable = GRAPHICEQ_5_ENABLE_Max; }
				if (_graphiceq_5_enable < GRAPHICEQ_5_ENABLE_Min) { _graphiceq_5_enable = GRAPHICEQ_5_ENABLE_Min; }

                if (IsValidGRAPHICEQ_5_ENABLE(_graphiceq_5_enable))
                {
                    _CM1OutputLineGRAPHICEQ_5.GRAPHICEQ_5_ENABLE = _graphiceq_5_enable;
                    OnPropertyChanged("GRAPHICEQ_5_ENABLE");
                }
            }
        }

        public static byte GRAPHICEQ_5_ENABLE_Max { get { return 2; } }

        public static byte GRAPHICEQ_5_ENABLE_Min { get { return 0; } }

        public static byte GRAPHICEQ_5_ENABLE_Default { get { return 0; } }

        public static byte GRAPHICEQ_5_ENABLE_Increment { get { return 1; } }

        public static byte GRAPHICEQ_5_ENABLE_Precision { get { return 1; } }

        public static bool GRAPHICEQ_5_ENABLE_ReadOnly { get { return false; } }

        public static uint GRAPHICEQ_5_ENABLE_ArrayCount { get { return 0; } }

		public static string GRAPHICEQ_5_ENABLE_Description { get { return "ENABLE"; } }

        /// <summary>
        /// Parameter number 1 labels this field in the config lines and is case 1 in
        /// GetEPAMacroString.
        /// </summary>
        public static uint GRAPHICEQ_5_ENABLE_ParameterNumber { get { return 1; } }

        /// <summary>
        /// Width for the EPA command conversions and part of GetEPAPayloadLength's total: 3 + 6 =
        /// 9.
        /// </summary>
        public static uint GRAPHICEQ_5_ENABLE_MaxParameterSize { get { return 3; } }

        public static uint GRAPHICEQ_5_ENABLE_PropertyID { get { return 45; } }
        #endregion

        #region GRAPHICEQ_5_GAIN

        /// <summary>
        /// The setter clamps to -12..12 and keeps only multiples of 0.5. For example, -15 becomes
        /// -12.00 and is stored. An input of 1.2 gives 1200 % 500 = 200, so it is ignored without
        /// an event and the old gain stays.
        /// </summary>
        public decimal GRAPHICEQ_5_GAIN
        {
            get
            {
                return _CM1OutputLineGRAPHICEQ_5.GRAPHICEQ_5_GAIN;
            }
            set
            {
                decimal _graphiceq_5_gain = value;

				if (_graphiceq_5_gain > GRAPHICEQ_5_GAIN_Max) { _graphiceq_5_gain = GRAPHICEQ_5_GAIN_Max; }
				if (_graphiceq_5_gain < GRAPHICEQ_5_GAIN_Min) { _graphiceq_5_gain = GRAPHICEQ_5_GAIN_Min; }

                if (IsValidGRAPHICEQ_5_GAIN(_graphiceq_5_gain))
                {
                    _CM1OutputLineGRAPHICEQ_5.GRAPHICEQ_5_GAIN = _graphiceq_5_gain;
                    OnPropertyChanged("GRAPHICEQ_5_GAIN");
                }
            }
        }

        public static decimal GRAPHICEQ_5_GAIN_Max { get { return 12.00m; } }

        public static decimal GRAPHICEQ_5_GAIN_Min { get { return -12.00m; } }

        public static decimal GRAPHICEQ_5_GAIN_Default { get { return 0.00m; } }

        public static decimal GRAPHICEQ_5_GAIN_Increment { get { return .50m; } }

        public static byte GRAPHICEQ_5_GAIN_Precision { get { return 1; } }

        public static bool GRAPHICEQ_5_GAIN_ReadOnly { get { return false; } }

        public static uint GRAPHICEQ_5_GAIN_ArrayCount { get { return 0; } }

		public static string GRAPHICEQ_5_GAIN_Description { get { return "GAIN"; } }

        /// <summary>
        /// Parameter number 2 labels gain in the config lines and is case 2 in GetEPAMacroString.
        /// </summary>
        public static uint GRAPHICEQ_5_GAIN_ParameterNumber { get { return 2; } }

        public static uint GRAPHICEQ_5_GAIN_MaxParameterSize { get { return 6; } }

        public static uint GRAPHICEQ_5_GAIN_PropertyID { get { return 46; } }
        #endregion

        #region ID

        /// <summary>
        /// The setter clamps to ID_Max; with minimum 0 and increment 1, every clamped value is
        /// accepted.
        /// </summary>
        public uint ID
        {
            get
            {
                return _CM1OutputLineGRAPHICEQ_5.ID;
            }
            set
            {
                uint _id = value;

				if (_id > ID_Max) { _id = ID_Max; }
				if (_id < ID_Min) { _id = ID_Min; }

                if (IsValidID(_id))
                {
                    _CM1OutputLineGRAPHICEQ_5.ID = _id;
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
        /// A size of 0 keeps ID out of the EPA payload length; the EPA command payload methods
        /// neither write nor read ID.
        /// </summary>
        public static uint ID_MaxParameterSize { get { return 0; } }

        public static uint ID_PropertyID { get { return 322; } }
        #endregion

        #region Method - CCM1OutputLineGRAPHICEQ_5
		
        /// <summary>
        /// Virtual and run from the constructor. The defaults pass through the clamping setters and
        /// lie within range, so they are stored as given.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            GRAPHICEQ_5_ENABLE = GRAPHICEQ_5_ENABLE_Default;
            GRAPHICEQ_5_GAIN = GRAPHICEQ_5_GAIN_Default;
            ID = ID_Default;
        }

        /// <summary>
        /// Goes through the setters, so the copied values are clamped and validated again and may
        /// raise PropertyChanged; ID is copied unconditionally.
        /// </summary>
        public void SetValues(CCM1OutputLineGRAPHICEQ_5 cm1outputlinegraphiceq_5)
        {
            GRAPHICEQ_5_ENABLE = cm1outputlinegraphiceq_5.GRAPHICEQ_5_ENABLE;
            GRAPHICEQ_5_GAIN = cm1outputlinegraphiceq_5.GRAPHICEQ_5_GAIN;
            ID = cm1outputlinegraphiceq_5.ID;
        }

        /// <summary>
        /// Equal when enable, gain and ID all match; decimal comparison ignores scale, so 2.5m
        /// equals 2.50m.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CCM1OutputLineGRAPHICEQ_5 && 
                _CM1OutputLineGRAPHICEQ_5.GRAPHICEQ_5_ENABLE == ((CCM1OutputLineGRAPHICEQ_5)other)._CM1OutputLineGRAPHICEQ_5.GRAPHICEQ_5_ENABLE &&
                _CM1OutputLineGRAPHICEQ_5.GRAPHICEQ_5_GAIN == ((CCM1OutputLineGRAPHICEQ_5)other)._CM1OutputLineGRAPHICEQ_5.GRAPHICEQ_5_GAIN &&
                _CM1OutputLineGRAPHICEQ_5.ID == ((CCM1OutputLineGRAPHICEQ_5)other)._CM1OutputLineGRAPHICEQ_5.ID;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidGRAPHICEQ_5_ENABLE(_CM1OutputLineGRAPHICEQ_5.GRAPHICEQ_5_ENABLE)
                || IsValidGRAPHICEQ_5_GAIN(_CM1OutputLineGRAPHICEQ_5.GRAPHICEQ_5_GAIN)
                || IsValidID(_CM1OutputLineGRAPHICEQ_5.ID);
        }

        /// <summary>
        /// Layout: the enable byte goes at offset 0, the gain as a 4-byte float at offset 1, and
        /// the ID as 4 bytes at offset 17, giving 1 + 16 + 4 = 21 bytes. The 30 passed to
        /// InitPayload is the type SetPayloadData checks. Any exception yields false.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool sucessfull = true;
            C1Packet.InitPayload(out payload, 30, 3);
            try
            {
                uint offset = 0;
                uint payloadSize = 21;
                payload.Payload = new byte[payloadSize];
                payload.Payload[offset++] = (byte)_CM1OutputLineGRAPHICEQ_5.GRAPHICEQ_5_ENABLE;
                // BitConverter writes in the machine's byte order. The decimal-to-float cast can
                // round, but multiples of 0.5 within ±12 are exact as floats.
                BitConverter.GetBytes((float)_CM1OutputLineGRAPHICEQ_5.GRAPHICEQ_5_GAIN).CopyTo(payload.Payload, offset); offset += 16;
                BitConverter.GetBytes(_CM1OutputLineGRAPHICEQ_5.ID).CopyTo(payload.Payload, offset); offset += 4;
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                sucessfull = false;
            }

            return sucessfull;
        }

        /// <summary>
        /// Only payload type 30 is accepted; any other type returns false and leaves the fields as
        /// they were.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool sucessfull = true;
            if (payload.Header.PayloadType == 30) 
            {
                try
                {
                    // With sendNotifications false, per-property events are suppressed during the
                    // reads and replaced by one event named after the whole block.
                    if (!(sendNotifications)) { _SendNotification = false; }
                    uint offset = 0;
                    // Decoded values pass through the setters, so out-of-range gain is clamped and
                    // off-increment gain is ignored, keeping the old value.
                    GRAPHICEQ_5_ENABLE = payload.Payload[offset++];
                    GRAPHICEQ_5_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset); offset += 16;
                    // With isCopy set, the current ID is kept while enable and gain are still
                    // applied; the offset advances past the ID bytes either way.
                    if (!(isCopy)) { ID = BitConverter.ToUInt32(payload.Payload, (int)offset); }
                    offset += 4;
                    if (!(sendNotifications)) { _SendNotification = true; OnPropertyChanged("CM1OutputLineGRAPHICEQ_5"); }
                }
                catch
                {
                    // A short buffer throws from the indexer or BitConverter. Fields assigned
                    // before the throw keep their new values, and notifications are switched back
                    // on before returning false.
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
        /// The prefix is the GRAPHICEQ_5 sub-block number and the ID, each followed by a comma; the
        /// overload below appends the parameter lines.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)SubBlockEnum.GRAPHICEQ_5, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends two CRLF-terminated lines of prefix, sub-block number, parameter number and
        /// value, one for enable (1) and one for gain (2). Gain is formatted with the invariant
        /// culture, so it always uses a point as the decimal separator. Existing content is
        /// preserved.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)SubBlockEnum.GRAPHICEQ_5, GRAPHICEQ_5_ENABLE_ParameterNumber, GRAPHICEQ_5_ENABLE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)SubBlockEnum.GRAPHICEQ_5, GRAPHICEQ_5_GAIN_ParameterNumber, GRAPHICEQ_5_GAIN);
        }

        /// <summary>
        /// Replaces, rather than appends to, configString with the sub-block number and ID joined
        /// by a comma.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)SubBlockEnum.GRAPHICEQ_5, ID);
        }

		/// <summary>
		/// Writes "prefix,value" into macrostring only for this sub-block with parameter 1 or 2;
		/// for any other combination macrostring is left as it was.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
			string sbn = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == (ushort)SubBlockEnum.GRAPHICEQ_5)
			{
				switch (parameterNumber)
				{
					case 1: macrostring = string.Format("{0},{1}", prefix, GRAPHICEQ_5_ENABLE); break;
					case 2: macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GRAPHICEQ_5_GAIN); break;
				}
			}
        }

        /// <summary>
        /// Adds the widths 3 + 6 + 0 = 9 and returns the text "9".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint epaPayloadLength = GRAPHICEQ_5_ENABLE_MaxParameterSize + GRAPHICEQ_5_GAIN_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", epaPayloadLength);
        }

        /// <summary>
        /// Appends enable and then gain, each with its MaxParameterSize width and the length of its
        /// ToString text; SetEPACommandPayload reads them back in this order with the same widths.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(GRAPHICEQ_5_ENABLE, GRAPHICEQ_5_ENABLE_MaxParameterSize, GRAPHICEQ_5_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GRAPHICEQ_5_GAIN, GRAPHICEQ_5_GAIN_MaxParameterSize, GRAPHICEQ_5_GAIN.ToString().Length);
        }

        /// <summary>
        /// The shared offset makes the gain read start where the enable read stopped. Both values
        /// go through the clamping setters, though Convert.ToByte throws on a number outside 0..255
        /// before clamping can apply. ID is not read.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int offset = 0;
            GRAPHICEQ_5_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, GRAPHICEQ_5_ENABLE_MaxParameterSize));
            GRAPHICEQ_5_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, GRAPHICEQ_5_GAIN_MaxParameterSize);
        }

        #endregion

        #region Validation
        /// <summary>
        /// The range check comes first, then the increment check, which exempts Max. With 0..2 and
        /// increment 1, exactly 0, 1 and 2 pass.
        /// </summary>
        protected bool IsValidGRAPHICEQ_5_ENABLE(byte graphiceq_5_enable)
        {
            bool valid = true;
            if ((graphiceq_5_enable < GRAPHICEQ_5_ENABLE_Min) || (graphiceq_5_enable > GRAPHICEQ_5_ENABLE_Max))
            {
                valid = false;
            }
			else if (((graphiceq_5_enable % GRAPHICEQ_5_ENABLE_Increment) != 0) && (graphiceq_5_enable != GRAPHICEQ_5_ENABLE_Max))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Multiplies the value and the limits by 1000 and compares them as Int64, so the modulo
        /// uses whole numbers. For example, 4.5 gives 4500 and 4500 % 500 = 0, so it is valid,
        /// while 0.75 gives 750 and fails. Convert.ToInt64 rounds digits past thousandths.
        /// </summary>
        protected bool IsValidGRAPHICEQ_5_GAIN(decimal graphiceq_5_gain)
        {
            bool valid = true;
            if ((Convert.ToInt64(graphiceq_5_gain * 1000) < Convert.ToInt64(GRAPHICEQ_5_GAIN_Min * 1000)) || (Convert.ToInt64(graphiceq_5_gain * 1000) > Convert.ToInt64(GRAPHICEQ_5_GAIN_Max * 1000)))
            {
                valid = false;
            }
			else if ((Convert.ToInt64(graphiceq_5_gain * 1000) % Convert.ToInt64(GRAPHICEQ_5_GAIN_Increment * 1000) != 0) && (graphiceq_5_gain != GRAPHICEQ_5_GAIN_Max))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// With minimum 0 and increment 1, an ID can fail only by exceeding ID_Max.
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
        /// Fires only when a handler is attached and SetPayloadData has not suppressed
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
