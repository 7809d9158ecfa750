using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia                        // Namespace of IXDEZO's TIMP V2 Protocol classes ;)
{
    /// <summary>
    ///     Message (message packets can be sent to an IXDEZO device) containing information about a message the IXDEZO will play.
    /// </summary>
    public class CWAIT : INotifyPropertyChanged
    {
        /// <summary>
        ///     Wait data.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SWAIT
        {
            /// <summary>
            ///     Time interval in seconds (floating point)
            ///     <para />
            ///     Min : -9999999.000000
            ///     <para />
            ///     Max : 99999999.000000
            ///     <para />
            ///     Units : s
            ///     <para />
            ///     Default : 0.000000
            ///     <para />
            ///     Description : Delay parameter for WAIT_TIME_MSG macro. 
            /// </summary>
            public decimal WAIT_DLY;
            
            /// <summary>
            ///     Time interval in seconds (floating point)
            ///     <para />
            ///     Min : -999.000000
            ///     <para />
            ///     Max : 9999.000000
            ///     <para />
            ///     Units : s
            ///     <para />
            ///     Default : 0.000000
            ///     <para />
            ///     Description : Defines how long to play the message, 0 (zero) indicates the message should be played in its entirety. 
            /// </summary>
            public decimal WAIT_MSGL;
            
            /// <summary>
            ///     Message.
            ///     <para />
            ///     Min Length : 0 Bytes
            ///     <para />
            ///     Max Length : 8192 Bytes
            ///     <para />
            ///     Units : 
            ///     <para />
            ///     Default : 
            ///     <para />
            ///     Description : Message file number which will be sent by the IXDEZO to the command activator. Or the message path and name of a file 		that contains the message. 
            /// </summary>
            public string WAIT_MSG;
            
            /// <summary>
            ///     Numeric (unsigned integer)
            ///     <para />
            ///     Min : 0
            ///     <para />
            ///     Max : 4294967040
            ///     <para />
            ///     Units : 
            ///     <para />
            ///     Default : 0
            ///     <para />
            ///     Description : Identifier field. 
            /// </summary>
            public uint ID;
            
            /// <summary>
            ///     64 character string. Used to uniquely identify a record.
            ///     <para />
            ///     Min Length : 0 Bytes
            ///     <para />
            ///     Max Length : 255 Bytes
            ///     <para />
            ///     Units : 
            ///     <para />
            ///     Default : 
            ///     <para />
            ///     Description : User supplied label. 
            /// </summary>
            public string Label;
        }

        /// <summary>
        /// Field storage. The public properties clamp and validate before writing here, while
        /// Equals, IsValid and GetPayloadData read these fields directly.
        /// </summary>
        private SWAIT _WAIT;
        
        // Wrapping all the OnPropertyChanged calls with a _SendNotification flag.
        private bool _SendNotification = true;
        
        /// <summary>
        ///     Default constructor.
        /// </summary>
        public CWAIT()
        {
            // These are set directly because SetDefaultValues is virtual; if an override skipped
            // them, the string fields would otherwise still be null.
            _WAIT.WAIT_MSG = string.Empty;
            _WAIT.Label = string.Empty;
            // No handler can be attached yet, so these assignments raise no events.
            SetDefaultValues();
        }
        
        /// <summary>
        ///     Constructor taking an existing class instance as a parameter.
        /// </summary>
        /// <param name="wait">Existing class instance.</param>
        public CWAIT(CWAIT wait) : this()
        {
            SetValues(wait);
        }
        
        /// <summary>
        ///     Destructor.
        /// </summary>
        ~CWAIT()
        {
        }
        
        /// <summary>
        ///     Time interval in seconds (floating point)
        ///     <para />
        ///     Min : -9999999.000000
        ///     <para />
        ///     Max : 99999999.000000
        ///     <para />
        ///     Units : s
        ///     <para />
        ///     Default : 0.000000
        ///     <para />
        ///     Description : Delay parameter for WAIT_TIME_MSG macro. 
        /// </summary>
        public decimal WAIT_DLY
        {
            get
            {
                return _WAIT.WAIT_DLY;
            }
            set
            {
                // Out-of-range input is clamped, not rejected: 150000000 becomes 99999999. Only
                // after clamping is the value checked against the 0.01 step.
                decimal formatTempVar = value;
                if (formatTempVar > WAIT_DLY_Max)
                {
                    formatTempVar = WAIT_DLY_Max;
                }
                
                if (formatTempVar < WAIT_DLY_Min)
                {
                    formatTempVar = WAIT_DLY_Min;
                }
                
                // A value off the 0.01 step, such as 1.255, fails validation and is silently
                // dropped. The old value stays and no event fires.
                if (IsValidWAIT_DLY(formatTempVar))
                {
                    _WAIT.WAIT_DLY = formatTempVar;
                    OnPropertyChanged("WAIT_DLY");
                }
            }
        }
        
        /// <summary>
        ///     Time interval in seconds (floating point)
        ///     <para />
        ///     Min : -999.000000
        ///     <para />
        ///     Max : 9999.000000
        ///     <para />
        ///     Units : s
        ///     <para />
        ///     Default : 0.000000
        ///     <para />
        ///     Description : Defines how long to play the message, 0 (zero) indicates the message should be played in its entirety. 
        /// </summary>
        public decimal WAIT_MSGL
        {
            get
            {
                return _WAIT.WAIT_MSGL;
            }
            set
            {
                // Input is clamped to the range -999 to 9999, so 12000 is stored as 9999.
                decimal formatTempVar = value;
                if (formatTempVar > WAIT_MSGL_Max)
                {
                    formatTempVar = WAIT_MSGL_Max;
                }
                
                if (formatTempVar < WAIT_MSGL_Min)
                {
                    formatTempVar = WAIT_MSGL_Min;
                }
                
                // As with WAIT_DLY, a value off the 0.01 step is ignored without any error.
                if (IsValidWAIT_MSGL(formatTempVar))
                {
                    _WAIT.WAIT_MSGL = formatTempVar;
                    OnPropertyChanged("WAIT_MSGL");
                }
            }
        }
        
        /// <summary>
        ///     Message.
        ///     <para />
        ///     Min Length : 0 Bytes
        ///     <para />
        ///     Max Length : 8192 Bytes
        ///     <para />
        ///     Units : 
        ///     <para />
        ///     Default : 
        ///     <para />
        ///     Description : Message file number which will be sent by the IXDEZO to the command activator. Or the message path and name of a file 		that contains the message. 
        /// </summary>
        public string WAIT_MSG
        {
            get
            {
                return _WAIT.WAIT_MSG;
            }
            set
            {
                string formatTempVar = value;
                // A null value, or one longer than 8192 characters, is ignored and the previous
                // message stays in place. The length is counted in UTF-16 characters.
                if (IsValidWAIT_MSG(formatTempVar))
                {
                    _WAIT.WAIT_MSG = formatTempVar;
                    OnPropertyChanged("WAIT_MSG");
                }
            }
        }
        
        /// <summary>
        ///     Numeric (unsigned integer)
        ///     <para />
        ///     Min : 0
        ///     <para />
        ///     Max : 4294967040
        ///     <para />
        ///     Units : 
        ///     <para />
        ///     Default : 0
        ///     <para />
        ///     Description : Identifier field. 
        /// </summary>
        public uint ID
        {
            get
            {
                return _WAIT.ID;
            }
            set
            {
                uint formatTempVar = value;
                // Anything above ID_Max is clamped to 4294967040. A uint can never fall below the
                // minimum of 0.
                if (formatTempVar > ID_Max)
                {
                    formatTempVar = ID_Max;
                }
                
                if (formatTempVar < ID_Min)
                {
                    formatTempVar = ID_Min;
                }
                
                if (IsValidID(formatTempVar))
                {
                    _WAIT.ID = formatTempVar;
                    OnPropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        ///     64 character string. Used to uniquely identify a record.
        ///     <para />
        ///     Min Length : 0 Bytes
        ///     <para />
        ///     Max Length : 255 Bytes
        ///     <para />
        ///     Units : 
        ///     <para />
        ///     Default : 
        ///     <para />
        ///     Description : User supplied label. 
        /// </summary>
        public string Label
        {
            get
            {
                return _WAIT.Label;
            }
            set
            {
                string formatTempVar = value;
                // A null label, or one longer than 255 characters, is ignored and the previous
                // label is kept.
                if (IsValidLabel(formatTempVar))
                {
                    _WAIT.Label = formatTempVar;
                    OnPropertyChanged("Label");
                }
            }
        }
        
        /// <summary>
        ///     Max : 99999999.000000
        /// </summary>
        public static decimal WAIT_DLY_Max
        {
            get
            {
                return 99999999.000m;
            }
        }
        
        /// <summary>
        ///     Min : -9999999.000000
        /// </summary>
        public static decimal WAIT_DLY_Min
        {
            get
            {
                return -9999999.000m;
            }
        }
        
        /// <summary>
        ///     Default : 0.000000
        /// </summary>
        public static decimal WAIT_DLY_Default
        {
            get
            {
                return 0.000m;
            }
        }
        
        /// <summary>
        ///     Increment : 0.010000
        /// </summary>
        public static decimal WAIT_DLY_Increment
        {
            // This is the step enforced by IsValidWAIT_DLY: the value times 1000 must be a
            // multiple of 10.
            get
            {
                return 0.010m;
            }
        }
        
        /// <summary>
        ///     Precision : 1
        /// </summary>
        public static byte WAIT_DLY_Precision
        {
            get
            {
                return 1;
            }
        }
        
        /// <summary>
        ///     ReadOnly : false
        /// </summary>
        public static bool WAIT_DLY_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        /// <summary>
        ///     ArrayCount : 0
        /// </summary>
        public static uint WAIT_DLY_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        /// <summary>
        ///     Description : Delay(mS)
        /// </summary>
        public static string WAIT_DLY_Description
        {
            get
            {
                return "Delay(mS)";
            }
        }
        
        /// <summary>
        ///     ParameterNumber : 0 
        /// </summary>
        public static uint WAIT_DLY_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        
        /// <summary>
        ///     MaxParameterSize : 8
        /// </summary>
        public static uint WAIT_DLY_MaxParameterSize
        {
            // This width is passed to ConvertNumberToString and ConvertStringToNumber for
            // WAIT_DLY, and GetEPAPayloadLength adds it to the total.
            get
            {
                return 8;
            }
        }
        
        /// <summary>
        ///     PropertyID : 1294
        /// </summary>
        public static uint WAIT_DLY_PropertyID
        {
            get
            {
                return 1294;
            }
        }
        
        /// <summary>
        ///     Max : 9999.000000
        /// </summary>
        public static decimal WAIT_MSGL_Max
        {
            get
            {
                return 9999.000m;
            }
        }
        
        /// <summary>
        ///     Min : -999.000000
        /// </summary>
        public static decimal WAIT_MSGL_Min
        {
            get
            {
                return -999.000m;
            }
        }
        
        /// <summary>
        ///     Default : 0.000000
        /// </summary>
        public static decimal WAIT_MSGL_Default
        {
            get
            {
                return 0.000m;
            }
        }
        
        /// <summary>
        ///     Increment : 0.010000
        /// </summary>
        public static decimal WAIT_MSGL_Increment
        {
            get
            {
                return 0.010m;
            }
        }
        
        /// <summary>
        ///     Precision : 1
        /// </summary>
        public static byte WAIT_MSGL_Precision
        {
            get
            {
                return 1;
            }
        }
        
        /// <summary>
        ///     ReadOnly : false
        /// </summary>
        public static bool WAIT_MSGL_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        /// <summary>
        ///     ArrayCount : 0
        /// </summary>
        public static uint WAIT_MSGL_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        /// <summary>
        ///     Description : Message Length
        /// </summary>
        public static string WAIT_MSGL_Description
        {
            get
            {
                return "Message Length";
            }
        }
        
        /// <summary>
        ///     ParameterNumber : 1 
        /// </summary>
        public static uint WAIT_MSGL_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        
        /// <summary>
        ///     MaxParameterSize : 4
        /// </summary>
        public static uint WAIT_MSGL_MaxParameterSize
        {
            // This width is used for WAIT_MSGL in the text payload in both directions, and
            // GetEPAPayloadLength adds it to the total.
            get
            {
                return 4;
            }
        }
        
        /// <summary>
        ///     PropertyID : 1295
        /// </summary>
        public static uint WAIT_MSGL_PropertyID
        {
            get
            {
                return 1295;
            }
        }
        
        /// <summary>
        ///     Max : 8192
        /// </summary>
        public static uint WAIT_MSG_Max
        {
            get
            {
                return 8192;
            }
        }
        
        /// <summary>
        ///     Min : 0
        /// </summary>
        public static uint WAIT_MSG_Min
        {
            get
            {
                return 0;
            }
        }
        
        /// <summary>
        ///     Default : 
        /// </summary>
        public static uint WAIT_MSG_Default
        {
            get
            {
                return 0;
            }
        }
        
        /// <summary>
        ///     Increment : 1
        /// </summary>
        public static uint WAIT_MSG_Increment
        {
            get
            {
                return 1;
            }
        }
        
        /// <summary>
        ///     Precision : 1
        /// </summary>
        public static byte WAIT_MSG_Precision
        {
            get
            {
                return 1;
            }
        }
        
        /// <summary>
        ///     ReadOnly : false
        /// </summary>
        public static bool WAIT_MSG_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        /// <summary>
        ///     ArrayCount : 0
        /// </summary>
        public static uint WAIT_MSG_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        /// <summary>
        ///     Description : Message
        /// </summary>
        public static string WAIT_MSG_Description
        {
            get
            {
                return "Message";
            }
        }
        
        /// <summary>
        ///     ParameterNumber : 2 
        /// </summary>
        public static uint WAIT_MSG_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        
        /// <summary>
        ///     MaxParameterSize : 0
        /// </summary>
        public static uint WAIT_MSG_MaxParameterSize
        {
            // The message has no fixed width in the text command payload; it is appended as it is,
            // after the two numbers.
            get
            {
                return 0;
            }
        }
        
        /// <summary>
        ///     PropertyID : 1296
        /// </summary>
        public static uint WAIT_MSG_PropertyID
        {
            get
            {
                return 1296;
            }
        }
        
        /// <summary>
        ///     Max : 4294967040
        /// </summary>
        public static uint ID_Max
        {
            get
            {
                return 4294967040;
            }
        }
        
        /// <summary>
        ///     Min : 0
        /// </summary>
        public static uint ID_Min
        {
            get
            {
                return 0;
            }
        }
        
        /// <summary>
        ///     Default : 0
        /// </summary>
        public static uint ID_Default
        {
            get
            {
                return 0;
            }
        }
        
        /// <summary>
        ///     Increment : 1
        /// </summary>
        public static uint ID_Increment
        {
            get
            {
                return 1;
            }
        }
        
        /// <summary>
        ///     Precision : 1
        /// </summary>
        public static byte ID_Precision
        {
            get
            {
                return 1;
            }
        }
        
        /// <summary>
        ///     ReadOnly : false
        /// </summary>
        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        /// <summary>
        ///     ArrayCount : 0
        /// </summary>
        public static uint ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        /// <summary>
        ///     Description : 
        /// </summary>
        public static string ID_Description
        {
            get
            {
                return "";
            }
        }
        
        /// <summary>
        ///     ParameterNumber : 0 
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        
        /// <summary>
        ///     MaxParameterSize : 0
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        
        /// <summary>
        ///     PropertyID : 1582
        /// </summary>
        public static uint ID_PropertyID
        {
            get
            {
                return 1582;
            }
        }
        
        /// <summary>
        ///     Max : 255
        /// </summary>
        public static uint Label_Max
        {
            get
            {
                return 255;
            }
        }
        
        /// <summary>
        ///     Min : 0
        /// </summary>
        public static uint Label_Min
        {
            get
            {
                return 0;
            }
        }
        
        /// <summary>
        ///     Default : 
        /// </summary>
        public static uint Label_Default
        {
            get
            {
                return 0;
            }
        }
        
        /// <summary>
        ///     Increment : 1
        /// </summary>
        public static uint Label_Increment
        {
            get
            {
                return 1;
            }
        }
        
        /// <summary>
        ///     Precision : 1
        /// </summary>
        public static byte Label_Precision
        {
            get
            {
                return 1;
            }
        }
        
        /// <summary>
        ///     ReadOnly : false
        /// </summary>
        public static bool Label_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        /// <summary>
        ///     ArrayCount : 0
        /// </summary>
        public static uint Label_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        /// <summary>
        ///     Description : 
        /// </summary>
        public static string Label_Description
        {
            get
            {
                return "";
            }
        }
        
        /// <summary>
        ///     ParameterNumber : 0 
        /// </summary>
        public static uint Label_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        
        /// <summary>
        ///     MaxParameterSize : 0
        /// </summary>
        public static uint Label_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        
        /// <summary>
        ///     PropertyID : 65538
        /// </summary>
        public static uint Label_PropertyID
        {
            get
            {
                return 65538;
            }
        }
        
        /// <summary>
        ///     Sets this class instance's member values to default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // These assignments go through the setters, so any handlers attached at the time
            // receive one event per field.
            WAIT_DLY                                = 0.000m;
            WAIT_MSGL                               = 0.000m;
            WAIT_MSG                                = string.Empty;
            ID                                      = 0;
            Label                                   = string.Empty;
        }
        
        /// <summary>
        ///     Sets this class instance's member values equal to the member values of another existing class instance.
        /// </summary>
        /// <param name="wait">Existing class instance.</param>
        public void SetValues(CWAIT wait)
        {
            // The values are copied through the setters. Every value the source holds passed these
            // same checks when it was stored, so all five carry over.
            WAIT_DLY                                = wait.WAIT_DLY;
            WAIT_MSGL                               = wait.WAIT_MSGL;
            WAIT_MSG                                = wait.WAIT_MSG;
            ID                                      = wait.ID;
            Label                                   = wait.Label;
        }
        
        /// <summary>
        ///     Determines whether this class instance's member values are the same as the member values of another existing class instance.
        /// </summary>
        /// <param name="other">Existing class instance.</param>
        /// <returns>true if the member values of the instances are the same; otherwise, false.</returns>
        public override bool Equals(object other)
        {
            // Stored fields are compared, including ID and Label, which the config strings leave
            // out. The decimal == operator ignores scale, so 1.5 equals 1.500.
            return other is CWAIT &&
                _WAIT.WAIT_DLY == ((CWAIT)other)._WAIT.WAIT_DLY &&
                _WAIT.WAIT_MSGL == ((CWAIT)other)._WAIT.WAIT_MSGL &&
                _WAIT.WAIT_MSG == ((CWAIT)other)._WAIT.WAIT_MSG &&
                _WAIT.ID == ((CWAIT)other)._WAIT.ID &&
                _WAIT.Label == ((CWAIT)other)._WAIT.Label;
        }
        
        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        /// <summary>
        ///     Determines whether this class instance's member values are valid.
        /// </summary>
        /// <returns>true if the member values of the instance are valid; otherwise, false.</returns>
        public virtual bool IsValid()
        {
            return 
                IsValidWAIT_DLY(_WAIT.WAIT_DLY) ||
                IsValidWAIT_MSGL(_WAIT.WAIT_MSGL) ||
                IsValidWAIT_MSG(_WAIT.WAIT_MSG) ||
                IsValidID(_WAIT.ID) ||
                IsValidLabel(_WAIT.Label);
        }
        
        /// <summary>
        ///     Provides a payload containing all of the fields for a WAIT message.
        /// </summary>
        /// <param name="payload">Resulting payload with WAIT fields.</param>
        /// <returns>true if the message was successfully retrieved; otherwise, false.</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool result = true;
            // 1679 is the WAIT payload type, and SetPayloadData accepts only this type.
            C1Packet.InitPayload(out payload, 1679, 2);
            try
            {
                C1Packet.SPayload strPayload;
                C1Packet.SPayload strPayload0;
                // Each string is wrapped in a nested payload whose header carries its length, so
                // the reader can find where each string ends.
                strPayload = C1Packet.CreateStringPayload(_WAIT.WAIT_MSG, 0);
                strPayload0 = C1Packet.CreateStringPayload(_WAIT.Label, 0);
                uint i = 0;
                // The layout is a 16-byte WAIT_DLY slot, a 16-byte WAIT_MSGL slot, the nested
                // message, a 4-byte ID and the nested label. For nested lengths 10 and 6 that
                // gives 32 + 10 + 4 + 6 = 52 bytes.
                uint length = ((32 + strPayload.Header.PayloadLength) + 4) + strPayload0.Header.PayloadLength;
                payload.Payload = new byte[length];
                // Only the first 4 bytes of each 16-byte slot are written, as a float, and the
                // rest stay zero. Narrowing the decimal to float keeps about 7 significant digits.
                BitConverter.GetBytes(((float)_WAIT.WAIT_DLY)).CopyTo(payload.Payload, i);
                i += 16;
                BitConverter.GetBytes(((float)_WAIT.WAIT_MSGL)).CopyTo(payload.Payload, i);
                i += 16;
                C1Packet.PayloadToByteArray(strPayload).CopyTo(payload.Payload, i);
                i += strPayload.Header.PayloadLength;
                BitConverter.GetBytes(_WAIT.ID).CopyTo(payload.Payload, i);
                i += 4;
                C1Packet.PayloadToByteArray(strPayload0).CopyTo(payload.Payload, i);
                i += strPayload0.Header.PayloadLength;
                // This runs last so the header reflects the filled buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // On failure the payload type is already set but the body may be only partly
                // filled, and the caller gets false.
                result = false;
            }
            
            return result;
        }
        
        /// <summary>
        ///     Sets a WAIT message using data from a payload.
        /// </summary>
        /// <param name="payload">Payload containing WAIT fields.</param>
        /// <param name="isCopy">Copy of WAIT.</param>
        /// <param name="sendNotifications">false to not send notifications; otherwise, true.</param>
        /// <returns>true if the message was set; otherwise, false.</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;
            // A payload of any other type returns false and leaves every field unchanged.
            if (payload.Header.PayloadType == 1679)
            {
                try
                {
                    // With notifications off, the per-field events are suppressed and a single
                    // "WAIT" event is raised once all fields have been read.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    
                    uint i = 0;
                    // Each value passes through its setter, so a decoded value off the 0.01 step
                    // is dropped and the old value kept. The float-to-decimal cast keeps at most 7
                    // significant digits, so 1234567.89 comes back as 1234568.
                    WAIT_DLY = (decimal)BitConverter.ToSingle(payload.Payload, (int)i);
                    // The offsets must mirror GetPayloadData, which uses 16 bytes for each numeric
                    // slot.
                    i += 16;
                    WAIT_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)i);
                    i += 16;
                    C1Packet.SPayload strPayload;
                    // This call advances i past the nested message payload, so the ID is read
                    // directly after it.
                    strPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                    WAIT_MSG = Encoding.UTF8.GetString(strPayload.Payload);
                    // A copy keeps its own ID. The offset still advances by 4 below, so the label
                    // is read from the right place.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)i);
                    }
                    
                    i += 4;
                    C1Packet.SPayload strPayload0;
                    strPayload0 = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                    // If any earlier step throws, the fields decoded before it have already been
                    // updated.
                    Label = Encoding.UTF8.GetString(strPayload0.Payload);
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("WAIT");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    result = false;
                }
            }
            else
            {
                result = false;
            }
            
            return result;
        }
        
        /// <summary>
        ///     Sets the config string passed in with strings used to configure an IXDEZO device for this message.
        /// </summary>
        /// <param name="configString">Will be set to config string with all members.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            uint subBlockNumber = 0;
            // Every line starts with "0,<ID>,", for example "0,5," for ID 5.
            string configBeginning = subBlockNumber.ToString() + "," + ID.ToString() + ",";
            GetEPAConfigString(configBeginning, ref configString);
        }
        
        /// <summary>
        ///     Sets the config string passed in with strings used to configure an IXDEZO device for this message.
        /// </summary>
        /// <param name="configBeginning">Config string start (contains parameter array index and sequence number)</param>
        /// <param name="configString">Will be set to config string with all members.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // This method appends and never clears, adding three lines of the form
            // "<beginning>0,<param>,<value>\r\n". With ID 5 and the default WAIT_DLY the first
            // line is "0,5,0,0,0.000", because a decimal keeps its scale. Only parameters 0 to 2
            // are written; ID and Label are not.
            configString = configString + configBeginning +
                ((ushort)0).ToString() + "," + ((ushort)0) + "," + WAIT_DLY.ToString(System.Globalization.CultureInfo.InvariantCulture) + "\r\n";
            configString = configString + configBeginning +
                ((ushort)0).ToString() + "," + ((ushort)1) + "," + WAIT_MSGL.ToString(System.Globalization.CultureInfo.InvariantCulture) + "\r\n";
            configString = configString + configBeginning +
                ((ushort)0).ToString() + "," + ((ushort)2) + "," + WAIT_MSG + "\r\n";
        }
        
        /// <summary>
        ///     Sets the group config string passed in with strings used to configure an IXDEZO device for this message group.
        /// </summary>
        /// <param name="configString">Will be set to config string with all members.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            uint subBlockNumber = 0;
            // This overwrites the string instead of appending, and adds no trailing comma or line
            // end: ID 5 gives "0,5".
            configString = subBlockNumber.ToString() + "," + ID.ToString();
        }
        
        /// <summary>
        ///     Sets the macrostring passed in with a string used to configure an IXDEZO device for this message.
        /// </summary>
        /// <param name="prefix">Configuration prefix.</param>
        /// <param name="subBlockNumber">Sub-block number (array index).</param>
        /// <param name="parameterNumber">Parameter number (sequence number).</param>
        /// <param name="macrostring">Will be set to the config string.</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Only sub-block 0 is handled. Any other sub-block, or a parameter number outside the
            // switch, leaves macrostring as it was.
            if (subBlockNumber == 0)
            {
                switch (parameterNumber)
                {
                    case (0):
                        macrostring = prefix + "," + WAIT_DLY.ToString(System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    
                    case (1):
                        macrostring = prefix + "," + WAIT_MSGL.ToString(System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    
                    case (2):
                        macrostring = prefix + "," + WAIT_MSG;
                        break;
                }
            }
        }
        
        /// <summary>
        ///     Sets the packet type passed in with the packet type used to communicate with an IXDEZO device for this message.
        /// </summary>
        /// <param name="payloadLength">Will be set to the packet type.</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The total is 8 + 4 + 0 + 0 = 12; the message and the ID add nothing because their
            // MaxParameterSize is 0.
            uint length = WAIT_DLY_MaxParameterSize + WAIT_MSGL_MaxParameterSize + WAIT_MSG_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = length.ToString();
        }
        
        /// <summary>
        ///     Sets the command payload string passed in with strings used to communicate with an IXDEZO device for this message.
        /// </summary>
        /// <param name="payload">Will be set to the command payload string with all members.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Output is appended to the caller's string in this order: WAIT_DLY (width 8),
            // WAIT_MSGL (width 4), then the message text with no fixed width. ID and Label are not
            // sent.
            payload += C1Packet.ConvertNumberToString((decimal)WAIT_DLY, WAIT_DLY_MaxParameterSize, WAIT_DLY.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)WAIT_MSGL, WAIT_MSGL_MaxParameterSize, WAIT_MSGL.ToString().Length);
            payload += WAIT_MSG;
        }
        
        /// <summary>
        ///     Sets the message using the command payload string passed in.
        /// </summary>
        /// <param name="payload">Command payload string.</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Fields are read in the same order and widths that GetEPACommandPayload writes,
            // and ConvertStringToNumber moves offSet past each one.
            int offSet = 0;
            WAIT_DLY = C1Packet.ConvertStringToNumber(payload, ref offSet, WAIT_DLY_MaxParameterSize);
            WAIT_MSGL = C1Packet.ConvertStringToNumber(payload, ref offSet, WAIT_MSGL_MaxParameterSize);
            int length = 0;
            // The number of message characters comes from the WAIT_MSGL just read, after its
            // setter has clamped it. Convert.ToInt32 rounds half to even, so 12.5 gives 12.
            // Substring throws if fewer characters remain or if the count is negative.
            length = Convert.ToInt32(WAIT_MSGL);
            // NUL padding is trimmed from both ends of the message.
            WAIT_MSG = payload.Substring(offSet, length).Trim('\0');
            offSet += length;
        }
        
        /// <summary>
        ///     Validates WAIT_DLY.
        /// </summary>
        /// <param name="wait_dly">Value to be validated.</param>
        /// <returns>true if value is valid; otherwise, false.</returns>
        protected bool IsValidWAIT_DLY(decimal wait_dly)                         // WAIT_DLY
        {
            bool result = true;
            // Values are scaled by 1000 so they can be compared as integers: -9999999 to 99999999
            // becomes -9999999000 to 99999999000, well within long. Convert.ToInt64 rounds, so
            // 1.2554 becomes 1255 after scaling.
            if (Convert.ToInt64(wait_dly * 1000) < Convert.ToInt64(-9999999000) || Convert.ToInt64(wait_dly * 1000) > Convert.ToInt64(99999999000))
            {
                result = false;
            }
            else if (Convert.ToInt64(wait_dly * 1000) % Convert.ToInt64(10) != 0 && wait_dly != WAIT_DLY_Max)
            {
                // The scaled value must be a multiple of 10, meaning a 0.01 step. 1.25 gives 1250
                // and passes; 1.255 gives 1255 and fails. The exact maximum is exempt.
                result = false;
            }
            
            return result;
        }
        
        /// <summary>
        ///     Validates WAIT_MSGL.
        /// </summary>
        /// <param name="wait_msgl">Value to be validated.</param>
        /// <returns>true if value is valid; otherwise, false.</returns>
        protected bool IsValidWAIT_MSGL(decimal wait_msgl)                       // WAIT_MSGL
        {
            bool result = true;
            // The same scaling applies here: the range -999 to 9999 becomes -999000 to 9999000.
            if (Convert.ToInt64(wait_msgl * 1000) < Convert.ToInt64(-999000) || Convert.ToInt64(wait_msgl * 1000) > Convert.ToInt64(9999000))
            {
                result = false;
            }
            else if (Convert.ToInt64(wait_msgl * 1000) % Convert.ToInt64(10) != 0 && wait_msgl != WAIT_MSGL_Max)
            {
                result = false;
            }
            
            return result;
        }
        
        /// <summary>
        ///     Validates WAIT_MSG.
        /// </summary>
        /// <param name="wait_msg">Value to be validated.</param>
        /// <returns>true if value is valid; otherwise, false.</returns>
        protected bool IsValidWAIT_MSG(string wait_msg)                          // WAIT_MSG
        {
            bool result = true;
            // Null fails this check, so the WAIT_MSG setter never stores null.
            if (wait_msg == null || wait_msg.Length < 0 || wait_msg.Length > 8192)
            {
                result = false;
            }
            
            return result;
        }
        
        /// <summary>
        ///     Validates ID.
        /// </summary>
        /// <param name="id">Value to be validated.</param>
        /// <returns>true if value is valid; otherwise, false.</returns>
        protected bool IsValidID(uint id)                                        // ID
        {
            bool result = true;
            if (id < 0 || id > 4294967040)
            {
                result = false;
            }
            else if (id % 1 != 0 && id != ID_Max)
            {
                result = false;
            }
            
            return result;
        }
        
        /// <summary>
        ///     Validates Label.
        /// </summary>
        /// <param name="label">Value to be validated.</param>
        /// <returns>true if value is valid; otherwise, false.</returns>
        protected bool IsValidLabel(string label)                                // Label
        {
            bool result = true;
            // Null fails this check, so the Label setter never stores null. The limit is 255
            // characters.
            if (label == null || label.Length < 0 || label.Length > 255)
            {
                result = false;
            }
            
            return result;
        }
        
        /// <summary>
        ///     Occurs when a value is changed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        ///     Event member raised when WAIT property value changes.
        /// </summary>
        /// <param name="name">Property.</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // No event is raised while SetPayloadData has notifications suppressed, or when no
            // handler is attached.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
