/*
 * Holds the enable flag, gain and ID of one graphic-EQ output line in a private struct and exposes
 * them as properties whose setters clamp, validate and then raise PropertyChanged. Values come in
 * and go out in three forms: a binary payload of type 32 through GetPayloadData and
 * SetPayloadData, comma-separated config and macro text tagged with sub-block 41, and a
 * fixed-width command string built and parsed through C1Packet helpers. Every inbound path writes
 * through the setters, so the same range and step rules apply whatever the source. The
 * _SendNotification flag is shared state that SetPayloadData can turn off so a bulk load raises
 * one event instead of one per field.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.ComponentModel;

namespace GardeLor
{
    /// <summary>
    /// CCM1OutputLineGRAPHICEQ_7 - This subblock is GRAPHICEQ Filter Output Line 7
    /// </summary>
    public class CCM1OutputLineGRAPHICEQ_7 : INotifyPropertyChanged
    {
        #region Variables

        /// <summary>
        /// Backing storage for all three properties. The getters read it directly and Equals
        /// compares it field by field, so it is the one copy of this block's state.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SCM1OutputLineGRAPHICEQ_7
        {
            // GRAPHICEQ_7_ENABLE - ENABLE
            // Number: 1.  Max parameter Size:3.  Decimal Places: 1
            // Number Reference: 49
            public byte GRAPHICEQ_7_ENABLE;
            // GRAPHICEQ_7_GAIN - GAIN
            // Number: 2.  Max parameter Size:6.  Decimal Places: 1
            // Number Reference: 50
            public Decimal GRAPHICEQ_7_GAIN;
            // ID - 
            // Block Property.  Access Level: Device Group
            // Property Reference: 322
            public uint ID;
        };

        /// <summary>
        /// Only the property setters write it, so after construction it holds only values that
        /// passed their clamp and validation.
        /// </summary>
        private SCM1OutputLineGRAPHICEQ_7 _CM1OutputLineGRAPHICEQ_7;
        /// <summary>
        /// When false, OnPropertyChanged raises nothing. SetPayloadData clears it for a silent bulk
        /// load and sets it back both on success and in its catch block.
        /// </summary>
        private bool _SendNotification = true;
        #endregion Variables
        
        #region Constructors
        
        public CCM1OutputLineGRAPHICEQ_7()
        {
            // Runs every setter once, so a new instance starts at ENABLE 0, GAIN 0.00 and ID 0
            // before any caller can read it.
            this.SetDefaultValues();
        }

        public CCM1OutputLineGRAPHICEQ_7(CCM1OutputLineGRAPHICEQ_7 cm1outputlinegraphiceq_7) :
            this()
        {
            // this() sets the defaults first, then each value is copied through the setters, so
            // the source's values are clamped and validated again. A null source throws on the
            // first property read.
            this.SetValues(cm1outputlinegraphiceq_7);
        }

        ~CCM1OutputLineGRAPHICEQ_7()
        {
        }
        #endregion Constructors

        #region Properties
        public byte GRAPHICEQ_7_ENABLE
        {
            get
            {
                return _CM1OutputLineGRAPHICEQ_7.GRAPHICEQ_7_ENABLE;
            }
            set
            {
                
                byte new_GRAPHICEQ_7_ENABLE = value;
                // Values above 2 clamp to 2, so 5 becomes 2 and is then stored with a change
                // event.
                if (new_GRAPHICEQ_7_ENABLE > 2)
                {
                    new_GRAPHICEQ_7_ENABLE = 2;
                }
                if (new_GRAPHICEQ_7_ENABLE < 0)
                {
                    new_GRAPHICEQ_7_ENABLE = 0;
                }

                if (IsValidGRAPHICEQ_7_ENABLE(new_GRAPHICEQ_7_ENABLE))
                {
                    _CM1OutputLineGRAPHICEQ_7.GRAPHICEQ_7_ENABLE = new_GRAPHICEQ_7_ENABLE;
                    OnPropertyChanged("GRAPHICEQ_7_ENABLE");
                }
            }
        }

        public Decimal GRAPHICEQ_7_GAIN
        {
            get
            {
                return _CM1OutputLineGRAPHICEQ_7.GRAPHICEQ_7_GAIN;
            }
            set
            {
                
                Decimal new_GRAPHICEQ_7_GAIN = value;
                // Clamps to the range -12.00 to 12.00, which is 1200 at scale 2: 15 becomes 12.00
                // and -20 becomes -12.00.
                if (new_GRAPHICEQ_7_GAIN > new decimal(1200, 0, 0, false, 2))
                {
                    new_GRAPHICEQ_7_GAIN = new decimal(1200, 0, 0, false, 2);
                }
                if (new_GRAPHICEQ_7_GAIN < new decimal(1200, 0, 0, true, 2))
                {
                    new_GRAPHICEQ_7_GAIN = new decimal(1200, 0, 0, true, 2);
                }

                // Clamping does not enforce the 0.50 step. 3.25 passes the clamp but fails
                // validation, so the stored value stays as it was, no event is raised and no error
                // is reported.
                if (IsValidGRAPHICEQ_7_GAIN(new_GRAPHICEQ_7_GAIN))
                {
                    _CM1OutputLineGRAPHICEQ_7.GRAPHICEQ_7_GAIN = new_GRAPHICEQ_7_GAIN;
                    OnPropertyChanged("GRAPHICEQ_7_GAIN");
                }
            }
        }

        public uint ID
        {
            get
            {
                return _CM1OutputLineGRAPHICEQ_7.ID;
            }
            set
            {
                
                uint new_ID = value;
                // Values above 4294967040 clamp to it; every smaller value is kept as is.
                if (new_ID > 4294967040)
                {
                    new_ID = 4294967040;
                }
                if (new_ID < 0)
                {
                    new_ID = 0;
                }

                if (IsValidID(new_ID))
                {
                    _CM1OutputLineGRAPHICEQ_7.ID = new_ID;
                    OnPropertyChanged("ID");
                }
            }
        }
        #endregion Properties

        #region PropertyInfo
        // GRAPHICEQ_7_ENABLE - ENABLE
        public static byte GRAPHICEQ_7_ENABLE_Max
        {
            get
            {
                // Matches the literal 2 that the ENABLE setter clamps to and that its validator
                // accepts as the top value.
                return 2;
            }
        }

        public static byte GRAPHICEQ_7_ENABLE_Min
        {
            get
            {
                return 0;
            }
        }

        public static byte GRAPHICEQ_7_ENABLE_Default
        {
            get
            {
                return 0;
            }
        }

        public static byte GRAPHICEQ_7_ENABLE_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte GRAPHICEQ_7_ENABLE_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool GRAPHICEQ_7_ENABLE_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint GRAPHICEQ_7_ENABLE_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string GRAPHICEQ_7_ENABLE_Description
        {
            get
            {
                return "ENABLE";
            }
        }
        
        public static uint GRAPHICEQ_7_ENABLE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        
        public static uint GRAPHICEQ_7_ENABLE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint GRAPHICEQ_7_ENABLE_PropertyID
        {
            get
            {
                return 49;
            }
        }
        // GRAPHICEQ_7_GAIN - GAIN
        public static Decimal GRAPHICEQ_7_GAIN_Max
        {
            get
            {
                // 12.00, the same bound the GAIN setter clamps to; the Min below is its negative,
                // -12.00.
                return new decimal(1200, 0, 0, false, 2);
            }
        }

        public static Decimal GRAPHICEQ_7_GAIN_Min
        {
            get
            {
                return new decimal(1200, 0, 0, true, 2);
            }
        }

        public static Decimal GRAPHICEQ_7_GAIN_Default
        {
            get
            {
                return new decimal(0, 0, 0, false, 2);
            }
        }

        public static Decimal GRAPHICEQ_7_GAIN_Increment
        {
            get
            {
                // 0.50, the step that IsValidGRAPHICEQ_7_GAIN enforces through its modulo test on
                // thousandths.
                return new decimal(50, 0, 0, false, 2);
            }
        }

        public static byte GRAPHICEQ_7_GAIN_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool GRAPHICEQ_7_GAIN_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint GRAPHICEQ_7_GAIN_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string GRAPHICEQ_7_GAIN_Description
        {
            get
            {
                return "GAIN";
            }
        }
        
        public static uint GRAPHICEQ_7_GAIN_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        
        public static uint GRAPHICEQ_7_GAIN_MaxParameterSize
        {
            get
            {
                // Width in characters of GAIN in the EPA command string. GetEPACommandPayload and
                // SetEPACommandPayload both pass it to C1Packet, and GetEPAPayloadLength adds it
                // to the total.
                return 6;
            }
        }

        public static uint GRAPHICEQ_7_GAIN_PropertyID
        {
            get
            {
                return 50;
            }
        }
        // ID - 
        public static uint ID_Max
        {
            get
            {
                return 4294967040;
            }
        }

        public static uint ID_Min
        {
            get
            {
                return 0;
            }
        }

        public static uint ID_Default
        {
            get
            {
                return 0;
            }
        }

        public static uint ID_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte ID_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string ID_Description
        {
            get
            {
                return "";
            }
        }
        
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        
        public static uint ID_MaxParameterSize
        {
            get
            {
                // ID has width 0, so it adds nothing to the EPA payload length and takes no part
                // in the command string.
                return 0;
            }
        }

        public static uint ID_PropertyID
        {
            get
            {
                return 322;
            }
        }
        #endregion PropertyInfo

        #region Methods
        public virtual void SetDefaultValues()
        {
            // Assigns through the setters, so each default passes the same clamp and validation as
            // any other write and raises a change event when listeners are attached.
            GRAPHICEQ_7_ENABLE = 0;
            GRAPHICEQ_7_GAIN = new decimal(0, 0, 0, false, 2);
            ID = 0;
        }

        public void SetValues(CCM1OutputLineGRAPHICEQ_7 cm1outputlinegraphiceq_7)
        {
            // Copies ENABLE, GAIN and ID in that order through the setters. Unlike SetPayloadData
            // with isCopy set, this copies the ID as well.
            GRAPHICEQ_7_ENABLE = cm1outputlinegraphiceq_7.GRAPHICEQ_7_ENABLE;
            GRAPHICEQ_7_GAIN = cm1outputlinegraphiceq_7.GRAPHICEQ_7_GAIN;
            ID = cm1outputlinegraphiceq_7.ID;
        }

        public override bool Equals(object other)
        {
            if(other is CCM1OutputLineGRAPHICEQ_7)
            {
                // Compares the stored fields. Decimal equality is by value, so a GAIN of 12 equals
                // a GAIN of 12.00.
                return (_CM1OutputLineGRAPHICEQ_7.GRAPHICEQ_7_ENABLE == (((CCM1OutputLineGRAPHICEQ_7)other)._CM1OutputLineGRAPHICEQ_7.GRAPHICEQ_7_ENABLE))
                    && (_CM1OutputLineGRAPHICEQ_7.GRAPHICEQ_7_GAIN == (((CCM1OutputLineGRAPHICEQ_7)other)._CM1OutputLineGRAPHICEQ_7.GRAPHICEQ_7_GAIN))
                    && (_CM1OutputLineGRAPHICEQ_7.ID == (((CCM1OutputLineGRAPHICEQ_7)other)._CM1OutputLineGRAPHICEQ_7.ID));
            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidGRAPHICEQ_7_ENABLE(_CM1OutputLineGRAPHICEQ_7.GRAPHICEQ_7_ENABLE)
                || IsValidGRAPHICEQ_7_GAIN(_CM1OutputLineGRAPHICEQ_7.GRAPHICEQ_7_GAIN)
                || IsValidID(_CM1OutputLineGRAPHICEQ_7.ID);
        }
        
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool ret = true;

            uint bytesMemCopied = 0;
            // Layout written below: byte 0 holds ENABLE and bytes 1-4 hold GAIN as a 4-byte float.
            // The offset then advances by 4 * sizeof(Single) = 16, so ID fills bytes 17-20 and
            // uses the 21-byte buffer to its end. Bytes 5-16 stay zero.
            uint totalPayloadLength = 21;

            // Type 32 is the same value that SetPayloadData requires in the header before it reads
            // anything.
            C1Packet.InitPayload(out payload, (ushort)32, (byte)0x03);  // 0x03 is set flag

            try
            {
                payload.Payload = new byte[totalPayloadLength];

                payload.Payload[bytesMemCopied++] = _CM1OutputLineGRAPHICEQ_7.GRAPHICEQ_7_ENABLE;
                // GAIN is narrowed from decimal to float. Values on the 0.50 grid, such as -3.5,
                // convert exactly.
                Buffer.BlockCopy( BitConverter.GetBytes((float)_CM1OutputLineGRAPHICEQ_7.GRAPHICEQ_7_GAIN), 0, payload.Payload, (int)bytesMemCopied, 4);
                bytesMemCopied += 4 * sizeof(Single);
                Buffer.BlockCopy( BitConverter.GetBytes(_CM1OutputLineGRAPHICEQ_7.ID), 0, payload.Payload, (int)bytesMemCopied, sizeof(UInt32));
                bytesMemCopied += sizeof(UInt32);

                // Runs only after every field is written. An exception anywhere in the try block
                // makes the method return false.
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

            // A payload of any other type is rejected with false, and no field is touched.
            if (payload.Header.PayloadType == (ushort)32)
            {
                try
                {
                    // Silences per-field events for this load. The flag is restored below on
                    // success and in the catch.
                    if (!sendNotifications)
                        _SendNotification = false;
                    uint bytesMemCopied = 0;

                    GRAPHICEQ_7_ENABLE = payload.Payload[bytesMemCopied++];
                    // The float read at offset 1 is converted to decimal and goes through the GAIN
                    // setter, so an out-of-range value is clamped and an off-grid value is
                    // ignored, as with any other write.
                    GRAPHICEQ_7_GAIN = (Decimal)BitConverter.ToSingle(payload.Payload, (int)bytesMemCopied);
                    // Skips 16 bytes so that ID is read from offset 17, the place where
                    // GetPayloadData writes it.
                    bytesMemCopied += 4 * sizeof(Single);
                    // With isCopy true the ID is left unchanged, so loading another block's
                    // payload keeps this block's own ID.
                    if( !isCopy )
                        ID = BitConverter.ToUInt32(payload.Payload, (int)bytesMemCopied);
                    bytesMemCopied += sizeof(UInt32);
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // One event named after the whole block replaces the per-field events
                        // suppressed above.
                        OnPropertyChanged("CM1OutputLineGRAPHICEQ_7");
                    }
                }
                catch
                {
                    // A payload too short for one of the reads throws here. Fields assigned before
                    // the throw keep their new values, and the flag is turned back on so later
                    // changes still notify.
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
        
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is sub-block 41 followed by the ID; for example, ID 7 gives 41,7, with a
            // trailing comma.
            string temp = string.Format("{0},{1},", (ushort)41, ID);
            GetEPAConfigString(temp, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends one CRLF-terminated line per parameter: prefix, sub-block 41, parameter
            // number, value. With prefix 41,7, plus ENABLE 1 and GAIN -3.5, the lines are
            // 41,7,41,1,1 and 41,7,41,2,-3.5, added after whatever configString already holds.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)41, (ushort)1, GRAPHICEQ_7_ENABLE);
            // Invariant culture keeps the period as the decimal separator for GAIN whatever the
            // locale of the machine.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)41, (ushort)2, GRAPHICEQ_7_GAIN);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString rather than appending to it, producing for example 41,7 for ID
            // 7.
            configString = string.Format("{0},{1}", (ushort)41, ID);
        }
        
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // If they are the same block..
            if (subBlockNumber == (ushort) 41) 
            {
                // Parameter 1 is ENABLE and parameter 2 is GAIN. Any other number, or a different
                // sub-block, leaves macrostring unchanged.
                switch(parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, GRAPHICEQ_7_ENABLE);
                        break;
                    case 2:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GRAPHICEQ_7_GAIN);
                        break;
                }                                                    
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 3 + 6 + 0 = 9, so payloadLength becomes the string 9.
            uint total = GRAPHICEQ_7_ENABLE_MaxParameterSize + GRAPHICEQ_7_GAIN_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", total);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {            
            // Appends ENABLE and then GAIN, each converted with its maximum width and the length
            // of its current text. SetEPACommandPayload reads them back in this same order.
            payload += C1Packet.ConvertNumberToString(GRAPHICEQ_7_ENABLE, GRAPHICEQ_7_ENABLE_MaxParameterSize, GRAPHICEQ_7_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GRAPHICEQ_7_GAIN, GRAPHICEQ_7_GAIN_MaxParameterSize, GRAPHICEQ_7_GAIN.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // Shared cursor: each ConvertStringToNumber call advances it past the field it read,
            // so the read order must match the order GetEPACommandPayload writes.
            int i = 0;
            
            // Convert.ToByte throws OverflowException for a value outside 0-255. Values from 3 to
            // 255 pass the conversion and the setter clamps them to 2.
            GRAPHICEQ_7_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref i, GRAPHICEQ_7_ENABLE_MaxParameterSize));
            GRAPHICEQ_7_GAIN = C1Packet.ConvertStringToNumber(payload, ref i, GRAPHICEQ_7_GAIN_MaxParameterSize);
        }

        protected bool IsValidGRAPHICEQ_7_ENABLE(byte graphiceq_7_enable)
        {
            bool valid = true;

            // Accepts 0, 1 and 2. Because the setter clamps first, a value reaching this check
            // from the setter is always within that range.
            if(graphiceq_7_enable < 0 || graphiceq_7_enable > 2)
            {
                valid = false;
            }
            else if( (graphiceq_7_enable % 1) != 0 && graphiceq_7_enable != 2 )
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidGRAPHICEQ_7_GAIN(Decimal graphiceq_7_gain)
        {
            bool valid = true;

            // Works in thousandths: gain * 1000, rounded to Int64, must lie between -12000 and
            // 12000, since 1200000 at scale 2 is 12000. For example, 12.00 gives 12000 and passes,
            // while 12.5 would give 12500 and fail.
            if( Convert.ToInt64(graphiceq_7_gain * 1000) < Convert.ToInt64(new decimal(1200000, 0, 0, true, 2)) || Convert.ToInt64(graphiceq_7_gain * 1000) > Convert.ToInt64(new decimal(1200000, 0, 0, false, 2)) )
            {
                valid = false;
            }
            else if( (Convert.ToInt64(graphiceq_7_gain * 1000) % Convert.ToInt64(new decimal(50000, 0, 0, false, 2))) != 0 && graphiceq_7_gain != new decimal(1200, 0, 0, false, 2) )
            {
                // Reached when gain * 1000 is not a multiple of 500, since 50000 at scale 2 is
                // 500. For example, 3.5 gives 3500 and passes, while 3.25 gives 3250 with
                // remainder 250 and ends here.
                valid = false;
            }
            return valid;
        }

        protected bool IsValidID(uint id)
        {
            bool valid = true;

            // For a uint only the upper bound can fail, so any value above 4294967040 is rejected.
            if(id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else if( (id % 1) != 0 && id != 4294967040 )
            {
                valid = false;
            }
            return valid;
        }
        #endregion Methods
        #region Notification

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Raised only when there is at least one subscriber and notifications are enabled.
            // Events fired while SetPayloadData has them off are dropped, not queued.
            if (this.PropertyChanged != null && _SendNotification)
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
                
        #endregion Notification
    }
}
