using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace RenneMex
{
    /// <summary>
    /// Holds one limiter stage's settings, clamps and validates each write, converts to and from
    /// LIMITER packet payloads, and answers lookups by location. Every accepted property write
    /// raises PropertyChanged unless notifications are suppressed.
    /// </summary>
    public class CLimiter : IRRoomRObj, System.ComponentModel.INotifyPropertyChanged
    {
        #region Structs and Variables
        /// <summary>
        /// The payload is built field by field in GetPayloadData, not from this struct's memory
        /// layout.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        private struct SLimiter
        {
            public UInt32 ID;
            /// <summary>
            /// Enable will state whether or not to Enable the item.
            /// </summary>
            public byte Enable;
            /// <summary>
            /// FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss
            /// </summary>
            public byte[] FutureData;
            /// <summary>
            /// FutureDataLength is the length of the data that is contained within FutureData.
            /// </summary>
            public UInt32 FutureDataLength;
            /// <summary>
            /// Threshold will set the level at which the object will start processing the audio.
            /// </summary>
            public Decimal Threshold;
            /// <summary>
            /// 0 = off, 1 = on, 2 = toggle (used in commands only).
            /// </summary>
            public byte EnableSoftClip;
        }

        private SLimiter _Limiter = new SLimiter();   
        private CLocationID _LocationID = new CLocationID();
        private bool _SendNotification = true;

        #endregion

        #region Constructors and Destructors

        public CLimiter()
        {
            _Limiter.FutureDataLength = 0;
            // FutureData starts as an empty array rather than null, because IsValidFutureData and
            // SetValues read its Length.
            _Limiter.FutureData = new byte[_Limiter.FutureDataLength];
            // SetDefaultValues is virtual, so an override runs here, before a derived class's
            // constructor body.
            SetDefaultValues();   
        }

        /// <summary>
        /// Defaults are applied first. Then every field, including ID and location, is taken from
        /// the source.
        /// </summary>
        public CLimiter(CLimiter limiter) : this()
        {
            SetValues(limiter);
        }

        ~CLimiter()
        {
        }
        #endregion
        #region Properties

        public UInt32 ID
        {
            get
            {
                return _Limiter.ID;
            }
            set
            {
                UInt32 tmpValue = value;
                // The limits span the full UInt32 range, so clamping never changes the value. With
                // an increment of 1, every value passes.
                if (tmpValue > ID_Max)
                {
                    tmpValue = ID_Max;
                }
                if (tmpValue < ID_Min)
                {
                    tmpValue = ID_Min;
                }
                if (IsValidID(tmpValue))
                {
                    _Limiter.ID = tmpValue;
                    // Raised on every accepted write, even when the value is unchanged.
                    OnPropertyChanged("ID");
                }
            }
        }

        public byte Enable
        {
            get
            {
                return _Limiter.Enable;
            }
            set
            {
                byte tmpValue = value;
                // Values above 2 are clamped to 2. With an increment of 1, every value from 0 to 2
                // passes.
                if (tmpValue > Enable_Max)
                {
                    tmpValue = Enable_Max;
                }
                if (tmpValue < Enable_Min)
                {
                    tmpValue = Enable_Min;
                }
                if (IsValidEnable(tmpValue))
                {
                    _Limiter.Enable = tmpValue;
                    OnPropertyChanged("Enable");
                }
            }
        }

        public byte[] FutureData
        {
            get
            {
                return _Limiter.FutureData;
            }
            set
            {
                byte[] tmpValue = value;
                // There is no clamping. A rejected array leaves the old one in place, and an
                // accepted one is stored by reference without copying.
                if (IsValidFutureData(tmpValue))
                {
                    _Limiter.FutureData = tmpValue;
                    OnPropertyChanged("FutureData");
                }
            }
        }

        public UInt32 FutureDataLength
        {
            get
            {
                return _Limiter.FutureDataLength;
            }
            set
            {
                UInt32 tmpValue = value;
                // Clamped to 0 through 20971520, and with an increment of 1 every value in that
                // range passes.
                if (tmpValue > FutureDataLength_Max)
                {
                    tmpValue = FutureDataLength_Max;
                }
                if (tmpValue < FutureDataLength_Min)
                {
                    tmpValue = FutureDataLength_Min;
                }
                if (IsValidFutureDataLength(tmpValue))
                {
                    _Limiter.FutureDataLength = tmpValue;
                    OnPropertyChanged("FutureDataLength");
                }
            }
        }

        public decimal Threshold
        {
            get
            {
                return _Limiter.Threshold;
            }
            set
            {
                decimal tmpValue = value;
                if (tmpValue > Threshold_Max)
                {
                    tmpValue = Threshold_Max;
                }
                if (tmpValue < Threshold_Min)
                {
                    tmpValue = Threshold_Min;
                }
                // Clamping runs first, so out-of-range input lands on -65 or 20. An in-range value
                // off the 0.5 grid fails this check and is dropped without a notification, leaving
                // the old threshold.
                if (IsValidThreshold(tmpValue))
                {
                    _Limiter.Threshold = tmpValue;
                    OnPropertyChanged("Threshold");
                }
            }
        }

        public byte EnableSoftClip
        {
            get
            {
                return _Limiter.EnableSoftClip;
            }
            set
            {
                byte tmpValue = value;
                // There is no clamping here, so any value above 2 is ignored. Writing 2 flips the
                // stored state instead of storing 2, which means the stored value is only ever 0
                // or 1.
                if (IsValidEnableSoftClip(tmpValue))
                {
                    // Set to what was set or toggle
                    if (tmpValue == 2)
                    {
                        // Toggle off or on
                        if (_Limiter.EnableSoftClip == 0)
                        {
                            _Limiter.EnableSoftClip++;
                        }
                        else
                        {
                            // The stored value is 1 whenever it is not 0, so decrementing turns it
                            // off.
                            _Limiter.EnableSoftClip--;
                        }
                    }
                    else
                    {
                        _Limiter.EnableSoftClip = tmpValue;
                    }
                    // Raised for a toggle as well as a direct set, even when the value written
                    // equals the stored one.
                    OnPropertyChanged("EnableSoftClip");
                }
            }
        }

        public CLocationID LocationID
        {
            get
            {
                return _LocationID;
            }
            set
            {
                // Stores the reference as given, without a change notification.
                _LocationID = value;
            }
        }

        #endregion

        #region Fixed Values - Default/Max/Min

        #region ID Fixed Values - Default/Max/Min
        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public static UInt32 ID_Max
        {
            get
            {
                return UInt32.MaxValue;
            }
        }
        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public static UInt32 ID_Min
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public static UInt32 ID_Default
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public static UInt32 ID_Increment
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public static byte ID_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// As a 3rd Party, can you edit this value and still work with our Product.
        /// </summary>
        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Is this property an array or just a single element.
        /// </summary>
        public static UInt32 ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public static string ID_Description
        {
            get
            {
                return "ID is a value that will uniquely identify an object.";
            }
        }

        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public static UInt32 ID_PropertyID
        {
            get
            {
                return 154;
            }
        }
        #endregion ID Fixed Values - Default/Max/Min

        #region Enable Fixed Values - Default/Max/Min
        /// <summary>
        /// Enable will state whether or not to Enable the item.
        /// </summary>
        public static byte Enable_Max
        {
            get
            {
                return 2;
            }
        }
        /// <summary>
        /// Enable will state whether or not to Enable the item.
        /// </summary>
        public static byte Enable_Min
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Enable will state whether or not to Enable the item.
        /// </summary>
        public static byte Enable_Default
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Enable will state whether or not to Enable the item.
        /// </summary>
        public static byte Enable_Increment
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Enable will state whether or not to Enable the item.
        /// </summary>
        public static byte Enable_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// As a 3rd Party, can you edit this value and still work with our Product.
        /// </summary>
        public static bool Enable_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Is this property an array or just a single element.
        /// </summary>
        public static UInt32 Enable_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Enable will state whether or not to Enable the item.
        /// </summary>
        public static string Enable_Description
        {
            get
            {
                return "Enable will state whether or not to Enable the item.";
            }
        }

        /// <summary>
        /// Enable will state whether or not to Enable the item.
        /// </summary>
        public static UInt32 Enable_PropertyID
        {
            get
            {
                return 178;
            }
        }
        #endregion Enable Fixed Values - Default/Max/Min

        #region FutureData Fixed Values - Default/Max/Min
        /// <summary>
        /// FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss
        /// </summary>
        public static UInt32 FutureData_Max
        {
            get
            {
                return 20971520;
            }
        }
        /// <summary>
        /// FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss
        /// </summary>
        public static UInt32 FutureData_Min
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss
        /// </summary>
        public static UInt32 FutureData_Default
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss
        /// </summary>
        public static UInt32 FutureData_Increment
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss
        /// </summary>
        public static byte FutureData_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// As a 3rd Party, can you edit this value and still work with our Product.
        /// </summary>
        public static bool FutureData_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Is this property an array or just a single element.
        /// </summary>
        public static UInt32 FutureData_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss
        /// </summary>
        public static string FutureData_Description
        {
            get
            {
                return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss";
            }
        }

        /// <summary>
        /// FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss
        /// </summary>
        public static UInt32 FutureData_PropertyID
        {
            get
            {
                return 203;
            }
        }
        #endregion FutureData Fixed Values - Default/Max/Min

        #region FutureDataLength Fixed Values - Default/Max/Min
        /// <summary>
        /// FutureDataLength is the length of the data that is contained within FutureData.
        /// </summary>
        public static UInt32 FutureDataLength_Max
        {
            get
            {
                return 20971520;
            }
        }
        /// <summary>
        /// FutureDataLength is the length of the data that is contained within FutureData.
        /// </summary>
        public static UInt32 FutureDataLength_Min
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// FutureDataLength is the length of the data that is contained within FutureData.
        /// </summary>
        public static UInt32 FutureDataLength_Default
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// FutureDataLength is the length of the data that is contained within FutureData.
        /// </summary>
        public static UInt32 FutureDataLength_Increment
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// FutureDataLength is the length of the data that is contained within FutureData.
        /// </summary>
        public static byte FutureDataLength_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// As a 3rd Party, can you edit this value and still work with our Product.
        /// </summary>
        public static bool FutureDataLength_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Is this property an array or just a single element.
        /// </summary>
        public static UInt32 FutureDataLength_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// FutureDataLength is the length of the data that is contained within FutureData.
        /// </summary>
        public static string FutureDataLength_Description
        {
            get
            {
                return "FutureDataLength is the length of the data that is contained within FutureData.";
            }
        }

        /// <summary>
        /// FutureDataLength is the length of the data that is contained within FutureData.
        /// </summary>
        public static UInt32 FutureDataLength_PropertyID
        {
            get
            {
                return 204;
            }
        }
        #endregion FutureDataLength Fixed Values - Default/Max/Min

        #region Threshold Fixed Values - Default/Max/Min
        /// <summary>
        /// Threshold will set the level at which the object will start processing the audio.
        /// </summary>
        public static decimal Threshold_Max
        {
            get
            {
                // The threshold range and increment are written in thousandths: 20000 * 0.001
                // gives 20.000, the minimum gives -65.000 and the increment gives 0.500.
                return 20000 * (decimal).001;
            }
        }
        /// <summary>
        /// Threshold will set the level at which the object will start processing the audio.
        /// </summary>
        public static decimal Threshold_Min
        {
            get
            {
                return -65000 * (decimal).001;
            }
        }
        /// <summary>
        /// Threshold will set the level at which the object will start processing the audio.
        /// </summary>
        public static decimal Threshold_Default
        {
            get
            {
                return 0 * (decimal).001;
            }
        }
        /// <summary>
        /// Threshold will set the level at which the object will start processing the audio.
        /// </summary>
        public static decimal Threshold_Increment
        {
            get
            {
                return 500 * (decimal).001;
            }
        }
        /// <summary>
        /// Threshold will set the level at which the object will start processing the audio.
        /// </summary>
        public static byte Threshold_Precision
        {
            get
            {
                // Evaluates to 2.
                return 3 - 1;
            }
        }

        /// <summary>
        /// As a 3rd Party, can you edit this value and still work with our Product.
        /// </summary>
        public static bool Threshold_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Is this property an array or just a single element.
        /// </summary>
        public static UInt32 Threshold_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Threshold will set the level at which the object will start processing the audio.
        /// </summary>
        public static string Threshold_Description
        {
            get
            {
                return "Threshold will set the level at which the object will start processing the audio.";
            }
        }

        /// <summary>
        /// Threshold will set the level at which the object will start processing the audio.
        /// </summary>
        public static UInt32 Threshold_PropertyID
        {
            get
            {
                return 65626;
            }
        }
        #endregion Threshold Fixed Values - Default/Max/Min

        #region EnableSoftClip Fixed Values - Default/Max/Min
        /// <summary>
        /// 0 = off, 1 = on, 2 = toggle (used in commands only).
        /// </summary>
        public static byte EnableSoftClip_Max
        {
            get
            {
                return 2;
            }
        }
        /// <summary>
        /// 0 = off, 1 = on, 2 = toggle (used in commands only).
        /// </summary>
        public static byte EnableSoftClip_Min
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// 0 = off, 1 = on, 2 = toggle (used in commands only).
        /// </summary>
        public static byte EnableSoftClip_Default
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// 0 = off, 1 = on, 2 = toggle (used in commands only).
        /// </summary>
        public static byte EnableSoftClip_Increment
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// 0 = off, 1 = on, 2 = toggle (used in commands only).
        /// </summary>
        public static byte EnableSoftClip_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// As a 3rd Party, can you edit this value and still work with our Product.
        /// </summary>
        public static bool EnableSoftClip_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Is this property an array or just a single element.
        /// </summary>
        public static UInt32 EnableSoftClip_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// 0 = off, 1 = on, 2 = toggle (used in commands only).
        /// </summary>
        public static string EnableSoftClip_Description
        {
            get
            {
                return "0 = off, 1 = on, 2 = toggle (used in commands only).";
            }
        }

        /// <summary>
        /// 0 = off, 1 = on, 2 = toggle (used in commands only).
        /// </summary>
        public static UInt32 EnableSoftClip_PropertyID
        {
            get
            {
                return 65893;
            }
        }
        #endregion EnableSoftClip Fixed Values - Default/Max/Min
        #endregion Fixed Values - Default/Max/Min

        /// <summary>
        /// Each setter raises its own change event, so a reset notifies once per field.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = ID_Default;
            Enable = Enable_Default;
            // An empty array is accepted whatever FutureDataLength holds, because the FutureData
            // check only rejects arrays longer than it.
            FutureData = new byte[0];
            FutureDataLength = FutureDataLength_Default;
            Threshold = Threshold_Default;
            EnableSoftClip = EnableSoftClip_Default;

            // The location is reset in place, not replaced.
            _LocationID.SetDefaultValues();
        }

        public void SetValues(CLimiter limiter)
        {
            ID = limiter.ID;
            Enable = limiter.Enable;
            // The new array is assigned to the field directly, bypassing the FutureData setter.
            // That setter's check against this object's current FutureDataLength would refuse a
            // longer array. The bytes are copied, so the two objects do not share this array.
            _Limiter.FutureData = new byte[limiter.FutureData.Length];
            limiter.FutureData.CopyTo(FutureData, 0);
            // The length comes from the source's FutureDataLength field, not from the copied
            // array's length.
            FutureDataLength = limiter.FutureDataLength;
            Threshold = limiter.Threshold;
            EnableSoftClip = limiter.EnableSoftClip;

            // This object's location is replaced as well, with one built from the source's
            // location.
            LocationID = new CLocationID(limiter.LocationID);
        }

        public override bool Equals(object other)
        {
            // FutureData bytes are not compared, only FutureDataLength, and the location is part
            // of equality.
            return  other is CLimiter &&
                    this._Limiter.ID == ((CLimiter)other)._Limiter.ID &&
                    this._Limiter.Enable == ((CLimiter)other)._Limiter.Enable &&
                    this._Limiter.FutureDataLength == ((CLimiter)other)._Limiter.FutureDataLength &&
                    this._Limiter.Threshold == ((CLimiter)other)._Limiter.Threshold &&
                    this._Limiter.EnableSoftClip == ((CLimiter)other)._Limiter.EnableSoftClip &&
                    this._LocationID.Equals(((CLimiter)other)._LocationID);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }


        public virtual bool IsValid()
        {
            return IsValidID(_Limiter.ID) || IsValidEnable(_Limiter.Enable) || IsValidFutureData(_Limiter.FutureData)
                || IsValidFutureDataLength(_Limiter.FutureDataLength) || IsValidThreshold(_Limiter.Threshold) || IsValidEnableSoftClip(_Limiter.EnableSoftClip) ;
        }

        /// <summary>
        /// Creates a RmR Payload. 
        /// </summary>
        /// <param name="Payload">
        /// SPayload.Payload is a byte array consisting of the values of this object. 
        /// SPayload.Header is a header that describes the Payload.  This parameter will always be overwritten.
        /// </param>
        /// <returns>
        /// Returns false if failure, true if successful. 
        /// </returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool returnValue = true;
            // The header is initialized before the try, so the out parameter is set even when
            // false is returned.
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.Limiter, 7);
            try
            {
                C1Packet.SPayload FutureDataPL;
                C1Packet.InitPayload(out FutureDataPL, (ushort)Constants.EDataType.BinaryBlob, 1);
                // The nested payload refers to the same array as this object; it is not a copy.
                FutureDataPL.Payload = _Limiter.FutureData;
                C1Packet.CalculatePayloadLength(ref FutureDataPL);

                C1Packet.SPayload locationIDPL;
                _LocationID.GetPayloadData(out locationIDPL);

                UInt32 index = 0;
                // The array is 26 fixed bytes plus the two nested payload lengths. With a nested
                // FutureData payload of F bytes and a location payload of L bytes, it is 26 + F +
                // L bytes. A field added here must also be added to the write sequence below and
                // to SetPayloadData, in the same order.
                UInt32 Packet_Length = sizeof(UInt32)  //_Limiter.ID
                                       +sizeof(byte)   //_Limiter.Enable
                                       +FutureDataPL.Header.PayloadLength
                                       +sizeof(UInt32) //_Limiter.FutureDataLength
                                       +16      //_Limiter.Threshold
                                       +sizeof(byte)   //_Limiter.EnableSoftClip
                                       + locationIDPL.Header.PayloadLength
                                       ;
               
                payload.Payload = new byte[Packet_Length];
                BitConverter.GetBytes(_Limiter.ID).CopyTo(payload.Payload, index);
                index = sizeof(UInt32);
                payload.Payload[index] = _Limiter.Enable;
                ++index;
                C1Packet.PayloadToByteArray(FutureDataPL).CopyTo(payload.Payload, index);
                // The index advances by Header.PayloadLength, so that length must equal the number
                // of bytes PayloadToByteArray produced, or every later field lands at the wrong
                // offset.
                index += FutureDataPL.Header.PayloadLength;
                BitConverter.GetBytes(_Limiter.FutureDataLength).CopyTo(payload.Payload, index);
                index += sizeof(UInt32);
                // Threshold is written as a 4-byte single into a 16-byte slot, and the other 12
                // bytes stay zero from the new array. Every valid threshold is a multiple of 0.5
                // between -65 and 20, so it converts to single and back exactly; for example,
                // -12.5 comes back as -12.5.
                BitConverter.GetBytes(System.Convert.ToSingle(_Limiter.Threshold)).CopyTo(payload.Payload, index);
                index += 16;
                payload.Payload[index] = _Limiter.EnableSoftClip;
                ++index;
                C1Packet.PayloadToByteArray(locationIDPL).CopyTo(payload.Payload, index);
                index += locationIDPL.Header.PayloadLength;

                // This runs after the body is filled, so the header length reflects the final
                // array.
                C1Packet.CalculatePayloadLength(ref payload);
            }

            catch
            {
                // Any exception while building ends the build and returns false.
                returnValue = false;
            }
                        
            return returnValue;
        }

        /// <summary>
        /// Sets the value of this object from this input RmR Payload
        /// </summary>
        /// <param name="Payload">
        /// SPayload.Payload is a byte array consisting of the values of this object. 
        /// SPayload.Header is not used.
        /// </param>
        /// <returns>
        /// Returns false if failure, true if successful. 
        /// </returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool returnValue = true;
            // A payload of any other type is refused, and no field changes.
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.Limiter)
            {
                try
                {
                    // With notifications off, each setter below stays silent, and a single
                    // "Limiter" change is raised after all fields are read.
                    if(!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    UInt32 index = 0;
                    // For a copy, ID is left as it is, but its 4 bytes are still stepped over so
                    // later offsets stay the same. LocationID is likewise kept for a copy.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += sizeof(UInt32);
                    Enable = payload.Payload[index];
                    ++index;
                    // ByteArrayToPayload moves index past the nested payload through its ref
                    // parameter.
                    C1Packet.SPayload FutureDataPL = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // FutureDataLength is raised to the incoming array length first because the
                    // FutureData setter rejects any array longer than the current
                    // FutureDataLength. Swapping these two lines would silently keep the old
                    // array.
                    FutureDataLength = (UInt32)FutureDataPL.Payload.Length;
                    FutureData = FutureDataPL.Payload;
                    // The wire value then replaces the length set two lines up, so after a
                    // successful read FutureDataLength need not equal FutureData.Length.
                    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += sizeof(UInt32);
                    // Only the first 4 bytes of the 16-byte Threshold slot are read, as a single.
                    // The index still skips all 16 so later fields line up with what
                    // GetPayloadData writes.
                    Threshold = System.Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, (int)index)); ;
                    index += 16;
                    EnableSoftClip = payload.Payload[index];
                    ++index;
                    C1Packet.SPayload locationIDPL = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy)
                    {
                        LocationID.SetPayloadData(locationIDPL, isCopy, sendNotifications);
                    }
                    // Reached only when every field was read without an exception.
                    if(!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("Limiter");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    // If reading fails partway, fields already set keep their new values.
                    returnValue = false;
                }
            }
            else
            {
                returnValue = false;
            }
            return returnValue;
        }

        //Echoes often need to know their physical location. 
        //The idNode passed into this function should always pass into the class that contains this echo. 
        //This class will then add itself to the node and retransmit it to the contained member. 
        //This "assembling" of the node eventually creates the location of the echo in the system.
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode=true)
        {
            // With addNode false, the location is left untouched.
            if(addNode)
            {
                CIDNode idNode = new CIDNode();
                idNode.ObjectID = ID;
                idNode.Type = (ushort)Constants.EDataType.Limiter;
                // This builds a new array one longer than the parent chain and leaves the caller's
                // array unchanged. With two parent nodes the result holds three, with this limiter
                // last.
                CIDNode[] newNodes = new CIDNode[nodes.Length+1];
                for(int i = 0; i < nodes.Length; i++)
                {
                    newNodes[i] = nodes[i];
                }
                newNodes[newNodes.Length - 1] = idNode;
                LocationID.VersionNumber = 1;
                // Count is a byte, so a chain longer than 255 nodes wraps.
                LocationID.Count = (byte)newNodes.Length;
                LocationID.IDNode = newNodes;
                C1Packet.SPayload payload;
                LocationID.GetPayloadData(out payload);
                // TotalSize is taken from the serialized location, so it must be set after Count
                // and IDNode.
                LocationID.TotalSize = payload.Header.PayloadLength;
            }
        }

        //Searches for the location SPECIFIED IN THE LOCATION PARAMETER.  
        //It does not search for the location of this object, but the input object.
        //Returns an object of whatever is found at the end of the input location.  
        //This function is recursive until it reaches the bottom of the chain, or a cycle that contains a child container.
        //See GetLocalObjectFromChild for details of that scenario.
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object returnValue = null;
            //Checks to see if the location we want ends at this item. 
            //Or, we are at the end of the location that we want ... 
            //either child or parent, so return itself. 
            CLocationID currentLocationID = LocationID;
            // This object matches when its own location is a prefix of the requested one. If its
            // own Count is 3 and the request has 4 nodes with the same first 3, the search passes
            // to a child; an equal Count returns this object; a shorter request returns null. An
            // own location with Count 0 matches every request.
            if (currentLocationID.Count <= locationid.Count)
            {
                bool lookGood = true;
                for (UInt16 i = 0; i < currentLocationID.Count; i++)
                {
                    if (!currentLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        lookGood = false;
                        break;
                    }
                }
                if (lookGood)
                {
                    //The object that we are searching for is either a child 
                    //of this object or us. 
                    //If its a child, then ask the child to find itself. 
                    //Else, return this object
                    if (locationid.Count > currentLocationID.Count)
                    {
                        // GetLocalObjectFromChild returns null in this class, so a longer request
                        // finds nothing unless it is overridden.
                        returnValue = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        returnValue = this;
                    }
                }
            }
            return returnValue;
        }

        //Searches for the location SPECIFIED IN THE LOCATION PARAMETER.  
        //It does not search for the location of this object, but the input object.
        //This function sets the value of the object at the end of the input location.
        //This function is recursive until it reaches the bottom of the chain, or a cycle that contains a child container.
        //See SetLocalObjectToChild for details of that scenario.
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool returnValue = false;
            //Checks to see if the location we want ends at this item. 
            //Or, we are at the end of the location that we want ... 
            //either child or parent, so return itself. 
            CLocationID currentLocationID = LocationID;
            if (currentLocationID.Count <= locationid.Count)
            {
                bool lookGood = true;
                for (UInt16 i = 0; i < currentLocationID.Count; i++)
                {
                    // object.Equals also treats two null nodes as equal, whereas GetLocalObject
                    // calls Equals on the node itself.
                    if (!object.Equals(currentLocationID.IDNode[i], locationid.IDNode[i]))
                    {
                        lookGood = false;
                        break;
                    }
                }
                if (lookGood)
                {
                    //The object that we are searching for is either a child 
                    //of this object or us. 
                    //If its a child, then ask the child to find itself. 
                    //Else, return this object
                    if (locationid.Count > currentLocationID.Count)
                    {
                        returnValue = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        // Only a CLimiter is applied. Any other object leaves this one unchanged,
                        // and false is returned.
                        if (obj is CLimiter)
                        {
                            // SetValues also replaces this object's ID and location with the
                            // source's.
                            SetValues((CLimiter)obj);
                            returnValue = true;
                        }
                    }
                }
            }
            return returnValue;
        }
        //Given the input location and property, will find the local object and get that value.
        //Returns null if it was not found, else returns the value.  
        public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            object returnValue = null;
            object item = GetLocalObject(locationid);
            if (item != null)
            {
                // The values below are read from this instance, not from the found item.
                if (item is CLimiter)
                {
                    // The case numbers must match the *_PropertyID values above. An unknown id
                    // returns null.
                    switch (propertyid)
                    {
                        #region Fill in Case Here

                        case 154: //ID
                            {
                                returnValue = ID;
                                break;
                            }
                        case 178: //Enable
                            {
                                returnValue = Enable;
                                break;
                            }
                        case 203: //FutureData
                            {
                                returnValue = FutureData;
                                break;
                            }
                        case 204: //FutureDataLength
                            {
                                returnValue = FutureDataLength;
                                break;
                            }
                        case 65626: //Threshold
                            {
                                returnValue = Threshold;
                                break;
                            }
                        case 65893: //EnableSoftClip
                            {
                                returnValue = EnableSoftClip;
                                break;
                            }
                        #endregion Fill in Case Here
                    }
                }
            }

            return returnValue;
        }
        //Given the input location and property, will find the local object and set that value.
        //Returns false it could not set the value at the specific location or property. 
        //Returns true if successful. 
        public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
        {
            bool returnValue = false;
            object item = GetLocalObject(locationid);
            if (item != null)
            {
                if (item is CLimiter)
                {
                    switch (propertyid)
                    {
                        #region Fill in Case Here
                        case 154: //ID
                            {
                                // Convert throws on a value that does not fit, such as 300 for a
                                // byte property, and that exception reaches the caller. A
                                // FutureData value that is not a byte array throws on the cast.
                                ID = System.Convert.ToUInt32(value);
                                break;
                            }
                        case 178: //Enable
                            {
                                Enable = System.Convert.ToByte(value);
                                break;
                            }
                        case 203: //FutureData
                            {
                                FutureData = (byte[])value;
                                break;
                            }
                        case 204: //FutureDataLength
                            {
                                FutureDataLength = System.Convert.ToUInt32(value);
                                break;
                            }
                        case 65626: //Threshold
                            {
                                Threshold = System.Convert.ToDecimal(value);
                                break;
                            }
                        case 65893: //EnableSoftClip
                            {
                                EnableSoftClip = System.Convert.ToByte(value);
                                break;
                            }
                        #endregion Fill in Case Here
                    }
                    // True means the location matched, whether or not the property id was known or
                    // the setter accepted the value.
                    returnValue = true;
                }
            }
            return returnValue;
        }

        protected bool IsValidID(UInt32 id)
        {
            bool returnValue = true;
            if (id < ID_Min || id > ID_Max)
            {
                returnValue = false;
            }
            else if ((id % ID_Increment) != 0 && id != ID_Max)
            {
                returnValue = false;
            }
            return returnValue;
        }

        protected bool IsValidEnable(byte enable)
        {
            bool returnValue = true;
            if (enable < Enable_Min || enable > Enable_Max)
            {
                returnValue = false;
            }
            else if ((enable % Enable_Increment) != 0 && enable != Enable_Max)
            {
                returnValue = false;
            }
            return returnValue;
        }

        protected bool IsValidFutureData(byte[] futuredata)
        {
            bool returnValue = true;
            // The array is compared against the current FutureDataLength, so a longer array is
            // accepted only after FutureDataLength has been raised. A null array throws here.
            if (futuredata.Length > _Limiter.FutureDataLength || futuredata.Length > FutureData_Max)
            {
                returnValue = false;
            }
            return returnValue;
        }

        protected bool IsValidFutureDataLength(UInt32 futuredatalength)
        {
            bool returnValue = true;
            if (futuredatalength < FutureDataLength_Min || futuredatalength > FutureDataLength_Max)
            {
                returnValue = false;
            }
            else if ((futuredatalength % FutureDataLength_Increment) != 0 && futuredatalength != FutureDataLength_Max)
            {
                returnValue = false;
            }
            return returnValue;
        }

        protected bool IsValidThreshold(decimal threshold)
        {
            bool returnValue = true;
            // Values are scaled by 1000 so the 0.5 grid can be checked with integers. For example,
            // -12.5 becomes -12500, a multiple of 500, and passes; 3.2 becomes 3200, leaving 200,
            // and fails.
            if (System.Convert.ToInt64(threshold*1000) < System.Convert.ToInt64(Threshold_Min * 1000) || System.Convert.ToInt64(threshold*1000) > System.Convert.ToInt64(Threshold_Max * 1000))
            {
                returnValue = false;
            }
            else if ((System.Convert.ToInt64(threshold * 1000) % System.Convert.ToInt64(Threshold_Increment * 1000)) != 0 && threshold != Threshold_Max)
            {
                returnValue = false;
            } 
            return returnValue;
        }

        protected bool IsValidEnableSoftClip(byte enablesoftclip)
        {
            bool returnValue = true;
            if (enablesoftclip < EnableSoftClip_Min || enablesoftclip > EnableSoftClip_Max)
            {
                returnValue = false;
            }
            else if ((enablesoftclip % EnableSoftClip_Increment) != 0 && enablesoftclip != EnableSoftClip_Max)
            {
                returnValue = false;
            }
            return returnValue;
        }

        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        #region Supporting functions
        //Called when LocationID found that the item is not this object, 
        //but one of its children.  Should find the child and call GetValue on
        //the child. 
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            return null;
        }
        //Called when LocationID found that the item is not this object, 
        //but one of its children.  Should find the child and call SetValue on
        //the child. 
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            return false;
        }
        #endregion Supporting functions
        #region INotify Event and Function
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;


        protected virtual void OnPropertyChanged(string name)
        {
            // Copying the handler first keeps the null check and the call on the same delegate,
            // even if a subscriber is removed in between.
            System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;
            // Events are suppressed while _SendNotification is false, which SetPayloadData sets
            // for a silent load.
            if(handler != null && _SendNotification)
            {
                handler.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }

}
