/*
 * Holds three settings, a hold time of 1 to 5, a blink count of 0 to 60 and a uint ID capped at
 * 0xffffff00. It converts them to and from a 6-byte C1Packet payload of type 55 and
 * comma-separated EPA text addressed as block 16. All field writes go through the property
 * setters, which clamp into range, check the value with the matching IsValid method and raise
 * PropertyChanged. The static metadata members give the limits, defaults, parameter numbers and
 * field widths that the setters, validators and EPA methods rely on. SetPayloadData shares the
 * _SendNotification flag with OnPropertyChanged so it can replace per-field events with one
 * summary event.
 */
namespace GardeLor
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    public class CBoxDevLOCATE_BUTTON : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing struct for all three properties. Only the setters assign it, so its values lie
        /// within the clamped ranges.
        /// </summary>
        private SBoxDevLOCATE_BUTTON _BoxDevLOCATE_BUTTON;
        /// <summary>
        /// Read by OnPropertyChanged. SetPayloadData clears it during a silent load and sets it
        /// back to true afterwards, including after a caught exception.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// The struct starts zeroed, so SetDefaultValues must run to raise hold time to its minimum
        /// of 1 and set blinks to 2.
        /// </summary>
        public CBoxDevLOCATE_BUTTON()
        {
            this.SetDefaultValues();
        }

        /// <summary>
        /// Starts from defaults, then copies the source's three values through the setters. A null
        /// source throws from SetValues.
        /// </summary>
        public CBoxDevLOCATE_BUTTON(CBoxDevLOCATE_BUTTON boxdevlocate_button)
            : this()
        {
            this.SetValues(boxdevlocate_button);
        }

        ~CBoxDevLOCATE_BUTTON()
        {
        }
        public byte LOCATE_BUTTON_HOLD_TIME
        {
            get
            {
                return this._BoxDevLOCATE_BUTTON.LOCATE_BUTTON_HOLD_TIME;
            }
            // Clamps into 1..5 before validating, so 0 becomes 1 and 9 becomes 5, and no byte
            // value is rejected. An accepted write raises an event even if the value is unchanged.
            set
            {
                byte locate_button_hold_time = value;
                if (locate_button_hold_time > 5)
                {
                    locate_button_hold_time = 5;
                }
                if (locate_button_hold_time < 1)
                {
                    locate_button_hold_time = 1;
                }
                if (this.IsValidLOCATE_BUTTON_HOLD_TIME(locate_button_hold_time))
                {
                    this._BoxDevLOCATE_BUTTON.LOCATE_BUTTON_HOLD_TIME = locate_button_hold_time;
                    this.OnPropertyChanged("LOCATE_BUTTON_HOLD_TIME");
                }
            }
        }
        public byte LOCATE_BUTTON_BLINKS
        {
            get
            {
                return this._BoxDevLOCATE_BUTTON.LOCATE_BUTTON_BLINKS;
            }
            // Clamps anything above 60 down to 60, so 200 becomes 60. Unlike hold time, 0 is a
            // valid value here.
            set
            {
                byte locate_button_blinks = value;
                if (locate_button_blinks > 60)
                {
                    locate_button_blinks = 60;
                }
                if (locate_button_blinks < 0)
                {
                    locate_button_blinks = 0;
                }
                if (this.IsValidLOCATE_BUTTON_BLINKS(locate_button_blinks))
                {
                    this._BoxDevLOCATE_BUTTON.LOCATE_BUTTON_BLINKS = locate_button_blinks;
                    this.OnPropertyChanged("LOCATE_BUTTON_BLINKS");
                }
            }
        }
        public uint ID
        {
            get
            {
                return this._BoxDevLOCATE_BUTTON.ID;
            }
            // Values above 0xffffff00 are lowered to that maximum. The ID has no EPA width and
            // travels only in the binary payload and the config prefix.
            set
            {
                uint id = value;
                if (id > 0xffffff00)
                {
                    id = 0xffffff00;
                }
                if (id < 0)
                {
                    id = 0;
                }
                if (this.IsValidID(id))
                {
                    this._BoxDevLOCATE_BUTTON.ID = id;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        public static byte LOCATE_BUTTON_HOLD_TIME_Max
        {
            get
            {
                return 5;
            }
        }
        public static byte LOCATE_BUTTON_HOLD_TIME_Min
        {
            get
            {
                return 1;
            }
        }
        public static byte LOCATE_BUTTON_HOLD_TIME_Default
        {
            get
            {
                return 1;
            }
        }
        public static byte LOCATE_BUTTON_HOLD_TIME_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte LOCATE_BUTTON_HOLD_TIME_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static bool LOCATE_BUTTON_HOLD_TIME_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint LOCATE_BUTTON_HOLD_TIME_ArrayCount
        {
            get
            {
                return 0;
            }
        }
                
        public static string LOCATE_BUTTON_HOLD_TIME_Description
        {
            get
            {
                return "HOLD_TIME";
            }
        }
        
        /// <summary>
        /// Parameter 1 within block 16. GetEPAConfigString and GetEPAMacroString use the same
        /// number for hold time.
        /// </summary>
        public static uint LOCATE_BUTTON_HOLD_TIME_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        
        /// <summary>
        /// Width of 3 characters in the EPA command payload. With blinks' 3 and ID's 0,
        /// GetEPAPayloadLength reports a total of 6.
        /// </summary>
        public static uint LOCATE_BUTTON_HOLD_TIME_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint LOCATE_BUTTON_HOLD_TIME_PropertyID
        {
            get
            {
                return 142;
            }
        }

        public static byte LOCATE_BUTTON_BLINKS_Max
        {
            get
            {
                return 60;
            }
        }
        public static byte LOCATE_BUTTON_BLINKS_Min
        {
            get
            {
                return 0;
            }
        }
        public static byte LOCATE_BUTTON_BLINKS_Default
        {
            get
            {
                return 2;
            }
        }
        public static byte LOCATE_BUTTON_BLINKS_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte LOCATE_BUTTON_BLINKS_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static bool LOCATE_BUTTON_BLINKS_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint LOCATE_BUTTON_BLINKS_ArrayCount
        {
            get
            {
                return 0;
            }
        }
                
        public static string LOCATE_BUTTON_BLINKS_Description
        {
            get
            {
                return "BLINKS";
            }
        }
        
        /// <summary>
        /// Parameter 2 within block 16, matching the second config line and the second macro case.
        /// </summary>
        public static uint LOCATE_BUTTON_BLINKS_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        
        public static uint LOCATE_BUTTON_BLINKS_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint LOCATE_BUTTON_BLINKS_PropertyID
        {
            get
            {
                return 143;
            }
        }

        public static uint ID_Max
        {
            get
            {
                return 0xffffff00;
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
        
        /// <summary>
        /// A width of 0 adds nothing to the EPA payload length, and ID is not written into the EPA
        /// command payload.
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get
            {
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


        /// <summary>
        /// Applies 1, 2 and 0 through the setters in declaration order, each validated like
        /// external input.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            LOCATE_BUTTON_HOLD_TIME = CBoxDevLOCATE_BUTTON.LOCATE_BUTTON_HOLD_TIME_Default;
            LOCATE_BUTTON_BLINKS = CBoxDevLOCATE_BUTTON.LOCATE_BUTTON_BLINKS_Default;
            ID = CBoxDevLOCATE_BUTTON.ID_Default;
        }

        /// <summary>
        /// Copies field by field through the setters rather than copying the struct, so the target
        /// raises one event per field when a handler is attached.
        /// </summary>
        public void SetValues(CBoxDevLOCATE_BUTTON boxdevlocate_button)
        {
            LOCATE_BUTTON_HOLD_TIME = boxdevlocate_button.LOCATE_BUTTON_HOLD_TIME;
            LOCATE_BUTTON_BLINKS = boxdevlocate_button.LOCATE_BUTTON_BLINKS;
            ID = boxdevlocate_button.ID;
        }

        /// <summary>
        /// Pack = 1 lays out the two bytes and the uint with no padding: 6 bytes, in the payload's
        /// order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct SBoxDevLOCATE_BUTTON
        {
            public byte LOCATE_BUTTON_HOLD_TIME;
            public byte LOCATE_BUTTON_BLINKS;
            public uint ID;
        }

        /// <summary>
        /// Value equality across all three fields. GetHashCode combines the same fields, so equal
        /// instances hash alike.
        /// </summary>
        public override Boolean Equals(Object other)
        {
            return other is CBoxDevLOCATE_BUTTON &&
                    this._BoxDevLOCATE_BUTTON.LOCATE_BUTTON_HOLD_TIME == ((CBoxDevLOCATE_BUTTON)other)._BoxDevLOCATE_BUTTON.LOCATE_BUTTON_HOLD_TIME &&
                    this._BoxDevLOCATE_BUTTON.LOCATE_BUTTON_BLINKS == ((CBoxDevLOCATE_BUTTON)other)._BoxDevLOCATE_BUTTON.LOCATE_BUTTON_BLINKS &&
                    this._BoxDevLOCATE_BUTTON.ID == ((CBoxDevLOCATE_BUTTON)other)._BoxDevLOCATE_BUTTON.ID;
        }

        /// <summary>
        /// XORs hold time, blinks shifted into the second byte, and the ID cast to int. Unchecked
        /// lets IDs above int.MaxValue wrap, so 0xffffff00 becomes -256. Hold 3, blinks 2 and ID 0
        /// give 3 ^ 512 = 515.
        /// </summary>
        public override int GetHashCode()
        {
            return unchecked(this._BoxDevLOCATE_BUTTON.LOCATE_BUTTON_HOLD_TIME ^ (this._BoxDevLOCATE_BUTTON.LOCATE_BUTTON_BLINKS << 8) ^ (int)this._BoxDevLOCATE_BUTTON.ID);
        }

        public virtual bool IsValid()
        {
            return IsValidLOCATE_BUTTON_HOLD_TIME(_BoxDevLOCATE_BUTTON.LOCATE_BUTTON_HOLD_TIME) ||
                    IsValidLOCATE_BUTTON_BLINKS(_BoxDevLOCATE_BUTTON.LOCATE_BUTTON_BLINKS) ||
                    IsValidID(_BoxDevLOCATE_BUTTON.ID);
        }

        /// <summary>
        /// Writes hold time to byte 0, blinks to byte 1 and the ID to bytes 2 to 5 in
        /// BitConverter's byte order. With hold 3, blinks 2 and ID 7 on a little-endian machine the
        /// payload is 03 02 07 00 00 00. Any exception inside the try makes the method return
        /// false.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool returnValue = true;
            C1Packet.InitPayload(out payload, 55, 3);
            try
            {
                UInt32 index = 0;

                UInt32 needSize = 6;
                payload.Payload = new byte[needSize];


                payload.Payload[index++] = (byte)(_BoxDevLOCATE_BUTTON.LOCATE_BUTTON_HOLD_TIME);
                payload.Payload[index++] = (byte)(_BoxDevLOCATE_BUTTON.LOCATE_BUTTON_BLINKS);
                // CopyTo writes the four bytes starting at index 2, and index then moves past them
                // to 6, the array's length.
                BitConverter.GetBytes(_BoxDevLOCATE_BUTTON.ID).CopyTo(payload.Payload, index);
                index += 4;


                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                returnValue = false;
            }
            return returnValue;
        }

        /// <summary>
        /// Rejects any payload type other than 55 with false. Bytes 0 and 1 go through the setters
        /// and are clamped, so a hold time of 0 becomes 1. When isCopy is true the ID bytes are
        /// neither read nor needed, so a 2-byte payload succeeds and the current ID is kept. A
        /// shorter array throws inside the try, false is returned, and any field already set stays
        /// changed.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool returnValue = true;
            if (payload.Header.PayloadType == 55)
            {
                try
                {
                    // Silences per-field events so listeners see one summary event at the end
                    // instead of up to three.
                    if (!sendNotifications)
                        _SendNotification = false;


                    UInt32 index = 0;

                    LOCATE_BUTTON_HOLD_TIME = (byte)(payload.Payload[index++]);
                    LOCATE_BUTTON_BLINKS = (byte)(payload.Payload[index++]);

                    if (!isCopy)
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // Raised only on the silent path, after the flag is restored, so
                        // OnPropertyChanged lets it through.
                        OnPropertyChanged("BoxDevLOCATE_BUTTON");
                    }
                }
                catch
                {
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

        /// <summary>
        /// The prefix is block number 16 and the ID, for example "16,7," for ID 7.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", 16, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends two lines, one per parameter. With prefix "16,7,", hold 3 and blinks 2, the
        /// added text is "16,7,16,1,3\r\n16,7,16,2,2\r\n", and the existing content of configString
        /// is kept.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString +=
                String.Format("{0}{1},{2},{3}\r\n",
                               configBeginning,
                               16,
                               1,
                               LOCATE_BUTTON_HOLD_TIME);
            configString +=
                String.Format("{0}{1},{2},{3}\r\n",
                               configBeginning,
                               16,
                               2,
                               LOCATE_BUTTON_BLINKS);
        }

        /// <summary>
        /// Replaces configString with "16,{ID}", unlike GetEPAConfigString, which appends.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 16, ID);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises nothing when no handler is attached or while _SendNotification is false.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Only block 16 is answered: parameter 1 yields "{prefix},{hold time}" and parameter 2
        /// yields "{prefix},{blinks}". Any other block or parameter number leaves macrostring
        /// unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string submacrostring = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 16)
            {
                switch (parameterNumber)
                {
                    case 1: macrostring = string.Format("{0},{1}", prefix, LOCATE_BUTTON_HOLD_TIME); break;
                    case 2: macrostring = string.Format("{0},{1}", prefix, LOCATE_BUTTON_BLINKS); break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            UInt32 length = 0;
            length += LOCATE_BUTTON_HOLD_TIME_MaxParameterSize +
                      LOCATE_BUTTON_BLINKS_MaxParameterSize +
                      ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends hold time, then blinks, each with its 3-character width and the length of its
        /// decimal text, for example 2 digits for 60. SetEPACommandPayload reads them back in the
        /// same order.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
            payload += C1Packet.ConvertNumberToString(LOCATE_BUTTON_HOLD_TIME, LOCATE_BUTTON_HOLD_TIME_MaxParameterSize, LOCATE_BUTTON_HOLD_TIME.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LOCATE_BUTTON_BLINKS, LOCATE_BUTTON_BLINKS_MaxParameterSize, LOCATE_BUTTON_BLINKS.ToString().Length);
        }

        /// <summary>
        /// index starts at 0 and is passed by reference to both reads, so the second read can
        /// continue where the first stopped. The widths must match those used by
        /// GetEPACommandPayload. Each result goes through Convert.ToByte, which throws for numbers
        /// outside 0..255, and then through the setter's clamp.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
            int index = 0;
            LOCATE_BUTTON_HOLD_TIME = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, LOCATE_BUTTON_HOLD_TIME_MaxParameterSize));
            LOCATE_BUTTON_BLINKS = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, LOCATE_BUTTON_BLINKS_MaxParameterSize));
        }

        /// <summary>
        /// Checks the range 1..5, then the step from Min with Increment 1, so any in-range value
        /// passes. Max is accepted even when off-step.
        /// </summary>
        protected bool IsValidLOCATE_BUTTON_HOLD_TIME(byte locate_button_hold_time)
        {
            bool returnValue = true;
            if ((locate_button_hold_time < CBoxDevLOCATE_BUTTON.LOCATE_BUTTON_HOLD_TIME_Min) || (locate_button_hold_time > CBoxDevLOCATE_BUTTON.LOCATE_BUTTON_HOLD_TIME_Max))
            {
                returnValue = false;
            }
            else if (((locate_button_hold_time - CBoxDevLOCATE_BUTTON.LOCATE_BUTTON_HOLD_TIME_Min) % CBoxDevLOCATE_BUTTON.LOCATE_BUTTON_HOLD_TIME_Increment != 0) &&
                     (locate_button_hold_time != CBoxDevLOCATE_BUTTON.LOCATE_BUTTON_HOLD_TIME_Max))
            {
                returnValue = false;
            }
            return returnValue;
        }

        /// <summary>
        /// Same range and step check for blinks, over 0..60.
        /// </summary>
        protected bool IsValidLOCATE_BUTTON_BLINKS(byte locate_button_blinks)
        {
            bool returnValue = true;
            if ((locate_button_blinks < CBoxDevLOCATE_BUTTON.LOCATE_BUTTON_BLINKS_Min) || (locate_button_blinks > CBoxDevLOCATE_BUTTON.LOCATE_BUTTON_BLINKS_Max))
            {
                returnValue = false;
            }
            else if (((locate_button_blinks - CBoxDevLOCATE_BUTTON.LOCATE_BUTTON_BLINKS_Min) % CBoxDevLOCATE_BUTTON.LOCATE_BUTTON_BLINKS_Increment != 0) &&
                     (locate_button_blinks != CBoxDevLOCATE_BUTTON.LOCATE_BUTTON_BLINKS_Max))
            {
                returnValue = false;
            }
            return returnValue;
        }

        /// <summary>
        /// Same range and step check for the ID, over 0..0xffffff00.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool returnValue = true;
            if ((id < CBoxDevLOCATE_BUTTON.ID_Min) || (id > CBoxDevLOCATE_BUTTON.ID_Max))
            {
                returnValue = false;
            }
            else if (((id - CBoxDevLOCATE_BUTTON.ID_Min) % CBoxDevLOCATE_BUTTON.ID_Increment != 0) &&
                     (id != CBoxDevLOCATE_BUTTON.ID_Max))
            {
                returnValue = false;
            }
            return returnValue;
        }
    }
}
