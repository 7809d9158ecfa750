/*
 * Keeps the settings of one receive channel: an ID, two channel names, a model ID, a user name, a
 * mute state, three gain values, a pass-through byte blob and a location path. Every public setter
 * clamps numbers into range, checks the value, stores it in the private struct and raises
 * PropertyChanged. GetPayloadData and SetPayloadData turn all fields into a C1Packet payload of
 * type 25 and read them back. Outside code reaches the object through a location path, using
 * GetLocalObject, GetValue and SetValue, with numeric property IDs. SetPayloadData turns off the
 * shared _SendNotification flag so that a bulk load raises one event instead of one per field.
 * FutureDataLength must be set before FutureData, because FutureData is checked against it.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;

namespace RenneMex
{
    /// <summary>
    /// A leaf in a location-addressed object tree. GetLocalObjectFromChild and
    /// SetLocalObjectToChild return null and false here, so a path longer than this object's own
    /// path resolves to nothing unless a subclass overrides them.
    /// </summary>
    public class CUsbReceive : IRRoomRObj, IRChannel, INotifyPropertyChanged
    {
        #region Private Member Variables
        /// <summary>
        /// Holds every property value in one value-type field. GetPayloadData builds its bytes
        /// field by field in its own order and does not use this layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet=CharSet.Auto)]
        private struct SUsbReceive
        {
            public uint ID;
            public string ChannelName;
            public string ChannelSecondaryName;
            public byte[] FutureData;
            public uint FutureDataLength;
            public uint ModelID;
            public string Name;
            public byte Mute;
            public decimal Gain;
            public decimal GainMax;
            public decimal GainMin;
        }

        /// <summary>
        /// Backing store for all public properties. The setters write it only after their range and
        /// validity checks pass.
        /// </summary>
        private SUsbReceive _UsbReceive;
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Gate checked by OnPropertyChanged. SetPayloadData clears it while it loads a payload
        /// quietly and sets it again afterwards, including on failure.
        /// </summary>
        private bool _SendNotification = true;
        #endregion

        #region Constructors
        /// <summary>
        /// The string and array fields are filled directly before SetDefaultValues runs, because
        /// some setters reject their own defaults. For example, Name = "" fails the 1-character
        /// minimum, so without this line Name would stay null.
        /// </summary>
        public CUsbReceive()
        {            _UsbReceive.ChannelName = string.Empty;
            _UsbReceive.ChannelSecondaryName = string.Empty;
            _UsbReceive.FutureDataLength = 0;
            _UsbReceive.FutureData = new byte[_UsbReceive.FutureDataLength];
            _UsbReceive.Name = string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, so every field starts valid, then copies the source
        /// through SetValues. A null source throws inside SetValues.
        /// </summary>
        public CUsbReceive(CUsbReceive usbreceive)
            : this()
        {
            SetValues(usbreceive);
        }

        ~CUsbReceive()
        {
        }
        #endregion

        #region Public Properties

        public uint ID
        {
            get
            {
                return _UsbReceive.ID;
            }

            // Clamps the value, then checks it. The range 0 to uint.MaxValue with step 1 accepts
            // every uint, so this setter stores any value given. It raises the event even when the
            // value does not change.
            set
            {
                uint newValue = value;

                // Clamp the data to its max value
                if (newValue > ID_Max)
                    newValue = ID_Max;

                // Clamp the data to its min value
                if (newValue < ID_Min)
                    newValue = ID_Min;

                if (IsValidID(newValue))
                {
                    _UsbReceive.ID = newValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string ChannelName
        {
            get
            {
                return _UsbReceive.ChannelName;
            }

            set
            {
                string newValue = value;

                // Strings are not clamped. A null string or one longer than 64 characters is
                // dropped without a message: the old value stays and no event is raised.
                if (IsValidChannelName(newValue))
                {
                    _UsbReceive.ChannelName = newValue;
                    OnPropertyChanged("ChannelName");
                }
            }
        }

        public string ChannelSecondaryName
        {
            get
            {
                return _UsbReceive.ChannelSecondaryName;
            }

            set
            {
                string newValue = value;

                // Same rule as ChannelName: null or more than 64 characters is ignored, and 0 to
                // 64 characters is stored.
                if (IsValidChannelSecondaryName(newValue))
                {
                    _UsbReceive.ChannelSecondaryName = newValue;
                    OnPropertyChanged("ChannelSecondaryName");
                }
            }
        }

        public byte[] FutureData
        {
            get
            {
                return _UsbReceive.FutureData;
            }

            set
            {
                byte[] newValue = value;
                
                // Accepts an array only if its length is no more than the current
                // FutureDataLength. Example: with FutureDataLength 0, a 3-byte array is ignored,
                // so set FutureDataLength = 3 first. The array reference is stored as is, not
                // copied.
                if (IsValidFutureData(newValue))
                {
                    _UsbReceive.FutureData = newValue;
                    OnPropertyChanged("FutureData");
                }
            }
        }

        public uint FutureDataLength
        {
            get
            {
                return _UsbReceive.FutureDataLength;
            }

            set
            {
                uint newValue = value;

                // Clamp the data to its max value
                if (newValue > FutureDataLength_Max)
                    newValue = FutureDataLength_Max;

                // Clamp the data to its min value
                if (newValue < FutureDataLength_Min)
                    newValue = FutureDataLength_Min;

                if (IsValidFutureDataLength(newValue))
                {
                    _UsbReceive.FutureDataLength = newValue;
                    OnPropertyChanged("FutureDataLength");
                }
            }
        }

        public uint ModelID
        {
            get
            {
                return _UsbReceive.ModelID;
            }

            set
            {
                uint newValue = value;

                // Clamp the data to its max value
                if (newValue > ModelID_Max)
                    newValue = ModelID_Max;

                // Clamp the data to its min value
                if (newValue < ModelID_Min)
                    newValue = ModelID_Min;

                if (IsValidModelID(newValue))
                {
                    _UsbReceive.ModelID = newValue;
                    OnPropertyChanged("ModelID");
                }
            }
        }

        public string Name
        {
            get
            {
                return _UsbReceive.Name;
            }

            set
            {
                string newValue = value;
                
                // Names must have 1 to 64 characters. An empty string is ignored, so Name = ""
                // keeps the previous name.
                if (IsValidName(newValue))
                {
                    _UsbReceive.Name = newValue;
                    OnPropertyChanged("Name");
                }
            }
        }

        public byte Mute
        {
            get
            {
                return _UsbReceive.Mute;
            }

            set
            {
                // Values above 2 are not clamped: they fail IsValidMute and are ignored. Only 0
                // and 1 are ever stored.
                if (IsValidMute(value))
                {
                    // 2 == toggle
                    if (2 == value)
                    {
                        // 0 becomes 1
                        if (0 == _UsbReceive.Mute)
                        {
                            _UsbReceive.Mute++;
                        }
                        else // else 1 becomes 0
                        {
                            _UsbReceive.Mute--;    
                        }
                    }
                    else // new data is 0 or 1
                    {
                        _UsbReceive.Mute = value;
                    }

                    OnPropertyChanged("Mute");
                }
            }
        }

        public decimal Gain
        {
            get
            {
                return _UsbReceive.Gain;
            }

            set
            {
                decimal newValue = value;

                // Clamp the data to its max value
                if (newValue > Gain_Max)
                    newValue = Gain_Max;

                // Clamp the data to its min value
                if (newValue < Gain_Min)
                    newValue = Gain_Min;

                if (IsValidGain(newValue))
                {
                    _UsbReceive.Gain = newValue;
                    OnPropertyChanged("Gain");
                }
            }
        }

        public decimal GainMax
        {
            get
            {
                return _UsbReceive.GainMax;
            }

            set
            {
                decimal newValue = value;

                // Clamp the data to its max value
                if (newValue > GainMax_Max)
                    newValue = GainMax_Max;

                // Clamp the data to its min value
                if (newValue < GainMax_Min)
                    newValue = GainMax_Min;

                if (IsValidGainMax(newValue))
                {
                    _UsbReceive.GainMax = newValue;
                    OnPropertyChanged("GainMax");
                }
            }
        }

        public decimal GainMin
        {
            get
            {
                return _UsbReceive.GainMin;
            }

            set
            {
                decimal newValue = value;

                // Clamp the data to its max value
                if (newValue > GainMin_Max)
                    newValue = GainMin_Max;

                // Clamp the data to its min value
                if (newValue < GainMin_Min)
                    newValue = GainMin_Min;

                if (IsValidGainMin(newValue))
                {
                    _UsbReceive.GainMin = newValue;
                    OnPropertyChanged("GainMin");
                }
            }
        }

        public CLocationID LocationID
        {
            // Returns the live instance, not a copy. The setter neither checks the value nor
            // raises an event, and a null set here would make later calls such as SetLocationNodes
            // and GetLocalObject throw.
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
        /// Each property has a fixed set of static descriptors. Max and Min feed both the clamping
        /// in the setter and the IsValid check. Increment is the step size the check requires.
        /// PropertyID is the key used by the GetValue and SetValue switches.
        /// </summary>
        public static uint ID_Max { get { return uint.MaxValue; } }
        public static uint ID_Min { get { return 0; } }
        public static uint ID_Default { get { return 0; } }
        public static uint ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
        public static uint ID_PropertyID{ get { return 154; } }

        /// <summary>
        /// For the string properties, Max and Min limit the length in characters. The numeric
        /// Default of 0 is not what SetDefaultValues assigns; it assigns an empty string.
        /// </summary>
        public static uint ChannelName_Max { get { return 64; } }
        public static uint ChannelName_Min { get { return 0; } }
        public static uint ChannelName_Default { get { return 0; } }
        public static uint ChannelName_Increment { get { return 0; } }
        public static byte ChannelName_Precision { get { return 1; } }
        public static bool ChannelName_ReadOnly { get { return false; } }
        public static uint ChannelName_ArrayCount { get { return 0; } }
        public static string ChannelName_Description { get { return "Channel name property with max len 64"; } }
        public static uint ChannelName_PropertyID{ get { return 195; } }

        public static uint ChannelSecondaryName_Max { get { return 64; } }
        public static uint ChannelSecondaryName_Min { get { return 0; } }
        public static uint ChannelSecondaryName_Default { get { return 0; } }
        public static uint ChannelSecondaryName_Increment { get { return 0; } }
        public static byte ChannelSecondaryName_Precision { get { return 1; } }
        public static bool ChannelSecondaryName_ReadOnly { get { return false; } }
        public static uint ChannelSecondaryName_ArrayCount { get { return 0; } }
        public static string ChannelSecondaryName_Description { get { return "Secondary name of a channel"; } }
        public static uint ChannelSecondaryName_PropertyID{ get { return 196; } }

        /// <summary>
        /// These caps limit the FutureData byte count in IsValidFutureData and the FutureDataLength
        /// setter.
        /// </summary>
        public static uint FutureData_Max { get { return 0x01400000; } }
        public static uint FutureData_Min { get { return 0; } }
        public static uint FutureData_Default { get { return 0; } }
        public static uint FutureData_Increment { get { return 1; } }
        public static byte FutureData_Precision { get { return 1; } }
        public static bool FutureData_ReadOnly { get { return false; } }
        public static uint FutureData_ArrayCount { get { return 0; } }
        public static string FutureData_Description { get { return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"; } }
        public static uint FutureData_PropertyID{ get { return 203; } }

        public static uint FutureDataLength_Max { get { return 0x01400000; } }
        public static uint FutureDataLength_Min { get { return 0; } }
        public static uint FutureDataLength_Default { get { return 0; } }
        public static uint FutureDataLength_Increment { get { return 1; } }
        public static byte FutureDataLength_Precision { get { return 1; } }
        public static bool FutureDataLength_ReadOnly { get { return false; } }
        public static uint FutureDataLength_ArrayCount { get { return 0; } }
        public static string FutureDataLength_Description { get { return "FutureDataLength is the length of the data that is contained within FutureData."; } }
        public static uint FutureDataLength_PropertyID{ get { return 204; } }

        public static uint ModelID_Max { get { return 4000000000; } }
        public static uint ModelID_Min { get { return 0; } }
        public static uint ModelID_Default { get { return 0; } }
        public static uint ModelID_Increment { get { return 1; } }
        public static byte ModelID_Precision { get { return 1; } }
        public static bool ModelID_ReadOnly { get { return false; } }
        public static uint ModelID_ArrayCount { get { return 0; } }
        public static string ModelID_Description { get { return "ID of the parent object (logical component for example)"; } }
        public static uint ModelID_PropertyID{ get { return 232; } }

        public static uint Name_Max { get { return 64; } }
        public static uint Name_Min { get { return 1; } }
        public static uint Name_Default { get { return 0; } }
        public static uint Name_Increment { get { return 1; } }
        public static byte Name_Precision { get { return 1; } }
        public static bool Name_ReadOnly { get { return false; } }
        public static uint Name_ArrayCount { get { return 0; } }
        public static string Name_Description { get { return "Name is the user defined name that will be given to an object."; } }
        /// <summary>
        /// 0x0001002E equals 65582, the case label for Name in GetValue and SetValue. The next four
        /// IDs, 65583 to 65586, follow in the same way.
        /// </summary>
        public static uint Name_PropertyID{ get { return 0x0001002E; } }

        public static byte Mute_Max { get { return 2; } }
        public static byte Mute_Min { get { return 0; } }
        public static byte Mute_Default { get { return 0; } }
        public static byte Mute_Increment { get { return 1; } }
        public static byte Mute_Precision { get { return 1; } }
        public static bool Mute_ReadOnly { get { return false; } }
        public static uint Mute_ArrayCount { get { return 0; } }
        public static string Mute_Description { get { return "Mute is used to halt the audio flow within the object. 0 = off, 1 = on, 2 = toggle (used in commands only)."; } }
        public static uint Mute_PropertyID{ get { return 0x0001002F; } }

        public static decimal Gain_Max { get { return 20; } }
        public static decimal Gain_Min { get { return -65; } }
        public static decimal Gain_Default { get { return 0; } }
        /// <summary>
        /// A step of 0.5 with values scaled by 1000 in IsValidGain means that only multiples of 500
        /// thousandths are accepted.
        /// </summary>
        public static decimal Gain_Increment { get { return 0.5M; } }
        public static byte Gain_Precision { get { return 2; } }
        public static bool Gain_ReadOnly { get { return false; } }
        public static uint Gain_ArrayCount { get { return 0; } }
        public static string Gain_Description { get { return "GainMax will limit the maximum level of gain within the object to a new value. The value of this property cannot be lower than the minimum gain level or the value of GainMin."; } }
        public static uint Gain_PropertyID{ get { return 0x00010030; } }

        public static decimal GainMax_Max { get { return 20; } }
        public static decimal GainMax_Min { get { return -65; } }
        public static decimal GainMax_Default { get { return 20; } }
        public static decimal GainMax_Increment { get { return 0.5M; } }
        public static byte GainMax_Precision { get { return 2; } }
        public static bool GainMax_ReadOnly { get { return false; } }
        public static uint GainMax_ArrayCount { get { return 0; } }
        public static string GainMax_Description { get { return "GainMax will limit the maximum level of gain within the object to a new value. The value of this property cannot be lower than the minimum gain level or the value of GainMin."; } }
        public static uint GainMax_PropertyID{ get { return 0x00010031; } }

        public static decimal GainMin_Max { get { return 20; } }
        public static decimal GainMin_Min { get { return -65; } }
        public static decimal GainMin_Default { get { return -65; } }
        public static decimal GainMin_Increment { get { return 0.5M; } }
        public static byte GainMin_Precision { get { return 2; } }
        public static bool GainMin_ReadOnly { get { return false; } }
        public static uint GainMin_ArrayCount { get { return 0; } }
        public static string GainMin_Description { get { return "GainMin will limit the minimum level of gain within the objet to a new value. The value of this property cannot be higher than the maximum gain level or the value of GainMax."; } }
        public static uint GainMin_PropertyID{ get { return 0x00010032; } }
        #endregion

        #region Methods
        /// <summary>
        /// Goes through the setters, so each default is clamped and checked. Name = "" is rejected,
        /// so Name keeps whatever value it had. FutureData = new byte[0] passes because zero length
        /// is within any FutureDataLength. Each accepted value raises its own PropertyChanged
        /// event.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = (0);
            ChannelName = "";
            ChannelSecondaryName = "";
            FutureData = new byte[0];
            FutureDataLength = (0);
            ModelID = (0);
            Name = "";
            Mute = (0);
            Gain = (0);
            GainMax = (20);
            GainMin = (-65);

            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Copies field by field through the setters, so invalid source values are dropped and the
        /// target keeps its own. The source must not be null, and neither may its FutureData.
        /// </summary>
        public void SetValues(CUsbReceive usbreceive)
        {
            ID = usbreceive.ID;
            ChannelName = usbreceive.ChannelName;
            ChannelSecondaryName = usbreceive.ChannelSecondaryName;
            // Writes the field directly instead of using the FutureData setter. The setter would
            // reject the array whenever it is longer than this object's current FutureDataLength,
            // which is still the old value at this point. As a result, no FutureData event is
            // raised.
            _UsbReceive.FutureData = new byte[usbreceive.FutureData.Length];
            usbreceive.FutureData.CopyTo(FutureData, 0);
            FutureDataLength = usbreceive.FutureDataLength;
            ModelID = usbreceive.ModelID;
            Name = usbreceive.Name;
            Mute = usbreceive.Mute;
            Gain = usbreceive.Gain;
            GainMax = usbreceive.GainMax;
            GainMin = usbreceive.GainMin;
            
            // Builds a new CLocationID from the source's, so the two objects do not share one
            // location instance.
            LocationID = new CLocationID(usbreceive.LocationID);
        }


        /// <summary>
        /// Compares every field except the bytes inside FutureData. Two objects whose blobs differ
        /// but have the same FutureDataLength compare equal. A null or non-CUsbReceive argument
        /// gives false.
        /// </summary>
        public override bool Equals(Object other)
        {
            bool isEqual = false;
            if (other is CUsbReceive)
                isEqual = _UsbReceive.ID == ((CUsbReceive)other)._UsbReceive.ID &&
                          _UsbReceive.ChannelName == ((CUsbReceive)other)._UsbReceive.ChannelName && _UsbReceive.ChannelSecondaryName == ((CUsbReceive)other)._UsbReceive.ChannelSecondaryName && _UsbReceive.FutureDataLength == ((CUsbReceive)other)._UsbReceive.FutureDataLength && _UsbReceive.ModelID == ((CUsbReceive)other)._UsbReceive.ModelID && _UsbReceive.Name == ((CUsbReceive)other)._UsbReceive.Name && _UsbReceive.Mute == ((CUsbReceive)other)._UsbReceive.Mute && _UsbReceive.Gain == ((CUsbReceive)other)._UsbReceive.Gain && _UsbReceive.GainMax == ((CUsbReceive)other)._UsbReceive.GainMax && _UsbReceive.GainMin == ((CUsbReceive)other)._UsbReceive.GainMin &&
                          _LocationID.Equals(((CUsbReceive)other)._LocationID);

            return isEqual;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }


        public virtual bool IsValid()
        {
            return (IsValidID(_UsbReceive.ID) || IsValidChannelName(_UsbReceive.ChannelName) || IsValidChannelSecondaryName(_UsbReceive.ChannelSecondaryName) || IsValidFutureData(_UsbReceive.FutureData) || IsValidFutureDataLength(_UsbReceive.FutureDataLength) || IsValidModelID(_UsbReceive.ModelID) || IsValidName(_UsbReceive.Name) || IsValidMute(_UsbReceive.Mute) || IsValidGain(_UsbReceive.Gain) || IsValidGainMax(_UsbReceive.GainMax) || IsValidGainMin(_UsbReceive.GainMin));
        }

        /// <summary>
        /// Packs the fields in this order: ID, ChannelName, ChannelSecondaryName, FutureData,
        /// FutureDataLength, ModelID, Name, Mute, Gain, GainMax, GainMin, LocationID. Names, blob
        /// and location go in as nested sub-payloads; the other fields are raw bytes.
        /// SetPayloadData reads the same order, so the two methods must change together.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool bRes = true;
            // SetPayloadData accepts only payloads whose header type is 25.
            C1Packet.InitPayload(out payload, 25 /*Type*/, 7 /*Count*/);

            try
            {
                C1Packet.SPayload sChannelName = C1Packet.CreateStringPayload(_UsbReceive.ChannelName, 0);
                C1Packet.SPayload sChannelSecondaryName = C1Packet.CreateStringPayload(_UsbReceive.ChannelSecondaryName, 0);
                C1Packet.SPayload sFutureData;
                // The blob gets its own sub-payload with type 9 and count 1. Its length comes from
                // the array it carries, not from FutureDataLength.
                C1Packet.InitPayload(out sFutureData, 9, 1);
                sFutureData.Payload = _UsbReceive.FutureData;
                C1Packet.CalculatePayloadLength(ref sFutureData);
                C1Packet.SPayload sName = C1Packet.CreateStringPayload(_UsbReceive.Name, 0);
                C1Packet.SPayload sLocationID;
                _LocationID.GetPayloadData(out sLocationID);

                uint payloadIndex = 0;
                // The fixed parts add up to 61 bytes: 4 ID + 4 FutureDataLength + 4 ModelID + 1
                // Mute + 3 × 16 for the gains. The five sub-payload lengths are added to that. The
                // index steps below must add up to the same total.
                uint totalPayloadSize = 4 + sChannelName.Header.PayloadLength + sChannelSecondaryName.Header.PayloadLength + sFutureData.Header.PayloadLength + 4 + 4 + sName.Header.PayloadLength + 1 + 16 + 16 + 16 + sLocationID.Header.PayloadLength;
                payload.Payload = new byte[totalPayloadSize];

                BitConverter.GetBytes(_UsbReceive.ID).CopyTo(payload.Payload, payloadIndex); payloadIndex += 4;
                C1Packet.PayloadToByteArray(sChannelName).CopyTo(payload.Payload, payloadIndex); payloadIndex += sChannelName.Header.PayloadLength;
                C1Packet.PayloadToByteArray(sChannelSecondaryName).CopyTo(payload.Payload, payloadIndex); payloadIndex += sChannelSecondaryName.Header.PayloadLength;
                C1Packet.PayloadToByteArray(sFutureData).CopyTo(payload.Payload, payloadIndex); payloadIndex += sFutureData.Header.PayloadLength;
                BitConverter.GetBytes(_UsbReceive.FutureDataLength).CopyTo(payload.Payload, payloadIndex); payloadIndex += 4;
                BitConverter.GetBytes(_UsbReceive.ModelID).CopyTo(payload.Payload, payloadIndex); payloadIndex += 4;
                C1Packet.PayloadToByteArray(sName).CopyTo(payload.Payload, payloadIndex); payloadIndex += sName.Header.PayloadLength;
                // Mute takes one byte, holding 0 or 1.
                payload.Payload[payloadIndex++] = _UsbReceive.Mute;
                // Each gain is converted to a 4-byte Single but given a 16-byte slot. The other 12
                // bytes stay zero from the array allocation. Decimal precision beyond Single is
                // lost on the way out.
                BitConverter.GetBytes((Single)_UsbReceive.Gain).CopyTo(payload.Payload, payloadIndex); payloadIndex += 16;
                BitConverter.GetBytes((Single)_UsbReceive.GainMax).CopyTo(payload.Payload, payloadIndex); payloadIndex += 16;
                BitConverter.GetBytes((Single)_UsbReceive.GainMin).CopyTo(payload.Payload, payloadIndex); payloadIndex += 16;
                C1Packet.PayloadToByteArray(sLocationID).CopyTo(payload.Payload, payloadIndex); payloadIndex += sLocationID.Header.PayloadLength;
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception, such as a sub-payload longer than the buffer, ends the method
                // with false. The payload may then hold a partly filled buffer.
                bRes = false;
            }

            return bRes;
        }

        /// <summary>
        /// Reads the fields in the order GetPayloadData writes them. With isCopy set, identity
        /// fields (ID, both channel names, ModelID, Name and LocationID) are read past but not
        /// applied; the blob, mute and gains are still taken.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {            
            bool bRes = true;
            if (payload.Header.PayloadType == /*Type*/ 25)
            {
                try
                {
                    // Turns off per-property events for the whole load. Subscribers then get one
                    // "UsbReceive" event at the end.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    uint payloadIndex = 0;
                    if (!isCopy)
                        ID = BitConverter.ToUInt32(payload.Payload, (int)payloadIndex);
                    // The index moves on whether or not ID is applied, so the fields that follow
                    // are still read at the right offsets.
                    payloadIndex += 4;
                    C1Packet.SPayload sChannelName = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    if (!isCopy)
                        ChannelName = System.Text.Encoding.UTF8.GetString(sChannelName.Payload);
                    C1Packet.SPayload sChannelSecondaryName = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    if (!isCopy)
                        ChannelSecondaryName = System.Text.Encoding.UTF8.GetString(sChannelSecondaryName.Payload);
                    C1Packet.SPayload sFutureData = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    // The order matters. FutureDataLength is first set to the array's length so
                    // that the FutureData setter accepts the array. It is then overwritten with
                    // the length stored in the payload. Example: with a stored length of 0, a
                    // 5-byte blob sets the length to 5, FutureData is accepted, and then the
                    // length goes back to 0.
                    FutureDataLength = (uint)sFutureData.Payload.Length;
                    FutureData = sFutureData.Payload;
                    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)payloadIndex); payloadIndex += 4;
                    if (!isCopy)
                        ModelID = BitConverter.ToUInt32(payload.Payload, (int)payloadIndex);
                    payloadIndex += 4;
                    C1Packet.SPayload sName = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    if (!isCopy)
                        Name = System.Text.Encoding.UTF8.GetString(sName.Payload);
                    // Goes through the Mute setter, so a stored byte of 2 toggles the current
                    // state instead of being stored.
                    Mute = payload.Payload[payloadIndex++];
                    // Reads a Single from the start of each 16-byte gain slot and skips the rest
                    // of the slot. The setters then clamp the value and require the 0.5 step.
                    Gain = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadIndex); payloadIndex += 16;
                    GainMax = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadIndex); payloadIndex += 16;
                    GainMin = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadIndex); payloadIndex += 16;
                    C1Packet.SPayload sLocationID = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    // The location's sub-payload is always parsed to keep the index in step, but
                    // it is applied only when this is not a copy.
                    if (!isCopy)
                        LocationID.SetPayloadData(sLocationID, isCopy, sendNotifications);

                    // When events were held back, this turns them on again and sends a single
                    // event for the whole object.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("UsbReceive");
                    }
                }
                catch
                {
                    // Turns events back on after a failure. Fields set before the exception keep
                    // their new values, and no summary event is sent.
                    _SendNotification = true;
                    bRes = false;
                }
            }
            else
            {
                // Any payload type other than 25 is rejected without changing anything.
                bRes = false;
            }

            return bRes;
        }

        /// <summary>
        /// Builds this object's location as the parent path plus one node for this object: its ID
        /// and type 25. Example: a 2-node parent path gives a 3-node path with Count 3. With
        /// addNode false, nothing changes.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {            
            if (addNode)
            {
                CIDNode lastNode = new CIDNode();
                lastNode.ObjectID = ID;
                lastNode.Type = 25; //Type

                CIDNode[] tmpArray = new CIDNode[nodes.Length + 1];

                for (int copyCount = 0; copyCount < nodes.Length; copyCount++)
                {
                    tmpArray[copyCount] = nodes[copyCount];
                }

                tmpArray[tmpArray.Length - 1] = lastNode;
                LocationID.VersionNumber = 1;
                LocationID.Count = (byte)tmpArray.Length;
                LocationID.IDNode = tmpArray;

                C1Packet.SPayload sLocationID;
                // LocationID is serialized only to measure it, so TotalSize equals its encoded
                // payload length.
                LocationID.GetPayloadData(out sLocationID);
                LocationID.TotalSize = sLocationID.Header.PayloadLength;
            }
        }

        /// <summary>
        /// Matches when this object's path is a prefix of the requested one. Equal length returns
        /// this object; a longer path goes to GetLocalObjectFromChild. Example: own Count 3 and a
        /// request with Count 4 and the same first 3 nodes gives null in this class. A request
        /// shorter than the object's own path also gives null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object ret = null;

            CLocationID curLocationID = LocationID;

            if (curLocationID.Count <= locationid.Count)
            {
                bool matching = true;

                for (ushort i = 0; i < curLocationID.Count; i++)
                {
                    if (!curLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        matching = false;
                        break;
                    }
                }

                if (matching)
                {
                    if (locationid.Count > curLocationID.Count)
                    {
                        ret = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        ret = this;
                    }
                }

            }

            return ret;
        }

        /// <summary>
        /// Same prefix match as GetLocalObject. On an exact match, the fields of a CUsbReceive
        /// argument are copied in through SetValues and the method returns true. Any other object
        /// type leaves everything unchanged and returns false.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool ret = false;

            CLocationID curLocationID = LocationID;

            if (curLocationID.Count <= locationid.Count)
            {
                bool matching = true;

                for (ushort i = 0; i < curLocationID.Count; i++)
                {
                    if (!curLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        matching = false;
                        break;
                    }
                }

                if (matching)
                {
                    if (locationid.Count > curLocationID.Count)
                    {
                        ret = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        if (obj is CUsbReceive)
                        {
                            SetValues(obj as CUsbReceive);
                            ret = true;
                        }
                    }
                }

            }

            return ret;
        }

        /// <summary>
        /// Looks up the location first, then reads this object's property by its numeric ID. The
        /// case labels are the PropertyID values, for example 65582 = Name_PropertyID. A location
        /// that does not match, or an unknown property ID, gives null.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object ret = null;
            object localObject = GetLocalObject(locationid);

            if (localObject != null && localObject is CUsbReceive)
            {
                switch (propertyid)
                {
                    case 154:
                        ret = ID;
                        break;
                    case 195:
                        ret = ChannelName;
                        break;
                    case 196:
                        ret = ChannelSecondaryName;
                        break;
                    case 203:
                        ret = FutureData;
                        break;
                    case 204:
                        ret = FutureDataLength;
                        break;
                    case 232:
                        ret = ModelID;
                        break;
                    case 65582:
                        ret = Name;
                        break;
                    case 65583:
                        ret = Mute;
                        break;
                    case 65584:
                        ret = Gain;
                        break;
                    case 65585:
                        ret = GainMax;
                        break;
                    case 65586:
                        ret = GainMin;
                        break;
                }
            }

            return ret;
        }

        /// <summary>
        /// Converts the value with Convert to the property's type and assigns it through the
        /// setter. Conversion errors are not caught and reach the caller.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool ret = false;
            object localObject = GetLocalObject(locationid);

            if (localObject != null && localObject is CUsbReceive)
            {
                switch (propertyid)
                {
                    case 154:
                        ID = Convert.ToUInt32(value);
                        break;
                    case 195:
                        ChannelName = Convert.ToString(value);
                        break;
                    case 196:
                        ChannelSecondaryName = Convert.ToString(value);
                        break;
                    case 203:
                        // A value that is not a byte array throws InvalidCastException. The
                        // FutureDataLength rule from the setter still applies.
                        FutureData = (byte[])value;
                        break;
                    case 204:
                        FutureDataLength = Convert.ToUInt32(value);
                        break;
                    case 232:
                        ModelID = Convert.ToUInt32(value);
                        break;
                    case 65582:
                        Name = Convert.ToString(value);
                        break;
                    case 65583:
                        Mute = Convert.ToByte(value);
                        break;
                    case 65584:
                        Gain = Convert.ToDecimal(value);
                        break;
                    case 65585:
                        GainMax = Convert.ToDecimal(value);
                        break;
                    case 65586:
                        GainMin = Convert.ToDecimal(value);
                        break;
                }

                // Returns true once the location matches, even if the property ID is unknown or
                // the setter rejected the value. A true result only means the object was found.
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// Every numeric check works the same way: reject anything outside Min to Max, then reject
        /// values off the Increment step, except Max itself, which may sit off the step.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            if (id < ID_Min || id > ID_Max)
            {
                isValid = false;
            }
            else if (((id % ID_Increment) != 0) && id != ID_Max)
            {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidChannelName(string channelname)
        {
            bool isValid = true;
            if (channelname == null || channelname.Length < ChannelName_Min || channelname.Length > ChannelName_Max)
                isValid = false;

            return isValid;
        }

        protected bool IsValidChannelSecondaryName(string channelsecondaryname)
        {
            bool isValid = true;
            if (channelsecondaryname == null || channelsecondaryname.Length < ChannelSecondaryName_Min || channelsecondaryname.Length > ChannelSecondaryName_Max)
                isValid = false;

            return isValid;
        }

        /// <summary>
        /// The array must not be null. Its length must not exceed the FutureDataLength stored at
        /// that moment or FutureData_Max.
        /// </summary>
        protected bool IsValidFutureData(byte[] futuredata)
        {
            bool isValid = true;
            if (futuredata.Length > _UsbReceive.FutureDataLength || futuredata.Length > FutureData_Max)
                isValid = false;

            return isValid;
        }

        protected bool IsValidFutureDataLength(uint futuredatalength)
        {
            bool isValid = true;
            if (futuredatalength < FutureDataLength_Min || futuredatalength > FutureDataLength_Max)
            {
                isValid = false;
            }
            else if (((futuredatalength % FutureDataLength_Increment) != 0) && futuredatalength != FutureDataLength_Max)
            {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidModelID(uint modelid)
        {
            bool isValid = true;
            if (modelid < ModelID_Min || modelid > ModelID_Max)
            {
                isValid = false;
            }
            else if (((modelid % ModelID_Increment) != 0) && modelid != ModelID_Max)
            {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidName(string name)
        {
            bool isValid = true;
            if (name == null || name.Length < Name_Min || name.Length > Name_Max)
                isValid = false;

            return isValid;
        }

        protected bool IsValidMute(byte mute)
        {
            bool isValid = true;
            if (mute < Mute_Min || mute > Mute_Max)
            {
                isValid = false;
            }
            else if (((mute % Mute_Increment) != 0) && mute != Mute_Max)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Decimals are scaled by 1000 and rounded to longs so the step can be tested with integer
        /// modulo. Example: 3.5 gives 3500, and 3500 % 500 = 0, so it is valid. 3.25 gives 3250,
        /// and 3250 % 250 is not 0 against 500, so it is rejected. -65 gives -65000, which is at
        /// the minimum and on the step.
        /// </summary>
        protected bool IsValidGain(decimal gain)
        {
            bool isValid = true;
            if ((Convert.ToInt64(gain * 1000.0M)) < (Convert.ToInt64(Gain_Min * 1000.0M)) || (Convert.ToInt64(gain * 1000.0M)) > (Convert.ToInt64(Gain_Max * 1000.0M)))
            {
                isValid = false;
            }
            else if ((((Convert.ToInt64(gain * 1000.0M)) % Convert.ToInt64(Gain_Increment * 1000.0M)) != 0) && (gain != Gain_Max))
            {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidGainMax(decimal gainmax)
        {
            bool isValid = true;
            if ((Convert.ToInt64(gainmax * 1000.0M)) < (Convert.ToInt64(GainMax_Min * 1000.0M)) || (Convert.ToInt64(gainmax * 1000.0M)) > (Convert.ToInt64(GainMax_Max * 1000.0M)))
            {
                isValid = false;
            }
            else if ((((Convert.ToInt64(gainmax * 1000.0M)) % Convert.ToInt64(GainMax_Increment * 1000.0M)) != 0) && (gainmax != GainMax_Max))
            {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidGainMin(decimal gainmin)
        {
            bool isValid = true;
            if ((Convert.ToInt64(gainmin * 1000.0M)) < (Convert.ToInt64(GainMin_Min * 1000.0M)) || (Convert.ToInt64(gainmin * 1000.0M)) > (Convert.ToInt64(GainMin_Max * 1000.0M)))
            {
                isValid = false;
            }
            else if ((((Convert.ToInt64(gainmin * 1000.0M)) % Convert.ToInt64(GainMin_Increment * 1000.0M)) != 0) && (gainmin != GainMin_Max))
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Delegates to CLocationID.Equals on this object's current location.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        /// <summary>
        /// The base class has no children, so any path longer than its own gives null here.
        /// Subclasses can override this to go further down.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            return null;
        }

        /// <summary>
        /// The base class has no children, so writes to a longer path return false here.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            return false;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Fires only when there is at least one subscriber and events are not suspended by
            // SetPayloadData.
            if (PropertyChanged != null && _SendNotification == true)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion
    }
}
