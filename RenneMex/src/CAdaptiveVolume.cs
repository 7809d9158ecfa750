using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Xml.XPath;

namespace RenneMex
{
    /// <summary>
    /// Message object for one adaptive volume setting. Every setter clamps to the field's min and
    /// max, then drops a value that is off the increment grid without raising PropertyChanged, so a
    /// rejected write leaves the previous value in place.
    /// </summary>
    public class CAdaptiveVolume : IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the field values as a struct. It must stay a field: the setters write
        /// _AdaptiveVolume.X in place, and a property returning the struct would hand back a copy,
        /// so those writes would be lost.
        /// </summary>
        private SAdaptiveVolume _AdaptiveVolume = new SAdaptiveVolume();
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// False only while SetPayloadData loads a packet with sendNotifications off.
        /// OnPropertyChanged checks it, so one summary event replaces one event per field.
        /// </summary>
        private bool _SendNotification = true;

        // Struct for variables in the class CAdaptiveVolume
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SAdaptiveVolume
        {
            /// <summary>
            /// Byte widths used when building and parsing the payload. GetPayloadData and
            /// SetPayloadData advance their offsets by these, so changing one moves every later
            /// field in the packet.
            /// </summary>
            public const uint AdaptiveVolumeRatio_Length = 1;
            public const uint ID_Length = 4;
            public const uint Enable_Length = 1;
            public const uint FutureDataLength_Length = 4;
            public const uint Gain_Length = 16;
            public const uint Threshold_Length = 16;

            public byte AdaptiveVolumeRatio;
            public uint ID;
            public byte Enable;
            public byte[] FutureData;
            public uint FutureDataLength;
            public decimal Gain;
            public decimal Threshold;
        }

        // Constructor
        public CAdaptiveVolume()
        {
            // Written straight into the struct, before FutureData, because the FutureData check
            // rejects arrays longer than FutureDataLength. With a length of 0 the empty array
            // passes.
            _AdaptiveVolume.FutureDataLength = 0;
            _AdaptiveVolume.FutureData = new byte[_AdaptiveVolume.FutureDataLength];
            // A virtual call from the constructor, so an override runs before any derived
            // constructor body.
            SetDefaultValues();
        }

        // Copy Constructor
        public CAdaptiveVolume( CAdaptiveVolume adaptivevolume ) : this()
        {
            // this() has already applied the defaults, so any field the copy rejects keeps its
            // default value.
            SetValues( adaptivevolume );
        }

        // Deconstructor
        ~CAdaptiveVolume()
        {
        }

        // Property for AdaptiveVolumeRatio
        public byte AdaptiveVolumeRatio
        {
            get
            {
                return _AdaptiveVolume.AdaptiveVolumeRatio;
            }
            set
            {
                // Range is 0..3 in steps of 1, so 7 is stored as 3. Every byte is a multiple of 1,
                // so the grid check never rejects a value here.
                byte validvalue = value;

                // --------------------------------------------------------------------------------
                // Check if the value is greater than the allowed maximum value
                if ( validvalue > AdaptiveVolumeRatio_Max )
                {
                    validvalue = AdaptiveVolumeRatio_Max;
                }
                // --------------------------------------------------------------------------------
                // Check if the value is less than the allowed minimum value
                if ( validvalue < AdaptiveVolumeRatio_Min )
                {
                    validvalue = AdaptiveVolumeRatio_Min;
                }

                // Check if the new value is within the increments
                if ( IsValidAdaptiveVolumeRatio( validvalue ) )
                {
                    _AdaptiveVolume.AdaptiveVolumeRatio = validvalue;
                    OnPropertyChanged( "AdaptiveVolumeRatio" );
                }
                else
                {
                    // The new value is not within the increments so DO NOT set it
                }
            }
        }

        /// <summary>
        /// The setter and IsValidAdaptiveVolumeRatio read Max, Min and Increment, so changing these
        /// changes what can be stored.
        /// </summary>
        public static byte AdaptiveVolumeRatio_Max
        {
            get
            {
                return 3;
            }
        }

        public static byte AdaptiveVolumeRatio_Min
        {
            get
            {
                return 0;
            }
        }

        public static byte AdaptiveVolumeRatio_Default
        {
            get
            {
                return 0;
            }
        }

        public static byte AdaptiveVolumeRatio_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte AdaptiveVolumeRatio_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool AdaptiveVolumeRatio_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint AdaptiveVolumeRatio_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string AdaptiveVolumeRatio_Description
        {
            get
            {
                return "AdaptiveVolumeRatio will set the ratio at which the adaptive volume is applied.";
            }
        }

        /// <summary>
        /// GetValue and SetValue match against this key. Each PropertyID in this class must differ
        /// from the others, or one id would reach two properties.
        /// </summary>
        public static uint AdaptiveVolumeRatio_PropertyID
        {
            get
            {
                return 84;
            }
        }
        // Property for ID
        public uint ID
        {
            get
            {
                return _AdaptiveVolume.ID;
            }
            set
            {
                // ID covers the whole uint range with step 1, so clamping and the grid check never
                // alter or reject a value.
                uint validvalue = value;

                // --------------------------------------------------------------------------------
                // Check if the value is greater than the allowed maximum value
                if ( validvalue > ID_Max )
                {
                    validvalue = ID_Max;
                }
                // --------------------------------------------------------------------------------
                // Check if the value is less than the allowed minimum value
                if ( validvalue < ID_Min )
                {
                    validvalue = ID_Min;
                }

                // Check if the new value is within the increments
                if ( IsValidID( validvalue ) )
                {
                    _AdaptiveVolume.ID = validvalue;
                    OnPropertyChanged( "ID" );
                }
                else
                {
                    // The new value is not within the increments so DO NOT set it
                }
            }
        }

        public static uint ID_Max
        {
            get
            {
                return UInt32.MaxValue;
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
                return "ID is a value that will uniquely identify an object.";
            }
        }

        public static uint ID_PropertyID
        {
            get
            {
                return 154;
            }
        }
        // Property for Enable
        public byte Enable
        {
            get
            {
                return _AdaptiveVolume.Enable;
            }
            set
            {
                // Enable is clamped to 0..2, so 5 is stored as 2.
                byte validvalue = value;

                // --------------------------------------------------------------------------------
                // Check if the value is greater than the allowed maximum value
                if ( validvalue > Enable_Max )
                {
                    validvalue = Enable_Max;
                }
                // --------------------------------------------------------------------------------
                // Check if the value is less than the allowed minimum value
                if ( validvalue < Enable_Min )
                {
                    validvalue = Enable_Min;
                }

                // Check if the new value is within the increments
                if ( IsValidEnable( validvalue ) )
                {
                    _AdaptiveVolume.Enable = validvalue;
                    OnPropertyChanged( "Enable" );
                }
                else
                {
                    // The new value is not within the increments so DO NOT set it
                }
            }
        }

        public static byte Enable_Max
        {
            get
            {
                return 2;
            }
        }

        public static byte Enable_Min
        {
            get
            {
                return 0;
            }
        }

        public static byte Enable_Default
        {
            get
            {
                return 0;
            }
        }

        public static byte Enable_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte Enable_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool Enable_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint Enable_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string Enable_Description
        {
            get
            {
                return "Enable will state whether or not to Enable the item.";
            }
        }

        public static uint Enable_PropertyID
        {
            get
            {
                return 178;
            }
        }
        // Property for FutureData
        public byte[] FutureData
        {
            get
            {
                return _AdaptiveVolume.FutureData;
            }
            set
            {
                // No clamping here. An array longer than the current FutureDataLength, or longer
                // than FutureData_Max, is dropped whole, so FutureDataLength must be raised first.
                // A null array throws when the check reads its Length.
                byte[] validvalue = value;

                // Check if the new value is within the increments
                if ( IsValidFutureData( validvalue ) )
                {
                    _AdaptiveVolume.FutureData = validvalue;
                    OnPropertyChanged( "FutureData" );
                }
                else
                {
                    // The new value is not within the increments so DO NOT set it
                }
            }
        }

        public static uint FutureData_Max
        {
            get
            {
                return 20971520;
            }
        }

        public static uint FutureData_Min
        {
            get
            {
                return 0;
            }
        }

        public static uint FutureData_Default
        {
            get
            {
                return 0;
            }
        }

        public static uint FutureData_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte FutureData_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool FutureData_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FutureData_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string FutureData_Description
        {
            get
            {
                return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss";
            }
        }

        public static uint FutureData_PropertyID
        {
            get
            {
                return 203;
            }
        }
        // Property for FutureDataLength
        public uint FutureDataLength
        {
            get
            {
                return _AdaptiveVolume.FutureDataLength;
            }
            set
            {
                // The length check runs only when FutureData is assigned, so this setter does not
                // look at the current array.
                uint validvalue = value;

                // --------------------------------------------------------------------------------
                // Check if the value is greater than the allowed maximum value
                if ( validvalue > FutureDataLength_Max )
                {
                    validvalue = FutureDataLength_Max;
                }
                // --------------------------------------------------------------------------------
                // Check if the value is less than the allowed minimum value
                if ( validvalue < FutureDataLength_Min )
                {
                    validvalue = FutureDataLength_Min;
                }

                // Check if the new value is within the increments
                if ( IsValidFutureDataLength( validvalue ) )
                {
                    _AdaptiveVolume.FutureDataLength = validvalue;
                    OnPropertyChanged( "FutureDataLength" );
                }
                else
                {
                    // The new value is not within the increments so DO NOT set it
                }
            }
        }

        public static uint FutureDataLength_Max
        {
            get
            {
                return 20971520;
            }
        }

        public static uint FutureDataLength_Min
        {
            get
            {
                return 0;
            }
        }

        public static uint FutureDataLength_Default
        {
            get
            {
                return 0;
            }
        }

        public static uint FutureDataLength_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte FutureDataLength_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool FutureDataLength_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FutureDataLength_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string FutureDataLength_Description
        {
            get
            {
                return "FutureDataLength is the length of the data that is contained within FutureData.";
            }
        }

        public static uint FutureDataLength_PropertyID
        {
            get
            {
                return 204;
            }
        }
        // Property for Gain
        public decimal Gain
        {
            get
            {
                return _AdaptiveVolume.Gain;
            }
            set
            {
                // Clamped to -100..20 and then kept only on the 0.5 grid. For example, 35 becomes
                // 20, -150 becomes -100, 2.5 is stored and 2.3 is ignored.
                decimal validvalue = value;

                // --------------------------------------------------------------------------------
                // Check if the value is greater than the allowed maximum value
                if ( validvalue > Gain_Max )
                {
                    validvalue = Gain_Max;
                }
                // --------------------------------------------------------------------------------
                // Check if the value is less than the allowed minimum value
                if ( validvalue < Gain_Min )
                {
                    validvalue = Gain_Min;
                }

                // Check if the new value is within the increments
                if ( IsValidGain( validvalue ) )
                {
                    _AdaptiveVolume.Gain = validvalue;
                    OnPropertyChanged( "Gain" );
                }
                else
                {
                    // The new value is not within the increments so DO NOT set it
                }
            }
        }

        /// <summary>
        /// These bound the clamp in the setter and the range test in IsValidGain, and
        /// Gain_Increment sets the grid. Keep them whole multiples of 0.001 so the thousandths
        /// comparison stays exact.
        /// </summary>
        public static decimal Gain_Max
        {
            get
            {
                return (decimal)(20000)/1000;  //Divide by 1000 because this value has a precision of 3
            }
        }

        public static decimal Gain_Min
        {
            get
            {
                return (decimal)(-100000)/1000;  //Divide by 1000 because this value has a precision of 3
            }
        }

        public static decimal Gain_Default
        {
            get
            {
                return (decimal)0/1000;  //Divide by 1000 because this value has a precision of 3
            }
        }

        public static decimal Gain_Increment
        {
            get
            {
                return (decimal)(500)/1000;  //Divide by 1000 because this value has a precision of 3
            }
        }

        public static byte Gain_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool Gain_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint Gain_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string Gain_Description
        {
            get
            {
                return "Gain will control the volume level of the audio within the object.";
            }
        }

        public static uint Gain_PropertyID
        {
            get
            {
                return 65613;
            }
        }
        // Property for Threshold
        public decimal Threshold
        {
            get
            {
                return _AdaptiveVolume.Threshold;
            }
            set
            {
                // Same rule as Gain: -100..20 in steps of 0.5. For example, 19.75 is ignored and
                // the old value stays.
                decimal validvalue = value;

                // --------------------------------------------------------------------------------
                // Check if the value is greater than the allowed maximum value
                if ( validvalue > Threshold_Max )
                {
                    validvalue = Threshold_Max;
                }
                // --------------------------------------------------------------------------------
                // Check if the value is less than the allowed minimum value
                if ( validvalue < Threshold_Min )
                {
                    validvalue = Threshold_Min;
                }

                // Check if the new value is within the increments
                if ( IsValidThreshold( validvalue ) )
                {
                    _AdaptiveVolume.Threshold = validvalue;
                    OnPropertyChanged( "Threshold" );
                }
                else
                {
                    // The new value is not within the increments so DO NOT set it
                }
            }
        }

        public static decimal Threshold_Max
        {
            get
            {
                return (decimal)(20000)/1000;  //Divide by 1000 because this value has a precision of 3
            }
        }

        public static decimal Threshold_Min
        {
            get
            {
                return (decimal)(-100000)/1000;  //Divide by 1000 because this value has a precision of 3
            }
        }

        public static decimal Threshold_Default
        {
            get
            {
                return (decimal)0/1000;  //Divide by 1000 because this value has a precision of 3
            }
        }

        public static decimal Threshold_Increment
        {
            get
            {
                return (decimal)(500)/1000;  //Divide by 1000 because this value has a precision of 3
            }
        }

        public static byte Threshold_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool Threshold_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint Threshold_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string Threshold_Description
        {
            get
            {
                return "Threshold will set the level at which the object will start processing the audio.";
            }
        }

        public static uint Threshold_PropertyID
        {
            get
            {
                return 65614;
            }
        }
        /// <summary>
        /// The path from the root to this object. SetLocationNodes fills it, and GetLocalObject and
        /// SetLocalObject compare against it.
        /// </summary>
        public CLocationID LocationID
        {
            get
            {
                return _LocationID;
            }
            set
            {
                _LocationID = value;
            }
        }

        /// <summary>
        /// Each assignment goes through its setter, so each raises PropertyChanged when listeners
        /// are attached. An empty FutureData array passes the length check whatever
        /// FutureDataLength holds, so it can be set before the length.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // --------------------------------------------------------------------------------
            // Set the value for property AdaptiveVolumeRatio to the default value
            AdaptiveVolumeRatio = 0;
            // --------------------------------------------------------------------------------
            // Set the value for property ID to the default value
            ID = 0;
            // --------------------------------------------------------------------------------
            // Set the value for property Enable to the default value
            Enable = 0;
            // --------------------------------------------------------------------------------
            // Set the value for property FutureData
            FutureData = new byte[0];
            // --------------------------------------------------------------------------------
            // Set the value for property FutureDataLength to the default value
            FutureDataLength = 0;
            // --------------------------------------------------------------------------------
            // Set the value for property Gain to the default value
            Gain = (decimal)0/1000;  //Divided by 1000 because this value has a precision of 3
            // --------------------------------------------------------------------------------
            // Set the value for property Threshold to the default value
            Threshold = (decimal)0/1000;  //Divided by 1000 because this value has a precision of 3
            // ********************************************************************************
            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Copies field by field through the setters, so the source's values pass the same clamping
        /// and grid checks. LocationID is replaced with a new instance built from the source's.
        /// </summary>
        public void SetValues( CAdaptiveVolume adaptivevolume )
        {
            // --------------------------------------------------------------------------------
            // Set the value of AdaptiveVolumeRatio to the value of the property in the parameter
            AdaptiveVolumeRatio = adaptivevolume.AdaptiveVolumeRatio;
            // --------------------------------------------------------------------------------
            // Set the value of ID to the value of the property in the parameter
            ID = adaptivevolume.ID;
            // --------------------------------------------------------------------------------
            // Set the value of Enable to the value of the property in the parameter
            Enable = adaptivevolume.Enable;
            // --------------------------------------------------------------------------------
            // Set the value of FutureData to the value of the property in the parameter
            _AdaptiveVolume.FutureData = new byte[adaptivevolume.FutureData.Length];
            // FutureData was written into the struct field above, bypassing the setter, whose
            // length check would reject an array longer than this object's current
            // FutureDataLength. The bytes are copied so the two objects do not share one array.
            adaptivevolume.FutureData.CopyTo( FutureData, 0);
            // --------------------------------------------------------------------------------
            // Set the value of FutureDataLength to the value of the property in the parameter
            FutureDataLength = adaptivevolume.FutureDataLength;
            // --------------------------------------------------------------------------------
            // Set the value of Gain to the value of the property in the parameter
            Gain = adaptivevolume.Gain;
            // --------------------------------------------------------------------------------
            // Set the value of Threshold to the value of the property in the parameter
            Threshold = adaptivevolume.Threshold;
            // ********************************************************************************
            LocationID = new CLocationID( adaptivevolume.LocationID );
        }

        public override bool Equals( object other )
        {
            return other is CAdaptiveVolume &&
                _AdaptiveVolume.AdaptiveVolumeRatio == ((CAdaptiveVolume)other)._AdaptiveVolume.AdaptiveVolumeRatio &&
                _AdaptiveVolume.ID == ((CAdaptiveVolume)other)._AdaptiveVolume.ID &&
                _AdaptiveVolume.Enable == ((CAdaptiveVolume)other)._AdaptiveVolume.Enable &&
                _AdaptiveVolume.FutureDataLength == ((CAdaptiveVolume)other)._AdaptiveVolume.FutureDataLength &&
                _AdaptiveVolume.Gain == ((CAdaptiveVolume)other)._AdaptiveVolume.Gain &&
                _AdaptiveVolume.Threshold == ((CAdaptiveVolume)other)._AdaptiveVolume.Threshold &&
                _LocationID.Equals(((CAdaptiveVolume)other)._LocationID);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {// AdaptiveVolumeRatio
            return IsValidAdaptiveVolumeRatio( _AdaptiveVolume.AdaptiveVolumeRatio )
            ||// ID
             IsValidID( _AdaptiveVolume.ID )
            ||// Enable
             IsValidEnable( _AdaptiveVolume.Enable )
            ||// FutureData
             IsValidFutureData( _AdaptiveVolume.FutureData )
            ||// FutureDataLength
             IsValidFutureDataLength( _AdaptiveVolume.FutureDataLength )
            ||// Gain
             IsValidGain( _AdaptiveVolume.Gain )
            ||// Threshold
             IsValidThreshold( _AdaptiveVolume.Threshold );
        }

        /// <summary>
        /// Writes the fields in a fixed order that SetPayloadData reads back: ratio at byte 0, ID
        /// at bytes 1-4, Enable at byte 5, then the nested FutureData payload, FutureDataLength,
        /// Gain, Threshold and the nested LocationID payload. Any exception returns false, and the
        /// payload may be only partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool     payloaddataobtained = true;
            uint     payloadlocation;
            uint     payloadlength;

            // SetPayloadData accepts only EAdaptiveVolume, so the type written here must match the
            // one checked there.
            C1Packet.InitPayload( out payload, (ushort)Constants.EDataType.AdaptiveVolume, 7 );

            try
            {
                // Get the payload data for all the properties of the class CAdaptiveVolume
                C1Packet.SPayload FutureData_Payload;
                // FutureData is sent as its own byte-array payload, so ByteArrayToPayload can read
                // it back and move the offset past it.
                C1Packet.InitPayload( out FutureData_Payload, (ushort)Constants.EDataType.BinaryBlob, 1 );
                FutureData_Payload.Payload = _AdaptiveVolume.FutureData;
                C1Packet.CalculatePayloadLength(ref FutureData_Payload);
                C1Packet.SPayload LocationID_Payload;
                _LocationID.GetPayloadData( out LocationID_Payload );

                payloadlocation = 0;
                // The buffer size is the sum of the fixed field widths plus the two nested payload
                // lengths. It must be known before the writes, which all go into this one array.
                payloadlength = SAdaptiveVolume.AdaptiveVolumeRatio_Length +
                    SAdaptiveVolume.ID_Length +
                    SAdaptiveVolume.Enable_Length +
                    (uint)FutureData_Payload.Header.PayloadLength +
                    SAdaptiveVolume.FutureDataLength_Length +
                    SAdaptiveVolume.Gain_Length +
                    SAdaptiveVolume.Threshold_Length +
                    (uint)LocationID_Payload.Header.PayloadLength;

                payload.Payload = new byte[payloadlength];
                
                
                // Put all the data into the payload for property AdaptiveVolumeRatio
                payload.Payload[payloadlocation++] = _AdaptiveVolume.AdaptiveVolumeRatio;
                
                // Put all the data into the payload for property ID
                BitConverter.GetBytes(_AdaptiveVolume.ID).CopyTo( payload.Payload, payloadlocation );
                payloadlocation += SAdaptiveVolume.ID_Length;
                
                // Put all the data into the payload for property Enable
                payload.Payload[payloadlocation++] = _AdaptiveVolume.Enable;
                
                // Put all the data into the payload for property FutureData
                C1Packet.PayloadToByteArray( FutureData_Payload ).CopyTo( payload.Payload, payloadlocation );
                payloadlocation += (uint)FutureData_Payload.Header.PayloadLength;
                
                // Put all the data into the payload for property FutureDataLength
                BitConverter.GetBytes(_AdaptiveVolume.FutureDataLength).CopyTo( payload.Payload, payloadlocation );
                payloadlocation += SAdaptiveVolume.FutureDataLength_Length;
                
                // Put all the data into the payload for property Gain
                BitConverter.GetBytes((float)_AdaptiveVolume.Gain).CopyTo( payload.Payload, payloadlocation );
                // Gain is written above as a 4-byte float from BitConverter, in the host's byte
                // order. Values on the 0.5 grid between -100 and 20 are exact in float, so they
                // survive the round trip through SetPayloadData.
                payloadlocation += SAdaptiveVolume.Gain_Length;
                
                // Put all the data into the payload for property Threshold
                BitConverter.GetBytes((float)_AdaptiveVolume.Threshold).CopyTo( payload.Payload, payloadlocation );
                payloadlocation += SAdaptiveVolume.Threshold_Length;
                
                // Put all the data into the payload for property LocationID
                C1Packet.PayloadToByteArray( LocationID_Payload ).CopyTo( payload.Payload, payloadlocation );
                payloadlocation += (uint)LocationID_Payload.Header.PayloadLength;
                
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                payloaddataobtained = false;
            }

            return payloaddataobtained;
        }

        /// <summary>
        /// Reads the layout that GetPayloadData writes. Returns false for another payload type, or
        /// when any read or nested parse throws. Fields set before a failure keep their new values.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool     payloaddataobtained = true;
            uint     payloadlocation;

            // Any other payload type leaves the object untouched.
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.AdaptiveVolume)
            {
                try
                {
                    // Don't send notifications till all properties have been set.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    // Get the payload data for all the properties of the class CAdaptiveVolume
                    payloadlocation = 0;
                    
                    // Get the payload data for property AdaptiveVolumeRatio
                    AdaptiveVolumeRatio = payload.Payload[payloadlocation++];
                    
                    // Get the payload data for property ID
                    if(!isCopy) { ID = BitConverter.ToUInt32(payload.Payload, (int)payloadlocation); }
                    // With isCopy the ID bytes are skipped but the offset still advances, so later
                    // fields stay aligned and this object keeps its own identity.
                    payloadlocation += SAdaptiveVolume.ID_Length;
                    
                    // Get the payload data for property Enable
                    Enable = payload.Payload[payloadlocation++];
                    
                    // Get the payload data for property FutureData
                    C1Packet.SPayload FutureData_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadlocation);
                    //  FutureDataLength has to be set first so that the new FutureData
                    //  passes the length check.
                    FutureDataLength = (uint)FutureData_Payload.Payload.Length;
                    // The FutureDataLength field read next then replaces the length taken from the
                    // nested array.
                    FutureData = FutureData_Payload.Payload;
                    
                    // Get the payload data for property FutureDataLength
                    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)payloadlocation);
                    payloadlocation += SAdaptiveVolume.FutureDataLength_Length;
                    
                    // Get the payload data for property Gain
                    Gain = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadlocation);
                    // Gain is read back from a float and converted to decimal. A value outside
                    // -100..20 is clamped, and one off the 0.5 grid is ignored by the setter;
                    // neither fails the parse.
                    payloadlocation += SAdaptiveVolume.Gain_Length;
                    
                    // Get the payload data for property Threshold
                    Threshold = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadlocation);
                    payloadlocation += SAdaptiveVolume.Threshold_Length;
                    
                    // Get the payload data for property LocationID
                    C1Packet.SPayload LocationID_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadlocation);
                    // With isCopy the nested path is still parsed to advance the offset, but it is
                    // not applied, so the object keeps its own location.
                    if (!isCopy) { LocationID.SetPayloadData(LocationID_Payload, isCopy, sendNotifications); }

                    // Notifications were off for the whole load, so one "AdaptiveVolume" event now
                    // stands for every field changed.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("AdaptiveVolume");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    payloaddataobtained = false;
                }
            }
            else
            {
                payloaddataobtained = false;
            }
            return payloaddataobtained;
        }

        /// <summary>
        /// Appends this object's node, made from its ID and type, to the parent path and stores the
        /// result as LocationID. For example, parent nodes [A, B] give a path with Count 3 ending
        /// in this object's node. With addNode false nothing changes. ID must be set before this
        /// call, since the node copies it.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode newnode = new CIDNode();
                newnode.ObjectID = ID;
                newnode.Type = (ushort)Constants.EDataType.AdaptiveVolume;

                // A new array is built, so the caller's nodes array is not modified.
                CIDNode[] node = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; ++i)
                {
                    node[i] = nodes[i];
                }
                node[node.Length - 1] = newnode;

                C1Packet.SPayload payload;
                LocationID.VersionNumber = 1;
                LocationID.Count = (byte)node.Length;
                LocationID.IDNode = node;
                // TotalSize is taken from the serialized path, so it is set only after Count and
                // IDNode.
                LocationID.GetPayloadData(out payload);
                LocationID.TotalSize = payload.Header.PayloadLength;
            }
        }

        /// <summary>
        /// Resolves a path against this object. For example, with LocationID [A, B], the path [A,
        /// B] returns this, [A, B, C] goes to GetLocalObjectFromChild, and [A] or [A, X] return
        /// null.
        /// </summary>
        public virtual Object GetLocalObject(CLocationID locationid)
        {
            Object localobject = null;

            CLocationID locID = LocationID;

            // See if the location ids match up to this object's depth
            if (locID.Count <= locationid.Count)
            {
                bool match = true;
                for (ushort i = 0; i < locID.Count; ++i)
                {
                    if (locID.IDNode[i].Equals(locationid.IDNode[i]) == false)
                    {
                        match = false;
                        break;
                    }
                }

                if (match)
                {
                    // If the location ids match and they have the same depth then we found it
                    if (locationid.Count > locID.Count)
                    {
                        // Unless a subclass overrides the child lookup, deeper paths resolve to
                        // null.
                        localobject = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        localobject = this;
                    }
                }
            }
            return localobject;
        }

        /// <summary>
        /// Uses the same path matching as GetLocalObject. On an exact match the whole object is
        /// copied in through SetValues; an object of another type returns false.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, Object obj)
        {
            bool localobjectset = false;

            CLocationID locID = LocationID;

            // See if the location ids match up to this object's depth
            if (locID.Count <= locationid.Count)
            {
                bool match = true;
                for (ushort i = 0; i < locID.Count; ++i)
                {
                    if (!locID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        match = false;
                        break;
                    }
                }

                if (match)
                {
                    // If the location ids match and they have the same depth then we found it
                    if (locationid.Count > locID.Count)
                    {
                        localobjectset = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        if (obj is CAdaptiveVolume)
                        {
                            SetValues( (CAdaptiveVolume)obj );
                            localobjectset = true;
                        }
                    }
                }
            }
            
            return localobjectset;
        }

    	/// <summary>
    	/// Reads one property by its PropertyID, boxed, from this instance. An unknown id or a path
    	/// that does not resolve returns null.
    	/// </summary>
    	public virtual Object GetValue( CLocationID locationid, uint propertyid )
        {
            Object value = null;

            Object ownerobject = GetLocalObject( locationid );
            
            if (ownerobject != null)
            {
                if ( ownerobject is CAdaptiveVolume )
                {
                    // Check if the PropertyID is for AdaptiveVolumeRatio.
                    if ( propertyid == AdaptiveVolumeRatio_PropertyID )
                    {
                        value = AdaptiveVolumeRatio;
                    }
                    // Check if the PropertyID is for ID.
                    if ( propertyid == ID_PropertyID )
                    {
                        value = ID;
                    }
                    // Check if the PropertyID is for Enable.
                    if ( propertyid == Enable_PropertyID )
                    {
                        value = Enable;
                    }
                    // Check if the PropertyID is for FutureData.
                    if ( propertyid == FutureData_PropertyID )
                    {
                        value = FutureData;
                    }
                    // Check if the PropertyID is for FutureDataLength.
                    if ( propertyid == FutureDataLength_PropertyID )
                    {
                        value = FutureDataLength;
                    }
                    // Check if the PropertyID is for Gain.
                    if ( propertyid == Gain_PropertyID )
                    {
                        value = Gain;
                    }
                    // Check if the PropertyID is for Threshold.
                    if ( propertyid == Threshold_PropertyID )
                    {
                        value = Threshold;
                    }
                }
            }
            
            return value;
        }
    
        /// <summary>
        /// Writes one property by PropertyID through its setter, so clamping and grid checks apply.
        /// Convert throws, before any clamping, on a value that does not fit the target type, such
        /// as 300 for a byte property. The (byte[]) cast throws on anything but a byte array.
        /// Exceptions are not caught here.
        /// </summary>
        public virtual bool SetValue( CLocationID locationid, uint propertyid, Object value )
        {
            bool valueset = false;

            Object ownerobject = GetLocalObject( locationid );
            
            if (ownerobject != null)
            {
                if ( ownerobject is CAdaptiveVolume )
                {
                    // Check if the PropertyID is for AdaptiveVolumeRatio.
                    if ( propertyid == AdaptiveVolumeRatio_PropertyID )
                    {
                        AdaptiveVolumeRatio = Convert.ToByte(value);
                    }
                    // Check if the PropertyID is for ID.
                    if ( propertyid == ID_PropertyID )
                    {
                        ID = Convert.ToUInt32(value);
                    }
                    // Check if the PropertyID is for Enable.
                    if ( propertyid == Enable_PropertyID )
                    {
                        Enable = Convert.ToByte(value);
                    }
                    // Check if the PropertyID is for FutureData.
                    if ( propertyid == FutureData_PropertyID )
                    {
                        FutureData = (byte[])value;
                    }
                    // Check if the PropertyID is for FutureDataLength.
                    if ( propertyid == FutureDataLength_PropertyID )
                    {
                        FutureDataLength = Convert.ToUInt32(value);
                    }
                    // Check if the PropertyID is for Gain.
                    if ( propertyid == Gain_PropertyID )
                    {
                        Gain = Convert.ToDecimal(value);
                    }
                    // Check if the PropertyID is for Threshold.
                    if ( propertyid == Threshold_PropertyID )
                    {
                        Threshold = Convert.ToDecimal(value);
                    }

                    valueset = true;
                }
            }
            
            return valueset;
        }

        #region Member Validation Methods

        // Validity check for AdaptiveVolumeRatio
        protected bool IsValidAdaptiveVolumeRatio( byte adaptivevolumeratio )
        {
            // The maximum is accepted even when it is off the increment grid, so a value clamped
            // to the max is always stored. The same rule holds in each validation method below.
            bool valid = true;

            // Check if the value is within the minimum and maximum range
            if (((adaptivevolumeratio < AdaptiveVolumeRatio_Min) || (adaptivevolumeratio > AdaptiveVolumeRatio_Max)))
            {
                valid = false;
            }
            // Check if the value is within the increments
            else if (((adaptivevolumeratio % AdaptiveVolumeRatio_Increment) != 0) && (adaptivevolumeratio != AdaptiveVolumeRatio_Max))
            {
                valid = false;
            }

            return valid;
        }

        // Validity check for ID
        protected bool IsValidID( uint id )
        {
            bool valid = true;

            // Check if the value is within the minimum and maximum range
            if (((id < ID_Min) || (id > ID_Max)))
            {
                valid = false;
            }
            // Check if the value is within the increments
            else if (((id % ID_Increment) != 0) && (id != ID_Max))
            {
                valid = false;
            }

            return valid;
        }

        // Validity check for Enable
        protected bool IsValidEnable( byte enable )
        {
            bool valid = true;

            // Check if the value is within the minimum and maximum range
            if (((enable < Enable_Min) || (enable > Enable_Max)))
            {
                valid = false;
            }
            // Check if the value is within the increments
            else if (((enable % Enable_Increment) != 0) && (enable != Enable_Max))
            {
                valid = false;
            }

            return valid;
        }

        // Validity check for FutureData
        protected bool IsValidFutureData( byte[] futuredata )
        {
            // Uses FutureDataLength as stored at the time of the call, which is why
            // FutureDataLength is set before FutureData wherever both change. For example, with
            // FutureDataLength 8 a 10-byte array fails and an 8-byte array passes.
            bool valid = true;

            // Check if there is enough data allocated to set the value
            if (futuredata.Length > _AdaptiveVolume.FutureDataLength || futuredata.Length > FutureData_Max)
            {
                valid = false;
            }

            return valid;
        }

        // Validity check for FutureDataLength
        protected bool IsValidFutureDataLength( uint futuredatalength )
        {
            bool valid = true;

            // Check if the value is within the minimum and maximum range
            if (((futuredatalength < FutureDataLength_Min) || (futuredatalength > FutureDataLength_Max)))
            {
                valid = false;
            }
            // Check if the value is within the increments
            else if (((futuredatalength % FutureDataLength_Increment) != 0) && (futuredatalength != FutureDataLength_Max))
            {
                valid = false;
            }

            return valid;
        }

        // Validity check for Gain
        protected bool IsValidGain( decimal gain )
        {
            // Compares in thousandths as Int64: 20 becomes 20000, -100 becomes -100000 and the 0.5
            // step becomes 500. So 2.5 gives 2500 % 500 = 0 and passes, while 2.3 gives 2300 % 500
            // = 300 and fails.
            bool valid = true;

            // Check if the value is within the minimum and maximum range
            if ((Convert.ToInt64(gain*1000) < Convert.ToInt64(Gain_Min*1000)) || (Convert.ToInt64(gain*1000) > Convert.ToInt64(Gain_Max*1000)))
            {
                valid = false;
            }
            // Check if the value is the Maximum value, since the max has to be hit because its not an increment
            else if (((Convert.ToInt64(gain*1000) % Convert.ToInt64(Gain_Increment*1000)) != 0) && (gain != Gain_Max))
            {
                valid = false;
            }

            return valid;
        }

        // Validity check for Threshold
        protected bool IsValidThreshold( decimal threshold )
        {
            // Same thousandths scheme as IsValidGain. For example, -0.5 gives -500 % 500 = 0 and
            // passes.
            bool valid = true;

            // Check if the value is within the minimum and maximum range
            if ((Convert.ToInt64(threshold*1000) < Convert.ToInt64(Threshold_Min*1000)) || (Convert.ToInt64(threshold*1000) > Convert.ToInt64(Threshold_Max*1000)))
            {
                valid = false;
            }
            // Check if the value is the Maximum value, since the max has to be hit because its not an increment
            else if (((Convert.ToInt64(threshold*1000) % Convert.ToInt64(Threshold_Increment*1000)) != 0) && (threshold != Threshold_Max))
            {
                valid = false;
            }

            return valid;
        }
        #endregion
        
        #region Comparison Methods
        public bool LocationIDEquals( CLocationID other )
        {
            return (_LocationID.Equals(other));
        }
        #endregion
        
        #region Member Access Methods
       #endregion

        #region Child Access Methods
        /// <summary>
        /// A hook for subclasses with nested objects. This class has none, so paths deeper than its
        /// own resolve to null.
        /// </summary>
        protected virtual Object GetLocalObjectFromChild( CLocationID locationid )
        {
            return null;
        }

        protected virtual bool SetLocalObjectToChild( CLocationID locationid, Object obj )
        {
            return false;
        }
        #endregion
        #region PropertyChanged Methods
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Listeners are told only when one is attached and SetPayloadData has not turned
        /// notifications off.
        /// </summary>
        protected virtual void OnPropertyChanged( string name )
        {
            if ( ( PropertyChanged != null ) && ( _SendNotification == true ) )
            {
                // Send notification of the property being changed
                PropertyChanged( this, new PropertyChangedEventArgs( name ) );
            }
        }
        #endregion
    }
}
