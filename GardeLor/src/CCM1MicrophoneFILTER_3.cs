using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

namespace GardeLor
{
    /// <summary>
    /// EPPT code for microphone/filtering configuration data.
    /// </summary>
    public class CCM1MicrophoneFILTER_3 : INotifyPropertyChanged
    {
        /// <summary>
        /// While false, OnPropertyChanged raises nothing. SetPayloadData clears it for a batch
        /// update and sets it back afterwards.
        /// </summary>
        private bool _SendNotification = true;

        #region Properties

        /// <summary>
        /// FILTER_3: Filter Type
        /// </summary>
        public byte FILTER_3_TYPE
        {
            get { return _CM1MicrophoneFILTER_3.FILTER_3_TYPE; }
            set
            {
                byte filter_3_type = value;
                // For a byte with step 1 every clamped value passes, so any input is stored as 0
                // to 11; 200 becomes 11.
                if (filter_3_type > FILTER_3_TYPE_Max)
                    filter_3_type = FILTER_3_TYPE_Max;
                if (filter_3_type < FILTER_3_TYPE_Min)
                    filter_3_type = FILTER_3_TYPE_Min;
                if (IsValidFILTER_3_TYPE(filter_3_type))
                {
                    _CM1MicrophoneFILTER_3.FILTER_3_TYPE = filter_3_type;
                    OnPropertyChanged("FILTER_3_TYPE");
                }
            }
        }
        ///<summary>
        /// FILTER_3: Filter Type Max Value
        ///</summary>
        public static byte FILTER_3_TYPE_Max { get { return 11; } }
        ///<summary>
        /// FILTER_3: Filter Type Min Value
        ///</summary>
        public static byte FILTER_3_TYPE_Min { get { return 0; } }
        ///<summary>
        /// FILTER_3: Filter Type Default Value
        ///</summary>
        public static byte FILTER_3_TYPE_Default { get { return 0; } }
        ///<summary>
        /// FILTER_3: Filter Type Increment
        ///</summary>
        public static byte FILTER_3_TYPE_Increment { get { return 1; } }
        /// <summary>
        /// FILTER_3: Filter Type Precision
        /// </summary>
        public static byte FILTER_3_TYPE_Precision { get { return 1; } }
        /// <summary>
        /// FILTER_3: Filter Type Read Only Flag
        /// </summary>
         public static bool FILTER_3_TYPE_ReadOnly { get { return false; } }
        /// <summary>
        /// FILTER_3: Filter Type Array Count
        /// </summary>
         public static uint FILTER_3_TYPE_ArrayCount { get { return 0; } }
        /// <summary>
        /// FILTER_3: Filter Type Description
        /// </summary>
         public static string FILTER_3_TYPE_Description { get { return "TYPE"; } }
        /// <summary>
        /// FILTER_3: Filter Type Parameter Number
        /// </summary>
        public static uint FILTER_3_TYPE_ParameterNumber { get { return 1; } }
        /// <summary>
        /// FILTER_3: Filter Type Max Parameter Size.  NOTE: If Parameter Type = Enum, the max size of the string is used.
        /// </summary>
         public static uint FILTER_3_TYPE_MaxParameterSize { get { return 3; } }
        /// <summary>
        /// FILTER_3: Filter Type PropertyID
        /// </summary>
        public static uint FILTER_3_TYPE_PropertyID { get { return 22; } }

        /// <summary>
        /// FILTER_3: Filter Frequency FCY
        /// </summary>
        public decimal FILTER_3_FCY
        {
            get { return _CM1MicrophoneFILTER_3.FILTER_3_FCY; }
            set
            {
                decimal filter_3_fcy = value;
                // Clamping runs first, so the range test in IsValidFILTER_3_FCY cannot fail here.
                // Only a value off the 0.01 step is rejected; the old value then stays and no
                // notification is sent. For example 25000 is stored as 20000.00.
                if (filter_3_fcy > FILTER_3_FCY_Max)
                    filter_3_fcy = FILTER_3_FCY_Max;
                if (filter_3_fcy < FILTER_3_FCY_Min)
                    filter_3_fcy = FILTER_3_FCY_Min;
                if (IsValidFILTER_3_FCY(filter_3_fcy))
                {
                    _CM1MicrophoneFILTER_3.FILTER_3_FCY = filter_3_fcy;
                    OnPropertyChanged("FILTER_3_FCY");
                }
            }
        }
        ///<summary>
        /// FILTER_3: Filter Frequency FCY Max Value
        ///</summary>
        public static decimal FILTER_3_FCY_Max { get { return 20000.00M; } }
        ///<summary>
        /// FILTER_3: Filter Frequency FCY Min Value
        ///</summary>
        public static decimal FILTER_3_FCY_Min { get { return 20.00M; } }
        ///<summary>
        /// FILTER_3: Filter Frequency FCY Default Value
        ///</summary>
        public static decimal FILTER_3_FCY_Default { get { return 1000.00M; } }
        ///<summary>
        /// FILTER_3: Filter Frequency FCY Increment
        ///</summary>
        public static decimal FILTER_3_FCY_Increment { get { return 0.01M; } }
        /// <summary>
        /// FILTER_3: Filter Frequency FCY Precision
        /// </summary>
        public static byte FILTER_3_FCY_Precision { get { return 2; } }
        /// <summary>
        /// FILTER_3: Filter Frequency FCY Read Only Flag
        /// </summary>
         public static bool FILTER_3_FCY_ReadOnly { get { return false; } }
        /// <summary>
        /// FILTER_3: Filter Frequency FCY Array Count
        /// </summary>
         public static uint FILTER_3_FCY_ArrayCount { get { return 0; } }
        /// <summary>
        /// FILTER_3: Filter Frequency FCY Description
        /// </summary>
         public static string FILTER_3_FCY_Description { get { return "FCY"; } }
        /// <summary>
        /// FILTER_3: Filter Frequency FCY Parameter Number
        /// </summary>
        public static uint FILTER_3_FCY_ParameterNumber { get { return 2; } }
        /// <summary>
        /// FILTER_3: Filter Frequency FCY Max Parameter Size.  NOTE: If Parameter Type = Enum, the max size of the string is used.
        /// </summary>
         public static uint FILTER_3_FCY_MaxParameterSize { get { return 10; } }
        /// <summary>
        /// FILTER_3: Filter Frequency FCY PropertyID
        /// </summary>
        public static uint FILTER_3_FCY_PropertyID { get { return 23; } }

        /// <summary>
        /// FILTER_3: Filter Gain
        /// </summary>
        public decimal FILTER_3_GAIN
        {
            get { return _CM1MicrophoneFILTER_3.FILTER_3_GAIN; }
            set
            {
                decimal filter_3_gain = value;
                // Clamped to -15.00..15.00 first, so only the 0.01 step test can reject the value;
                // for example -20 is stored as -15.00.
                if (filter_3_gain > FILTER_3_GAIN_Max)
                    filter_3_gain = FILTER_3_GAIN_Max;
                if (filter_3_gain < FILTER_3_GAIN_Min)
                    filter_3_gain = FILTER_3_GAIN_Min;
                if (IsValidFILTER_3_GAIN(filter_3_gain))
                {
                    _CM1MicrophoneFILTER_3.FILTER_3_GAIN = filter_3_gain;
                    OnPropertyChanged("FILTER_3_GAIN");
                }
            }
        }
        ///<summary>
        /// FILTER_3: Filter Gain Max Value
        ///</summary>
        public static decimal FILTER_3_GAIN_Max { get { return 15.00M; } }
        ///<summary>
        /// FILTER_3: Filter Gain Min Value
        ///</summary>
        public static decimal FILTER_3_GAIN_Min { get { return -15.00M; } }
        ///<summary>
        /// FILTER_3: Filter Gain Default Value
        ///</summary>
        public static decimal FILTER_3_GAIN_Default { get { return 0.00M; } }
        ///<summary>
        /// FILTER_3: Filter Gain Increment
        ///</summary>
        public static decimal FILTER_3_GAIN_Increment { get { return 0.01M; } }
        /// <summary>
        /// FILTER_3: Filter Gain Precision
        /// </summary>
        public static byte FILTER_3_GAIN_Precision { get { return 2; } }
        /// <summary>
        /// FILTER_3: Filter Gain Read Only Flag
        /// </summary>
         public static bool FILTER_3_GAIN_ReadOnly { get { return false; } }
        /// <summary>
        /// FILTER_3: Filter Gain Array Count
        /// </summary>
         public static uint FILTER_3_GAIN_ArrayCount { get { return 0; } }
        /// <summary>
        /// FILTER_3: Filter Gain Description
        /// </summary>
         public static string FILTER_3_GAIN_Description { get { return "GAIN"; } }
        /// <summary>
        /// FILTER_3: Filter Gain Parameter Number
        /// </summary>
        public static uint FILTER_3_GAIN_ParameterNumber { get { return 3; } }
        /// <summary>
        /// FILTER_3: Filter Gain Max Parameter Size.  NOTE: If Parameter Type = Enum, the max size of the string is used.
        /// </summary>
         public static uint FILTER_3_GAIN_MaxParameterSize { get { return 7; } }
        /// <summary>
        /// FILTER_3: Filter Gain PropertyID
        /// </summary>
        public static uint FILTER_3_GAIN_PropertyID { get { return 24; } }

        /// <summary>
        /// FILTER_3: Filter Bandwidth (OCT)
        /// </summary>
        public decimal FILTER_3_BW
        {
            get { return _CM1MicrophoneFILTER_3.FILTER_3_BW; }
            set
            {
                decimal filter_3_bw = value;
                // Clamped to 0.05..5.00 first, so 0 is stored as 0.05 and only a value off the
                // 0.01 step is ignored.
                if (filter_3_bw > FILTER_3_BW_Max)
                    filter_3_bw = FILTER_3_BW_Max;
                if (filter_3_bw < FILTER_3_BW_Min)
                    filter_3_bw = FILTER_3_BW_Min;
                if (IsValidFILTER_3_BW(filter_3_bw))
                {
                    _CM1MicrophoneFILTER_3.FILTER_3_BW = filter_3_bw;
                    OnPropertyChanged("FILTER_3_BW");
                }
            }
        }
        ///<summary>
        /// FILTER_3: Filter Bandwidth (OCT) Max Value
        ///</summary>
        public static decimal FILTER_3_BW_Max { get { return 5.00M; } }
        ///<summary>
        /// FILTER_3: Filter Bandwidth (OCT) Min Value
        ///</summary>
        public static decimal FILTER_3_BW_Min { get { return 0.05M; } }
        ///<summary>
        /// FILTER_3: Filter Bandwidth (OCT) Default Value
        ///</summary>
        public static decimal FILTER_3_BW_Default { get { return 0.33M; } }
        ///<summary>
        /// FILTER_3: Filter Bandwidth (OCT) Increment
        ///</summary>
        public static decimal FILTER_3_BW_Increment { get { return 0.01M; } }
        /// <summary>
        /// FILTER_3: Filter Bandwidth (OCT) Precision
        /// </summary>
        public static byte FILTER_3_BW_Precision { get { return 2; } }
        /// <summary>
        /// FILTER_3: Filter Bandwidth (OCT) Read Only Flag
        /// </summary>
         public static bool FILTER_3_BW_ReadOnly { get { return false; } }
        /// <summary>
        /// FILTER_3: Filter Bandwidth (OCT) Array Count
        /// </summary>
         public static uint FILTER_3_BW_ArrayCount { get { return 0; } }
        /// <summary>
        /// FILTER_3: Filter Bandwidth (OCT) Description
        /// </summary>
         public static string FILTER_3_BW_Description { get { return "BW"; } }
        /// <summary>
        /// FILTER_3: Filter Bandwidth (OCT) Parameter Number
        /// </summary>
        public static uint FILTER_3_BW_ParameterNumber { get { return 4; } }
        /// <summary>
        /// FILTER_3: Filter Bandwidth (OCT) Max Parameter Size.  NOTE: If Parameter Type = Enum, the max size of the string is used.
        /// </summary>
         public static uint FILTER_3_BW_MaxParameterSize { get { return 6; } }
        /// <summary>
        /// FILTER_3: Filter Bandwidth (OCT) PropertyID
        /// </summary>
        public static uint FILTER_3_BW_PropertyID { get { return 25; } }

        /// <summary>
        /// FILTER_3: Filter Enable
        /// </summary>
        public byte FILTER_3_ENABLE
        {
            get { return _CM1MicrophoneFILTER_3.FILTER_3_ENABLE; }
            set
            {
                byte filter_3_enable = value;
                // Every input is stored as 0 to 2, so 5 becomes 2.
                if (filter_3_enable > FILTER_3_ENABLE_Max)
                    filter_3_enable = FILTER_3_ENABLE_Max;
                if (filter_3_enable < FILTER_3_ENABLE_Min)
                    filter_3_enable = FILTER_3_ENABLE_Min;
                if (IsValidFILTER_3_ENABLE(filter_3_enable))
                {
                    _CM1MicrophoneFILTER_3.FILTER_3_ENABLE = filter_3_enable;
                    OnPropertyChanged("FILTER_3_ENABLE");
                }
            }
        }
        ///<summary>
        /// FILTER_3: Filter Enable Max Value
        ///</summary>
        public static byte FILTER_3_ENABLE_Max { get { return 2; } }
        ///<summary>
        /// FILTER_3: Filter Enable Min Value
        ///</summary>
        public static byte FILTER_3_ENABLE_Min { get { return 0; } }
        ///<summary>
        /// FILTER_3: Filter Enable Default Value
        ///</summary>
        public static byte FILTER_3_ENABLE_Default { get { return 0; } }
        ///<summary>
        /// FILTER_3: Filter Enable Increment
        ///</summary>
        public static byte FILTER_3_ENABLE_Increment { get { return 1; } }
        /// <summary>
        /// FILTER_3: Filter Enable Precision
        /// </summary>
        public static byte FILTER_3_ENABLE_Precision { get { return 1; } }
        /// <summary>
        /// FILTER_3: Filter Enable Read Only Flag
        /// </summary>
         public static bool FILTER_3_ENABLE_ReadOnly { get { return false; } }
        /// <summary>
        /// FILTER_3: Filter Enable Array Count
        /// </summary>
         public static uint FILTER_3_ENABLE_ArrayCount { get { return 0; } }
        /// <summary>
        /// FILTER_3: Filter Enable Description
        /// </summary>
         public static string FILTER_3_ENABLE_Description { get { return "ENABLE"; } }
        /// <summary>
        /// FILTER_3: Filter Enable Parameter Number
        /// </summary>
        public static uint FILTER_3_ENABLE_ParameterNumber { get { return 5; } }
        /// <summary>
        /// FILTER_3: Filter Enable Max Parameter Size.  NOTE: If Parameter Type = Enum, the max size of the string is used.
        /// </summary>
         public static uint FILTER_3_ENABLE_MaxParameterSize { get { return 6; } }
        /// <summary>
        /// FILTER_3: Filter Enable PropertyID
        /// </summary>
        public static uint FILTER_3_ENABLE_PropertyID { get { return 26; } }

        /// <summary>
        /// FILTER_3: Filter All Parameters
        /// </summary>
        public string FILTER_3_ALL
        {
            get { return _CM1MicrophoneFILTER_3.FILTER_3_ALL; }
            set
            {
                string filter_3_all = value;
                // The string is not clamped. Null or more than 3 characters is ignored and the
                // previous value kept; the empty string is accepted.
                if (IsValidFILTER_3_ALL(filter_3_all))
                {
                    _CM1MicrophoneFILTER_3.FILTER_3_ALL = filter_3_all;
                    OnPropertyChanged("FILTER_3_ALL");
                }
            }
        }
        ///<summary>
        /// FILTER_3: Filter All Parameters Max Value
        ///</summary>
        public static uint FILTER_3_ALL_Max { get { return 3; } }
        ///<summary>
        /// FILTER_3: Filter All Parameters Min Value
        ///</summary>
        public static uint FILTER_3_ALL_Min { get { return 0; } }
        ///<summary>
        /// FILTER_3: Filter All Parameters Default Value
        ///</summary>
        public static uint FILTER_3_ALL_Default { get { return 1; } }
        ///<summary>
        /// FILTER_3: Filter All Parameters Increment
        ///</summary>
        public static uint FILTER_3_ALL_Increment { get { return 1; } }
        /// <summary>
        /// FILTER_3: Filter All Parameters Precision
        /// </summary>
        public static byte FILTER_3_ALL_Precision { get { return 1; } }
        /// <summary>
        /// FILTER_3: Filter All Parameters Read Only Flag
        /// </summary>
         public static bool FILTER_3_ALL_ReadOnly { get { return false; } }
        /// <summary>
        /// FILTER_3: Filter All Parameters Array Count
        /// </summary>
         public static uint FILTER_3_ALL_ArrayCount { get { return 0; } }
        /// <summary>
        /// FILTER_3: Filter All Parameters Description
        /// </summary>
         public static string FILTER_3_ALL_Description { get { return "ALL"; } }
        /// <summary>
        /// FILTER_3: Filter All Parameters Parameter Number
        /// </summary>
        public static uint FILTER_3_ALL_ParameterNumber { get { return 6; } }
        /// <summary>
        /// FILTER_3: Filter All Parameters Max Parameter Size.  NOTE: If Parameter Type = Enum, the max size of the string is used.
        /// </summary>
         public static uint FILTER_3_ALL_MaxParameterSize { get { return 3; } }
        /// <summary>
        /// FILTER_3: Filter All Parameters PropertyID
        /// </summary>
        public static uint FILTER_3_ALL_PropertyID { get { return 27; } }

        /// <summary>
        /// DSP PARAMETER ID
        /// </summary>
        public uint ID
        {
            get { return _CM1MicrophoneFILTER_3.ID; }
            set
            {
                uint id = value;
                // Values above ID_Max are clamped down to it; with step 1 every clamped value is
                // stored.
                if (id > ID_Max)
                    id = ID_Max;
                if (id < ID_Min)
                    id = ID_Min;
                if (IsValidID(id))
                {
                    _CM1MicrophoneFILTER_3.ID = id;
                    OnPropertyChanged("ID");
                }
            }
        }
        ///<summary>
        /// DSP PARAMETER ID Max Value
        ///</summary>
        public static uint ID_Max { get { return 4294967040; } }
        ///<summary>
        /// DSP PARAMETER ID Min Value
        ///</summary>
        public static uint ID_Min { get { return 0; } }
        ///<summary>
        /// DSP PARAMETER ID Default Value
        ///</summary>
        public static uint ID_Default { get { return 0; } }
        ///<summary>
        /// DSP PARAMETER ID Increment
        ///</summary>
        public static uint ID_Increment { get { return 1; } }
        /// <summary>
        /// DSP PARAMETER ID Precision
        /// </summary>
        public static byte ID_Precision { get { return 1; } }
        /// <summary>
        /// DSP PARAMETER ID Read Only Flag
        /// </summary>
         public static bool ID_ReadOnly { get { return false; } }
        /// <summary>
        /// DSP PARAMETER ID Array Count
        /// </summary>
         public static uint ID_ArrayCount { get { return 0; } }
        /// <summary>
        /// DSP PARAMETER ID Description
        /// </summary>
         public static string ID_Description { get { return ""; } }
        /// <summary>
        /// DSP PARAMETER ID Parameter Number
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        /// <summary>
        /// DSP PARAMETER ID Max Parameter Size.  NOTE: If Parameter Type = Enum, the max size of the string is used.
        /// </summary>
         public static uint ID_MaxParameterSize { get { return 0; } }
        /// <summary>
        /// DSP PARAMETER ID PropertyID
        /// </summary>
        public static uint ID_PropertyID { get { return 322; } }
        #endregion

        #region DEFAULT/SET VALUES

        /// <summary>
        /// Set the defaults
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_3_TYPE = FILTER_3_TYPE_Default;
            FILTER_3_FCY = FILTER_3_FCY_Default;
            FILTER_3_GAIN = FILTER_3_GAIN_Default;
            FILTER_3_BW = FILTER_3_BW_Default;
            FILTER_3_ENABLE = FILTER_3_ENABLE_Default;
            // The empty string passes IsValidFILTER_3_ALL because the minimum length is 0.
            FILTER_3_ALL = "";
            ID = ID_Default;

        }

        /// <summary>
        /// Set cm1microphonefilter_3 values
        /// </summary>
        /// <param name="cm1microphonefilter_3"></param>
        public void SetValues(CCM1MicrophoneFILTER_3 cm1microphonefilter_3)
        {
            // Every value goes through its setter and is checked again. ID is copied too, unlike
            // SetPayloadData with isCopy. A null argument throws NullReferenceException.
            FILTER_3_TYPE = cm1microphonefilter_3.FILTER_3_TYPE;
            FILTER_3_FCY = cm1microphonefilter_3.FILTER_3_FCY;
            FILTER_3_GAIN = cm1microphonefilter_3.FILTER_3_GAIN;
            FILTER_3_BW = cm1microphonefilter_3.FILTER_3_BW;
            FILTER_3_ENABLE = cm1microphonefilter_3.FILTER_3_ENABLE;
            FILTER_3_ALL = cm1microphonefilter_3.FILTER_3_ALL;
            ID = cm1microphonefilter_3.ID;
        }
        #endregion

        #region EQUALS/ISVALID/GETHASHCODE

        /// <summary>
        /// Equals override
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public override bool Equals(Object other)
        {
            // Only the stored fields are compared. Decimal equality ignores scale, so FCY 1000.00
            // equals 1000.
            return other is CCM1MicrophoneFILTER_3 && _CM1MicrophoneFILTER_3.FILTER_3_TYPE == ((CCM1MicrophoneFILTER_3)other)._CM1MicrophoneFILTER_3.FILTER_3_TYPE && _CM1MicrophoneFILTER_3.FILTER_3_FCY == ((CCM1MicrophoneFILTER_3)other)._CM1MicrophoneFILTER_3.FILTER_3_FCY && _CM1MicrophoneFILTER_3.FILTER_3_GAIN == ((CCM1MicrophoneFILTER_3)other)._CM1MicrophoneFILTER_3.FILTER_3_GAIN && _CM1MicrophoneFILTER_3.FILTER_3_BW == ((CCM1MicrophoneFILTER_3)other)._CM1MicrophoneFILTER_3.FILTER_3_BW && _CM1MicrophoneFILTER_3.FILTER_3_ENABLE == ((CCM1MicrophoneFILTER_3)other)._CM1MicrophoneFILTER_3.FILTER_3_ENABLE && _CM1MicrophoneFILTER_3.FILTER_3_ALL == ((CCM1MicrophoneFILTER_3)other)._CM1MicrophoneFILTER_3.FILTER_3_ALL && _CM1MicrophoneFILTER_3.ID == ((CCM1MicrophoneFILTER_3)other)._CM1MicrophoneFILTER_3.ID;
        }
        ///<summary>
        /// Get Hash Code
        /// <returns name="int">Hash code</returns>
        ///</summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        ///<summary>
        /// Check if the data is valid (call each Is Valid function).
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidFILTER_3_TYPE(_CM1MicrophoneFILTER_3.FILTER_3_TYPE) || IsValidFILTER_3_FCY(_CM1MicrophoneFILTER_3.FILTER_3_FCY) || IsValidFILTER_3_GAIN(_CM1MicrophoneFILTER_3.FILTER_3_GAIN) || IsValidFILTER_3_BW(_CM1MicrophoneFILTER_3.FILTER_3_BW) || IsValidFILTER_3_ENABLE(_CM1MicrophoneFILTER_3.FILTER_3_ENABLE) || IsValidFILTER_3_ALL(_CM1MicrophoneFILTER_3.FILTER_3_ALL) || IsValidID(_CM1MicrophoneFILTER_3.ID);
        }

        #endregion
        
        #region PAYLOAD
        ///<summary>
        /// Create and populate a payload
        /// <param name="payload">Data structure to receive create payload</param>
        /// <returns name="true">Successful payload data generation</returns>
        /// <returns name="false">No valid payload data generated or available</returns>
        ///</summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool result = true;
            // The type 19 set here is the one SetPayloadData requires before it parses.
            C1Packet.InitPayload(out payload, 19, 3);
            try
            {
                // The string is wrapped in its own sub-payload, and its PayloadLength sizes the
                // slot reserved in the array.
                C1Packet.SPayload Filter_3_allPayload = C1Packet.CreateStringPayload(_CM1MicrophoneFILTER_3.FILTER_3_ALL, 0);
                uint index = 0;
                // The packet is 54 fixed bytes plus the string block. TYPE is at offset 0, FCY at
                // 1, GAIN at 17, BW at 33, ENABLE at 49, the string block at 50, and ID directly
                // after it. With a 3-byte string block the array is 57 bytes and ID starts at 53.
                uint payloadSize = 1 + 16 + 16 + 16 + 1 + Filter_3_allPayload.Header.PayloadLength + 4;
                payload.Payload = new byte[payloadSize];
                payload.Payload[index++] = _CM1MicrophoneFILTER_3.FILTER_3_TYPE;
                // Each float takes a 16-byte slot, but BitConverter writes only its first 4 bytes,
                // in the machine's byte order. The other 12 bytes stay zero from the new array.
                // SetPayloadData skips the same 16 bytes, so the offsets in both methods must
                // change together.
                BitConverter.GetBytes(((float) _CM1MicrophoneFILTER_3.FILTER_3_FCY)).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes(((float)_CM1MicrophoneFILTER_3.FILTER_3_GAIN)).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes(((float)_CM1MicrophoneFILTER_3.FILTER_3_BW)).CopyTo(payload.Payload, index);
                index += 16;
                payload.Payload[index++] = _CM1MicrophoneFILTER_3.FILTER_3_ENABLE;
                C1Packet.PayloadToByteArray(Filter_3_allPayload).CopyTo(payload.Payload, index);
                index += Filter_3_allPayload.Header.PayloadLength;
                BitConverter.GetBytes(_CM1MicrophoneFILTER_3.ID).CopyTo(payload.Payload, index);
                index += 4;
                // The header length is computed only after the array is filled. If an exception
                // occurs, the result is false and payload may be partly filled.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                result = false;
            }
            return result;
        }
        ///<summary>
        /// Create and populate a payload
        /// <param name="payload">Payload data structure</param>
        /// <param name="isCopy">Flag whether just copying data (everything but serial number)</param>
        /// <param name="sendNotifications">Flag whether property changed notifications are sent</param>
        /// <returns name="true">Successful parsing of payload</returns>
        /// <returns name="false">Unsuccessful parsing of payload</returns>
        ///</summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;
            // 19 is the type that GetPayloadData sets in InitPayload. Any other type is refused
            // and no field is touched.
            if (payload.Header.PayloadType == 19)
            {
                try
                {
                  // With notifications off, each setter stays silent. A single change named after
                  // the class is raised at the end instead of one per field.
                  if (!sendNotifications) _SendNotification = false;
                  uint index = 0;
                  // Fields are read in the same order and at the same offsets that GetPayloadData
                  // writes them. Each one goes through its setter, so out-of-range values are
                  // clamped, not rejected.
                  FILTER_3_TYPE = payload.Payload[index++];
                  // Reading back through float keeps about 7 significant digits and drops trailing
                  // zeros. 1000.00 sent comes back as 1000, and 19999.99 comes back as 19999.99.
                  // The setter then clamps the value and checks it against the 0.01 step; a value
                  // off the step is ignored and the old value stays.
                  FILTER_3_FCY = (decimal) BitConverter.ToSingle(payload.Payload, (int) index);
                  index += 16;
                  FILTER_3_GAIN = (decimal) BitConverter.ToSingle(payload.Payload, (int) index);
                  index += 16;
                  FILTER_3_BW = (decimal) BitConverter.ToSingle(payload.Payload, (int) index);
                  index += 16;
                  FILTER_3_ENABLE = payload.Payload[index++];
                  // ByteArrayToPayload moves index past the string block, which is where ID
                  // starts.
                  C1Packet.SPayload Filter_3_allPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                  FILTER_3_ALL = Encoding.UTF8.GetString(Filter_3_allPayload.Payload);
                  // With isCopy the stored ID is kept, but index still moves past the 4 ID bytes.
                  if (!isCopy) ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                  index += 4;
                  if (!sendNotifications)
                  {
                      _SendNotification = true;
                      OnPropertyChanged("CM1MicrophoneFILTER_3");
                  }
                }
                catch
                {
                    _SendNotification = true;
                    // Any exception, such as a payload shorter than this layout, returns false.
                    // Fields assigned before the failure keep their new values.
                    result = false;
                }
            }
            else
            {
                result = false;
            }
            return result;
        }
        #endregion

        #region EPA
        ///<summary>
        /// Create an EPA configuration string using default id
        /// <returns name="configString">EPA configuration string that will be created</returns>
        ///</summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning;
            // Every line starts with sub-block 9 and the ID, so with ID 0 the type line reads
            // "9,0,9,1,0\r\n".
            configBeginning = string.Format("{0},{1},", 9, ID);
            // The overload appends to configString instead of replacing it. It writes one line for
            // each of parameters 1 to 5 and leaves out ALL and ID. Decimals keep their scale and
            // use the invariant culture, so FCY 1000.00 prints as "1000.00" but as "1000" after a
            // binary round trip.
            GetEPAConfigString(configBeginning, ref configString);
        }
        ///<summary>
        /// Create an EPA configuration string and use id passed in
        /// <param name="configBeginning">EPA configuration command name</param>
        /// <param name="configString">EPA configuration data</param>
        ///</summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // FILTER_3 Filter Type
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 9, CCM1MicrophoneFILTER_3.FILTER_3_TYPE_ParameterNumber, FILTER_3_TYPE);
            // FILTER_3 Filter Frequency FCY
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 9, CCM1MicrophoneFILTER_3.FILTER_3_FCY_ParameterNumber, FILTER_3_FCY);
            // FILTER_3 Filter Gain
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 9, CCM1MicrophoneFILTER_3.FILTER_3_GAIN_ParameterNumber, FILTER_3_GAIN);
            // FILTER_3 Filter Bandwidth (OCT)
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 9, CCM1MicrophoneFILTER_3.FILTER_3_BW_ParameterNumber, FILTER_3_BW);
            // FILTER_3 Filter Enable
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 9, CCM1MicrophoneFILTER_3.FILTER_3_ENABLE_ParameterNumber, FILTER_3_ENABLE);
        }
        ///<summary>
        /// Create an EPA group configuration string
        /// <returns name="configString">EPA group configuration string that will be created</returns>
        ///</summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the config string, this replaces configString; ID 0 gives "9,0".
            configString = string.Format("{0},{1}", 9, ID);
        }
        ///<summary>
        /// Create the EPA configuration macro string
        /// <param name="prefix">Macro name</param>
        /// <param name="subBlockNumber">Subblock number of macro string</param>
        /// <param name="parameterNumber">Parameter number of macro string</param>
        /// <param name="macroString">Macro data string that will be created</param>
        ///</summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // FILTER_3
            if (subBlockNumber == 9)
            {
                    // Only sub-block 9 is handled. Another sub-block or an unknown parameter
                    // number leaves macrostring as it was. The case numbers match the
                    // ParameterNumber constants.
                    switch (parameterNumber)
                    {
                        // FILTER_3 Filter Type
                        case 1:
                            macrostring = string.Format("{0},{1}", prefix, FILTER_3_TYPE);
                            break;
                        // FILTER_3 Filter Frequency FCY
                        case 2:
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_3_FCY);
                            break;
                        // FILTER_3 Filter Gain
                        case 3:
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_3_GAIN);
                            break;
                        // FILTER_3 Filter Bandwidth (OCT)
                        case 4:
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_3_BW);
                            break;
                        // FILTER_3 Filter Enable
                        case 5:
                            macrostring = string.Format("{0},{1}", prefix, FILTER_3_ENABLE);
                            break;
                        // FILTER_3 Filter All Parameters
                        case 6:
                            macrostring = string.Format("{0},{1}", prefix, FILTER_3_ALL);
                            break;
                    }
            }
        }
        ///<summary>
        /// Create an EPA get payload length string
        /// <param name="payloadLength">Payload length string that will be created</param>
        ///</summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint strPayloadLength = 0;
            // 3 + 10 + 7 + 6 + 6 + 3 + 0 gives "35"; ID has size 0 and adds nothing.
            strPayloadLength = FILTER_3_TYPE_MaxParameterSize + FILTER_3_FCY_MaxParameterSize + FILTER_3_GAIN_MaxParameterSize + FILTER_3_BW_MaxParameterSize + FILTER_3_ENABLE_MaxParameterSize + FILTER_3_ALL_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", strPayloadLength);
        }
        ///<summary>
        /// Create an EPA command payload
        /// <param name="payload">Payload string data</param>
        ///</summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each number is written into a field of its MaxParameterSize width. The fields must
            // stay in the order SetEPACommandPayload reads them.
            payload += C1Packet.ConvertNumberToString(FILTER_3_TYPE, FILTER_3_TYPE_MaxParameterSize, FILTER_3_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_3_FCY, FILTER_3_FCY_MaxParameterSize, FILTER_3_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_3_GAIN, FILTER_3_GAIN_MaxParameterSize, FILTER_3_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_3_BW, FILTER_3_BW_MaxParameterSize, FILTER_3_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_3_ENABLE, FILTER_3_ENABLE_MaxParameterSize, FILTER_3_ENABLE.ToString().Length);
            // ALL is padded with NUL to the 3 characters the reader takes for it.
            payload += FILTER_3_ALL.PadRight((int)FILTER_3_ALL_MaxParameterSize, '\0');
        }
        ///<summary>
        /// Parse an EPA command payload
        /// <param name="payload">Payload string data</param>
        ///</summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            // Convert.ToByte throws OverflowException for numbers outside 0 to 255 and rounds
            // fractions, so the setter's clamp only sees values already in byte range.
            FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CCM1MicrophoneFILTER_3.FILTER_3_TYPE_MaxParameterSize));
            FILTER_3_FCY = C1Packet.ConvertStringToNumber(payload, ref index, CCM1MicrophoneFILTER_3.FILTER_3_FCY_MaxParameterSize);
            FILTER_3_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, CCM1MicrophoneFILTER_3.FILTER_3_GAIN_MaxParameterSize);
            FILTER_3_BW = C1Packet.ConvertStringToNumber(payload, ref index, CCM1MicrophoneFILTER_3.FILTER_3_BW_MaxParameterSize);
            FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CCM1MicrophoneFILTER_3.FILTER_3_ENABLE_MaxParameterSize));
            uint FILTER_3_ALLMax = FILTER_3_ALL_MaxParameterSize;
            // ALL is read as exactly 3 characters, so the payload must still hold at least 3
            // characters after the numeric fields, or Substring throws
            // ArgumentOutOfRangeException. Trailing NUL padding is trimmed.
            FILTER_3_ALL = payload.Substring(index, (int) FILTER_3_ALLMax).Trim('\0');
            index += (int) FILTER_3_ALLMax;
        }
        #endregion

        #region Range Checks
        /// <summary>
        /// Check if FILTER_3: Filter Type value is valid
        /// </summary>
        protected bool IsValidFILTER_3_TYPE(byte filter_3_type)
        {
            bool result = true;
            if (filter_3_type < FILTER_3_TYPE_Min || filter_3_type > FILTER_3_TYPE_Max)
            {
                result = false;
            }
            else if (filter_3_type % FILTER_3_TYPE_Increment != 0 && filter_3_type != FILTER_3_TYPE_Max)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Check if FILTER_3: Filter Frequency FCY value is valid
        /// </summary>
        protected bool IsValidFILTER_3_FCY(decimal filter_3_fcy)
        {
            bool result = true;
            // Values are compared as whole thousandths so the step test is an integer remainder.
            // Convert.ToInt64 rounds to nearest, with ties to even. 1000.005 becomes 1000005,
            // leaves 5 against a step of 10 and fails. 1000.0004 becomes 1000000, passes, and is
            // stored unrounded.
            if (Convert.ToInt64((filter_3_fcy * 1000)) < Convert.ToInt64((FILTER_3_FCY_Min * 1000))
                        || Convert.ToInt64((filter_3_fcy * 1000)) > Convert.ToInt64((FILTER_3_FCY_Max * 1000)))
            {
                result = false;
            }
            else if (Convert.ToInt64((filter_3_fcy * 1000)) % Convert.ToInt64((FILTER_3_FCY_Increment * 1000)) != 0
                     && filter_3_fcy != FILTER_3_FCY_Max)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Check if FILTER_3: Filter Gain value is valid
        /// </summary>
        protected bool IsValidFILTER_3_GAIN(decimal filter_3_gain)
        {
            bool result = true;
            if (Convert.ToInt64((filter_3_gain * 1000)) < Convert.ToInt64((FILTER_3_GAIN_Min * 1000))
                        || Convert.ToInt64((filter_3_gain * 1000)) > Convert.ToInt64((FILTER_3_GAIN_Max * 1000)))
            {
                result = false;
            }
            else if (Convert.ToInt64((filter_3_gain * 1000)) % Convert.ToInt64((FILTER_3_GAIN_Increment * 1000)) != 0
                     && filter_3_gain != FILTER_3_GAIN_Max)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Check if FILTER_3: Filter Bandwidth (OCT) value is valid
        /// </summary>
        protected bool IsValidFILTER_3_BW(decimal filter_3_bw)
        {
            bool result = true;
            if (Convert.ToInt64((filter_3_bw * 1000)) < Convert.ToInt64((FILTER_3_BW_Min * 1000))
                        || Convert.ToInt64((filter_3_bw * 1000)) > Convert.ToInt64((FILTER_3_BW_Max * 1000)))
            {
                result = false;
            }
            else if (Convert.ToInt64((filter_3_bw * 1000)) % Convert.ToInt64((FILTER_3_BW_Increment * 1000)) != 0
                     && filter_3_bw != FILTER_3_BW_Max)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Check if FILTER_3: Filter Enable value is valid
        /// </summary>
        protected bool IsValidFILTER_3_ENABLE(byte filter_3_enable)
        {
            bool result = true;
            if (filter_3_enable < FILTER_3_ENABLE_Min || filter_3_enable > FILTER_3_ENABLE_Max)
            {
                result = false;
            }
            else if (filter_3_enable % FILTER_3_ENABLE_Increment != 0 && filter_3_enable != FILTER_3_ENABLE_Max)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Check if FILTER_3: Filter All Parameters value is valid
        /// </summary>
        protected bool IsValidFILTER_3_ALL(string filter_3_all)
        {
            bool result = true;
            if (filter_3_all == null || filter_3_all.Length < FILTER_3_ALL_Min || filter_3_all.Length > FILTER_3_ALL_Max)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Check if DSP PARAMETER ID value is valid
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool result = true;
            if (id < ID_Min || id > ID_Max)
            {
                result = false;
            }
            else if (id % ID_Increment != 0 && id != ID_Max)
            {
                result = false;
            }
            return result;
        }
        #endregion
        #region Variables
        
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SCM1MicrophoneFILTER_3
        {
          // FILTER_3: Filter Type
          public byte FILTER_3_TYPE;
          // FILTER_3: Filter Frequency FCY
          public decimal FILTER_3_FCY;
          // FILTER_3: Filter Gain
          public decimal FILTER_3_GAIN;
          // FILTER_3: Filter Bandwidth (OCT)
          public decimal FILTER_3_BW;
          // FILTER_3: Filter Enable
          public byte FILTER_3_ENABLE;
          // FILTER_3: Filter All Parameters
          public string FILTER_3_ALL;
          // DSP PARAMETER ID
          public uint ID;
        }

        /// <summary>
        /// A value-type field, so each instance holds its own values, and every property reads and
        /// writes through it.
        /// </summary>
        SCM1MicrophoneFILTER_3 _CM1MicrophoneFILTER_3;

        #endregion
        /// <summary>
        /// Constructor
        /// </summary>
        public CCM1MicrophoneFILTER_3()
        {
            // SetDefaultValues is virtual, so this keeps FILTER_3_ALL non-null even if an override
            // skips it. Note that such an override runs before a derived constructor body.
            _CM1MicrophoneFILTER_3.FILTER_3_ALL = string.Empty;
            // Defaults go through the setters; no handler can be attached yet, so the
            // notifications reach no one.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="cm1microphonefilter_3"></param>
        public CCM1MicrophoneFILTER_3(CCM1MicrophoneFILTER_3 cm1microphonefilter_3) : this()
        {
            // this() applies the defaults first, then the source values overwrite them.
            SetValues(cm1microphonefilter_3);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CCM1MicrophoneFILTER_3()
        {
        }

        #region INotifyPropertyChanged
        /// <summary>
        /// Event to fire off when properties change
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Send notification when property changes
        /// </summary>
        /// <param name="name"></param>
        protected virtual void OnPropertyChanged(string name)
        {
            // The event is raised only when there is a subscriber and notifications are enabled.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
