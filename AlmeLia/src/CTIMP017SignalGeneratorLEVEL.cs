using System;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace AlmeLia
{
    ///<summary>
    /// TIMP 017 Signal Generator Control objects
    ///<summary>
    public class CTIMP017SignalGeneratorLEVEL : INotifyPropertyChanged
    {
        #region declarations
        /// <summary>
        /// TIMP 017 Signal Generator Control data stucture
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack=1)]
        struct STIMP017SignalGeneratorLEVEL
        {
            /// <summary>
        /// TYPE:
        /// Signal type for this control message</summary>
            public byte  LEVEL_TYPE;
            /// <summary>
        /// FCY:
        /// Center frequency for octave bands</summary>
            public ushort  LEVEL_FCY;
            /// <summary>
        /// ENABLE:
            /// </summary>
            public byte  LEVEL_ENABLE;
            /// <summary>
        /// GAIN:
        /// </summary>
            public decimal  TIMP017SignalGeneratorLEVEL_LEVEL_GAIN;
            /// <summary>
        /// Instance ID:
        /// Instance ID of parameter set.</summary>
            public uint  ID;
            /// <summary>
        /// Label:
        /// Human readable name of instance.</summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst=256)]
            public string  Label;
        }

        /// <summary>
        /// The settings live in this value-type struct, and the properties write its fields in
        /// place. GetPayloadData builds the binary packet field by field, not from this struct's
        /// memory layout.
        /// </summary>
        STIMP017SignalGeneratorLEVEL _TIMP017SignalGeneratorLEVEL; 

       /// <summary>
        /// Enables/disables PropertyChanged notifications
        /// </summary>
        bool _SendNotification = true;
        #endregion

        #region constructors
        /// <summary>
        /// Initializes a new instance of the <c>CTIMP017SignalGeneratorLEVEL</c>
        /// </summary>
        public CTIMP017SignalGeneratorLEVEL()
        {
            // Label is set before the virtual SetDefaultValues runs, so it is not null even if an
            // override leaves Label alone. Otherwise the struct's string field starts as null,
            // which IsValidLabel rejects.
            _TIMP017SignalGeneratorLEVEL.Label = String.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// Copies values to a new instance of the <c>CTIMP017SignalGeneratorLEVEL</c>
        /// </summary>
        /// <param name = "timp017signalgeneratorlevel">An instance of a TIMP017SignalGeneratorLEVEL object.</param>
        public CTIMP017SignalGeneratorLEVEL(CTIMP017SignalGeneratorLEVEL timp017signalgeneratorlevel)
            : this()
        {
            // The defaults are already set by this(), and the values are then copied through the
            // setters. No handler can be attached yet, so no events fire. A null argument throws
            // NullReferenceException.
            SetValues(timp017signalgeneratorlevel);
        }

        /// <summary>
        ///  Finalizes an instance of the <c>CTIMP017SignalGeneratorLEVEL</c>
        /// </summary>
        ~CTIMP017SignalGeneratorLEVEL()
        {
        }

        #endregion

        #region properties
        /// <summary>
        /// TYPE:
        /// Signal type for this control message
        /// </summary>
        /// <remarks>
        /// minimum value = 1
        /// maximum value = 5
        /// </remarks>
        public byte LEVEL_TYPE
        {
            get { return _TIMP017SignalGeneratorLEVEL.LEVEL_TYPE; }
            set 
            {
                byte checkedValue = value;

                // Values above 5 become 5 and 0 becomes 1, so every byte lands in range. The event
                // is therefore always raised, even when the value does not change.
                if (checkedValue > 5)
                {
                    checkedValue = 5;
                }

                if (checkedValue < 1)
                {
                    checkedValue = 1;
                }

                if (IsValidLEVEL_TYPE(checkedValue))
                {
                    _TIMP017SignalGeneratorLEVEL.LEVEL_TYPE = checkedValue;
                    OnPropertyChanged("LEVEL_TYPE");
                }
            }
        }

        /// <summary>
        /// FCY:
        /// Center frequency for octave bands
        /// </summary>
        /// <remarks>
        /// minimum value = 20
        /// maximum value = 24000
        /// </remarks>
        public ushort LEVEL_FCY
        {
            get { return _TIMP017SignalGeneratorLEVEL.LEVEL_FCY; }
            set 
            {
                ushort checkedValue = value;

                // Frequencies above 24000 become 24000 and those below 20 become 20. For example,
                // 0 becomes 20.
                if (checkedValue > 24000)
                {
                    checkedValue = 24000;
                }

                if (checkedValue < 20)
                {
                    checkedValue = 20;
                }

                if (IsValidLEVEL_FCY(checkedValue))
                {
                    _TIMP017SignalGeneratorLEVEL.LEVEL_FCY = checkedValue;
                    OnPropertyChanged("LEVEL_FCY");
                }
            }
        }

        /// <summary>
        /// ENABLE:
        /// </summary>
        /// <remarks>
        /// minimum value = 0.000000
        /// maximum value = 1.000000
        /// </remarks>
        public byte LEVEL_ENABLE
        {
            get { return _TIMP017SignalGeneratorLEVEL.LEVEL_ENABLE; }
            set 
            {
                byte checkedValue = value;

                // Any non-zero byte is stored as 1.
                if (checkedValue > 1)
                {
                    checkedValue = 1;
                }

                if (checkedValue < 0)
                {
                    checkedValue = 0;
                }

                if (IsValidLEVEL_ENABLE(checkedValue))
                {
                    _TIMP017SignalGeneratorLEVEL.LEVEL_ENABLE = checkedValue;
                    OnPropertyChanged("LEVEL_ENABLE");
                }
            }
        }

        /// <summary>
        /// GAIN:
        /// </summary>
        /// <remarks>
        /// minimum value = -65.000000
        /// maximum value = 20.000000
        /// </remarks>
        public decimal TIMP017SignalGeneratorLEVEL_LEVEL_GAIN
        {
            get { return _TIMP017SignalGeneratorLEVEL.TIMP017SignalGeneratorLEVEL_LEVEL_GAIN; }
            set 
            {
                decimal checkedValue = value;

                if (checkedValue > 20.0M)
                {
                    checkedValue = 20.0M;
                }

                if (checkedValue < -65.0M)
                {
                    checkedValue = -65.0M;
                }

                // Clamping comes first, so out-of-range gains land on -65 or 20. An in-range value
                // that is off the 0.5 step fails this check and is dropped silently, with no
                // event.
                if (IsValidTIMP017SignalGeneratorLEVEL_LEVEL_GAIN(checkedValue))
                {
                    _TIMP017SignalGeneratorLEVEL.TIMP017SignalGeneratorLEVEL_LEVEL_GAIN = checkedValue;
                    OnPropertyChanged("TIMP017SignalGeneratorLEVEL_LEVEL_GAIN");
                }
            }
        }

        /// <summary>
        /// Instance ID:
        /// Instance ID of parameter set.
        /// </summary>
        /// <remarks>
        /// minimum value = 0 
        /// maximum value = 4294967040 
        /// </remarks>
        public uint ID
        {
            get { return _TIMP017SignalGeneratorLEVEL.ID; }
            set 
            {
                uint checkedValue = value;

                // IDs above 4294967040 are stored as 4294967040.
                if (checkedValue > 4294967040)
                {
                    checkedValue = 4294967040;
                }

                if (checkedValue < 0)
                {
                    checkedValue = 0;
                }

                if (IsValidID(checkedValue))
                {
                    _TIMP017SignalGeneratorLEVEL.ID = checkedValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Label:
        /// Human readable name of instance.
        /// </summary>
        /// <remarks>
        /// string length cannot be greater than 255
        /// </remarks>
        public string Label
        {
            get { return _TIMP017SignalGeneratorLEVEL.Label; }
            set 
            {
                string checkedValue = value;

                // Labels that are null or longer than 255 characters are ignored without an event.
                // Nothing is truncated.
                if (IsValidLabel(checkedValue))
                {
                    _TIMP017SignalGeneratorLEVEL.Label = checkedValue;
                    OnPropertyChanged("Label");
                }
            }
        }
        #endregion

        #region Static Properties
        
        /// <summary> LEVEL_TYPE Maximum value</summary>
        public static byte LEVEL_TYPE_Max
        {
            get { return 5; }
        }
        
        /// <summary> LEVEL_TYPE Minimum value</summary>
        public static byte LEVEL_TYPE_Min
        {
            get { return 1; }
        }
        
        /// <summary> LEVEL_TYPE Default value</summary>
        public static byte LEVEL_TYPE_Default
        {
            get { return 1; }
        }
        
        /// <summary> LEVEL_TYPE Step value</summary>
        public static byte LEVEL_TYPE_Increment
        {
            get { return 1; }
        }
        
        /// <summary> LEVEL_TYPE number of digits after the decimal point (for floating point values)</summary>
        public static byte LEVEL_TYPE_Precision
        {
            get { return 1; }
        }

        /// <summary> Is LEVEL_TYPE a read only value or not</summary>
        public static bool LEVEL_TYPE_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 LEVEL_TYPE_ArrayCount
        {
            get { return 0; }
        }
        
        public static string LEVEL_TYPE_Description
        {
            get { return "TYPE";}
        }

        public static UInt32 LEVEL_TYPE_ParameterNumber
        {
            get { return 1; }
        }

        public static UInt32 LEVEL_TYPE_MaxParameterSize
        {
            get { return 3; }
        }

        public static UInt32 LEVEL_TYPE_PropertyID
        {
            get { return 0x401; }
        }
        
        /// <summary> LEVEL_FCY Maximum value</summary>
        public static ushort LEVEL_FCY_Max
        {
            get { return 24000; }
        }
        
        /// <summary> LEVEL_FCY Minimum value</summary>
        public static ushort LEVEL_FCY_Min
        {
            get { return 20; }
        }
        
        /// <summary> LEVEL_FCY Default value</summary>
        public static ushort LEVEL_FCY_Default
        {
            get { return 1000; }
        }
        
        /// <summary> LEVEL_FCY Step value</summary>
        public static ushort LEVEL_FCY_Increment
        {
            get { return 1; }
        }
        
        /// <summary> LEVEL_FCY number of digits after the decimal point (for floating point values)</summary>
        public static byte LEVEL_FCY_Precision
        {
            get { return 1; }
        }

        /// <summary> Is LEVEL_FCY a read only value or not</summary>
        public static bool LEVEL_FCY_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 LEVEL_FCY_ArrayCount
        {
            get { return 0; }
        }
        
        public static string LEVEL_FCY_Description
        {
            get { return "FCY";}
        }

        public static UInt32 LEVEL_FCY_ParameterNumber
        {
            get { return 2; }
        }

        public static UInt32 LEVEL_FCY_MaxParameterSize
        {
            get { return 10; }
        }

        public static UInt32 LEVEL_FCY_PropertyID
        {
            get { return 0x402; }
        }
        
        /// <summary> LEVEL_ENABLE Maximum value</summary>
        public static byte LEVEL_ENABLE_Max
        {
            get { return 1; }
        }
        
        /// <summary> LEVEL_ENABLE Minimum value</summary>
        public static byte LEVEL_ENABLE_Min
        {
            get { return 0; }
        }
        
        /// <summary> LEVEL_ENABLE Default value</summary>
        public static byte LEVEL_ENABLE_Default
        {
            get { return 0; }
        }
        
        /// <summary> LEVEL_ENABLE Step value</summary>
        public static byte LEVEL_ENABLE_Increment
        {
            get { return 1; }
        }
        
        /// <summary> LEVEL_ENABLE number of digits after the decimal point (for floating point values)</summary>
        public static byte LEVEL_ENABLE_Precision
        {
            get { return 1; }
        }

        /// <summary> Is LEVEL_ENABLE a read only value or not</summary>
        public static bool LEVEL_ENABLE_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 LEVEL_ENABLE_ArrayCount
        {
            get { return 0; }
        }
        
        public static string LEVEL_ENABLE_Description
        {
            get { return "ENABLE";}
        }

        public static UInt32 LEVEL_ENABLE_ParameterNumber
        {
            get { return 3; }
        }

        public static UInt32 LEVEL_ENABLE_MaxParameterSize
        {
            get { return 3; }
        }

        public static UInt32 LEVEL_ENABLE_PropertyID
        {
            get { return 0x403; }
        }
        
        /// <summary> TIMP017SignalGeneratorLEVEL_LEVEL_GAIN Maximum value</summary>
        public static decimal TIMP017SignalGeneratorLEVEL_LEVEL_GAIN_Max
        {
            get { return 20.000M; }
        }
        
        /// <summary> TIMP017SignalGeneratorLEVEL_LEVEL_GAIN Minimum value</summary>
        public static decimal TIMP017SignalGeneratorLEVEL_LEVEL_GAIN_Min
        {
            get { return -65.000M; }
        }
        
        /// <summary> TIMP017SignalGeneratorLEVEL_LEVEL_GAIN Default value</summary>
        public static decimal TIMP017SignalGeneratorLEVEL_LEVEL_GAIN_Default
        {
            get { return 0.000M; }
        }
        
        /// <summary> TIMP017SignalGeneratorLEVEL_LEVEL_GAIN Step value</summary>
        public static decimal TIMP017SignalGeneratorLEVEL_LEVEL_GAIN_Increment
        {
            get { return 0.500M; }
        }
        
        /// <summary> TIMP017SignalGeneratorLEVEL_LEVEL_GAIN number of digits after the decimal point (for floating point values)</summary>
        public static byte TIMP017SignalGeneratorLEVEL_LEVEL_GAIN_Precision
        {
            get { return 1; }
        }

        /// <summary> Is TIMP017SignalGeneratorLEVEL_LEVEL_GAIN a read only value or not</summary>
        public static bool TIMP017SignalGeneratorLEVEL_LEVEL_GAIN_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 TIMP017SignalGeneratorLEVEL_LEVEL_GAIN_ArrayCount
        {
            get { return 0; }
        }
        
        public static string TIMP017SignalGeneratorLEVEL_LEVEL_GAIN_Description
        {
            get { return "GAIN";}
        }

        public static UInt32 TIMP017SignalGeneratorLEVEL_LEVEL_GAIN_ParameterNumber
        {
            get { return 4; }
        }

        public static UInt32 TIMP017SignalGeneratorLEVEL_LEVEL_GAIN_MaxParameterSize
        {
            get { return 7; }
        }

        public static UInt32 TIMP017SignalGeneratorLEVEL_LEVEL_GAIN_PropertyID
        {
            get { return 0x411; }
        }
        
        /// <summary> ID Maximum value</summary>
        public static UInt32 ID_Max
        {
            get { return 4294967040; }
        }
        
        /// <summary> ID Minimum value</summary>
        public static UInt32 ID_Min
        {
            get { return 0; }
        }
        
        /// <summary> ID Default value</summary>
        public static UInt32 ID_Default
        {
            get { return 0; }
        }
        
        /// <summary> ID Step value</summary>
        public static UInt32 ID_Increment
        {
            get { return 1; }
        }
        
        /// <summary> ID number of digits after the decimal point (for floating point values)</summary>
        public static byte ID_Precision
        {
            get { return 1; }
        }

        /// <summary> Is ID a read only value or not</summary>
        public static bool ID_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 ID_ArrayCount
        {
            get { return 0; }
        }
        
        public static string ID_Description
        {
            get { return "";}
        }

        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 ID_PropertyID
        {
            get { return 0x62e; }
        }
        
        /// <summary> Label Maximum value</summary>
        public static UInt32 Label_Max
        {
            get { return 255; }
        }
        
        /// <summary> Label Minimum value</summary>
        public static UInt32 Label_Min
        {
            get { return 0; }
        }
        
        /// <summary> Label Default value</summary>
        public static UInt32 Label_Default
        {
            get { return 0; }
        }
        
        /// <summary> Label Step value</summary>
        public static UInt32 Label_Increment
        {
            get { return 1; }
        }
        
        /// <summary> Label number of digits after the decimal point (for floating point values)</summary>
        public static byte Label_Precision
        {
            get { return 1; }
        }

        /// <summary> Is Label a read only value or not</summary>
        public static bool Label_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 Label_ArrayCount
        {
            get { return 0; }
        }
        
        public static string Label_Description
        {
            get { return "";}
        }

        public static UInt32 Label_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 Label_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 Label_PropertyID
        {
            get { return 0x10002; }
        }
        #endregion
     
        
        /// <summary>
        /// Sets this instance to default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each value goes through its setter, so any handlers already attached receive one
            // event per field. These literals repeat the *_Default statics and must change with
            // them.
            LEVEL_TYPE = 1;
            LEVEL_FCY = 1000;
            LEVEL_ENABLE = 0;
            TIMP017SignalGeneratorLEVEL_LEVEL_GAIN = 0.000M;
            ID = 0;
            Label = "";
            
        }

        /// <summary>
        /// Check whether the the entire structure is valid
        /// </summary>
        /// <returns>A <b>bool</b> containing the true if the entire structure is valid, <b>false</b> otherwise.</returns>
        public virtual bool IsValid() 
        {
            return (IsValidLEVEL_TYPE(_TIMP017SignalGeneratorLEVEL.LEVEL_TYPE) || IsValidLEVEL_FCY(_TIMP017SignalGeneratorLEVEL.LEVEL_FCY) || IsValidLEVEL_ENABLE(_TIMP017SignalGeneratorLEVEL.LEVEL_ENABLE) || IsValidTIMP017SignalGeneratorLEVEL_LEVEL_GAIN(_TIMP017SignalGeneratorLEVEL.TIMP017SignalGeneratorLEVEL_LEVEL_GAIN) || IsValidID(_TIMP017SignalGeneratorLEVEL.ID) || IsValidLabel(_TIMP017SignalGeneratorLEVEL.Label));
        }

        /// <summary>
        /// Copies the values from a compat object to this class.
        /// </summary>
        /// <param name="timp017signalgeneratorlevel">A <c>CTIMP017SignalGeneratorLEVEL</c> object to copy values from.</param>
        public void SetValues(CTIMP017SignalGeneratorLEVEL timp017signalgeneratorlevel)
        {
            // Values are copied through the setters, so they are checked again and each raises an
            // event. The ID is copied as well.
            LEVEL_TYPE = timp017signalgeneratorlevel.LEVEL_TYPE;
            LEVEL_FCY = timp017signalgeneratorlevel.LEVEL_FCY;
            LEVEL_ENABLE = timp017signalgeneratorlevel.LEVEL_ENABLE;
            TIMP017SignalGeneratorLEVEL_LEVEL_GAIN = timp017signalgeneratorlevel.TIMP017SignalGeneratorLEVEL_LEVEL_GAIN;
            ID = timp017signalgeneratorlevel.ID;
            Label = timp017signalgeneratorlevel.Label;
        }
        

        /// <summary>
        /// Compares another object to this <c>CTIMP017SignalGeneratorLEVEL</c> class.
        /// </summary>
        /// <param name="other">Another object to compare.</param>
        /// <returns><B>true</b> if other objects are the same, <b>false</b> otherwise.</returns>
        public override bool Equals(object other)
        {
            if (!(other is CTIMP017SignalGeneratorLEVEL))
            {
                return false;
            }
                        
            // The stored fields are compared directly. Label uses string ==, so two labels with
            // the same text count as equal.
            if (_TIMP017SignalGeneratorLEVEL.LEVEL_TYPE == ((CTIMP017SignalGeneratorLEVEL)other)._TIMP017SignalGeneratorLEVEL.LEVEL_TYPE && 
                _TIMP017SignalGeneratorLEVEL.LEVEL_FCY == ((CTIMP017SignalGeneratorLEVEL)other)._TIMP017SignalGeneratorLEVEL.LEVEL_FCY && 
                _TIMP017SignalGeneratorLEVEL.LEVEL_ENABLE == ((CTIMP017SignalGeneratorLEVEL)other)._TIMP017SignalGeneratorLEVEL.LEVEL_ENABLE && 
                _TIMP017SignalGeneratorLEVEL.TIMP017SignalGeneratorLEVEL_LEVEL_GAIN == ((CTIMP017SignalGeneratorLEVEL)other)._TIMP017SignalGeneratorLEVEL.TIMP017SignalGeneratorLEVEL_LEVEL_GAIN && 
                _TIMP017SignalGeneratorLEVEL.ID == ((CTIMP017SignalGeneratorLEVEL)other)._TIMP017SignalGeneratorLEVEL.ID && 
                _TIMP017SignalGeneratorLEVEL.Label == ((CTIMP017SignalGeneratorLEVEL)other)._TIMP017SignalGeneratorLEVEL.Label )
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Gets the hash code for the <c>CTIMP017SignalGeneratorLEVEL</c> object.
        /// </summary>
        /// <returns>An <b>int</b> contining the hash code for this object.</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Assembles a C1Packet payload consisting of all the parameters in the current object.
        /// </summary>
        /// <param name="payload">The payload generated by this call.</param>
        /// <returns><b>true</b> if the generation was successful, <b>false</b> otherwise.</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retValue = true;
            // Payload type 0x658 is the type SetPayloadData checks for, so the two values must
            // match.
            C1Packet.InitPayload(out payload, 0x658, 2);
            
            try
            {
                C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload(_TIMP017SignalGeneratorLEVEL.Label, 0);
                uint currentSize = 0;
                // The fixed part is 1 + 2 + 1 + 16 + 4 = 24 bytes, followed by the label payload.
                // For example, a label payload of 10 bytes gives 34 bytes in all.
                uint newPayloadLength = sizeof(byte) + sizeof(ushort) + sizeof(byte) + sizeof(decimal) + sizeof(uint) + LabelPayload.Header.PayloadLength;
                payload.Payload = new byte[newPayloadLength];
                payload.Payload[currentSize++] = _TIMP017SignalGeneratorLEVEL.LEVEL_TYPE;
                // BitConverter uses the machine's byte order. SetPayloadData reads the values back
                // with BitConverter too, so both ends must share that order.
                BitConverter.GetBytes(_TIMP017SignalGeneratorLEVEL.LEVEL_FCY).CopyTo(payload.Payload, currentSize);
                currentSize += sizeof(ushort);
                payload.Payload[currentSize++] = _TIMP017SignalGeneratorLEVEL.LEVEL_ENABLE;
                // The gain is written as a four-byte float, but its slot is sizeof(decimal), which
                // is sixteen bytes wide, so the other twelve bytes stay zero. SetPayloadData reads
                // the float from the start of the same slot and then skips sixteen bytes, so the
                // two methods must keep this width in step.
                BitConverter.GetBytes((float)_TIMP017SignalGeneratorLEVEL.TIMP017SignalGeneratorLEVEL_LEVEL_GAIN).CopyTo(payload.Payload, currentSize);
                currentSize += sizeof(decimal);
                BitConverter.GetBytes(_TIMP017SignalGeneratorLEVEL.ID).CopyTo(payload.Payload, currentSize);
                currentSize += sizeof(uint);
                
                // The label goes in as its own nested payload. SetPayloadData unpacks it with
                // ByteArrayToPayload from the same offset.
                C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, currentSize);
                 currentSize += LabelPayload.Header.PayloadLength;
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any failure while building returns false, and the payload may then hold a partly
                // filled array.
                retValue = false;
            }

            return retValue;
        }

        /// <summary>
        /// Sets the values of the classes from a C1Packet payload.
        /// </summary>
        /// <param name="payload">The payload to use when filling the payload of the classes</param>
        /// <param name="isCopy">Indicates whether the set should include making a copy</param> 
        /// <param name="sendNotifications">Indicates whether the set should send a notification event if there are any change. Notifications are queued.</param> 
        /// <returns><b>true</b> if successful. <b>false</b> otherwise.</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy=false, bool sendNotifications = true)
        {
            bool retValue = true;

            // Only payload type 0x658 is accepted. Any other type returns false without touching
            // the fields.
            if (payload.Header.PayloadType == (int)0x658)
            {        
                // A payload that is too short throws inside the try, and the method returns false.
                // Fields read before the failure keep their new values.
                try
                {
                    // While notifications are suppressed, each setter stays quiet. Once every
                    // field is read, a single event named after the whole object is raised instead
                    // of one event per field.
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    } 
                    uint currentSize = 0;
                    
                    LEVEL_TYPE = payload.Payload[currentSize++];
                    LEVEL_FCY = BitConverter.ToUInt16(payload.Payload, (int)currentSize);
                    currentSize += sizeof(ushort);
                    LEVEL_ENABLE = payload.Payload[currentSize++];
                    // The float is read from the first four bytes of the sixteen-byte gain slot
                    // and then passes through the setter. A gain that is off the 0.5 step is
                    // ignored, and the old value stays.
                    TIMP017SignalGeneratorLEVEL_LEVEL_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)currentSize);
                    currentSize += sizeof(decimal);
                    // With isCopy set, the received ID is ignored and the current one is kept. The
                    // offset still advances past the ID, so the label is read from the right
                    // place.
                    if (isCopy == false)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)currentSize);
                    }
                    currentSize += sizeof(uint);
                    
                    C1Packet.SPayload LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref currentSize);
                    // The label bytes are decoded as UTF-8 and go through the setter. A decoded
                    // label longer than 255 characters is dropped, and the old one is kept.
                    Label = Encoding.UTF8.GetString(LabelPayload.Payload);
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP017SignalGeneratorLEVEL");
                    } 
                }
                catch
                {
                    _SendNotification = true;
                    retValue = false;
                }
            }
            else
            {
                retValue = false;
            }

            return retValue;
        }

        /// <summary>
        /// Generates a string containing all the EPA commands to configure the object from the values found within an <c>CTIMP017SignalGeneratorLEVEL</c> object.
        /// </summary>
        /// <param name="configString">The string to use.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The beginning carries the command type and the ID and ends in a comma, so the
            // overload below can write the macro code straight after it.
            string configBeginning = String.Format("{0},{1},", ((ushort)1), ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        
        /// <summary>
        /// Generates a string containing all the EPA commands to configure the object from the values found within an <c>CTIMP017SignalGeneratorLEVEL</c> object.
        /// </summary>
        /// <param name="configBeginning">The string at the beginning of the EPA packet.</param>
        /// <param name="configString">The string to use.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Lines are appended to configString, one per operational parameter. Each line holds
            // the beginning, the macro code, the parameter number and the value, and ends in CRLF.
            // ID and Label produce no line. String.Format uses the invariant culture, so the decimal
            // separator in the gain is always '.'.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)LEVEL_TYPE_ParameterNumber, this.LEVEL_TYPE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)LEVEL_FCY_ParameterNumber, this.LEVEL_FCY);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)LEVEL_ENABLE_ParameterNumber, this.LEVEL_ENABLE);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)TIMP017SignalGeneratorLEVEL_LEVEL_GAIN_ParameterNumber, this.TIMP017SignalGeneratorLEVEL_LEVEL_GAIN);
        }

        /// <summary>
        /// Generates the string containing the EPA commands for a specific group.
        /// </summary>
        /// <param name="configString">The string to use.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this replaces configString rather than appending to it,
            // and it has no trailing comma.
            configString = String.Format("{0},{1}", ((ushort)1), this.ID);
        }

                /// <summary>
        /// Fills in a string containing a specific EPA macro with a known sub block number and parameter number
        /// </summary>
        /// <param name="prefix">A string containing a prefix to use when sending the macro.</param>
        /// <param name="subBlockNumber">The number of the sub block for this macro.</param>
        /// <param name="parameterNumber">The number of the parameter for this macro.</param>
        /// <param name="macrostring">The string containing the resultant command string.</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string subBlockPrefix = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only the operational sub-block is handled. For any other sub-block, or for a
            // parameter number outside 1 to 4, macrostring is left as passed in. Cases 1 to 4
            // match the *_ParameterNumber values.
            if (subBlockNumber == (uint)1)
            {
                switch(parameterNumber)
                {
                    case 1:
                        {
                            macrostring = String.Format("{0},{1}", prefix, LEVEL_TYPE);
                            break;
                        }
                    case 2:
                        {
                            macrostring = String.Format("{0},{1}", prefix, LEVEL_FCY);
                            break;
                        }
                    case 3:
                        {
                            macrostring = String.Format("{0},{1}", prefix, LEVEL_ENABLE);
                            break;
                        }
                    case 4:
                        {
                            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP017SignalGeneratorLEVEL_LEVEL_GAIN);
                            break;
                        }
                    default:
                        {
                            return;
                        }
                }
            }
        }

        /// <summary>
        /// Generates the string containing the payload length for messages containing the parameters in this class.
        /// </summary>
        /// <param name="payloadLength">The string containing the resultant command string.</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The total is 3 + 10 + 3 + 7 + 0 = 23. ID contributes nothing and Label is not
            // counted, which matches the four fields GetEPACommandPayload writes.
            uint length = LEVEL_TYPE_MaxParameterSize + LEVEL_FCY_MaxParameterSize + LEVEL_ENABLE_MaxParameterSize + TIMP017SignalGeneratorLEVEL_LEVEL_GAIN_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each value is passed with its MaxParameterSize (3, 10, 3 and 7) and its printed
            // length, in parameter-number order. The text is appended, so the caller supplies the
            // starting string. ID and Label are not part of this payload.
            payload += C1Packet.ConvertNumberToString(LEVEL_TYPE, LEVEL_TYPE_MaxParameterSize, this.LEVEL_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_FCY, LEVEL_FCY_MaxParameterSize, this.LEVEL_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_ENABLE, LEVEL_ENABLE_MaxParameterSize, this.LEVEL_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017SignalGeneratorLEVEL_LEVEL_GAIN, TIMP017SignalGeneratorLEVEL_LEVEL_GAIN_MaxParameterSize, this.TIMP017SignalGeneratorLEVEL_LEVEL_GAIN.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int startPos = 0;
            // Fields are read in the same order and with the same widths that GetEPACommandPayload
            // writes them, and startPos advances past each one. Convert.ToByte and
            // Convert.ToUInt16 throw OverflowException for numbers outside their type before the
            // setters can clamp them, and nothing here catches it.
            LEVEL_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, LEVEL_TYPE_MaxParameterSize));
            LEVEL_FCY = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref startPos, LEVEL_FCY_MaxParameterSize));
            LEVEL_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, LEVEL_ENABLE_MaxParameterSize));
            TIMP017SignalGeneratorLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref startPos, TIMP017SignalGeneratorLEVEL_LEVEL_GAIN_MaxParameterSize);
        }

        /// <summary>
        /// Determines whether a value for the LEVEL_TYPE property of the <c>CTIMP017SignalGeneratorLEVEL</c> object is valid or not.
        /// </summary>
        /// <remarks>
        /// The value must be in the range minimum value = 1, maximum value = 5.
        /// Also the value must be increments of 1.
        /// The value should meet the following expression (level_type - LEVEL_TYPE_Min) % LEVEL_TYPE_Increment = 0
        /// </remarks>
        /// <param name="level_type">A <b>byte</b> containing the value to test.</param>
        /// <returns><b>true</b> if value is valid, <b>false</b> otherwise.</returns>
        protected bool IsValidLEVEL_TYPE(byte level_type)
        {
            bool retVal = true;

            if (level_type < 1 || level_type > 5)
            {
                retVal = false;
            }
            else if ((level_type-1) % 1 != 0 && level_type != 5)
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Determines whether a value for the LEVEL_FCY property of the <c>CTIMP017SignalGeneratorLEVEL</c> object is valid or not.
        /// </summary>
        /// <remarks>
        /// The value must be in the range minimum value = 20, maximum value = 24000.
        /// Also the value must be increments of 1.
        /// The value should meet the following expression (level_fcy - LEVEL_FCY_Min) % LEVEL_FCY_Increment = 0
        /// </remarks>
        /// <param name="level_fcy">A <b>ushort</b> containing the value to test.</param>
        /// <returns><b>true</b> if value is valid, <b>false</b> otherwise.</returns>
        protected bool IsValidLEVEL_FCY(ushort level_fcy)
        {
            bool retVal = true;

            if (level_fcy < 20 || level_fcy > 24000)
            {
                retVal = false;
            }
            else if ((level_fcy-20) % 1 != 0 && level_fcy != 24000)
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Determines whether a value for the LEVEL_ENABLE property of the <c>CTIMP017SignalGeneratorLEVEL</c> object is valid or not.
        /// </summary>
        /// <remarks>
        /// The value must be in the range minimum value = 0, maximum value = 1.
        /// Also the value must be increments of 1.
        /// The value should meet the following expression (level_enable - LEVEL_ENABLE_Min) % LEVEL_ENABLE_Increment = 0
        /// </remarks>
        /// <param name="level_enable">A <b>byte</b> containing the value to test.</param>
        /// <returns><b>true</b> if value is valid, <b>false</b> otherwise.</returns>
        protected bool IsValidLEVEL_ENABLE(byte level_enable)
        {
            bool retVal = true;

            if (level_enable < 0 || level_enable > 1)
            {
                retVal = false;
            }
            else if (level_enable % 1 != 0 && level_enable != 1)
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Determines whether a value for the TIMP017SignalGeneratorLEVEL_LEVEL_GAIN property of the <c>CTIMP017SignalGeneratorLEVEL</c> object is valid or not.
        /// </summary>
        /// <remarks>
        /// The value must be in the range minimum value = -65, maximum value = 20.
        /// Also the value must be increments of 0.5.
        /// The value should meet the following expression (timp017signalgeneratorlevel_level_gain - TIMP017SignalGeneratorLEVEL_LEVEL_GAIN_Min) % TIMP017SignalGeneratorLEVEL_LEVEL_GAIN_Increment = 0
        /// </remarks>
        /// <param name="timp017signalgeneratorlevel_level_gain">A <b>decimal</b> containing the value to test.</param>
        /// <returns><b>true</b> if value is valid, <b>false</b> otherwise.</returns>
        protected bool IsValidTIMP017SignalGeneratorLEVEL_LEVEL_GAIN(decimal timp017signalgeneratorlevel_level_gain)
        {
            bool retVal = true;

            if (Convert.ToInt64(timp017signalgeneratorlevel_level_gain * 1000) < Convert.ToInt64(-65 * 1000) || Convert.ToInt64(timp017signalgeneratorlevel_level_gain * 1000) > Convert.ToInt64(20 * 1000))
            {
                retVal = false;
            }
            else if (Convert.ToInt64(timp017signalgeneratorlevel_level_gain * 1000) % Convert.ToInt64(0.5 * 1000) != 0 && timp017signalgeneratorlevel_level_gain != 20)
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Determines whether a value for the ID property of the <c>CTIMP017SignalGeneratorLEVEL</c> object is valid or not.
        /// </summary>
        /// <remarks>
        /// The value must be in the range minimum value = 0, maximum value = 4294967040.
        /// Also the value must be increments of 1.
        /// The value should meet the following expression (id - ID_Min) % ID_Increment = 0
        /// </remarks>
        /// <param name="id">A <b>uint</b> containing the value to test.</param>
        /// <returns><b>true</b> if value is valid, <b>false</b> otherwise.</returns>
        protected bool IsValidID(uint id)
        {
            bool retVal = true;

            if (id < 0 || id > 4294967040)
            {
                retVal = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Determines whether a value for the Label property of the <c>CTIMP017SignalGeneratorLEVEL</c> object is valid or not.
        /// </summary>
        /// <remarks>
        /// The length of the string must be in the range minimum 0 - maximum length 255
        /// </remarks>
        /// <param name="label">A <b>string</b> containing the value to test.</param>
        /// <returns><b>true</b> if value is valid, <b>false</b> otherwise.</returns>
        protected bool IsValidLabel(string label)
        {
            bool retVal = true;

            // A null label fails this check, so the setter keeps the previous label. 255 is the
            // most that fits the 256-character ByValTStr field, because the terminator takes the
            // last slot.
            if (label == null || label.Length < 0 || label.Length > 255)
            {
                retVal = false;
            }

            return retVal;
        }
        #region events
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Calls an event (if set) with a message indicating a change to a specific property has been made
        /// </summary>
        /// <param name="name">The name of the property that has been changed</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // _SendNotification lets SetPayloadData hold back per-field events while it fills the
            // object.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
