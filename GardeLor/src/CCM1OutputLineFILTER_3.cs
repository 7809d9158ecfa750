using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace GardeLor
{
    /// <summary>
    /// Container class the CM1 Output Line FILTER_3 property
    /// AttributeName: CM1OutputLineFILTER_3
    /// PropertyNumber: 322
    /// 
    /// Host Command Set 
    /// Access: Read, Write, Array
    /// Description; !---! : Filter Third Parameter Equalization Command Set!---!
    /// 
    /// </summary>
    public class CCM1OutputLineFILTER_3 : INotifyPropertyChanged
    {
        #region Packed Structures
        /// <summary>
        /// Holds the values only; GetPayloadData and SetPayloadData lay the packet out by hand
        /// rather than by marshalling this struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SCM1OutputLineFILTER_3
        {
            //Parameter - !---! : Type !---!
            public Byte FILTER_3_TYPE;
            
            //Parameter - !---! : FCY !---!
            public Decimal FILTER_3_FCY;
            
            //Parameter - !---! : Gain !---!
            public Decimal FILTER_3_GAIN;
            
            //Parameter - !---! : BW !---!
            public Decimal FILTER_3_BW;
            
            //Parameter - !---! : Enable !---!
            public Byte FILTER_3_ENABLE;
            
            //Parameter - !---! : Get All !---!
            public String FILTER_3_ALL;
            
            public UInt32 ID;
        }
        #endregion

        #region Member Variables
        //Structure to hold the property values
        private SCM1OutputLineFILTER_3 _CM1OutputLineFILTER_3;
        
        // Whether or not a change notification should be sent
        // Should be set to false when a pay load is being set, then set to true again when pay load has been set
        private bool _SendNotification = true;
        #endregion

        #region Constructors
        public CCM1OutputLineFILTER_3()
        {
            // The string field is made non-null before SetDefaultValues runs. SetDefaultValues is
            // virtual and an override may not set it, and the validity check rejects null.
            _CM1OutputLineFILTER_3.FILTER_3_ALL = string.Empty;

            SetDefaultValues();
        }
        /// <summary>
        /// this() applies the defaults first, then every value, the ID included, is copied through
        /// its setter. No handler can be attached yet, so no events fire. A null argument throws
        /// NullReferenceException.
        /// </summary>
        public CCM1OutputLineFILTER_3(CCM1OutputLineFILTER_3 cm1outputlinefilter_3) : this()
        {
            SetValues(cm1outputlinefilter_3);
        }
        #endregion

        #region Destructor
        ~CCM1OutputLineFILTER_3()
        {
        }
        #endregion

        #region Parameter Properites
        /// <summary>
        /// Parameter Name - Sub Block 5 - Param 1: Type
        /// Filter Type (LPF = 0 , HPF = 1 , APF = 2 , LSF = 3 , HSF = 4 , PEQ = 5 , LSO = 6 , HSO = 7 , Low shelf pass = 8 , High shelf pass = 9 , Low cut = 10 , High cut = 11 )
        /// Parameter Range: 0..11 or [ , LPF , HPF , APF , LSF , HSF , PEQ , LSO , HSO , Low shelf pass , High shelf pass , Low cut , High cut]
        /// Default Value: 0
        /// Access: Read, Write
        /// Units: 
        /// </summary>
        public Byte FILTER_3_TYPE
        {
            get 
            { 
                return _CM1OutputLineFILTER_3.FILTER_3_TYPE; 
            }
            set 
            {
                Byte newValue = value;
                // The clamp runs before the check, so an out-of-range value is stored as the
                // nearest limit; 12 becomes 11. With a step of 1 every clamped byte then passes
                // IsValidFILTER_3_TYPE.
                if (newValue > FILTER_3_TYPE_Max)
                {
                    newValue = FILTER_3_TYPE_Max;
                }
                if (newValue < FILTER_3_TYPE_Min)
                {
                    newValue = FILTER_3_TYPE_Min;
                }

                // The event is raised whenever the value passes, even if it equals the stored one.
                if (IsValidFILTER_3_TYPE(newValue))
                {
                    _CM1OutputLineFILTER_3.FILTER_3_TYPE = newValue;
                    OnPropertyChanged("FILTER_3_TYPE");
                }
            }
        }
        public static Byte FILTER_3_TYPE_Max { get { return 11; } }
        public static Byte FILTER_3_TYPE_Min { get { return 0; } }
        public static Byte FILTER_3_TYPE_Default { get { return 0; } }
        public static Byte FILTER_3_TYPE_Increment { get { return 1; } }
        public static Byte FILTER_3_TYPE_Precision { get { return 1; } }
        public static Boolean FILTER_3_TYPE_ReadOnly { get { return false; } }
        public static UInt32 FILTER_3_TYPE_ArrayCount { get { return 0; } }
        public static String FILTER_3_TYPE_Description { get { return "TYPE"; } }
        public static UInt32 FILTER_3_TYPE_ParameterNumber { get { return 1; } }
        public static UInt32 FILTER_3_TYPE_MaxParameterSize { get { return 3; } }
        public static UInt32 FILTER_3_TYPE_PropertyID { get { return 22; } }
        
        
        /// <summary>
        /// Parameter Name - Sub Block 5 - Param 2: FC, Hz
        /// Filter Frequency
        /// Parameter Range: 20.00..20000.00, with 2 digit resolution
        /// Default Value: 1000.00
        /// Access: Read, Write
        /// Units: Frequency
        /// </summary>
        public Decimal FILTER_3_FCY
        {
            get 
            {
                return _CM1OutputLineFILTER_3.FILTER_3_FCY; 
            }
            set 
            {
                Decimal newValue = value;
                // A value past a limit is stored as that limit, so 25000 becomes 20000.00M. Only a
                // value off the 0.01 step is dropped, silently and with no event.
                if (newValue > FILTER_3_FCY_Max)
                {
                    newValue = FILTER_3_FCY_Max;
                }
                if (newValue < FILTER_3_FCY_Min)
                {
                    newValue = FILTER_3_FCY_Min;
                }

                if (IsValidFILTER_3_FCY(newValue))
                {
                    _CM1OutputLineFILTER_3.FILTER_3_FCY = newValue;
                    OnPropertyChanged("FILTER_3_FCY");
                }
            }
        }
        public static Decimal FILTER_3_FCY_Max { get { return 20000.00M; } }
        public static Decimal FILTER_3_FCY_Min { get { return 20.00M; } }
        public static Decimal FILTER_3_FCY_Default { get { return 1000.00M; } }
        public static Decimal FILTER_3_FCY_Increment { get { return 0.01M; } }
        public static Byte FILTER_3_FCY_Precision { get { return 2; } }
        public static Boolean FILTER_3_FCY_ReadOnly { get { return false; } }
        public static UInt32 FILTER_3_FCY_ArrayCount { get { return 0; } }
        public static String FILTER_3_FCY_Description { get { return "FCY"; } }
        public static UInt32 FILTER_3_FCY_ParameterNumber { get { return 2; } }
        public static UInt32 FILTER_3_FCY_MaxParameterSize { get { return 10; } }
        public static UInt32 FILTER_3_FCY_PropertyID { get { return 23; } }
        
        
        /// <summary>
        /// Parameter Name - Sub Block 5 - Param 3: GAIN dB
        /// Filter Gain
        /// Parameter Range: -15.00..15.00, with 2 digit resolution
        /// Access: Read, Write
        /// Units: Sound Level
        /// </summary>
        public Decimal FILTER_3_GAIN
        {
            get 
            {
                return _CM1OutputLineFILTER_3.FILTER_3_GAIN; 
            }
            set 
            {
                Decimal newValue = value;
                if (newValue > FILTER_3_GAIN_Max)
                {
                    newValue = FILTER_3_GAIN_Max;
                }
                if (newValue < FILTER_3_GAIN_Min)
                {
                    newValue = FILTER_3_GAIN_Min;
                }

                if (IsValidFILTER_3_GAIN(newValue))
                {
                    _CM1OutputLineFILTER_3.FILTER_3_GAIN = newValue;
                    OnPropertyChanged("FILTER_3_GAIN");
                }
            }
        }
        public static Decimal FILTER_3_GAIN_Max { get { return 15.00M; } }
        public static Decimal FILTER_3_GAIN_Min { get { return -15.00M; } }
        public static Decimal FILTER_3_GAIN_Default { get { return 0.00M; } }
        public static Decimal FILTER_3_GAIN_Increment { get { return 0.01M; } }
        public static Byte FILTER_3_GAIN_Precision { get { return 2; } }
        public static Boolean FILTER_3_GAIN_ReadOnly { get { return false; } }
        public static UInt32 FILTER_3_GAIN_ArrayCount { get { return 0; } }
        public static String FILTER_3_GAIN_Description { get { return "GAIN"; } }
        public static UInt32 FILTER_3_GAIN_ParameterNumber { get { return 3; } }
        public static UInt32 FILTER_3_GAIN_MaxParameterSize { get { return 7; } }
        public static UInt32 FILTER_3_GAIN_PropertyID { get { return 24; } }
        
        
        /// <summary>
        /// Parameter Name - Sub Block 5 - Param 4: BW octave
        /// Filter Bandwidth
        /// Parameter Range: 0.05..5.00, with 2 digit resolution
        /// Default Value: 0.33
        /// Access: Read, Write
        /// Units: Octave
        /// </summary>
        public Decimal FILTER_3_BW
        {
            get 
            {
                return _CM1OutputLineFILTER_3.FILTER_3_BW; 
            }
            set 
            {
                Decimal newValue = value;
                if (newValue > FILTER_3_BW_Max)
                {
                    newValue = FILTER_3_BW_Max;
                }
                if (newValue < FILTER_3_BW_Min)
                {
                    newValue = FILTER_3_BW_Min;
                }

                if (IsValidFILTER_3_BW(newValue))
                {
                    _CM1OutputLineFILTER_3.FILTER_3_BW = newValue;
                    OnPropertyChanged("FILTER_3_BW");
                }
            }
        }
        public static Decimal FILTER_3_BW_Max { get { return 5.00M; } }
        public static Decimal FILTER_3_BW_Min { get { return 0.05M; } }
        public static Decimal FILTER_3_BW_Default { get { return 0.33M; } }
        public static Decimal FILTER_3_BW_Increment { get { return 0.01M; } }
        public static Byte FILTER_3_BW_Precision { get { return 2; } }
        public static Boolean FILTER_3_BW_ReadOnly { get { return false; } }
        public static UInt32 FILTER_3_BW_ArrayCount { get { return 0; } }
        public static String FILTER_3_BW_Description { get { return "BW"; } }
        public static UInt32 FILTER_3_BW_ParameterNumber { get { return 4; } }
        public static UInt32 FILTER_3_BW_MaxParameterSize { get { return 6; } }
        public static UInt32 FILTER_3_BW_PropertyID { get { return 25; } }
        
        
        /// <summary>
        /// Parameter Name - Sub Block 5 - Param 5: Enable
        /// Filter Enable (Off = 0, On = 1, Bypass = 2)
        /// Parameter Range: 0..2 or [Off , On , Bypass]
        /// Default Value: 0
        /// Access: Read, Write
        /// Units: 
        /// </summary>
        public Byte FILTER_3_ENABLE
        {
            get 
            { 
                return _CM1OutputLineFILTER_3.FILTER_3_ENABLE; 
            }
            set 
            {
                Byte newValue = value;
                if (newValue > FILTER_3_ENABLE_Max)
                {
                    newValue = FILTER_3_ENABLE_Max;
                }
                if (newValue < FILTER_3_ENABLE_Min)
                {
                    newValue = FILTER_3_ENABLE_Min;
                }

                if (IsValidFILTER_3_ENABLE(newValue))
                {
                    _CM1OutputLineFILTER_3.FILTER_3_ENABLE = newValue;
                    OnPropertyChanged("FILTER_3_ENABLE");
                }
            }
        }
        public static Byte FILTER_3_ENABLE_Max { get { return 2; } }
        public static Byte FILTER_3_ENABLE_Min { get { return 0; } }
        public static Byte FILTER_3_ENABLE_Default { get { return 0; } }
        public static Byte FILTER_3_ENABLE_Increment { get { return 1; } }
        public static Byte FILTER_3_ENABLE_Precision { get { return 1; } }
        public static Boolean FILTER_3_ENABLE_ReadOnly { get { return false; } }
        public static UInt32 FILTER_3_ENABLE_ArrayCount { get { return 0; } }
        public static String FILTER_3_ENABLE_Description { get { return "ENABLE"; } }
        public static UInt32 FILTER_3_ENABLE_ParameterNumber { get { return 5; } }
        public static UInt32 FILTER_3_ENABLE_MaxParameterSize { get { return 6; } }
        public static UInt32 FILTER_3_ENABLE_PropertyID { get { return 26; } }
        
        
        /// <summary>
        /// Parameter Name - Sub Block 5 - Param 6: Get All
        /// Get All (FCY, GAIN, BW)
        /// Parameter Range: 0..3
        /// Default Value: 1
        /// Access: Read, Write
        /// Units: 
        /// </summary>
        public String FILTER_3_ALL
        {
            get 
            { 
                return _CM1OutputLineFILTER_3.FILTER_3_ALL; 
            }
            set 
            {
                String newValue = value;
                if (IsValidFILTER_3_ALL(newValue))
                {
                    _CM1OutputLineFILTER_3.FILTER_3_ALL = newValue;
                    OnPropertyChanged("FILTER_3_ALL");
                }
            }
        }
        public static UInt32 FILTER_3_ALL_Max { get { return 3; } }
        public static UInt32 FILTER_3_ALL_Min { get { return 0; } }
        public static UInt32 FILTER_3_ALL_Default { get { return 1; } }
        public static UInt32 FILTER_3_ALL_Increment { get { return 1; } }
        public static Byte FILTER_3_ALL_Precision { get { return 1; } }
        public static Boolean FILTER_3_ALL_ReadOnly { get { return false; } }
        public static UInt32 FILTER_3_ALL_ArrayCount { get { return 0; } }
        public static String FILTER_3_ALL_Description { get { return "ALL"; } }
        public static UInt32 FILTER_3_ALL_ParameterNumber { get { return 6; } }
        public static UInt32 FILTER_3_ALL_MaxParameterSize { get { return 3; } }
        public static UInt32 FILTER_3_ALL_PropertyID { get { return 27; } }
        
        
        /// <summary>
        /// Parameter Name - ID
        /// Methods of Access on ID: Read, Write, Array
        /// 
        /// ID Description: Array ID, Each element of the array has a unique ID
        /// 
        /// </summary>
        public UInt32 ID
        {
            get 
            { 
                return _CM1OutputLineFILTER_3.ID; 
            }
            set 
            {
                UInt32 newValue = value;
                // Larger values are clamped, so setting UInt32.MaxValue stores 4294967040.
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
                    _CM1OutputLineFILTER_3.ID = newValue;
                    OnPropertyChanged("ID");
                }
            }
        }
        public static UInt32 ID_Max { get { return 4294967040; } }
        public static UInt32 ID_Min { get { return 0; } }
        public static UInt32 ID_Default { get { return 0; } }
        public static UInt32 ID_Increment { get { return 1; } }
        public static Byte ID_Precision { get { return 1; } }
        public static Boolean ID_ReadOnly { get { return false; } }
        public static UInt32 ID_ArrayCount { get { return 0; } }
        public static String ID_Description { get { return ""; } }
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 322; } }

        #endregion
        //End of Properties

        #region Set Functions
        /// <summary>
        /// This sets the property values to be the default values based on the XML file.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Defaults go through the setters, so each is clamped and checked like any other
            // assignment and raises an event if a handler is attached.
            FILTER_3_TYPE = 0; //Filter Type (LPF = 0 , HPF = 1 , APF = 2 , LSF = 3 , HSF = 4 , PEQ = 5 , LSO = 6 , HSO = 7 , Low shelf pass = 8 , High shelf pass = 9 , Low cut = 10 , High cut = 11 )
            FILTER_3_FCY = 1000.00M; //Filter Frequency
            FILTER_3_GAIN = 0.00M; //Filter Gain
            FILTER_3_BW = 0.33M; //Filter Bandwidth
            FILTER_3_ENABLE = 0; //Filter Enable (Off = 0, On = 1, Bypass = 2)
            // An empty string passes, since its length of 0 lies within 0..3.
            FILTER_3_ALL = ""; //Get All (FCY, GAIN, BW)
            ID = 0; //Array of properties Sub-Block 5
        }

        /// <summary>
        /// Each assignment goes through its setter and its checks, so a subscribed listener
        /// receives up to seven separate events. A null argument throws NullReferenceException.
        /// </summary>
        public void SetValues(CCM1OutputLineFILTER_3 cm1outputlinefilter_3)
        {
            FILTER_3_TYPE = cm1outputlinefilter_3.FILTER_3_TYPE;
            FILTER_3_FCY = cm1outputlinefilter_3.FILTER_3_FCY;
            FILTER_3_GAIN = cm1outputlinefilter_3.FILTER_3_GAIN;
            FILTER_3_BW = cm1outputlinefilter_3.FILTER_3_BW;
            FILTER_3_ENABLE = cm1outputlinefilter_3.FILTER_3_ENABLE;
            FILTER_3_ALL = cm1outputlinefilter_3.FILTER_3_ALL;
            ID = cm1outputlinefilter_3.ID;
        }

        /// <summary>
        /// Override of the Equals function for checking if two objects are equal.
        /// </summary>
        /// <param name="other">Other object to be checked.</param>
        /// <returns>If true the objects are the same.</returns>
        public override bool Equals(Object other)
        {
            // Fields are compared by value. Decimal equality ignores scale, so 1000.0M equals
            // 1000.00M, and the strings are compared ordinally.
            return (other is CCM1OutputLineFILTER_3 && _CM1OutputLineFILTER_3.FILTER_3_TYPE == ((CCM1OutputLineFILTER_3)other)._CM1OutputLineFILTER_3.FILTER_3_TYPE && _CM1OutputLineFILTER_3.FILTER_3_FCY == ((CCM1OutputLineFILTER_3)other)._CM1OutputLineFILTER_3.FILTER_3_FCY && _CM1OutputLineFILTER_3.FILTER_3_GAIN == ((CCM1OutputLineFILTER_3)other)._CM1OutputLineFILTER_3.FILTER_3_GAIN && _CM1OutputLineFILTER_3.FILTER_3_BW == ((CCM1OutputLineFILTER_3)other)._CM1OutputLineFILTER_3.FILTER_3_BW && _CM1OutputLineFILTER_3.FILTER_3_ENABLE == ((CCM1OutputLineFILTER_3)other)._CM1OutputLineFILTER_3.FILTER_3_ENABLE && _CM1OutputLineFILTER_3.FILTER_3_ALL == ((CCM1OutputLineFILTER_3)other)._CM1OutputLineFILTER_3.FILTER_3_ALL && _CM1OutputLineFILTER_3.ID == ((CCM1OutputLineFILTER_3)other)._CM1OutputLineFILTER_3.ID);
        }

        /// <summary>
        /// Override of the GetHashCode. This is used to get a hash code of the object.
        /// </summary>
        /// <returns>Returns the hash code as an int.</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _CM1OutputLineFILTER_3.FILTER_3_TYPE.GetHashCode();
                hash = hash * 31 + _CM1OutputLineFILTER_3.FILTER_3_FCY.GetHashCode();
                hash = hash * 31 + _CM1OutputLineFILTER_3.FILTER_3_GAIN.GetHashCode();
                hash = hash * 31 + _CM1OutputLineFILTER_3.FILTER_3_BW.GetHashCode();
                hash = hash * 31 + _CM1OutputLineFILTER_3.FILTER_3_ENABLE.GetHashCode();
                hash = hash * 31 + (_CM1OutputLineFILTER_3.FILTER_3_ALL == null ? 0 : _CM1OutputLineFILTER_3.FILTER_3_ALL.GetHashCode());
                hash = hash * 31 + _CM1OutputLineFILTER_3.ID.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// Function to check and see if the object is valid
        /// </summary>
        /// <returns>If true object is valid</returns>
        public virtual Boolean IsValid()
        {
            return (IsValidFILTER_3_TYPE(_CM1OutputLineFILTER_3.FILTER_3_TYPE) || IsValidFILTER_3_FCY(_CM1OutputLineFILTER_3.FILTER_3_FCY) || IsValidFILTER_3_GAIN(_CM1OutputLineFILTER_3.FILTER_3_GAIN) || IsValidFILTER_3_BW(_CM1OutputLineFILTER_3.FILTER_3_BW) || IsValidFILTER_3_ENABLE(_CM1OutputLineFILTER_3.FILTER_3_ENABLE) || IsValidFILTER_3_ALL(_CM1OutputLineFILTER_3.FILTER_3_ALL) || IsValidID(_CM1OutputLineFILTER_3.ID));
        }

        /// <summary>
        /// This gets the pay load (packet) based on the class structure to be sent over ethernet.
        /// </summary>
        /// <param name="payload">This is the pay load to be filled in.</param>
        /// <returns>Returns true if the class (object) is valid.</returns>
        public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
        {
            bool rv = true;
            C1Packet.SPayload StringPayload;
            // Type 24 here must match the check in SetPayloadData.
            C1Packet.InitPayload(out payload, 24, 3);
            try
            {
                //Convert String to SPayload
                StringPayload = C1Packet.CreateStringPayload(_CM1OutputLineFILTER_3.FILTER_3_ALL, 0);

                UInt32 index = 0;
                // The packet is 54 bytes plus the string block. TYPE sits at offset 0, and FCY,
                // GAIN and BW sit in 16-byte slots at 1, 17 and 33. ENABLE is at 49, the string
                // block starts at 50 and the ID follows it. With a string block length of 5 the ID
                // sits at 55 and the array is 59 bytes.
                UInt32 size = 50 + StringPayload.Header.PayloadLength + 4;

                payload.Payload = new Byte[size];
                payload.Payload[index++] = _CM1OutputLineFILTER_3.FILTER_3_TYPE;
                // Each value is cast to Single and only its first 4 bytes are written; the other
                // 12 bytes of the 16-byte slot stay zero from the array allocation. SetPayloadData
                // reads the same offsets, so both methods must change together.
                BitConverter.GetBytes((Single)_CM1OutputLineFILTER_3.FILTER_3_FCY).CopyTo(payload.Payload, index); index += 16;
                BitConverter.GetBytes((Single)_CM1OutputLineFILTER_3.FILTER_3_GAIN).CopyTo(payload.Payload, index); index += 16;
                BitConverter.GetBytes((Single)_CM1OutputLineFILTER_3.FILTER_3_BW).CopyTo(payload.Payload, index); index += 16;
                payload.Payload[index++] = _CM1OutputLineFILTER_3.FILTER_3_ENABLE;
                // The string block is copied in and the index moves on by its PayloadLength, the
                // same amount counted in size.
                C1Packet.PayloadToByteArray(StringPayload).CopyTo(payload.Payload, index); index += StringPayload.Header.PayloadLength;
                BitConverter.GetBytes(_CM1OutputLineFILTER_3.ID).CopyTo(payload.Payload, index); index += 4;

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                rv = false;
            }

            return rv;
        }
	
        /// <summary>
        /// This takes a paylaod (packet) and translates the information to the the object's properties.
        /// </summary>
        /// <param name="payload">This is the pay load to be read from.</param>
        /// <param name="isCopy">This is if the paylaod is a copy, not coming from a device.</param>
        /// <param name="sendNotifications">This notifies the change of the value (property), allows lock step events and updates.</param>
        /// <returns>Returns true if the pay load is valid and was set in the object's properties.</returns>
        public virtual Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
        {
            bool rv = true;
            C1Packet.SPayload StringPayload;
            // Type 24 is the payload type GetPayloadData writes; any other type is refused without
            // touching the fields.
            if (payload.Header.PayloadType == 24)
            {
                try
                {
                    // With notifications off, each setter below stores its value silently. One
                    // combined event is raised at the end instead of one per field.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    UInt32 index = 0;
                    FILTER_3_TYPE = payload.Payload[index++];
                    // The Single read back is converted to Decimal and goes through the setter. It
                    // is clamped there, and it must still land on a 0.01 step or the old value is
                    // kept without an event. A value that comes back as 1000 rather than 1000.00
                    // prints as "1000" in the config and macro text.
                    FILTER_3_FCY = (Decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += 16;
                    FILTER_3_GAIN = (Decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += 16;
                    FILTER_3_BW = (Decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += 16;
                    FILTER_3_ENABLE = payload.Payload[index++];
                    //Convert Payload To String
                    StringPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // Bytes are decoded as UTF-8. Text longer than 3 characters fails
                    // IsValidFILTER_3_ALL and the previous value is kept.
                    FILTER_3_ALL = System.Text.Encoding.UTF8.GetString(StringPayload.Payload);
                    // A copy keeps its own ID instead of taking the sender's; the 4 ID bytes are
                    // stepped over either way.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += 4;

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // Listeners get a single event carrying the name of the whole property
                        // rather than a field name, so a listener must read every field to see the
                        // new values.
                        OnPropertyChanged("CM1OutputLineFILTER_3");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    // Any exception lands here and returns false, such as a payload too short for
                    // a BitConverter read. Fields assigned before the failure keep their new
                    // values.
                    rv = false;
                }
            }
            else
            {
                rv = false;
            }

            return rv;
        }
        #endregion
        //End of Set Functions

        #region EPA
        /// <summary>
        /// Gets the EPA Configuration string for initializing the object's properties.
        /// </summary>
        /// <param name="configString">Returns the configuration string.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Sub block 5 and the ID form the prefix. With ID 0 and default values the second line
            // reads "5,0,5,2,1000.00".
            string start = string.Format("{0},{1},", (UInt16)5, ID);
            GetEPAConfigString(start, ref configString);
        }
        /// <summary>
        /// Gets the EPA Configuration string for initializing the object's properties.
        /// </summary>
        /// <param name="configBeginning">The beginning of the configuration string.</param>
        /// <param name="configString">Return string of all the configurations.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Only parameters 1 to 5 are written; ALL and the ID get no line of their own.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)1, FILTER_3_TYPE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)2, FILTER_3_FCY);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)3, FILTER_3_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)4, FILTER_3_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)5, FILTER_3_ENABLE);
        }

        /// <summary>
        /// Gets the group configuration for the the EPA Configuration string, used for initializing the object's properties.
        /// </summary>
        /// <param name="configString">Retun the group configuration string.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (UInt16)5, ID);
        }

        /// <summary>
        /// This gets the EPA singular macro command for a parameter.
        /// </summary>
        /// <param name="prefix">Command before the macro string.</param>
        /// <param name="subBlockNumber">Sub Block Number for the macro command.</param>
        /// <param name="parameterNumber">Parameter Number for the macro command.</param>
        /// <param name="macrostring">Returns the EPA singular macro command string for the parameter.</param>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string start = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub block 5 is answered. For any other sub block, or a parameter number outside
            // 1..6, macrostring is left as passed in. The result is the prefix and the value, as
            // in "prefix,0.33" for a default BW.
            if (subBlockNumber == 5)
            {
                switch (parameterNumber)
                {
                    //Parameter - TYPE
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_3_TYPE);
                        break;
                    
                    //Parameter - FCY
                    case 2:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_3_FCY);
                        break;
                    
                    //Parameter - GAIN
                    case 3:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_3_GAIN);
                        break;
                    
                    //Parameter - BW
                    case 4:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_3_BW);
                        break;
                    
                    //Parameter - ENABLE
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_3_ENABLE);
                        break;
                    
                    //Parameter - ALL
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_3_ALL);
                        break;
                }
            }
        }

        /// <summary>
        /// Gets the EPA payload lenght.
        /// </summary>
        /// <param name="payloadLength">Return string of the payload length of the pay load (packet).</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 3 + 10 + 7 + 6 + 6 + 3 + 0 = 35, the same total width that SetEPACommandPayload
            // consumes.
            UInt32 Size = FILTER_3_TYPE_MaxParameterSize + FILTER_3_FCY_MaxParameterSize + FILTER_3_GAIN_MaxParameterSize + FILTER_3_BW_MaxParameterSize +
                FILTER_3_ENABLE_MaxParameterSize + FILTER_3_ALL_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", Size);
        }

        /// <summary>
        /// Gets the EPA command payload.
        /// </summary>
        /// <param name="payload">Returns the EPA command payload.</param>
        public virtual void  GetEPACommandPayload(ref string payload)
        {
            // Each number is written to its parameter's fixed width so SetEPACommandPayload can
            // split the text by position; ALL is padded with NUL to its width.
            payload += C1Packet.ConvertNumberToString(FILTER_3_TYPE, FILTER_3_TYPE_MaxParameterSize, FILTER_3_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_3_FCY, FILTER_3_FCY_MaxParameterSize, FILTER_3_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_3_GAIN, FILTER_3_GAIN_MaxParameterSize, FILTER_3_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_3_BW, FILTER_3_BW_MaxParameterSize, FILTER_3_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_3_ENABLE, FILTER_3_ENABLE_MaxParameterSize, FILTER_3_ENABLE.ToString().Length);
            payload += FILTER_3_ALL.PadRight((int)FILTER_3_ALL_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Sets the EPA command pay load to the object's properties.
        /// </summary>
        /// <param name="payload">The pay load to be set.</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            int pos = 0;
            // Fields are read in the same order and fixed widths that GetEPACommandPayload writes
            // them: TYPE 3, FCY 10, GAIN 7, BW 6 and ENABLE 6, so ALL starts at position 32.
            // Convert.ToByte rounds to the nearest whole number and throws OverflowException for
            // values outside 0..255 before the setter can clamp.
            FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, FILTER_3_TYPE_MaxParameterSize));
            FILTER_3_FCY = C1Packet.ConvertStringToNumber(payload, ref pos, FILTER_3_FCY_MaxParameterSize);
            FILTER_3_GAIN = C1Packet.ConvertStringToNumber(payload, ref pos, FILTER_3_GAIN_MaxParameterSize);
            FILTER_3_BW = C1Packet.ConvertStringToNumber(payload, ref pos, FILTER_3_BW_MaxParameterSize);
            FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, FILTER_3_ENABLE_MaxParameterSize));
            // Exactly 3 characters are taken and NUL padding is trimmed. A payload shorter than 35
            // characters makes Substring throw ArgumentOutOfRangeException.
            FILTER_3_ALL = payload.Substring(pos, (int)FILTER_3_ALL_MaxParameterSize).Trim('\0');
            pos += (int)FILTER_3_ALL_MaxParameterSize;
        }
        #endregion
        //End of EPA Functions

        #region Validity
        /// <summary>
        /// Gets if the parameter value is valid.
        /// FILTER_3_TYPE is the value to be checked if valid.
        /// </summary>
        protected bool IsValidFILTER_3_TYPE(Byte filter_3_type)
        {
            bool rv = true;
            if (filter_3_type < FILTER_3_TYPE_Min || filter_3_type > FILTER_3_TYPE_Max)
            {
                rv = false;
            }
            else if ((filter_3_type % FILTER_3_TYPE_Increment) != 0 && filter_3_type != FILTER_3_TYPE_Max)
            {
                rv = false;
            }
            return rv;
        }

        /// <summary>
        /// Gets if the parameter value is valid.
        /// FILTER_3_FCY is the value to be checked if valid.
        /// </summary>
        protected bool IsValidFILTER_3_FCY(Decimal filter_3_fcy)
        {
            bool rv = true;
            // Values are scaled by 1000 and rounded to Int64 so the step test is an integer
            // modulo, with the 0.01 step becoming 10. 1000.01 gives 1000010, remainder 0, and is
            // accepted. 1000.005 gives 1000005, remainder 5, and is rejected. Convert.ToInt64
            // rounds half to even, so 1000.0104 gives 1000010 and is accepted and stored
            // unrounded.
            if (Convert.ToInt64(filter_3_fcy * 1000) < Convert.ToInt64(FILTER_3_FCY_Min * 1000) || Convert.ToInt64(filter_3_fcy * 1000) > Convert.ToInt64(FILTER_3_FCY_Max * 1000))
            {
                rv = false;
            }
            else if (Convert.ToInt64(filter_3_fcy * 1000) % Convert.ToInt64(FILTER_3_FCY_Increment * 1000) != 0 && filter_3_fcy != FILTER_3_FCY_Max)
            {
                rv = false;
            }
            return rv;
        }

        /// <summary>
        /// Gets if the parameter value is valid.
        /// FILTER_3_GAIN is the value to be checked if valid.
        /// </summary>
        protected bool IsValidFILTER_3_GAIN(Decimal filter_3_gain)
        {
            bool rv = true;
            // Same scaled check as FCY. In C# the remainder takes the sign of the dividend, so
            // -1.005 gives -1005 % 10 = -5, which is not 0, and the value is rejected.
            if (Convert.ToInt64(filter_3_gain * 1000) < Convert.ToInt64(FILTER_3_GAIN_Min * 1000) || Convert.ToInt64(filter_3_gain * 1000) > Convert.ToInt64(FILTER_3_GAIN_Max * 1000))
            {
                rv = false;
            }
            else if (Convert.ToInt64(filter_3_gain * 1000) % Convert.ToInt64(FILTER_3_GAIN_Increment * 1000) != 0 && filter_3_gain != FILTER_3_GAIN_Max)
            {
                rv = false;
            }
            return rv;
        }

        /// <summary>
        /// Gets if the parameter value is valid.
        /// FILTER_3_BW is the value to be checked if valid.
        /// </summary>
        protected bool IsValidFILTER_3_BW(Decimal filter_3_bw)
        {
            bool rv = true;
            if (Convert.ToInt64(filter_3_bw * 1000) < Convert.ToInt64(FILTER_3_BW_Min * 1000) || Convert.ToInt64(filter_3_bw * 1000) > Convert.ToInt64(FILTER_3_BW_Max * 1000))
            {
                rv = false;
            }
            else if (Convert.ToInt64(filter_3_bw * 1000) % Convert.ToInt64(FILTER_3_BW_Increment * 1000) != 0 && filter_3_bw != FILTER_3_BW_Max)
            {
                rv = false;
            }
            return rv;
        }

        /// <summary>
        /// Gets if the parameter value is valid.
        /// FILTER_3_ENABLE is the value to be checked if valid.
        /// </summary>
        protected bool IsValidFILTER_3_ENABLE(Byte filter_3_enable)
        {
            bool rv = true;
            if (filter_3_enable < FILTER_3_ENABLE_Min || filter_3_enable > FILTER_3_ENABLE_Max)
            {
                rv = false;
            }
            else if ((filter_3_enable % FILTER_3_ENABLE_Increment) != 0 && filter_3_enable != FILTER_3_ENABLE_Max)
            {
                rv = false;
            }
            return rv;
        }

        /// <summary>
        /// Gets if the parameter value is valid.
        /// FILTER_3_ALL is the value to be checked if valid.
        /// </summary>
        protected bool IsValidFILTER_3_ALL(String filter_3_all)
        {
            bool rv = true;
            // Min and Max act as limits on the string length here, so 0 to 3 characters pass and
            // an empty string is valid. Null is always rejected, and the setter then keeps the old
            // text.
            if (filter_3_all == null || filter_3_all.Length < FILTER_3_ALL_Min || filter_3_all.Length > FILTER_3_ALL_Max)
            {
                rv = false;
            }
            return rv;
        }

        /// <summary>
        /// Gets if the parameter value is valid.
        /// ID is the value to be checked if valid.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool rv = true;
            if (id < ID_Min || id > ID_Max)
            {
                rv = false;
            }
            else if ((id % ID_Increment) != 0 && id != ID_Max)
            {
                rv = false;
            }
            return rv;
        }
        #endregion

        #region Events
        /// <summary>
        /// This notifies the application when an object property has been changed. 
        /// Allows for lock step or synchronizing changed events with UI or other applications.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Needed to notify through the event PropertyChanged.
        /// </summary>
        /// <param name="name">Name of the property that was changed.</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // While _SendNotification is false, setters store values without raising events.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
