/*
 * Holds a two-field parameter block, a mute flag limited to 0 or 1 and a uint ID capped at
 * 0xffffff00. It moves the block between an in-memory struct, a binary C1Packet payload of type 40
 * and comma-separated EPA text. Every field write, including those from the constructors,
 * SetValues and SetPayloadData, goes through the property setters, which clamp the value into
 * range, validate it and raise PropertyChanged. The static _Max, _Min, _Default, _ParameterNumber
 * and _MaxParameterSize members supply the limits and widths that the setters, validators and EPA
 * methods read. SetPayloadData can silence per-field events through a shared flag and then raise
 * one summary event instead.
 */
namespace GardeLor
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    public class CBoxDevLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for both properties. Only the setters assign its fields, so its values
        /// stay within the ranges the validators accept.
        /// </summary>
        private SBoxDevLEVEL _BoxDevLEVEL;
        /// <summary>
        /// Gate checked by OnPropertyChanged. SetPayloadData clears it while loading a payload
        /// without notifications and sets it back to true on both the success and failure paths.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// Defaults are applied through the setters, and no handler can be attached yet, so no
        /// events are raised here. Because SetDefaultValues is virtual, a derived override runs
        /// before the derived constructor body.
        /// </summary>
        public CBoxDevLEVEL()
        {
            this.SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: defaults first, then each field of the source through the setters. A
        /// null source throws NullReferenceException from SetValues.
        /// </summary>
        public CBoxDevLEVEL(CBoxDevLEVEL boxdevlevel)
            : this()
        {
            this.SetValues(boxdevlevel);
        }

        ~CBoxDevLEVEL()
        {
        }
        public byte LEVEL_MUTEOP
        {
            get
            {
                return this._BoxDevLEVEL.LEVEL_MUTEOP;
            }
            // Clamps to 0..1 before validating, so out-of-range input is coerced instead of
            // rejected: 5 is stored as 1. An event is raised on each accepted write, even when the
            // value did not change.
            set
            {
                byte level_muteop = value;
                if (level_muteop > 1)
                {
                    level_muteop = 1;
                }
                if (level_muteop < 0)
                {
                    level_muteop = 0;
                }
                if (this.IsValidLEVEL_MUTEOP(level_muteop))
                {
                    this._BoxDevLEVEL.LEVEL_MUTEOP = level_muteop;
                    this.OnPropertyChanged("LEVEL_MUTEOP");
                }
            }
        }
        public uint ID
        {
            get
            {
                return this._BoxDevLEVEL.ID;
            }
            // Values above 0xffffff00 are cut down to that maximum, so 0xffffffff becomes
            // 0xffffff00. Every other value reaches IsValidID unchanged.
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
                    this._BoxDevLEVEL.ID = id;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        public static byte LEVEL_MUTEOP_Max
        {
            get
            {
                return 1;
            }
        }
        public static byte LEVEL_MUTEOP_Min
        {
            get
            {
                return 0;
            }
        }
        public static byte LEVEL_MUTEOP_Default
        {
            get
            {
                return 0;
            }
        }
        public static byte LEVEL_MUTEOP_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte LEVEL_MUTEOP_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static bool LEVEL_MUTEOP_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint LEVEL_MUTEOP_ArrayCount
        {
            get
            {
                return 0;
            }
        }
                
        public static string LEVEL_MUTEOP_Description
        {
            get
            {
                return "MUTEOP";
            }
        }
        
        /// <summary>
        /// Position of this field within block 1. GetEPAConfigString and GetEPAMacroString use the
        /// literal 1 that matches it.
        /// </summary>
        public static uint LEVEL_MUTEOP_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        
        /// <summary>
        /// Character width of this field in the EPA command payload. GetEPAPayloadLength adds it to
        /// ID's width of 0 to give 6.
        /// </summary>
        public static uint LEVEL_MUTEOP_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint LEVEL_MUTEOP_PropertyID
        {
            get
            {
                return 72;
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
        
        /// <summary>
        /// A ParameterNumber and MaxParameterSize of 0 keep ID out of the EPA command payload. It
        /// appears only in the binary payload and as the second item of the config prefix.
        /// </summary>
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
        /// Assigns through the setters, so each default is clamped and validated like any other
        /// input and raises an event if a handler is attached.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            LEVEL_MUTEOP = CBoxDevLEVEL.LEVEL_MUTEOP_Default;
            ID = CBoxDevLEVEL.ID_Default;
        }

        public void SetValues(CBoxDevLEVEL boxdevlevel)
        {
            LEVEL_MUTEOP = boxdevlevel.LEVEL_MUTEOP;
            ID = boxdevlevel.ID;
        }

        /// <summary>
        /// Pack = 1 removes padding, so the struct is 5 bytes, with its fields in the same order as
        /// the binary payload.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct SBoxDevLEVEL
        {
            public byte LEVEL_MUTEOP;
            public uint ID;
        }

        /// <summary>
        /// Compares the stored field values, not the reference, so two instances with the same mute
        /// flag and ID are equal.
        /// </summary>
        public override Boolean Equals(Object other)
        {
            return other is CBoxDevLEVEL &&
                    this._BoxDevLEVEL.LEVEL_MUTEOP == ((CBoxDevLEVEL)other)._BoxDevLEVEL.LEVEL_MUTEOP &&
                    this._BoxDevLEVEL.ID == ((CBoxDevLEVEL)other)._BoxDevLEVEL.ID;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidLEVEL_MUTEOP(_BoxDevLEVEL.LEVEL_MUTEOP) ||
                    IsValidID(_BoxDevLEVEL.ID);
        }

        /// <summary>
        /// Serialises to a 5-byte payload: byte 0 is the mute flag and bytes 1 to 4 are the ID in
        /// BitConverter's byte order. With mute 1 and ID 5 on a little-endian machine the bytes are
        /// 01 05 00 00 00. Any exception inside the try makes the method return false.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool returnValue = true;
            C1Packet.InitPayload(out payload, 40, 3);
            try
            {
                UInt32 index = 0;

                UInt32 needSize = 5;
                payload.Payload = new byte[needSize];


                payload.Payload[index++] = (byte)(_BoxDevLEVEL.LEVEL_MUTEOP);
                BitConverter.GetBytes(_BoxDevLEVEL.ID).CopyTo(payload.Payload, index);
                index += 4;


                // Runs after the bytes are written, so the computed length reflects the filled
                // array.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                returnValue = false;
            }
            return returnValue;
        }

        /// <summary>
        /// Accepts only payload type 40; any other type returns false with no field changed. Values
        /// pass through the setters, so a mute byte of 7 is stored as 1. With isCopy set, the ID
        /// bytes are skipped and the current ID is kept. If the array is too short, the exception
        /// is caught, the flag is restored and false is returned, but fields set before the failure
        /// keep their new values.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool returnValue = true;
            if (payload.Header.PayloadType == 40)
            {
                try
                {
                    if (!sendNotifications)
                        _SendNotification = false;


                    UInt32 index = 0;

                    LEVEL_MUTEOP = (byte)(payload.Payload[index++]);

                    if (!isCopy)
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;

                    // Per-field events were suppressed, so one event named after the block tells
                    // listeners that several properties may have changed together.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("BoxDevLEVEL");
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
        /// Builds the prefix "1,{ID}," and appends one line, so ID 5 with mute 1 yields
        /// "1,5,1,1,1\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", 1, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends rather than replaces, so callers can collect the lines of several blocks in one
        /// string. After the prefix come block number 1, parameter number 1 and the mute value.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString +=
                String.Format("{0}{1},{2},{3}\r\n",
                               configBeginning,
                               1,
                               1,
                               LEVEL_MUTEOP);
        }

        /// <summary>
        /// Overwrites configString with just the block number and the ID, for example "1,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 1, ID);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Only block 1, parameter 1 is handled, and it sets macrostring to "{prefix},{mute}". Any
        /// other pair leaves macrostring as it was.
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string submacrostring = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 1 && parameterNumber == 1)                macrostring = string.Format("{0},{1}", prefix, LEVEL_MUTEOP);
        }

        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            UInt32 length = 0;
            length += LEVEL_MUTEOP_MaxParameterSize +
                      ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends the mute value with its 6-character field width and the length of its decimal
        /// text, which is 1 for both 0 and 1.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
            payload += C1Packet.ConvertNumberToString(LEVEL_MUTEOP, LEVEL_MUTEOP_MaxParameterSize, LEVEL_MUTEOP.ToString().Length);
        }

        /// <summary>
        /// Reads the mute value from the start of the text with the same 6-character width that
        /// GetEPACommandPayload writes. The result goes through the setter, and a number outside
        /// 0..255 makes Convert.ToByte throw.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
            int index = 0;
            LEVEL_MUTEOP = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, LEVEL_MUTEOP_MaxParameterSize));
        }

        /// <summary>
        /// Rejects values outside Min..Max, then rejects values that are not a whole Increment step
        /// from Min unless they equal Max. With Increment 1 the step test never fails, so only the
        /// range matters.
        /// </summary>
        protected bool IsValidLEVEL_MUTEOP(byte level_muteop)
        {
            bool returnValue = true;
            if ((level_muteop < CBoxDevLEVEL.LEVEL_MUTEOP_Min) || (level_muteop > CBoxDevLEVEL.LEVEL_MUTEOP_Max))
            {
                returnValue = false;
            }
            else if (((level_muteop - CBoxDevLEVEL.LEVEL_MUTEOP_Min) % CBoxDevLEVEL.LEVEL_MUTEOP_Increment != 0) &&
                     (level_muteop != CBoxDevLEVEL.LEVEL_MUTEOP_Max))
            {
                returnValue = false;
            }
            return returnValue;
        }

        /// <summary>
        /// Same two-step range and step check as IsValidLEVEL_MUTEOP, against 0..0xffffff00 with
        /// step 1.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool returnValue = true;
            if ((id < CBoxDevLEVEL.ID_Min) || (id > CBoxDevLEVEL.ID_Max))
            {
                returnValue = false;
            }
            else if (((id - CBoxDevLEVEL.ID_Min) % CBoxDevLEVEL.ID_Increment != 0) &&
                     (id != CBoxDevLEVEL.ID_Max))
            {
                returnValue = false;
            }
            return returnValue;
        }
    }
}
