/*
 * Holds one filter's settings (type, frequency, gain, bandwidth, enable, a short text field and an
 * ID) and moves them between the object and several wire and text formats. Every public setter
 * clamps the value to its range, checks it against its increment, and raises PropertyChanged only
 * if the check passes. All bulk loaders (SetDefaultValues, SetValues, SetPayloadData,
 * SetEPACommandPayload) assign through those same setters, so loaded data is clamped and validated
 * like user input. GetPayloadData and SetPayloadData share one binary layout, and
 * GetEPACommandPayload and SetEPACommandPayload share one fixed-width text layout. Each pair must
 * stay in step field by field. The static metadata properties repeat the setters' bounds and
 * defaults for callers that build editors or command strings.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace GardeLor
{
    public class CCM1OutputLineFILTER_2 : INotifyPropertyChanged
    {
        /// <summary>
        /// Plain storage for the current values. The payload bytes are assembled field by field in
        /// GetPayloadData, not copied from this struct's memory layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SCM1OutputLineFILTER_2
	    {
            public byte FILTER_2_TYPE;
            public decimal FILTER_2_FCY;
            public decimal FILTER_2_GAIN;
            public decimal FILTER_2_BW;
            public byte FILTER_2_ENABLE;
            public string FILTER_2_ALL;
            public uint ID;
        }

        #region Private Member Variables
        /// <summary>
        /// The single backing store read by every getter, by Equals and by the serializers. It is
        /// written only through the property setters.
        /// </summary>
        private SCM1OutputLineFILTER_2 _CM1OutputLineFILTER_2;
        #endregion

        #region Private Helper Variables
        /// <summary>
        /// When false, OnPropertyChanged raises nothing. Only SetPayloadData clears it, and it sets
        /// it back to true on both its success and its failure paths.
        /// </summary>
        private bool _SendNotification = true;
        #endregion

        #region Constructors
        /// <summary>
        /// The string is set to non-null before the virtual SetDefaultValues runs. The struct's
        /// default for a string is null, and IsValidFILTER_2_ALL rejects null.
        /// </summary>
        public CCM1OutputLineFILTER_2()
        {
            _CM1OutputLineFILTER_2.FILTER_2_ALL = String.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// Defaults are applied first through this(), then every field is copied through the
        /// setters. Passing null throws a NullReferenceException when SetValues reads it.
        /// </summary>
        public CCM1OutputLineFILTER_2(CCM1OutputLineFILTER_2 cm1outputlinefilter_2) : this()
        {
            SetValues(cm1outputlinefilter_2);
        }
        #endregion

        #region Destructor
        ~CCM1OutputLineFILTER_2()
        {

        }
        #endregion

        #region Public Facing Interface Properties
        public byte FILTER_2_TYPE
        {
            get { return _CM1OutputLineFILTER_2.FILTER_2_TYPE; }
            // Values above 11 are clamped to 11 before validation, so the range check that follows
            // cannot reject them.
            set 
            {
                //Convert the new value into a local variable and validate/adjust it as necessary.
                byte _value = value;
                if(_value > 11)
                {
                    _value = 11;
                }
                if(_value < 0)
                {
                    _value = 0;
                }

                //Set the value.
                if (IsValidFILTER_2_TYPE(_value))
                {
                    _CM1OutputLineFILTER_2.FILTER_2_TYPE = _value;
                    OnPropertyChanged("FILTER_2_TYPE");
                }
            }
        }

        /// <summary>
        /// Example: 25000 clamps to 20000.00 and passes the check (20000000 is not above 20000000).
        /// 1000.005 stays in range, but 1000005 % 10 = 5, so the check fails, the old value stays
        /// and no event fires.
        /// </summary>
        public decimal FILTER_2_FCY
        {
            get { return _CM1OutputLineFILTER_2.FILTER_2_FCY; }
            set 
            {
                //Convert the new value into a local variable and validate/adjust it as necessary.
                decimal _value = value;
                // The literals here must match FILTER_2_FCY_Max/Min and the bounds in
                // IsValidFILTER_2_FCY, because nothing ties them together.
                if(_value > 20000.00M)
                {
                    _value = 20000.00M;
                }
                if(_value < 20.00M)
                {
                    _value = 20.00M;
                }

                //Set the value.
                if (IsValidFILTER_2_FCY(_value))
                {
                    _CM1OutputLineFILTER_2.FILTER_2_FCY = _value;
                    OnPropertyChanged("FILTER_2_FCY");
                }
            }
        }

        /// <summary>
        /// Example: -20 clamps to -15.00, which scales to -15000 and passes. -1.235 scales to
        /// -1235, and -1235 % 10 = -5 in C#, so it is rejected and the old gain is kept.
        /// </summary>
        public decimal FILTER_2_GAIN
        {
            get { return _CM1OutputLineFILTER_2.FILTER_2_GAIN; }
            set 
            {
                //Convert the new value into a local variable and validate/adjust it as necessary.
                decimal _value = value;
                if(_value > 15.00M)
                {
                    _value = 15.00M;
                }
                if(_value < -15.00M)
                {
                    _value = -15.00M;
                }

                //Set the value.
                if (IsValidFILTER_2_GAIN(_value))
                {
                    _CM1OutputLineFILTER_2.FILTER_2_GAIN = _value;
                    OnPropertyChanged("FILTER_2_GAIN");
                }
            }
        }

        /// <summary>
        /// Example: 0.001 clamps up to 0.05 (scaled 50, valid). 0.333 scales to 333, which is not a
        /// multiple of 10, so it is ignored.
        /// </summary>
        public decimal FILTER_2_BW
        {
            get { return _CM1OutputLineFILTER_2.FILTER_2_BW; }
            set 
            {
                //Convert the new value into a local variable and validate/adjust it as necessary.
                decimal _value = value;
                if(_value > 5.00M)
                {
                    _value = 5.00M;
                }
                if(_value < 0.05M)
                {
                    _value = 0.05M;
                }

                //Set the value.
                if (IsValidFILTER_2_BW(_value))
                {
                    _CM1OutputLineFILTER_2.FILTER_2_BW = _value;
                    OnPropertyChanged("FILTER_2_BW");
                }
            }
        }

        /// <summary>
        /// Values above 2 clamp to 2, so every byte ends up as 0, 1 or 2.
        /// </summary>
        public byte FILTER_2_ENABLE
        {
            get { return _CM1OutputLineFILTER_2.FILTER_2_ENABLE; }
            set 
            {
                //Convert the new value into a local variable and validate/adjust it as necessary.
                byte _value = value;
                if(_value > 2)
                {
                    _value = 2;
                }
                if(_value < 0)
                {
                    _value = 0;
                }

                //Set the value.
                if (IsValidFILTER_2_ENABLE(_value))
                {
                    _CM1OutputLineFILTER_2.FILTER_2_ENABLE = _value;
                    OnPropertyChanged("FILTER_2_ENABLE");
                }
            }
        }
                
        /// <summary>
        /// This setter has no clamping. A null value or a string longer than 3 characters fails
        /// IsValidFILTER_2_ALL and is dropped silently, leaving the previous text.
        /// </summary>
        public string FILTER_2_ALL
        {
            get { return _CM1OutputLineFILTER_2.FILTER_2_ALL; }
            set 
            {
                //Convert the new value into a local variable and validate/adjust it as necessary.
                string _value = value;

                //Set the value.
                if (IsValidFILTER_2_ALL(_value))
                {
                    _CM1OutputLineFILTER_2.FILTER_2_ALL = _value;
                    OnPropertyChanged("FILTER_2_ALL");
                }
            }
        }

        /// <summary>
        /// Values above 4294967040 are clamped to that limit, which matches ID_Max and IsValidID.
        /// </summary>
        public uint ID
        {
            get { return _CM1OutputLineFILTER_2.ID; }
            set 
            {
                //Convert the new value into a local variable and validate/adjust it as necessary.
                uint _value = value;
                if(_value > 4294967040)
                {
                    _value = 4294967040;
                }
                if(_value < 0)
                {
                    _value = 0;
                }

                //Set the value.
                if (IsValidID(_value))
                {
                    _CM1OutputLineFILTER_2.ID = _value;
                    OnPropertyChanged("ID");
                }
            }
        }
        #endregion

        #region Public Access Member Functions
        /// <summary>
        /// The static Max/Min/Default/Increment properties are read-only metadata. The setters and
        /// validators use their own literals, so changing a bound means editing the metadata, the
        /// setter and the IsValid method together.
        /// </summary>
        public static byte FILTER_2_TYPE_Max
        {
            get { return 11; }
        }

        public static byte FILTER_2_TYPE_Min
        {
            get { return 0; }
        }
        
        public static byte FILTER_2_TYPE_Default
        {
            get { return 0; }
        }
        
        public static byte FILTER_2_TYPE_Increment
        {
            get { return 1; }
        }
        
        public static byte FILTER_2_TYPE_Precision
        {
            get { return 1; }
        }
        
        public static bool FILTER_2_TYPE_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_2_TYPE_ArrayCount
        {
            get { return 0; }
        }
        
        public static string FILTER_2_TYPE_Description
        {
            get { return "TYPE"; }
        }

        /// <summary>
        /// ParameterNumber 1 to 6 matches the parameter field written by GetEPAConfigString and the
        /// cases in GetEPAMacroString.
        /// </summary>
        public static uint FILTER_2_TYPE_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// MaxParameterSize is the fixed character width each field takes in the EPA command
        /// payload, read by GetEPAPayloadLength, GetEPACommandPayload and SetEPACommandPayload.
        /// </summary>
        public static uint FILTER_2_TYPE_MaxParameterSize
        {
            get { return 3; }
        }
        
        public static uint FILTER_2_TYPE_PropertyID
        {
            get { return 16; }
        }
        
        
        public static decimal FILTER_2_FCY_Max
        {
            get { return 20000.00M; }
        }

        public static decimal FILTER_2_FCY_Min
        {
            get { return 20.00M; }
        }
        
        public static decimal FILTER_2_FCY_Default
        {
            get { return 1000.00M; }
        }
        
        public static decimal FILTER_2_FCY_Increment
        {
            get { return 0.01M; }
        }
        
        public static byte FILTER_2_FCY_Precision
        {
            get { return 2; }
        }
        
        public static bool FILTER_2_FCY_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_2_FCY_ArrayCount
        {
            get { return 0; }
        }
        
        public static string FILTER_2_FCY_Description
        {
            get { return "FCY"; }
        }

        public static uint FILTER_2_FCY_ParameterNumber
        {
            get { return 2; }
        }

        public static uint FILTER_2_FCY_MaxParameterSize
        {
            get { return 10; }
        }
        
        public static uint FILTER_2_FCY_PropertyID
        {
            get { return 17; }
        }
        
        
        public static decimal FILTER_2_GAIN_Max
        {
            get { return 15.00M; }
        }

        public static decimal FILTER_2_GAIN_Min
        {
            get { return -15.00M; }
        }
        
        public static decimal FILTER_2_GAIN_Default
        {
            get { return 0.00M; }
        }
        
        public static decimal FILTER_2_GAIN_Increment
        {
            get { return 0.01M; }
        }
        
        public static byte FILTER_2_GAIN_Precision
        {
            get { return 2; }
        }
        
        public static bool FILTER_2_GAIN_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_2_GAIN_ArrayCount
        {
            get { return 0; }
        }
        
        public static string FILTER_2_GAIN_Description
        {
            get { return "GAIN"; }
        }

        public static uint FILTER_2_GAIN_ParameterNumber
        {
            get { return 3; }
        }

        public static uint FILTER_2_GAIN_MaxParameterSize
        {
            get { return 7; }
        }
        
        public static uint FILTER_2_GAIN_PropertyID
        {
            get { return 18; }
        }
        
        
        public static decimal FILTER_2_BW_Max
        {
            get { return 5.00M; }
        }

        public static decimal FILTER_2_BW_Min
        {
            get { return 0.05M; }
        }
        
        public static decimal FILTER_2_BW_Default
        {
            get { return 0.33M; }
        }
        
        public static decimal FILTER_2_BW_Increment
        {
            get { return 0.01M; }
        }
        
        public static byte FILTER_2_BW_Precision
        {
            get { return 2; }
        }
        
        public static bool FILTER_2_BW_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_2_BW_ArrayCount
        {
            get { return 0; }
        }
        
        public static string FILTER_2_BW_Description
        {
            get { return "BW"; }
        }

        public static uint FILTER_2_BW_ParameterNumber
        {
            get { return 4; }
        }

        public static uint FILTER_2_BW_MaxParameterSize
        {
            get { return 6; }
        }
        
        public static uint FILTER_2_BW_PropertyID
        {
            get { return 19; }
        }
        
        public static byte FILTER_2_ENABLE_Max
        {
            get { return 2; }
        }

        public static byte FILTER_2_ENABLE_Min
        {
            get { return 0; }
        }
        
        public static byte FILTER_2_ENABLE_Default
        {
            get { return 0; }
        }
        
        public static byte FILTER_2_ENABLE_Increment
        {
            get { return 1; }
        }
        
        public static byte FILTER_2_ENABLE_Precision
        {
            get { return 1; }
        }
        
        public static bool FILTER_2_ENABLE_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_2_ENABLE_ArrayCount
        {
            get { return 0; }
        }
        
        public static string FILTER_2_ENABLE_Description
        {
            get { return "ENABLE"; }
        }

        public static uint FILTER_2_ENABLE_ParameterNumber
        {
            get { return 5; }
        }

        public static uint FILTER_2_ENABLE_MaxParameterSize
        {
            get { return 6; }
        }
        
        public static uint FILTER_2_ENABLE_PropertyID
        {
            get { return 20; }
        }

        public static uint FILTER_2_ALL_Max
        {
            get { return 3; }
        }

        public static uint FILTER_2_ALL_Min
        {
            get { return 0; }
        }
        
        public static uint FILTER_2_ALL_Default
        {
            get { return 1; }
        }
        
        public static uint FILTER_2_ALL_Increment
        {
            get { return 1; }
        }
        
        public static byte FILTER_2_ALL_Precision
        {
            get { return 1; }
        }
        
        public static bool FILTER_2_ALL_ReadOnly
        {
            get { return false; }
        }

        public static uint FILTER_2_ALL_ArrayCount
        {
            get { return 0; }
        }
        
        public static string FILTER_2_ALL_Description
        {
            get { return "ALL"; }
        }

        public static uint FILTER_2_ALL_ParameterNumber
        {
            get { return 6; }
        }

        public static uint FILTER_2_ALL_MaxParameterSize
        {
            get { return 3; }
        }
        
        public static uint FILTER_2_ALL_PropertyID
        {
            get { return 21; }
        }
        
        
        public static uint ID_Max
        {
            get { return 4294967040; }
        }

        public static uint ID_Min
        {
            get { return 0; }
        }
        
        public static uint ID_Default
        {
            get { return 0; }
        }
        
        public static uint ID_Increment
        {
            get { return 1; }
        }
        
        public static byte ID_Precision
        {
            get { return 1; }
        }
        
        public static bool ID_ReadOnly
        {
            get { return false; }
        }

        public static uint ID_ArrayCount
        {
            get { return 0; }
        }
        
        public static string ID_Description
        {
            get { return ""; }
        }

        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }

        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }
        
        public static uint ID_PropertyID
        {
            get { return 322; }
        }
        
        
        /// <summary>
        /// Assigns through the setters, so defaults pass the same validation and raise
        /// PropertyChanged for any attached handler.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_2_TYPE = 0;
            FILTER_2_FCY = 1000.00M;
            FILTER_2_GAIN = 0.00M;
            FILTER_2_BW = 0.33M;
            FILTER_2_ENABLE = 0;
            FILTER_2_ALL = "";
            ID = 0;
        }

        /// <summary>
        /// Copies field by field through the setters, including ID. Each value is validated again
        /// and raises its own PropertyChanged, so a subscriber sees up to seven events.
        /// </summary>
        public void SetValues(CCM1OutputLineFILTER_2 cm1outputlinefilter_2)
        {
            FILTER_2_TYPE = cm1outputlinefilter_2.FILTER_2_TYPE;
            FILTER_2_FCY = cm1outputlinefilter_2.FILTER_2_FCY;
            FILTER_2_GAIN = cm1outputlinefilter_2.FILTER_2_GAIN;
            FILTER_2_BW = cm1outputlinefilter_2.FILTER_2_BW;
            FILTER_2_ENABLE = cm1outputlinefilter_2.FILTER_2_ENABLE;
            FILTER_2_ALL = cm1outputlinefilter_2.FILTER_2_ALL;
            ID = cm1outputlinefilter_2.ID;
        }

        /// <summary>
        /// Compares the stored field values directly. Decimal equality is numeric, so 1000.00M
        /// equals 1000M. string.Equals accepts nulls on either side.
        /// </summary>
        public override bool Equals(object other)
        {
            if (other is CCM1OutputLineFILTER_2 && (this._CM1OutputLineFILTER_2.FILTER_2_TYPE == ((CCM1OutputLineFILTER_2)other)._CM1OutputLineFILTER_2.FILTER_2_TYPE &&
                this._CM1OutputLineFILTER_2.FILTER_2_FCY == ((CCM1OutputLineFILTER_2)other)._CM1OutputLineFILTER_2.FILTER_2_FCY &&
                this._CM1OutputLineFILTER_2.FILTER_2_GAIN == ((CCM1OutputLineFILTER_2)other)._CM1OutputLineFILTER_2.FILTER_2_GAIN &&
                this._CM1OutputLineFILTER_2.FILTER_2_BW == ((CCM1OutputLineFILTER_2)other)._CM1OutputLineFILTER_2.FILTER_2_BW &&
                this._CM1OutputLineFILTER_2.FILTER_2_ENABLE == ((CCM1OutputLineFILTER_2)other)._CM1OutputLineFILTER_2.FILTER_2_ENABLE &&
                string.Equals(this._CM1OutputLineFILTER_2.FILTER_2_ALL, ((CCM1OutputLineFILTER_2)other)._CM1OutputLineFILTER_2.FILTER_2_ALL) &&
                this._CM1OutputLineFILTER_2.ID == ((CCM1OutputLineFILTER_2)other)._CM1OutputLineFILTER_2.ID))
                        return true;
            return false;
        }

        public override int GetHashCode()
        {
 	        return base.GetHashCode();
        }
        
        /// <summary>
        /// Runs the stored fields through the same per-field checks the setters use.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidFILTER_2_TYPE(_CM1OutputLineFILTER_2.FILTER_2_TYPE) ||
                IsValidFILTER_2_FCY(_CM1OutputLineFILTER_2.FILTER_2_FCY) ||
                IsValidFILTER_2_GAIN(_CM1OutputLineFILTER_2.FILTER_2_GAIN) ||
                IsValidFILTER_2_BW(_CM1OutputLineFILTER_2.FILTER_2_BW) ||
                IsValidFILTER_2_ENABLE(_CM1OutputLineFILTER_2.FILTER_2_ENABLE) ||
                IsValidFILTER_2_ALL(_CM1OutputLineFILTER_2.FILTER_2_ALL) ||
                IsValidID(_CM1OutputLineFILTER_2.ID));
        }

        /// <summary>
        /// Serializes the fields in declaration order into a binary payload. It returns false if
        /// any step throws, and the payload may then be left partly built.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool bRetVal = true;
            // Type 23 is the same payload type that SetPayloadData requires before it reads
            // anything.
            C1Packet.InitPayload(out payload, 23, 3);
            try
            {
                // The text field is wrapped in its own payload first, so its length is known
                // before the outer array is sized.
                C1Packet.SPayload FILTER_2_ALLPayload = C1Packet.CreateStringPayload(_CM1OutputLineFILTER_2.FILTER_2_ALL, 0);
                uint iIndex = 0;
                //Calculate the size of the payload.
                uint iPayloadSize = (1 * sizeof (byte) +
                    1 * sizeof (decimal) +
                    1 * sizeof (decimal) +
                    1 * sizeof (decimal) +
                    1 * sizeof (byte) +
                    FILTER_2_ALLPayload.Header.PayloadLength +
                    1 * sizeof (uint));
                // Size is 1 + 16 + 16 + 16 + 1 + string payload length + 4, because each decimal
                // field is given a sizeof(decimal) = 16-byte slot. The new array starts zeroed.
                payload.Payload = new byte[iPayloadSize];
                payload.Payload[iIndex++] = _CM1OutputLineFILTER_2.FILTER_2_TYPE;
                // Only the 4 bytes of the Single go into the 16-byte slot, in machine byte order.
                // The index still moves a full sizeof(decimal), and SetPayloadData uses the same
                // stride.
                BitConverter.GetBytes((Single)_CM1OutputLineFILTER_2.FILTER_2_FCY).CopyTo(payload.Payload, iIndex);
                iIndex += sizeof(decimal);
                BitConverter.GetBytes((Single)_CM1OutputLineFILTER_2.FILTER_2_GAIN).CopyTo(payload.Payload, iIndex);
                iIndex += sizeof(decimal);
                BitConverter.GetBytes((Single)_CM1OutputLineFILTER_2.FILTER_2_BW).CopyTo(payload.Payload, iIndex);
                iIndex += sizeof(decimal);
                payload.Payload[iIndex++] = _CM1OutputLineFILTER_2.FILTER_2_ENABLE;
                // The nested string bytes go right after the enable byte. The index moves by the
                // header's PayloadLength, the same amount counted in the size above.
                C1Packet.PayloadToByteArray(FILTER_2_ALLPayload).CopyTo(payload.Payload, iIndex);
                iIndex += FILTER_2_ALLPayload.Header.PayloadLength;
                // ID is last, so the array is filled exactly to iPayloadSize.
                BitConverter.GetBytes(_CM1OutputLineFILTER_2.ID).CopyTo(payload.Payload, iIndex);
                iIndex += sizeof(uint);
                //Calculate the total payload length.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception, for example from building the nested string payload, ends up here
                // as a false return rather than a throw.
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// Reads a payload built by GetPayloadData back into the fields through the setters, so
        /// out-of-range values are clamped and off-increment values are ignored. It returns false,
        /// with nothing changed, for a payload type other than 23.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool bRetVal = true;
            if(payload.Header.PayloadType == 23)
            {
                try
                {
                    // With sendNotifications false, per-field events are muted for the whole read
                    // and replaced by one summary event at the end.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    uint iIndex = 0;
                    //Get the values out of the byte array.
                    FILTER_2_TYPE = payload.Payload[iIndex++];
                    // The Single is widened back to decimal. The float-to-decimal conversion keeps
                    // at most seven significant digits, so a sent 19999.99 reads back as 19999.99
                    // and passes the 0.01 check.
                    FILTER_2_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)iIndex);
                    iIndex += sizeof(decimal);
                    FILTER_2_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)iIndex);
                    iIndex += sizeof(decimal);
                    FILTER_2_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)iIndex);
                    iIndex += sizeof(decimal);
                    FILTER_2_ENABLE = payload.Payload[iIndex++];
                    // ByteArrayToPayload advances iIndex past the nested string itself, so no
                    // separate step follows it.
                    C1Packet.SPayload FILTER_2_ALLPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref iIndex);
                    FILTER_2_ALL = System.Text.Encoding.UTF8.GetString(FILTER_2_ALLPayload.Payload);
                    // With isCopy, the current ID is kept, but the index still skips the four ID
                    // bytes.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)iIndex);
                    }
                    iIndex += sizeof(uint);
                    // The muted path ends by turning events back on and raising a single event
                    // named "CM1OutputLineFILTER_2" in place of the per-field names.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("CM1OutputLineFILTER_2");
                    }
                }
                catch
                {
                    // Fields assigned before the exception keep their new values. Events are
                    // turned back on even if the caller asked for silence.
                    _SendNotification = true;
                    bRetVal = false;
                }
            }
            else
            {
                bRetVal = false;
            }
            return bRetVal;
        }

        //Get the EPA configuration information.
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is "4,<ID>,". With ID 0 and TYPE 0, the first appended line is
            // "4,0,4,1,0\r\n".
            string configBeginning = String.Format("{0},{1},", (ushort)4, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        //This is the actual ConfigString that gets called by both single and group configuration.
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Only parameters 1 to 5 get a line. FILTER_2_ALL is never written to the
            // configuration string. Decimals print with their stored scale and in the invariant
            // culture.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, "1", FILTER_2_TYPE); 
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, "2", FILTER_2_FCY); 
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, "3", FILTER_2_GAIN); 
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, "4", FILTER_2_BW); 
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, "5", FILTER_2_ENABLE); 
        }

        //Get the configuration string for each item that should be send when the group command is given.
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This replaces configString rather than appending to it, and it has no trailing
            // comma. For ID 7 the result is "4,7".
            configString = String.Format("{0},{1}", (ushort)4, ID);
        }

        //Get the EPA macro information.
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Output has the form "prefix,value". For example, prefix "M", parameter 3 and a
            // stored gain of -1.50M give "M,-1.50".
            string configBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Any sub-block other than 4, or any parameter outside 1 to 6, leaves macrostring as
            // it was.
            switch (subBlockNumber)
            {
                case 4://SubBlock OutputLineFILTER_2
                    switch(parameterNumber)
                    {
                        case 1:
                            macrostring = String.Format("{0},{1}", prefix, FILTER_2_TYPE); 
                            break;
                        case 2:
                            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_2_FCY); 
                            break;
                        case 3:
                            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_2_GAIN); 
                            break;
                        case 4:
                            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_2_BW); 
                            break;
                        case 5:
                            macrostring = String.Format("{0},{1}", prefix, FILTER_2_ENABLE); 
                            break;
                        // The text field can be reached here, unlike in GetEPAConfigString.
                        case 6:
                            macrostring = String.Format("{0},{1}", prefix, FILTER_2_ALL); 
                            break;
                    }
                    break;
            }
        }

        //This will be used by the host to optimize how it populates the buffer when sending.
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 3 + 10 + 7 + 6 + 6 + 3 + 0 = 35, the sum of the widths GetEPACommandPayload passes
            // for its six fields. ID adds 0 and is not sent.
            uint iPayloadLength = FILTER_2_TYPE_MaxParameterSize + FILTER_2_FCY_MaxParameterSize + FILTER_2_GAIN_MaxParameterSize + FILTER_2_BW_MaxParameterSize + FILTER_2_ENABLE_MaxParameterSize + FILTER_2_ALL_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", iPayloadLength);
        }

        //Put together payload in a string to send to the PPM. 
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to the existing string. Each number is passed with its fixed width and the
            // length of its current-culture ToString form. The order here must match
            // SetEPACommandPayload.
            payload += C1Packet.ConvertNumberToString(FILTER_2_TYPE, FILTER_2_TYPE_MaxParameterSize, FILTER_2_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_2_FCY, FILTER_2_FCY_MaxParameterSize, FILTER_2_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_2_GAIN, FILTER_2_GAIN_MaxParameterSize, FILTER_2_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_2_BW, FILTER_2_BW_MaxParameterSize, FILTER_2_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_2_ENABLE, FILTER_2_ENABLE_MaxParameterSize, FILTER_2_ENABLE.ToString().Length);
            // The text (at most 3, see IsValidFILTER_2_ALL) is padded with NUL to its width, like
            // the numbers.
            payload += FILTER_2_ALL.PadRight((int)FILTER_2_ALL_MaxParameterSize, '\0');
        }

        //Take the string data and store it in the proper member variables.
        public virtual void SetEPACommandPayload(string payload)
        {
            // Parses the fields in the same order and widths GetEPACommandPayload wrote, with
            // index carried from field to field by ref. Values then go through the setters, so
            // they are clamped and validated.
            int index = 0;
            // Convert.ToByte throws an OverflowException if the parsed number does not fit in 0 to
            // 255, before the setter's clamp can apply.
            FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_TYPE_MaxParameterSize));
            FILTER_2_FCY = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_FCY_MaxParameterSize);
            FILTER_2_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_GAIN_MaxParameterSize);
            FILTER_2_BW = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_BW_MaxParameterSize);
            FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_ENABLE_MaxParameterSize));
            // Substring throws if fewer than 3 characters remain. Trim removes the NUL padding
            // from both ends, so "A\0\0" becomes "A".
            FILTER_2_ALL = payload.Substring(index, (int)FILTER_2_ALL_MaxParameterSize).Trim('\0');
            index += (int)FILTER_2_ALL_MaxParameterSize;
        }
        #endregion

        #region Protected Member Functions
        /// <summary>
        /// Accepts 0 to 11 inclusive. A value that fails here is not stored by the setter.
        /// </summary>
        protected bool IsValidFILTER_2_TYPE(byte filter_2_type)
        {
            bool bRetVal = true;
            //Check the range.
            if(filter_2_type < 0 || filter_2_type > 11)
            {
                bRetVal = false;
            }
            //Check the Increment.
            else if(filter_2_type % 1 != 0 && filter_2_type != 11)
            {
                bRetVal = false;
            }
            return bRetVal;
        }
        
        /// <summary>
        /// Scaling by 1000 lets the range and the 0.01 step be checked as integers: 20.00 becomes
        /// 20000, 20000.00 becomes 20000000, and a step of 10 thousandths is 0.01. Convert.ToInt64
        /// rounds, so 1000.0001 becomes 1000000 and is accepted and stored as given.
        /// </summary>
        protected bool IsValidFILTER_2_FCY(decimal filter_2_fcy)
        {
            bool bRetVal = true;
            //Check the range.
            if (Convert.ToInt64(filter_2_fcy*1000) < Convert.ToInt64(20000.00M) || Convert.ToInt64(filter_2_fcy*1000) > Convert.ToInt64(20000000.00M))
            {
                bRetVal = false;
            }
            //Check the Increment.
            else if (Convert.ToInt64(filter_2_fcy*1000) % Convert.ToInt64(10.00M) != 0 && filter_2_fcy != 20000.00M)
            {
                bRetVal = false;
            }
            return bRetVal;
        }
        
        /// <summary>
        /// Same scaling as the frequency check, with a range of -15000 to 15000 thousandths. A
        /// negative remainder, such as -5, also counts as off-increment.
        /// </summary>
        protected bool IsValidFILTER_2_GAIN(decimal filter_2_gain)
        {
            bool bRetVal = true;
            //Check the range.
            if (Convert.ToInt64(filter_2_gain*1000) < Convert.ToInt64(-15000.00M) || Convert.ToInt64(filter_2_gain*1000) > Convert.ToInt64(15000.00M))
            {
                bRetVal = false;
            }
            //Check the Increment.
            else if (Convert.ToInt64(filter_2_gain*1000) % Convert.ToInt64(10.00M) != 0 && filter_2_gain != 15.00M)
            {
                bRetVal = false;
            }
            return bRetVal;
        }
        
        /// <summary>
        /// The range is 50 to 5000 thousandths, which is 0.05 to 5.00, in steps of 0.01.
        /// </summary>
        protected bool IsValidFILTER_2_BW(decimal filter_2_bw)
        {
            bool bRetVal = true;
            //Check the range.
            if (Convert.ToInt64(filter_2_bw*1000) < Convert.ToInt64(50.00M) || Convert.ToInt64(filter_2_bw*1000) > Convert.ToInt64(5000.00M))
            {
                bRetVal = false;
            }
            //Check the Increment.
            else if (Convert.ToInt64(filter_2_bw*1000) % Convert.ToInt64(10.00M) != 0 && filter_2_bw != 5.00M)
            {
                bRetVal = false;
            }
            return bRetVal;
        }
        
        /// <summary>
        /// Accepts 0, 1 and 2 only.
        /// </summary>
        protected bool IsValidFILTER_2_ENABLE(byte filter_2_enable)
        {
            bool bRetVal = true;
            //Check the range.
            if(filter_2_enable < 0 || filter_2_enable > 2)
            {
                bRetVal = false;
            }
            //Check the Increment.
            else if(filter_2_enable % 1 != 0 && filter_2_enable != 2)
            {
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// Rejects null and any string longer than 3 characters. The empty string is accepted, and
        /// it is what SetDefaultValues stores.
        /// </summary>
        protected bool IsValidFILTER_2_ALL(string filter_2_all)
        {
            bool bRetVal = true;
            //Check the range.
            if (filter_2_all == null || filter_2_all.Length < 0 || filter_2_all.Length > 3)
            {
                bRetVal = false;
            }
            return bRetVal;
        }
        
        /// <summary>
        /// The upper bound 4294967040 must agree with the ID setter's clamp and ID_Max.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool bRetVal = true;
            //Check the range.
            if(id < 0 || id > 4294967040)
            {
                bRetVal = false;
            }
            //Check the Increment.
            else if(id % 1 != 0 && id != 4294967040)
            {
                bRetVal = false;
            }
            return bRetVal;
        }
        #endregion

        #region INotifyPropertyChanged Members
        /// <summary>
        /// This is raised once for each accepted setter assignment, or once with the name
        /// "CM1OutputLineFILTER_2" after a muted SetPayloadData.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Nothing is raised when no handler is attached or while SetPayloadData has muted events.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
