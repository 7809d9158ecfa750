/*
 * Holds one level block's settings (a gain, a mute byte, maximum and minimum gains, a numeric ID
 * and a label) in a private struct and exposes each through a property whose setter clamps to
 * static limits, checks the step grid and then raises PropertyChanged. The values travel three
 * ways: a binary payload of type 1549 built by GetPayloadData and read back by SetPayloadData,
 * comma-separated config and macro text keyed by sub-block 1 and parameter numbers 1, 2, 5 and 6,
 * and a command string whose field order must match between GetEPACommandPayload and
 * SetEPACommandPayload. Every inbound path assigns through the setters, so loaded values obey the
 * same clamping and validation as direct assignments. The _SendNotification flag lets a bulk
 * payload load replace per-property events with one summary event.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using Common;

namespace AlmeLia
{
    public class CTIMP017PLinkOutLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for all six values. Being a struct, it is copied by value, and its Label
        /// starts as null until the constructor assigns it.
        /// </summary>
        private STIMP017PLinkOutLEVEL _TIMP017PLinkOutLEVEL;
        /// <summary>
        /// Gate checked by OnPropertyChanged. Only SetPayloadData turns it off, and it turns it
        /// back on before returning on both the success and the exception path.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// Gives the struct's Label an empty string directly, without the setter, and then runs
        /// SetDefaultValues. Because SetDefaultValues is virtual, a derived override runs here
        /// before any derived constructor body has run.
        /// </summary>
        public CTIMP017PLinkOutLEVEL()
        {
            _TIMP017PLinkOutLEVEL.Label = String.Empty;

            SetDefaultValues();     
        }

        /// <summary>
        /// Runs the default constructor first, then copies the source through the public setters,
        /// so each copied value is clamped and validated again. A null argument throws when
        /// SetValues reads its first property.
        /// </summary>
        public CTIMP017PLinkOutLEVEL(CTIMP017PLinkOutLEVEL timp017plinkoutlevel)
            : this()
        {
            SetValues(timp017plinkoutlevel);
        }

        ~CTIMP017PLinkOutLEVEL()
        {
            //Destructor
        }

        #region Properties

        /// <summary>
        /// The setter clamps first, so an out-of-range value is stored as the nearest limit (25
        /// becomes 20, -70 becomes -65). A value that is in range but off the 0.5 grid, such as
        /// 0.3, fails the validity check and is dropped silently: the old value stays and no event
        /// fires.
        /// </summary>
        public decimal TIMP017PLinkOutLEVEL_LEVEL_GAIN
        {
            get { return _TIMP017PLinkOutLEVEL.TIMP017PLinkOutLEVEL_LEVEL_GAIN; }
            set 
            {
                decimal newValue = value;
                if (newValue > TIMP017PLinkOutLEVEL_LEVEL_GAIN_Max)
                {
                    newValue = TIMP017PLinkOutLEVEL_LEVEL_GAIN_Max;
                }
                if (newValue < TIMP017PLinkOutLEVEL_LEVEL_GAIN_Min)
                {
                    newValue = TIMP017PLinkOutLEVEL_LEVEL_GAIN_Min;
                }

                if (IsValidTIMP017PLinkOutLEVEL_LEVEL_GAIN(newValue))
                {
                    _TIMP017PLinkOutLEVEL.TIMP017PLinkOutLEVEL_LEVEL_GAIN = newValue;
                    OnPropertyChanged("TIMP017PLinkOutLEVEL_LEVEL_GAIN");
                }
            }
        }

        /// <summary>
        /// The byte can never be below the minimum of 0, and anything above 2 is stored as 2. With
        /// an increment of 1, every value from 0 to 2 passes the check.
        /// </summary>
        public byte TIMP017PLinkOutLEVEL_LEVEL_MUTE
        {
            get { return _TIMP017PLinkOutLEVEL.TIMP017PLinkOutLEVEL_LEVEL_MUTE; }
            set 
            {
                byte newValue = value;
                if (newValue > TIMP017PLinkOutLEVEL_LEVEL_MUTE_Max)
                {
                    newValue = TIMP017PLinkOutLEVEL_LEVEL_MUTE_Max;
                }
                if (newValue < TIMP017PLinkOutLEVEL_LEVEL_MUTE_Min)
                {
                    newValue = TIMP017PLinkOutLEVEL_LEVEL_MUTE_Min;
                }

                if (IsValidTIMP017PLinkOutLEVEL_LEVEL_MUTE(newValue))
                {
                    _TIMP017PLinkOutLEVEL.TIMP017PLinkOutLEVEL_LEVEL_MUTE = newValue;
                    OnPropertyChanged("TIMP017PLinkOutLEVEL_LEVEL_MUTE");
                }
            }
        }

        /// <summary>
        /// Shares the gain's range and 0.5 grid and defaults to the top of the range. Neither this
        /// setter nor the MIN_GAIN setter compares the two values, so a maximum below the minimum
        /// is accepted.
        /// </summary>
        public decimal TIMP017PLinkOutLEVEL_LEVEL_MAX_GAIN
        {
            get { return _TIMP017PLinkOutLEVEL.TIMP017PLinkOutLEVEL_LEVEL_MAX_GAIN; }
            set 
            {
                decimal newValue = value;
                if (newValue > TIMP017PLinkOutLEVEL_LEVEL_MAX_GAIN_Max)
                {
                    newValue = TIMP017PLinkOutLEVEL_LEVEL_MAX_GAIN_Max;
                }
                if (newValue < TIMP017PLinkOutLEVEL_LEVEL_MAX_GAIN_Min)
                {
                    newValue = TIMP017PLinkOutLEVEL_LEVEL_MAX_GAIN_Min;
                }

                if (IsValidTIMP017PLinkOutLEVEL_LEVEL_MAX_GAIN(newValue))
                {
                    _TIMP017PLinkOutLEVEL.TIMP017PLinkOutLEVEL_LEVEL_MAX_GAIN = newValue;
                    OnPropertyChanged("TIMP017PLinkOutLEVEL_LEVEL_MAX_GAIN");
                }
            }
        }

        /// <summary>
        /// Defaults to the bottom of the shared range, -65. Clamping and grid rules are the same as
        /// for the other two gain properties.
        /// </summary>
        public decimal TIMP017PLinkOutLEVEL_LEVEL_MIN_GAIN
        {
            get { return _TIMP017PLinkOutLEVEL.TIMP017PLinkOutLEVEL_LEVEL_MIN_GAIN; }
            set 
            {
                decimal newValue = value;
                if (newValue > TIMP017PLinkOutLEVEL_LEVEL_MIN_GAIN_Max)
                {
                    newValue = TIMP017PLinkOutLEVEL_LEVEL_MIN_GAIN_Max;
                }
                if (newValue < TIMP017PLinkOutLEVEL_LEVEL_MIN_GAIN_Min)
                {
                    newValue = TIMP017PLinkOutLEVEL_LEVEL_MIN_GAIN_Min;
                }

                if (IsValidTIMP017PLinkOutLEVEL_LEVEL_MIN_GAIN(newValue))
                {
                    _TIMP017PLinkOutLEVEL.TIMP017PLinkOutLEVEL_LEVEL_MIN_GAIN = newValue;
                    OnPropertyChanged("TIMP017PLinkOutLEVEL_LEVEL_MIN_GAIN");
                }
            }
        }

        /// <summary>
        /// Clamped to the range 0 to ID_Max. With an increment of 1, every clamped value passes, so
        /// each assignment is stored and raises an event.
        /// </summary>
        public uint ID
        {
            get { return _TIMP017PLinkOutLEVEL.ID; }
            set 
            {
                uint newValue = value;
                if (newValue > ID_Max)
                {
                    newValue = ID_Max;
                }
                if (newValue < ID_Min)
                {
                    newValue = ID_Min;
                }

                if (IsValidID(newValue))
                {
                    _TIMP017PLinkOutLEVEL.ID = newValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// The label is not clamped or truncated. A null label or one longer than 255 characters is
        /// rejected, and the previous label stays.
        /// </summary>
        public string Label
        {
            get { return _TIMP017PLinkOutLEVEL.Label; }
            set
            {
                string newValue = value; 
                
                if (IsValidLabel(newValue))
                {
                    _TIMP017PLinkOutLEVEL.Label = newValue;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// Per-field metadata. In this class the setters read Max and Min, the validators read
        /// Increment, and GetEPAPayloadLength and the EPA command methods read MaxParameterSize.
        /// The ParameterNumber values 1, 2, 5 and 6 match the numbers hard-coded in the config and
        /// macro string methods.
        /// </summary>
        public static decimal TIMP017PLinkOutLEVEL_LEVEL_GAIN_Max { get { return 20.000M; } }
        public static decimal TIMP017PLinkOutLEVEL_LEVEL_GAIN_Min { get { return -65.000M; } }
        public static decimal TIMP017PLinkOutLEVEL_LEVEL_GAIN_Default { get { return 0.000M; } }
        public static decimal TIMP017PLinkOutLEVEL_LEVEL_GAIN_Increment { get { return .500M; } }
        public static byte TIMP017PLinkOutLEVEL_LEVEL_GAIN_Precision { get { return 1; } }
        public static bool TIMP017PLinkOutLEVEL_LEVEL_GAIN_ReadOnly { get { return false; } }
        public static uint TIMP017PLinkOutLEVEL_LEVEL_GAIN_ArrayCount { get { return 0; } }
        public static string TIMP017PLinkOutLEVEL_LEVEL_GAIN_Description { get { return @"GAIN"; } }
        public static uint TIMP017PLinkOutLEVEL_LEVEL_GAIN_ParameterNumber { get { return 1; } }
        public static uint TIMP017PLinkOutLEVEL_LEVEL_GAIN_MaxParameterSize { get { return 8; } }
        public static uint TIMP017PLinkOutLEVEL_LEVEL_GAIN_PropertyID { get { return 942; } }
        
        public static byte TIMP017PLinkOutLEVEL_LEVEL_MUTE_Max { get { return 2; } }
        public static byte TIMP017PLinkOutLEVEL_LEVEL_MUTE_Min { get { return 0; } }
        public static byte TIMP017PLinkOutLEVEL_LEVEL_MUTE_Default { get { return 0; } }
        public static byte TIMP017PLinkOutLEVEL_LEVEL_MUTE_Increment { get { return 1; } }
        public static byte TIMP017PLinkOutLEVEL_LEVEL_MUTE_Precision { get { return 1; } }
        public static bool TIMP017PLinkOutLEVEL_LEVEL_MUTE_ReadOnly { get { return false; } }
        public static uint TIMP017PLinkOutLEVEL_LEVEL_MUTE_ArrayCount { get { return 0; } }
        public static string TIMP017PLinkOutLEVEL_LEVEL_MUTE_Description { get { return @"MUTE"; } }
        public static uint TIMP017PLinkOutLEVEL_LEVEL_MUTE_ParameterNumber { get { return 2; } }
        public static uint TIMP017PLinkOutLEVEL_LEVEL_MUTE_MaxParameterSize { get { return 8; } }
        public static uint TIMP017PLinkOutLEVEL_LEVEL_MUTE_PropertyID { get { return 943; } }
        
        public static decimal TIMP017PLinkOutLEVEL_LEVEL_MAX_GAIN_Max { get { return 20.000M; } }
        public static decimal TIMP017PLinkOutLEVEL_LEVEL_MAX_GAIN_Min { get { return -65.000M; } }
        public static decimal TIMP017PLinkOutLEVEL_LEVEL_MAX_GAIN_Default { get { return 20.000M; } }
        public static decimal TIMP017PLinkOutLEVEL_LEVEL_MAX_GAIN_Increment { get { return .500M; } }
        public static byte TIMP017PLinkOutLEVEL_LEVEL_MAX_GAIN_Precision { get { return 1; } }
        public static bool TIMP017PLinkOutLEVEL_LEVEL_MAX_GAIN_ReadOnly { get { return false; } }
        public static uint TIMP017PLinkOutLEVEL_LEVEL_MAX_GAIN_ArrayCount { get { return 0; } }
        public static string TIMP017PLinkOutLEVEL_LEVEL_MAX_GAIN_Description { get { return @"MAX_GAIN"; } }
        public static uint TIMP017PLinkOutLEVEL_LEVEL_MAX_GAIN_ParameterNumber { get { return 5; } }
        public static uint TIMP017PLinkOutLEVEL_LEVEL_MAX_GAIN_MaxParameterSize { get { return 6; } }
        public static uint TIMP017PLinkOutLEVEL_LEVEL_MAX_GAIN_PropertyID { get { return 944; } }
        
        public static decimal TIMP017PLinkOutLEVEL_LEVEL_MIN_GAIN_Max { get { return 20.000M; } }
        public static decimal TIMP017PLinkOutLEVEL_LEVEL_MIN_GAIN_Min { get { return -65.000M; } }
        public static decimal TIMP017PLinkOutLEVEL_LEVEL_MIN_GAIN_Default { get { return -65.000M; } }
        public static decimal TIMP017PLinkOutLEVEL_LEVEL_MIN_GAIN_Increment { get { return .500M; } }
        public static byte TIMP017PLinkOutLEVEL_LEVEL_MIN_GAIN_Precision { get { return 1; } }
        public static bool TIMP017PLinkOutLEVEL_LEVEL_MIN_GAIN_ReadOnly { get { return false; } }
        public static uint TIMP017PLinkOutLEVEL_LEVEL_MIN_GAIN_ArrayCount { get { return 0; } }
        public static string TIMP017PLinkOutLEVEL_LEVEL_MIN_GAIN_Description { get { return @"MIN_GAIN"; } }
        public static uint TIMP017PLinkOutLEVEL_LEVEL_MIN_GAIN_ParameterNumber { get { return 6; } }
        public static uint TIMP017PLinkOutLEVEL_LEVEL_MIN_GAIN_MaxParameterSize { get { return 6; } }
        public static uint TIMP017PLinkOutLEVEL_LEVEL_MIN_GAIN_PropertyID { get { return 945; } }

        /// <summary>
        /// Upper clamp for ID in the setter and in IsValidID.
        /// </summary>
        public static uint ID_Max { get { return 4294967040; } }
        public static uint ID_Min { get { return 0; } }
        public static uint ID_Default { get { return 0; } }
        public static uint ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return @""; } }
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 1582; } }

        /// <summary>
        /// For Label, Max and Min bound the string length checked in IsValidLabel, not a numeric
        /// value.
        /// </summary>
        public static uint Label_Max { get { return 255; } }
        public static uint Label_Min { get { return 0; } }
        public static uint Label_Default { get { return 0; } }
        public static uint Label_Increment { get { return 1; } }
        public static byte Label_Precision { get { return 1; } }
        public static bool Label_ReadOnly { get { return false; } }
        public static uint Label_ArrayCount { get { return 0; } }
        public static string Label_Description { get { return @""; } }
        public static uint Label_ParameterNumber { get { return 0; } }
        public static uint Label_MaxParameterSize { get { return 0; } }
        public static uint Label_PropertyID { get { return 65538; } }

        #endregion

        #region Methods

        /// <summary>
        /// Assigns through the setters, so each default is validated and raises an event if anyone
        /// is subscribed. The literals equal the matching _Default constants, and changing one
        /// without the other makes them disagree.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP017PLinkOutLEVEL_LEVEL_GAIN = 0.000M;
            TIMP017PLinkOutLEVEL_LEVEL_MUTE = 0;
            TIMP017PLinkOutLEVEL_LEVEL_MAX_GAIN = 20.000M;
            TIMP017PLinkOutLEVEL_LEVEL_MIN_GAIN = -65.000M;
            ID = 0;
            Label = @"";
        }

        /// <summary>
        /// Copies in the same order as the fields are declared. The source's ID is copied too,
        /// unlike SetPayloadData with isCopy set.
        /// </summary>
        public void SetValues(CTIMP017PLinkOutLEVEL timp017plinkoutlevel)
        {
            TIMP017PLinkOutLEVEL_LEVEL_GAIN = timp017plinkoutlevel.TIMP017PLinkOutLEVEL_LEVEL_GAIN;
            TIMP017PLinkOutLEVEL_LEVEL_MUTE = timp017plinkoutlevel.TIMP017PLinkOutLEVEL_LEVEL_MUTE;
            TIMP017PLinkOutLEVEL_LEVEL_MAX_GAIN = timp017plinkoutlevel.TIMP017PLinkOutLEVEL_LEVEL_MAX_GAIN;
            TIMP017PLinkOutLEVEL_LEVEL_MIN_GAIN = timp017plinkoutlevel.TIMP017PLinkOutLEVEL_LEVEL_MIN_GAIN;
            ID = timp017plinkoutlevel.ID;
            Label = timp017plinkoutlevel.Label;
        }

        /// <summary>
        /// Compares all six backing fields. The type test uses is, so an instance of a derived
        /// class with equal fields also compares equal. Labels are compared by string value, not by
        /// reference.
        /// </summary>
        public override bool Equals(object other)
        {   
            return other is CTIMP017PLinkOutLEVEL && (_TIMP017PLinkOutLEVEL.TIMP017PLinkOutLEVEL_LEVEL_GAIN == ((CTIMP017PLinkOutLEVEL)other)._TIMP017PLinkOutLEVEL.TIMP017PLinkOutLEVEL_LEVEL_GAIN && _TIMP017PLinkOutLEVEL.TIMP017PLinkOutLEVEL_LEVEL_MUTE == ((CTIMP017PLinkOutLEVEL)other)._TIMP017PLinkOutLEVEL.TIMP017PLinkOutLEVEL_LEVEL_MUTE && _TIMP017PLinkOutLEVEL.TIMP017PLinkOutLEVEL_LEVEL_MAX_GAIN == ((CTIMP017PLinkOutLEVEL)other)._TIMP017PLinkOutLEVEL.TIMP017PLinkOutLEVEL_LEVEL_MAX_GAIN && _TIMP017PLinkOutLEVEL.TIMP017PLinkOutLEVEL_LEVEL_MIN_GAIN == ((CTIMP017PLinkOutLEVEL)other)._TIMP017PLinkOutLEVEL.TIMP017PLinkOutLEVEL_LEVEL_MIN_GAIN && _TIMP017PLinkOutLEVEL.ID == ((CTIMP017PLinkOutLEVEL)other)._TIMP017PLinkOutLEVEL.ID && _TIMP017PLinkOutLEVEL.Label == ((CTIMP017PLinkOutLEVEL)other)._TIMP017PLinkOutLEVEL.Label);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (IsValidTIMP017PLinkOutLEVEL_LEVEL_GAIN(_TIMP017PLinkOutLEVEL.TIMP017PLinkOutLEVEL_LEVEL_GAIN) || IsValidTIMP017PLinkOutLEVEL_LEVEL_MUTE(_TIMP017PLinkOutLEVEL.TIMP017PLinkOutLEVEL_LEVEL_MUTE) || IsValidTIMP017PLinkOutLEVEL_LEVEL_MAX_GAIN(_TIMP017PLinkOutLEVEL.TIMP017PLinkOutLEVEL_LEVEL_MAX_GAIN) || IsValidTIMP017PLinkOutLEVEL_LEVEL_MIN_GAIN(_TIMP017PLinkOutLEVEL.TIMP017PLinkOutLEVEL_LEVEL_MIN_GAIN) || IsValidID(_TIMP017PLinkOutLEVEL.ID) || IsValidLabel(_TIMP017PLinkOutLEVEL.Label));
        }

        /// <summary>
        /// Builds a payload of type 1549, the type SetPayloadData requires. Each gain sits in a
        /// 16-byte slot whose first four bytes hold a single-precision float, then one mute byte, a
        /// four-byte ID and the nested label payload. Offsets are 0, 16, 17, 33, 49 and 53.
        /// Multiples of 0.5 between -65 and 20 are exact as floats, so gains round-trip unchanged.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool bSuccess = true;
            //Initialize structure header
            C1Packet.InitPayload(out payload, 1549, 2);

            // Any exception is caught and turned into a false return. The header was initialised
            // before the try block, so the out parameter is always assigned.
            try
            {
                //Copy label into aLabel packet
                C1Packet.SPayload aLabel = C1Packet.CreateStringPayload(_TIMP017PLinkOutLEVEL.Label, 0);

                uint size = 0;
                // 3*16 covers the three gain slots, 1 the mute byte and 4 the ID. The label's
                // nested payload length is added to these.
                uint totalLength = (uint)(3*16 + 1 + 4 + aLabel.Header.PayloadLength);

                // A new byte array starts zeroed, so the twelve unwritten bytes after each float
                // stay zero.
                payload.Payload = new byte[totalLength];

                // BitConverter writes the bytes in the machine's byte order, and SetPayloadData
                // reads them back the same way.
                BitConverter.GetBytes((Single)_TIMP017PLinkOutLEVEL.TIMP017PLinkOutLEVEL_LEVEL_GAIN).CopyTo(payload.Payload, size);
                size += 16;
                payload.Payload[size++] = _TIMP017PLinkOutLEVEL.TIMP017PLinkOutLEVEL_LEVEL_MUTE;
                BitConverter.GetBytes((Single)_TIMP017PLinkOutLEVEL.TIMP017PLinkOutLEVEL_LEVEL_MAX_GAIN).CopyTo(payload.Payload, size);
                size += 16;
                BitConverter.GetBytes((Single)_TIMP017PLinkOutLEVEL.TIMP017PLinkOutLEVEL_LEVEL_MIN_GAIN).CopyTo(payload.Payload, size);
                size += 16;
                BitConverter.GetBytes(_TIMP017PLinkOutLEVEL.ID).CopyTo(payload.Payload, size);
                size += sizeof(uint);
                // The label offset advances by the nested header's PayloadLength. If the
                // serialized label array is longer than that, CopyTo throws and the method returns
                // false.
                C1Packet.PayloadToByteArray(aLabel).CopyTo(payload.Payload, size);
                size += aLabel.Header.PayloadLength;

                //Calculate and set the payload length for the structure in the header
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                bSuccess = false;
            }
            return bSuccess;
        }

        /// <summary>
        /// Rejects any payload whose type is not 1549 without touching the fields. It reads the
        /// fields at the same offsets GetPayloadData writes. Each read value goes through its
        /// setter, so an off-grid gain such as 0.3 leaves the old value, and a mute byte above 2
        /// becomes 2.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool bSuccess = true;

            if(payload.Header.PayloadType == 1549)
            {
                try
                {
                    // When notifications are off, individual setter events are suppressed, and one
                    // event named after the block is raised at the end instead.
                    if(!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    uint size = 0;
        
                    TIMP017PLinkOutLEVEL_LEVEL_GAIN = (Decimal)(BitConverter.ToSingle(payload.Payload, (int)size));
                    size += 16;
                    TIMP017PLinkOutLEVEL_LEVEL_MUTE = payload.Payload[size++];
                    TIMP017PLinkOutLEVEL_LEVEL_MAX_GAIN = (Decimal)(BitConverter.ToSingle(payload.Payload, (int)size));
                    size += 16;
                    TIMP017PLinkOutLEVEL_LEVEL_MIN_GAIN = (Decimal)(BitConverter.ToSingle(payload.Payload, (int)size));
                    size += 16;
                    // With isCopy set, the instance keeps its own ID, but the offset still
                    // advances by four so the label is read from the right place.
                    if(!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)size);
                    }
                    size += 4;
                    
                    // ByteArrayToPayload advances size past the nested label, and the label bytes
                    // are decoded as UTF-8.
                    C1Packet.SPayload aLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref size);
                    Label = System.Text.Encoding.UTF8.GetString(aLabel.Payload);
                    
                    if(!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP017PLinkOutLEVEL");
                    }
                }
                catch
                {
                    // On an exception, fields assigned before the failure keep their new values.
                    // The flag is restored, but the summary event is not raised.
                    _SendNotification = true;
                    bSuccess = false;
                }
            }
            else
            {
                bSuccess = false;
            }
            return bSuccess;
        }

        /// <summary>
        /// Builds the prefix "1,ID," (for example "1,7," with ID 7) and appends the parameter lines
        /// through the overload below.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            //Configure SubBlockNumber and Instance Number (assumes 1)
            string configBeginning = string.Format("{0},{1},", (UInt16)1, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Writes one line per parameter as prefix, sub-block 1, parameter number, value. With ID 7
        /// and gain 0 the first line is "1,7,1,1,0.000" followed by CRLF. The invariant culture
        /// gives the decimal separator.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // configString is appended to, not replaced, so several blocks can accumulate into one
            // string. A null starting value acts as an empty string when concatenated.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)1, TIMP017PLinkOutLEVEL_LEVEL_GAIN);
            // Mute is a byte, so it is formatted without the culture argument.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)2, TIMP017PLinkOutLEVEL_LEVEL_MUTE);
            // A decimal keeps its scale when printed: the default 20.000M prints as "20.000",
            // while a value loaded from a binary payload (converted from float) prints as "20".
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)5, TIMP017PLinkOutLEVEL_LEVEL_MAX_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)6, TIMP017PLinkOutLEVEL_LEVEL_MIN_GAIN);
        }

        /// <summary>
        /// Replaces configString rather than appending. With ID 7 the result is "1,7", with no
        /// trailing comma.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (UInt16)1, ID);
        }


        /// <summary>
        /// Only sub-block 1 and parameter numbers 1, 2, 5 and 6 produce output, as "prefix,value".
        /// For example, prefix "P" with maximum gain 20.000 gives "P,20.000". Any other combination
        /// leaves macrostring unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string configBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if(subBlockNumber == 1)
            {
                switch(parameterNumber)
                {
                    case 1:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP017PLinkOutLEVEL_LEVEL_GAIN);
                        break;
                    case 2:
                        macrostring = String.Format("{0},{1}", prefix, TIMP017PLinkOutLEVEL_LEVEL_MUTE);
                        break;
                    case 5:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP017PLinkOutLEVEL_LEVEL_MAX_GAIN);
                        break;
                    case 6:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP017PLinkOutLEVEL_LEVEL_MIN_GAIN);
                        break;
                }
            }
        }

        /// <summary>
        /// Sums the per-field maximum sizes: 8 + 8 + 6 + 6 + 0 = 28, so payloadLength becomes "28".
        /// ID adds nothing, and the label is not included.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 maxPayloadLength = TIMP017PLinkOutLEVEL_LEVEL_GAIN_MaxParameterSize + TIMP017PLinkOutLEVEL_LEVEL_MUTE_MaxParameterSize + TIMP017PLinkOutLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + TIMP017PLinkOutLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", maxPayloadLength);
        }

        /// <summary>
        /// Appends the four parameters in the order gain, mute, maximum gain, minimum gain, each
        /// sized by its MaxParameterSize. SetEPACommandPayload reads them in this same order, so
        /// reordering one side breaks the other. ID and label are not part of this string.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(TIMP017PLinkOutLEVEL_LEVEL_GAIN, TIMP017PLinkOutLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP017PLinkOutLEVEL_LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017PLinkOutLEVEL_LEVEL_MUTE, TIMP017PLinkOutLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP017PLinkOutLEVEL_LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017PLinkOutLEVEL_LEVEL_MAX_GAIN, TIMP017PLinkOutLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP017PLinkOutLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017PLinkOutLEVEL_LEVEL_MIN_GAIN, TIMP017PLinkOutLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP017PLinkOutLEVEL_LEVEL_MIN_GAIN.ToString().Length);
        }

        /// <summary>
        /// size is advanced by each ConvertStringToNumber call, so the fields must be read in the
        /// order GetEPACommandPayload wrote them. Each value goes through its setter and is clamped
        /// and grid-checked. Convert.ToByte rounds the mute value to a whole number and throws if
        /// it falls outside 0 to 255.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int size = 0;
            TIMP017PLinkOutLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref size, TIMP017PLinkOutLEVEL_LEVEL_GAIN_MaxParameterSize);
            TIMP017PLinkOutLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref size, TIMP017PLinkOutLEVEL_LEVEL_MUTE_MaxParameterSize));
            TIMP017PLinkOutLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref size, TIMP017PLinkOutLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            TIMP017PLinkOutLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref size, TIMP017PLinkOutLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);

        }

        /// <summary>
        /// Scales by 1000 so that bounds and steps compare as whole numbers: the step 0.5 becomes
        /// 500. For example, -64.5 gives -64500 % 500 = 0 and passes, while 1.25 gives 1250 % 500 =
        /// 250 and fails. A negative off-grid value such as -1.25 leaves a remainder of -250, which
        /// also fails.
        /// </summary>
        protected bool IsValidTIMP017PLinkOutLEVEL_LEVEL_GAIN(decimal timp017plinkoutlevel_level_gain)
        {
            bool bValid = true;
            if(Convert.ToInt64(timp017plinkoutlevel_level_gain*1000) < Convert.ToInt64(TIMP017PLinkOutLEVEL_LEVEL_GAIN_Min*1000) || Convert.ToInt64(timp017plinkoutlevel_level_gain*1000) > Convert.ToInt64(TIMP017PLinkOutLEVEL_LEVEL_GAIN_Max*1000))
            {
                bValid = false;
            }
            else if(Convert.ToInt64(timp017plinkoutlevel_level_gain*1000) % Convert.ToInt64(TIMP017PLinkOutLEVEL_LEVEL_GAIN_Increment*1000) != 0 && timp017plinkoutlevel_level_gain != TIMP017PLinkOutLEVEL_LEVEL_GAIN_Max)
            {
                bValid = false;
            }
            return bValid;
        }

        protected bool IsValidTIMP017PLinkOutLEVEL_LEVEL_MUTE(byte timp017plinkoutlevel_level_mute)
        {
            bool bValid = true;
            if(timp017plinkoutlevel_level_mute < TIMP017PLinkOutLEVEL_LEVEL_MUTE_Min || timp017plinkoutlevel_level_mute > TIMP017PLinkOutLEVEL_LEVEL_MUTE_Max)
            {
                bValid = false;
            }
            else if(timp017plinkoutlevel_level_mute % TIMP017PLinkOutLEVEL_LEVEL_MUTE_Increment != 0 && timp017plinkoutlevel_level_mute != TIMP017PLinkOutLEVEL_LEVEL_MUTE_Max)
            {
                bValid = false;
            }
            return bValid;
        }

        /// <summary>
        /// Same rule as the gain check, scaled by 1000 against a 500 step, with the maximum of 20
        /// exempt from the grid test.
        /// </summary>
        protected bool IsValidTIMP017PLinkOutLEVEL_LEVEL_MAX_GAIN(decimal timp017plinkoutlevel_level_max_gain)
        {
            bool bValid = true;
            if(Convert.ToInt64(timp017plinkoutlevel_level_max_gain*1000) < Convert.ToInt64(TIMP017PLinkOutLEVEL_LEVEL_MAX_GAIN_Min*1000) || Convert.ToInt64(timp017plinkoutlevel_level_max_gain*1000) > Convert.ToInt64(TIMP017PLinkOutLEVEL_LEVEL_MAX_GAIN_Max*1000))
            {
                bValid = false;
            }
            else if(Convert.ToInt64(timp017plinkoutlevel_level_max_gain*1000) % Convert.ToInt64(TIMP017PLinkOutLEVEL_LEVEL_MAX_GAIN_Increment*1000) != 0 && timp017plinkoutlevel_level_max_gain != TIMP017PLinkOutLEVEL_LEVEL_MAX_GAIN_Max)
            {
                bValid = false;
            }
            return bValid;
        }

        /// <summary>
        /// Same rule again with the minimum gain's limits. Any value from -65 to 20 in 0.5 steps
        /// passes.
        /// </summary>
        protected bool IsValidTIMP017PLinkOutLEVEL_LEVEL_MIN_GAIN(decimal timp017plinkoutlevel_level_min_gain)
        {
            bool bValid = true;
            if(Convert.ToInt64(timp017plinkoutlevel_level_min_gain*1000) < Convert.ToInt64(TIMP017PLinkOutLEVEL_LEVEL_MIN_GAIN_Min*1000) || Convert.ToInt64(timp017plinkoutlevel_level_min_gain*1000) > Convert.ToInt64(TIMP017PLinkOutLEVEL_LEVEL_MIN_GAIN_Max*1000))
            {
                bValid = false;
            }
            else if(Convert.ToInt64(timp017plinkoutlevel_level_min_gain*1000) % Convert.ToInt64(TIMP017PLinkOutLEVEL_LEVEL_MIN_GAIN_Increment*1000) != 0 && timp017plinkoutlevel_level_min_gain != TIMP017PLinkOutLEVEL_LEVEL_MIN_GAIN_Max)
            {
                bValid = false;
            }
            return bValid;
        }

        /// <summary>
        /// With a minimum of 0 and an increment of 1, this fails only for a value above ID_Max. The
        /// setter clamps before calling it, so from there it always passes.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool bValid = true;
            if(id < ID_Min || id > ID_Max)
            {
                bValid = false;
            }
            else if(id % ID_Increment != 0  && id != ID_Max)
            {
                bValid = false;
            }
            return bValid;
        }

        /// <summary>
        /// Checks only for null and for length against 0 and 255. Content and encoding are not
        /// checked, and the length is counted in UTF-16 characters, not bytes.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool bValid = true;
            if(label == null || label.Length < Label_Min  || label.Length > Label_Max)
            {
                bValid = false;
            }
            return bValid;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when there is a subscriber and the gate is open. During a silenced
        /// SetPayloadData, setter events are dropped and are not queued for later.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name)); 
            }
        }

        #endregion

        #region StructTypes

        /// <summary>
        /// The sequential, one-byte-packed layout covers only this struct in memory. The payload
        /// byte layout is built by hand in GetPayloadData and does not follow it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017PLinkOutLEVEL
        {
            public decimal TIMP017PLinkOutLEVEL_LEVEL_GAIN;
            public byte TIMP017PLinkOutLEVEL_LEVEL_MUTE;
            public decimal TIMP017PLinkOutLEVEL_LEVEL_MAX_GAIN;
            public decimal TIMP017PLinkOutLEVEL_LEVEL_MIN_GAIN;
            public uint ID;
            public string Label;
        }
        #endregion
    }

}    
