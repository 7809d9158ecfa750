using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Net.Sockets;

namespace RenneMex
{
    /// <summary>
    /// Class to define a usb output on a mixer or matrix
    /// </summary>
    /// <remarks>USB route table for transmit</remarks>
    public class CUsbTransmit : IRRoomRObj, IRChannel, IROutput, INotifyPropertyChanged
    {
        /// <summary>
        /// Struct for storing object data
        /// </summary>
        /// <remarks>All datatypes are C# (therefore include C++) to C types (to ensure compatability with embedded devices)</remarks>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct SUsbTransmit
        {
            /// <summary>
            /// ID is a value that will uniquely identify any object on a mixer.
            /// </summary>
            /// <remarks>ID will starts at 0 for each class object directly contained within the storage array. When a user begins to create configuration databases, the ID will be allowed to start at 1 for the array that contains channel data, but it will always start at 0 for direct children of mixer array.</remarks>
            public uint ID;
            /// <summary>
            /// Channel name property with max len 64
            /// </summary>
            public string ChannelName;
            /// <summary>
            /// Secondary name of a channel
            /// </summary>
            public string ChannelSecondaryName;
            /// <summary>
            /// FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss
            /// </summary>
            public byte[] FutureData;
            /// <summary>
            /// FutureDataLength is the length of the data that is contained within FutureData.
            /// </summary>
            public uint FutureDataLength;
            /// <summary>
            /// ID of the parent object (logical component for example)
            /// </summary>
            public uint ModelID;
            /// <summary>
            /// Name is the user defined name that will be given to an object.
            /// </summary>
            public string Name;
            /// <summary>
            /// Mute is used to halt the audio flow within the object. 0 = off, 1 = on, 2 = toggle (used in commands only).
            /// </summary>
            public byte Mute;
            /// <summary>
            /// Gain will allow the user to control the level of gain attributed to the object.
            /// </summary>
            public decimal Gain;
            /// <summary>
            /// GainMax will limit the maximum level of gain within the object to a new value. The value of this property cannot be lower than the minimum gain level or the value of GainMin.
            /// </summary>
            public decimal GainMax;
            /// <summary>
            /// GainMin will limit the minimum level of gain within the objet to a new value. The value of this property cannot be higher than the maximum gain level or the value of GainMax.
            /// </summary>
            public decimal GainMin;
        }
        /// <summary>
        /// The object data storage struct
        /// </summary>
        private SUsbTransmit _UsbTransmit;               //Object contained data
        /// <summary>
        /// False while property change notifications are suppressed
        /// </summary>
        private bool _SendNotification = true;
        
        /// <summary>
        /// Gets or sets value of ID
        /// </summary>
        public uint ID
        {
            get
            {
                return _UsbTransmit.ID;
            }
            set
            {
                uint data = value;
                // ID_Max is uint.MaxValue and ID_Min is 0, so these clamps never change a value
                // and IsValidID accepts every uint. Every ID assignment is stored and notified.
                if (data > ID_Max)
                {
                    data = ID_Max;
                }
                if (data < ID_Min)
                {
                    data = ID_Min;
                }

                //Track changes
                if (IsValidID(data))
                {
                    _UsbTransmit.ID = data;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Gets or sets value of ChannelName
        /// </summary>
        public string ChannelName
        {
            get
            {
                return _UsbTransmit.ChannelName;
            }
            set
            {
                string data = value;

                //Track changes
                if (IsValidChannelName(data))
                {
                    _UsbTransmit.ChannelName = data;
                    OnPropertyChanged("ChannelName");
                }
            }
        }
        /// <summary>
        /// Gets or sets value of ChannelSecondaryName
        /// </summary>
        public string ChannelSecondaryName
        {
            get
            {
                return _UsbTransmit.ChannelSecondaryName;
            }
            set
            {
                string data = value;

                //Track changes
                if (IsValidChannelSecondaryName(data))
                {
                    _UsbTransmit.ChannelSecondaryName = data;
                    OnPropertyChanged("ChannelSecondaryName");
                }
            }
        }
        /// <summary>
        /// Gets or sets value of FutureData
        /// </summary>
        public byte[] FutureData
        {
            get
            {
                return _UsbTransmit.FutureData;
            }
            set
            {
                byte[] data = value;

                //Track changes
                if (IsValidFutureData(data))
                {
                    _UsbTransmit.FutureData = data;
                    OnPropertyChanged("FutureData");
                }
            }
        }
        /// <summary>
        /// Gets or sets value of FutureDataLength
        /// </summary>
        public uint FutureDataLength
        {
            get
            {
                return _UsbTransmit.FutureDataLength;
            }
            set
            {
                uint data = value;
                // Values above 20971520 (20 × 1024 × 1024) are cut down to it. Lowering the length
                // below the current array size is allowed; it only limits which arrays the
                // FutureData setter accepts afterwards.
                if (data > FutureDataLength_Max)
                {
                    data = FutureDataLength_Max;
                }
                if (data < FutureDataLength_Min)
                {
                    data = FutureDataLength_Min;
                }

                //Track changes
                if (IsValidFutureDataLength(data))
                {
                    _UsbTransmit.FutureDataLength = data;
                    OnPropertyChanged("FutureDataLength");
                }
            }
        }
        /// <summary>
        /// Gets or sets value of ModelID
        /// </summary>
        public uint ModelID
        {
            get
            {
                return _UsbTransmit.ModelID;
            }
            set
            {
                uint data = value;
                // Values above 4000000000 saturate to it, e.g. 4000000001 becomes 4000000000.
                if (data > ModelID_Max)
                {
                    data = ModelID_Max;
                }
                if (data < ModelID_Min)
                {
                    data = ModelID_Min;
                }

                //Track changes
                if (IsValidModelID(data))
                {
                    _UsbTransmit.ModelID = data;
                    OnPropertyChanged("ModelID");
                }
            }
        }
        /// <summary>
        /// Gets or sets value of Name
        /// </summary>
        public string Name
        {
            get
            {
                return _UsbTransmit.Name;
            }
            set
            {
                string data = value;

                //Track changes
                if (IsValidName(data))
                {
                    _UsbTransmit.Name = data;
                    OnPropertyChanged("Name");
                }
            }
        }
        /// <summary>
        /// Gets or sets value of Mute
        /// </summary>
        public byte Mute
        {
            get
            {
                return _UsbTransmit.Mute;
            }
            set
            {
                //Track changes
                if (IsValidMute(value))
                {
                    //Handle special cases that are not part of the property value
                    if (value == 2)  //Handle toggle
                    {
                        if (_UsbTransmit.Mute == 0)
                        {
                            _UsbTransmit.Mute += 1;
                        }
                        else
                        {
                            _UsbTransmit.Mute -= 1;
                        }
                    }
                    else
                    {
                        _UsbTransmit.Mute = value;
                    }

                    OnPropertyChanged("Mute");
                }
            }
        }
        /// <summary>
        /// Gets or sets value of Gain
        /// </summary>
        public decimal Gain
        {
            get
            {
                return _UsbTransmit.Gain;
            }
            set
            {
                decimal data = value;
                // Out-of-range input saturates instead of being rejected: 25 becomes 20 and -70
                // becomes -65. Clamping uses the fixed limits only; the instance GainMin and
                // GainMax are not consulted here.
                if (data > Gain_Max)
                {
                    data = Gain_Max;
                }
                if (data < Gain_Min)
                {
                    data = Gain_Min;
                }

                //Track changes
                if (IsValidGain(data))
                {
                    _UsbTransmit.Gain = data;
                    OnPropertyChanged("Gain");
                }
            }
        }
        /// <summary>
        /// Gets or sets value of GainMax
        /// </summary>
        public decimal GainMax
        {
            get
            {
                return _UsbTransmit.GainMax;
            }
            set
            {
                decimal data = value;
                // This saturates within -65..20 the same way Gain does. Nothing here compares the
                // new value with GainMin.
                if (data > GainMax_Max)
                {
                    data = GainMax_Max;
                }
                if (data < GainMax_Min)
                {
                    data = GainMax_Min;
                }

                //Track changes
                if (IsValidGainMax(data))
                {
                    _UsbTransmit.GainMax = data;
                    OnPropertyChanged("GainMax");
                }
            }
        }
        /// <summary>
        /// Gets or sets value of GainMin
        /// </summary>
        public decimal GainMin
        {
            get
            {
                return _UsbTransmit.GainMin;
            }
            set
            {
                decimal data = value;
                // This saturates within -65..20 the same way Gain does. Nothing here compares the
                // new value with GainMax.
                if (data > GainMin_Max)
                {
                    data = GainMin_Max;
                }
                if (data < GainMin_Min)
                {
                    data = GainMin_Min;
                }

                //Track changes
                if (IsValidGainMin(data))
                {
                    _UsbTransmit.GainMin = data;
                    OnPropertyChanged("GainMin");
                }
            }
        }

        /// <summary>
        /// The ID Node value of this object. This value gets auto generated based on the parents nodes plus it's own node.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Gets or sets the array of LocationID
        /// </summary>
        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }

        #region Values and Attributes

        /// <summary>
        /// Gets the max value for ID
        /// </summary>
        public static uint ID_Max
        {
            get
            {
                return 4294967295;
            }
        }
        /// <summary>
        /// Gets the min value for ID
        /// </summary>
        public static uint ID_Min
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Gets the default value for ID
        /// </summary>
        public static uint ID_Default
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Gets the increment step value for ID
        /// </summary>
        public static uint ID_Increment
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Gets the precision for ID
        /// </summary>
        public static byte ID_Precision
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Gets the access for ID
        /// </summary>
        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Gets the array count for ID
        /// </summary>
        public static uint ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Gets the description for ID
        /// </summary>
        public static string ID_Description
        {
            get
            {
                return "ID is a value that will uniquely identify an object.";
            }
        }
        /// <summary>
        /// Gets the property ID for ID
        /// </summary>
        public static uint ID_PropertyID
        {
            get
            {
                return 154;
            }
        }
        /// <summary>
        /// Gets the max value for ChannelName
        /// </summary>
        public static uint ChannelName_Max
        {
            get
            {
                return 64;
            }
        }
        /// <summary>
        /// Gets the min value for ChannelName
        /// </summary>
        public static uint ChannelName_Min
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Gets the default value for ChannelName
        /// </summary>
        public static uint ChannelName_Default
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Gets the increment step value for ChannelName
        /// </summary>
        public static uint ChannelName_Increment
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Gets the precision for ChannelName
        /// </summary>
        public static byte ChannelName_Precision
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Gets the access for ChannelName
        /// </summary>
        public static bool ChannelName_ReadOnly
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Gets the array count for ChannelName
        /// </summary>
        public static uint ChannelName_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Gets the description for ChannelName
        /// </summary>
        public static string ChannelName_Description
        {
            get
            {
                return "Channel name property with max len 64";
            }
        }
        /// <summary>
        /// Gets the property ID for ChannelName
        /// </summary>
        public static uint ChannelName_PropertyID
        {
            get
            {
                return 195;
            }
        }
        /// <summary>
        /// Gets the max value for ChannelSecondaryName
        /// </summary>
        public static uint ChannelSecondaryName_Max
        {
            get
            {
                return 64;
            }
        }
        /// <summary>
        /// Gets the min value for ChannelSecondaryName
        /// </summary>
        public static uint ChannelSecondaryName_Min
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Gets the default value for ChannelSecondaryName
        /// </summary>
        public static uint ChannelSecondaryName_Default
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Gets the increment step value for ChannelSecondaryName
        /// </summary>
        public static uint ChannelSecondaryName_Increment
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Gets the precision for ChannelSecondaryName
        /// </summary>
        public static byte ChannelSecondaryName_Precision
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Gets the access for ChannelSecondaryName
        /// </summary>
        public static bool ChannelSecondaryName_ReadOnly
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Gets the array count for ChannelSecondaryName
        /// </summary>
        public static uint ChannelSecondaryName_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Gets the description for ChannelSecondaryName
        /// </summary>
        public static string ChannelSecondaryName_Description
        {
            get
            {
                return "Secondary name of a channel";
            }
        }
        /// <summary>
        /// Gets the property ID for ChannelSecondaryName
        /// </summary>
        public static uint ChannelSecondaryName_PropertyID
        {
            get
            {
                return 196;
            }
        }
        /// <summary>
        /// Gets the max value for FutureData
        /// </summary>
        public static uint FutureData_Max
        {
            get
            {
                return 20971520;
            }
        }
        /// <summary>
        /// Gets the min value for FutureData
        /// </summary>
        public static uint FutureData_Min
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Gets the default value for FutureData
        /// </summary>
        public static uint FutureData_Default
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Gets the increment step value for FutureData
        /// </summary>
        public static uint FutureData_Increment
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Gets the precision for FutureData
        /// </summary>
        public static byte FutureData_Precision
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Gets the access for FutureData
        /// </summary>
        public static bool FutureData_ReadOnly
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Gets the array count for FutureData
        /// </summary>
        public static uint FutureData_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Gets the description for FutureData
        /// </summary>
        public static string FutureData_Description
        {
            get
            {
                return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss";
            }
        }
        /// <summary>
        /// Gets the property ID for FutureData
        /// </summary>
        public static uint FutureData_PropertyID
        {
            get
            {
                return 203;
            }
        }
        /// <summary>
        /// Gets the max value for FutureDataLength
        /// </summary>
        public static uint FutureDataLength_Max
        {
            get
            {
                return 20971520;
            }
        }
        /// <summary>
        /// Gets the min value for FutureDataLength
        /// </summary>
        public static uint FutureDataLength_Min
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Gets the default value for FutureDataLength
        /// </summary>
        public static uint FutureDataLength_Default
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Gets the increment step value for FutureDataLength
        /// </summary>
        public static uint FutureDataLength_Increment
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Gets the precision for FutureDataLength
        /// </summary>
        public static byte FutureDataLength_Precision
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Gets the access for FutureDataLength
        /// </summary>
        public static bool FutureDataLength_ReadOnly
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Gets the array count for FutureDataLength
        /// </summary>
        public static uint FutureDataLength_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Gets the description for FutureDataLength
        /// </summary>
        public static string FutureDataLength_Description
        {
            get
            {
                return "FutureDataLength is the length of the data that is contained within FutureData.";
            }
        }
        /// <summary>
        /// Gets the property ID for FutureDataLength
        /// </summary>
        public static uint FutureDataLength_PropertyID
        {
            get
            {
                return 204;
            }
        }
        /// <summary>
        /// Gets the max value for ModelID
        /// </summary>
        public static uint ModelID_Max
        {
            get
            {
                return 4000000000;
            }
        }
        /// <summary>
        /// Gets the min value for ModelID
        /// </summary>
        public static uint ModelID_Min
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Gets the default value for ModelID
        /// </summary>
        public static uint ModelID_Default
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Gets the increment step value for ModelID
        /// </summary>
        public static uint ModelID_Increment
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Gets the precision for ModelID
        /// </summary>
        public static byte ModelID_Precision
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Gets the access for ModelID
        /// </summary>
        public static bool ModelID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Gets the array count for ModelID
        /// </summary>
        public static uint ModelID_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Gets the description for ModelID
        /// </summary>
        public static string ModelID_Description
        {
            get
            {
                return "ID of the parent object (logical component for example)";
            }
        }
        /// <summary>
        /// Gets the property ID for ModelID
        /// </summary>
        public static uint ModelID_PropertyID
        {
            get
            {
                return 232;
            }
        }
        /// <summary>
        /// Gets the max value for Name
        /// </summary>
        public static uint Name_Max
        {
            get
            {
                return 64;
            }
        }
        /// <summary>
        /// Gets the min value for Name
        /// </summary>
        public static uint Name_Min
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Gets the default value for Name
        /// </summary>
        public static uint Name_Default
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Gets the increment step value for Name
        /// </summary>
        public static uint Name_Increment
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Gets the precision for Name
        /// </summary>
        public static byte Name_Precision
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Gets the access for Name
        /// </summary>
        public static bool Name_ReadOnly
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Gets the array count for Name
        /// </summary>
        public static uint Name_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Gets the description for Name
        /// </summary>
        public static string Name_Description
        {
            get
            {
                return "Name is the user defined name that will be given to an object.";
            }
        }
        /// <summary>
        /// Gets the property ID for Name
        /// </summary>
        public static uint Name_PropertyID
        {
            get
            {
                return 65564;
            }
        }
        /// <summary>
        /// Gets the max value for Mute
        /// </summary>
        public static byte Mute_Max
        {
            get
            {
                return 2;
            }
        }
        /// <summary>
        /// Gets the min value for Mute
        /// </summary>
        public static byte Mute_Min
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Gets the default value for Mute
        /// </summary>
        public static byte Mute_Default
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Gets the increment step value for Mute
        /// </summary>
        public static byte Mute_Increment
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Gets the precision for Mute
        /// </summary>
        public static byte Mute_Precision
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Gets the access for Mute
        /// </summary>
        public static bool Mute_ReadOnly
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Gets the array count for Mute
        /// </summary>
        public static uint Mute_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Gets the description for Mute
        /// </summary>
        public static string Mute_Description
        {
            get
            {
                return "Mute is used to halt the audio flow within the object. 0 = off, 1 = on, 2 = toggle (used in commands only).";
            }
        }
        /// <summary>
        /// Gets the property ID for Mute
        /// </summary>
        public static uint Mute_PropertyID
        {
            get
            {
                return 65565;
            }
        }
        /// <summary>
        /// Gets the max value for Gain
        /// </summary>
        public static decimal Gain_Max
        {
            get
            {
                return 20.000m;
            }
        }
        /// <summary>
        /// Gets the min value for Gain
        /// </summary>
        public static decimal Gain_Min
        {
            get
            {
                return -65.000m;
            }
        }
        /// <summary>
        /// Gets the default value for Gain
        /// </summary>
        public static decimal Gain_Default
        {
            get
            {
                return 0.000m;
            }
        }
        /// <summary>
        /// Gets the increment step value for Gain
        /// </summary>
        public static decimal Gain_Increment
        {
            get
            {
                return 0.500m;
            }
        }
        /// <summary>
        /// Gets the precision for Gain
        /// </summary>
        public static byte Gain_Precision
        {
            get
            {
                return 2;
            }
        }
        /// <summary>
        /// Gets the access for Gain
        /// </summary>
        public static bool Gain_ReadOnly
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Gets the array count for Gain
        /// </summary>
        public static uint Gain_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Gets the description for Gain
        /// </summary>
        public static string Gain_Description
        {
            get
            {
                return "GainMax will limit the maximum level of gain within the object to a new value. The value of this property cannot be lower than the minimum gain level or the value of GainMin.";
            }
        }
        /// <summary>
        /// Gets the property ID for Gain
        /// </summary>
        public static uint Gain_PropertyID
        {
            get
            {
                return 65567;
            }
        }
        /// <summary>
        /// Gets the max value for GainMax
        /// </summary>
        public static decimal GainMax_Max
        {
            get
            {
                return 20.000m;
            }
        }
        /// <summary>
        /// Gets the min value for GainMax
        /// </summary>
        public static decimal GainMax_Min
        {
            get
            {
                return -65.000m;
            }
        }
        /// <summary>
        /// Gets the default value for GainMax
        /// </summary>
        public static decimal GainMax_Default
        {
            get
            {
                return 20.000m;
            }
        }
        /// <summary>
        /// Gets the increment step value for GainMax
        /// </summary>
        public static decimal GainMax_Increment
        {
            get
            {
                return 0.500m;
            }
        }
        /// <summary>
        /// Gets the precision for GainMax
        /// </summary>
        public static byte GainMax_Precision
        {
            get
            {
                return 2;
            }
        }
        /// <summary>
        /// Gets the access for GainMax
        /// </summary>
        public static bool GainMax_ReadOnly
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Gets the array count for GainMax
        /// </summary>
        public static uint GainMax_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Gets the description for GainMax
        /// </summary>
        public static string GainMax_Description
        {
            get
            {
                return "GainMax will limit the maximum level of gain within the object to a new value. The value of this property cannot be lower than the minimum gain level or the value of GainMin.";
            }
        }
        /// <summary>
        /// Gets the property ID for GainMax
        /// </summary>
        public static uint GainMax_PropertyID
        {
            get
            {
                return 65568;
            }
        }
        /// <summary>
        /// Gets the max value for GainMin
        /// </summary>
        public static decimal GainMin_Max
        {
            get
            {
                return 20.000m;
            }
        }
        /// <summary>
        /// Gets the min value for GainMin
        /// </summary>
        public static decimal GainMin_Min
        {
            get
            {
                return -65.000m;
            }
        }
        /// <summary>
        /// Gets the default value for GainMin
        /// </summary>
        public static decimal GainMin_Default
        {
            get
            {
                return -65.000m;
            }
        }
        /// <summary>
        /// Gets the increment step value for GainMin
        /// </summary>
        public static decimal GainMin_Increment
        {
            get
            {
                return 0.500m;
            }
        }
        /// <summary>
        /// Gets the precision for GainMin
        /// </summary>
        public static byte GainMin_Precision
        {
            get
            {
                return 2;
            }
        }
        /// <summary>
        /// Gets the access for GainMin
        /// </summary>
        public static bool GainMin_ReadOnly
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Gets the array count for GainMin
        /// </summary>
        public static uint GainMin_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Gets the description for GainMin
        /// </summary>
        public static string GainMin_Description
        {
            get
            {
                return "GainMin will limit the minimum level of gain within the objet to a new value. The value of this property cannot be higher than the maximum gain level or the value of GainMax.";
            }
        }
        /// <summary>
        /// Gets the property ID for GainMin
        /// </summary>
        public static uint GainMin_PropertyID
        {
            get
            {
                return 65569;
            }
        }
        #endregion

        /// <summary>
        /// Constructor initializes data to defaults
        /// </summary>
        public CUsbTransmit()
        {
            //Initialize data
            _UsbTransmit.ChannelName = String.Empty;
            _UsbTransmit.ChannelSecondaryName = String.Empty;
            _UsbTransmit.FutureDataLength = 0;
            // The length was just set to 0, so this creates an empty array and FutureData is not
            // null after construction.
            _UsbTransmit.FutureData = new Byte[_UsbTransmit.FutureDataLength];
            // Name is assigned directly here because its validation requires at least one
            // character. The later Name = "" in SetDefaultValues is rejected, so without this line
            // Name would remain null.
            _UsbTransmit.Name = String.Empty;

            //Set values to defaults
            SetDefaultValues();
        }
        /// <summary>
        /// Constructor with data
        /// </summary>
        /// <param name="usbtransmit">C# Equivalent data struct to C communication data struct</param>
        public CUsbTransmit(CUsbTransmit usbtransmit)
            : this()
        {
            // this() runs first so every field holds a default, then SetValues copies the source.
            // The source's Name is only taken when it is non-empty.
            SetValues(usbtransmit);
        }
        /// <summary>
        /// Deconstructor
        /// </summary>
        ~CUsbTransmit()
        {
        }
        /// <summary>
        /// Sets all data to defaults
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = ID_Default;
            // Channel names may be empty (minimum length 0), so these assignments are accepted,
            // unlike the Name assignment below.
            ChannelName = "";
            ChannelSecondaryName = "";
            // An empty array passes validation whatever the stored length is, so this always
            // succeeds before the length is reset to its default.
            FutureData = new Byte[0];
            FutureDataLength = FutureDataLength_Default;
            ModelID = ModelID_Default;
            // IsValidName rejects this assignment (minimum length 1). A later call to
            // SetDefaultValues therefore leaves an existing Name unchanged and sends no Name
            // notification.
            Name = "";
            Mute = Mute_Default;
            Gain = Gain_Default;
            // The defaults open the window to the full range: GainMax 20 and GainMin -65.
            GainMax = GainMax_Default;
            GainMin = GainMin_Default;
            LocationID.SetDefaultValues();
        }
        /// <summary>
        /// Sets data via combination of individual values and/or via existing class object contained data.
        /// </summary>
        /// <param name="usbtransmit">C# Equivalent data struct to C communication data struct</param>
        public void SetValues(CUsbTransmit usbtransmit)
        {
            ID = usbtransmit.ID;
            ChannelName = usbtransmit.ChannelName;
            ChannelSecondaryName = usbtransmit.ChannelSecondaryName;
            // The field is written directly because the FutureData setter would compare the source
            // array against this object's current FutureDataLength and could reject it. The length
            // is copied two lines below.
            _UsbTransmit.FutureData = new byte[usbtransmit.FutureData.Length];
            // The bytes are copied into the new array, so later edits to either object's
            // FutureData do not show in the other. A null source array makes this throw.
            usbtransmit.FutureData.CopyTo(FutureData, 0);
            FutureDataLength = usbtransmit.FutureDataLength;
            ModelID = usbtransmit.ModelID;
            Name = usbtransmit.Name;
            Mute = usbtransmit.Mute;
            Gain = usbtransmit.Gain;
            GainMax = usbtransmit.GainMax;
            GainMin = usbtransmit.GainMin;
            // LocationID is copied rather than shared, so a path change on one object does not
            // affect the other.
            LocationID = new CLocationID(usbtransmit.LocationID);
        }

        /// <summary>
        /// Compare against another object
        /// </summary>
        /// <param name="other">Object to compare against</param>
        /// <returns>0/False=Not equal; Not 0/True=Objects do have equal data values</returns>
        public override bool Equals(object other)
        {
            // The is test guards the casts, so null or another type yields false. The FutureData
            // bytes are not compared, only FutureDataLength. LocationID is compared through its
            // own Equals.
            return other is CUsbTransmit &&
                   _UsbTransmit.ID == ((CUsbTransmit)other)._UsbTransmit.ID &&
                   _UsbTransmit.ChannelName == ((CUsbTransmit)other)._UsbTransmit.ChannelName &&
                   _UsbTransmit.ChannelSecondaryName == ((CUsbTransmit)other)._UsbTransmit.ChannelSecondaryName &&
                   _UsbTransmit.FutureDataLength == ((CUsbTransmit)other)._UsbTransmit.FutureDataLength &&
                   _UsbTransmit.ModelID == ((CUsbTransmit)other)._UsbTransmit.ModelID &&
                   _UsbTransmit.Name == ((CUsbTransmit)other)._UsbTransmit.Name &&
                   _UsbTransmit.Mute == ((CUsbTransmit)other)._UsbTransmit.Mute &&
                   _UsbTransmit.Gain == ((CUsbTransmit)other)._UsbTransmit.Gain &&
                   _UsbTransmit.GainMax == ((CUsbTransmit)other)._UsbTransmit.GainMax &&
                   _UsbTransmit.GainMin == ((CUsbTransmit)other)._UsbTransmit.GainMin &&
                   _LocationID.Equals(((CUsbTransmit)other)._LocationID);
        }
        /// <summary>
        /// Returns an internal hash value for object
        /// </summary>
        /// <returns>Internal hash value</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Checks if any any data is valid
        /// </summary>
        /// <returns>False only if all object data is invalid</returns>
        public virtual bool IsValid()
        {
            // IsValidID accepts every uint, so this returns true for any object state and the
            // remaining checks are never evaluated.
            return IsValidID(_UsbTransmit.ID) ||
                   IsValidChannelName(_UsbTransmit.ChannelName) ||
                   IsValidChannelSecondaryName(_UsbTransmit.ChannelSecondaryName) ||
                   IsValidFutureData(_UsbTransmit.FutureData) ||
                   IsValidFutureDataLength(_UsbTransmit.FutureDataLength) ||
                   IsValidModelID(_UsbTransmit.ModelID) ||
                   IsValidName(_UsbTransmit.Name) ||
                   IsValidMute(_UsbTransmit.Mute) ||
                   IsValidGain(_UsbTransmit.Gain) ||
                   IsValidGainMax(_UsbTransmit.GainMax) ||
                   IsValidGainMin(_UsbTransmit.GainMin);
        }

        /// <summary>
        /// Fills payload with current data
        /// </summary>
        /// <param name="payload">Data structure that contains data payload of object type</param>
        /// <returns>False if unable to get payload data</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool returnValue = true;

            //Make sure we can allocate payload
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.UsbTransmit, 7);
            try
            {
                //Create payloads of internal strings, arrays, and contained objects.
                C1Packet.SPayload _ChannelName = C1Packet.CreateStringPayload(_UsbTransmit.ChannelName);
                C1Packet.SPayload _ChannelSecondaryName = C1Packet.CreateStringPayload(_UsbTransmit.ChannelSecondaryName);
                C1Packet.SPayload _FutureData;
                C1Packet.InitPayload(out _FutureData, (ushort)Constants.EDataType.BinaryBlob, 1);
                // The raw FutureData bytes become the body of a nested payload, and its header
                // length is calculated from them on the next line.
                _FutureData.Payload = this._UsbTransmit.FutureData;
                C1Packet.CalculatePayloadLength(ref _FutureData);
                C1Packet.SPayload _Name = C1Packet.CreateStringPayload(_UsbTransmit.Name);
                C1Packet.SPayload _LocationID;
                this._LocationID.GetPayloadData(out _LocationID);

                //Create byte array data for final payload data
                uint tmpOffSet = 0;
                // This byte count must match the writes below exactly. The fixed-size parts total
                // 61 bytes: ID 4, FutureDataLength 4, ModelID 4, Mute 1 and three 16-byte gain
                // slots. The nested payloads add their own PayloadLength values.
                uint tmpByteSize = 4 +     //ID
                                   (uint)_ChannelName.Header.PayloadLength +     //ChannelName Payload
                                   (uint)_ChannelSecondaryName.Header.PayloadLength +     //ChannelSecondaryName Payload
                                   (uint)_FutureData.Header.PayloadLength +     //FutureData Payload
                                   4 +     //FutureDataLength
                                   4 +     //ModelID
                                   (uint)_Name.Header.PayloadLength +     //Name Payload
                                   1 +     //Mute
                                   16 +     //Gain
                                   16 +     //GainMax
                                   16 +     //GainMin
                                   (uint)_LocationID.Header.PayloadLength;     //LocationID Payload

                payload.Payload = new byte[tmpByteSize];

                //Copy specific data to payload
                BitConverter.GetBytes(this._UsbTransmit.ID).CopyTo(payload.Payload, (int)tmpOffSet); tmpOffSet += 4;     //ID
                // Each nested payload is serialized by PayloadToByteArray, and the offset moves by
                // its PayloadLength. The same lengths were summed into tmpByteSize, so the two
                // must change together.
                C1Packet.PayloadToByteArray(_ChannelName).CopyTo(payload.Payload, (int)tmpOffSet); tmpOffSet += (uint)_ChannelName.Header.PayloadLength;     //ChannelName Payload
                C1Packet.PayloadToByteArray(_ChannelSecondaryName).CopyTo(payload.Payload, (int)tmpOffSet); tmpOffSet += (uint)_ChannelSecondaryName.Header.PayloadLength;     //ChannelSecondaryName Payload
                C1Packet.PayloadToByteArray(_FutureData).CopyTo(payload.Payload, (int)tmpOffSet); tmpOffSet += (uint)_FutureData.Header.PayloadLength;     //FutureData Payload
                // FutureDataLength travels as its own field after the FutureData payload, and
                // SetPayloadData takes this value as the final length.
                BitConverter.GetBytes(this._UsbTransmit.FutureDataLength).CopyTo(payload.Payload, (int)tmpOffSet); tmpOffSet += 4;     //FutureDataLength
                BitConverter.GetBytes(this._UsbTransmit.ModelID).CopyTo(payload.Payload, (int)tmpOffSet); tmpOffSet += 4;     //ModelID
                C1Packet.PayloadToByteArray(_Name).CopyTo(payload.Payload, (int)tmpOffSet); tmpOffSet += (uint)_Name.Header.PayloadLength;     //Name Payload
                payload.Payload[tmpOffSet] = this._UsbTransmit.Mute; tmpOffSet += 1;     //Mute
                // Each gain is written as a 4-byte Single in host byte order into a 16-byte slot
                // sized like a decimal. The other 12 bytes stay zero from the fresh array.
                // Example: Gain -64.5 fills 4 bytes, then 12 zeros follow.
                BitConverter.GetBytes((Single)this._UsbTransmit.Gain).CopyTo(payload.Payload, (int)tmpOffSet); tmpOffSet += 16;     //Gain
                BitConverter.GetBytes((Single)this._UsbTransmit.GainMax).CopyTo(payload.Payload, (int)tmpOffSet); tmpOffSet += 16;     //GainMax
                BitConverter.GetBytes((Single)this._UsbTransmit.GainMin).CopyTo(payload.Payload, (int)tmpOffSet); tmpOffSet += 16;     //GainMin
                C1Packet.PayloadToByteArray(_LocationID).CopyTo(payload.Payload, (int)tmpOffSet); tmpOffSet += (uint)_LocationID.Header.PayloadLength;     //LocationID Payload

                //Finalize payload construction
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception while building yields false. The payload then holds the header
                // from InitPayload and, if the failure came after allocation, a partly filled
                // array.
                returnValue = false;
            }

            return returnValue;
        }
        /// <summary>
        /// Sets object with current payload data
        /// </summary>
        /// <param name="payload">Data structure that contains data payload of object type</param>
        /// <param name="isCopy">False value indicates payload is becoming an exact copy of the object (includes ID and list values), True means only value of object data will be modified</param>
        /// <param name="sendNotifications">False means the caller wants no object notifications to be sent, True means send notifications on all changed properties</param>
        /// <returns>False if unable to setting object via data payload</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
        {
            bool returnValue = true;

            //Make sure we are getting the correct object payload
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.UsbTransmit)
            {
                //Handle property changes
                try
                {
                    if (!sendNotifications)
                    {
                        // Suppression applies to this object only. The nested LocationID receives
                        // sendNotifications as a parameter and handles its own notifications.
                        _SendNotification = false;
                    }

                    //Translate specific payload into object data
                    uint tmpOffSet = 0;
                    // When isCopy is true, the ID, both channel names, ModelID, Name and
                    // LocationID keep their current values. FutureData, FutureDataLength, Mute and
                    // the three gains are always taken from the payload.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)tmpOffSet);     //ID
                    }
                    // The offset advances even when isCopy skips the ID, so every later field
                    // still starts where GetPayloadData wrote it. The same holds for each skipped
                    // field below.
                    tmpOffSet += 4;
                    // ByteArrayToPayload moves tmpOffSet past the nested payload through the ref
                    // argument, which is why no manual step follows it.
                    C1Packet.SPayload _ChannelName = C1Packet.ByteArrayToPayload(payload.Payload, ref tmpOffSet);     //ChannelName Payload
                    if (!isCopy)
                    {
                        // The bytes are decoded as UTF-8, then the setter checks the length in
                        // UTF-16 chars. A name over 64 chars keeps the old value.
                        ChannelName = System.Text.Encoding.UTF8.GetString(_ChannelName.Payload);     //ChannelName
                    }
                    C1Packet.SPayload _ChannelSecondaryName = C1Packet.ByteArrayToPayload(payload.Payload, ref tmpOffSet);     //ChannelSecondaryName Payload
                    if (!isCopy)
                    {
                        ChannelSecondaryName = System.Text.Encoding.UTF8.GetString(_ChannelSecondaryName.Payload);     //ChannelSecondaryName
                    }
                    C1Packet.SPayload _FutureData = C1Packet.ByteArrayToPayload(payload.Payload, ref tmpOffSet);     //FutureData Payload
                    // The stored length is raised to the incoming array's size first because the
                    // FutureData setter rejects any array longer than the current
                    // FutureDataLength. Without this step a larger envelope would be dropped and
                    // the old bytes kept.
                    this.FutureDataLength = (UInt32)_FutureData.Payload.Length;     //Reset length incase of MAX length change
                    FutureData = _FutureData.Payload;     //FutureData

                    // The length sent on the wire then replaces the one taken from the array.
                    // After this line FutureDataLength holds the sender's value, clamped to
                    // 0..20971520, and can differ from FutureData.Length.
                    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)tmpOffSet);     //FutureDataLength
                    tmpOffSet += 4;
                    if (!isCopy)
                    {
                        ModelID = BitConverter.ToUInt32(payload.Payload, (int)tmpOffSet);     //ModelID
                    }
                    tmpOffSet += 4;
                    C1Packet.SPayload _Name = C1Packet.ByteArrayToPayload(payload.Payload, ref tmpOffSet);     //Name Payload
                    if (!isCopy)
                    {
                        // Name also needs at least one character, so an empty name on the wire
                        // keeps the current Name.
                        Name = System.Text.Encoding.UTF8.GetString(_Name.Payload);     //Name
                    }
                    // A wire value of 2 goes through the Mute setter and toggles the current state
                    // rather than being stored. Values above 2 are ignored and the old mute stays.
                    Mute = payload.Payload[tmpOffSet]; tmpOffSet += 1;     //Mute
                    // Only the first 4 bytes of each 16-byte slot are read, as a Single. The value
                    // goes through the Gain setter, so it is clamped to -65..20 and must sit on a
                    // 0.5 step, or the old gain is kept.
                    Gain = (Decimal)BitConverter.ToSingle(payload.Payload, (int)tmpOffSet); tmpOffSet += 16;     //Gain
                    GainMax = (Decimal)BitConverter.ToSingle(payload.Payload, (int)tmpOffSet); tmpOffSet += 16;     //GainMax
                    GainMin = (Decimal)BitConverter.ToSingle(payload.Payload, (int)tmpOffSet); tmpOffSet += 16;     //GainMin
                    C1Packet.SPayload _LocationID = C1Packet.ByteArrayToPayload(payload.Payload, ref tmpOffSet);     //LocationID Payload
                    if (!isCopy)
                    {
                        // The nested path is applied only when isCopy is false. Its bytes were
                        // already consumed above either way, so the offset stays aligned.
                        this.LocationID.SetPayloadData(_LocationID, isCopy, sendNotifications);     //LocationID
                    }

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // After a silent batch, listeners receive one notification named
                        // "UsbTransmit" instead of one per property. When sendNotifications is
                        // true, each setter has already raised its own.
                        OnPropertyChanged("UsbTransmit");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    // Any parsing exception, e.g. a buffer too short for the expected fields,
                    // yields false. Setters that ran before the failure have already changed the
                    // object.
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
        /// Sets local ID Nodes array from supplied nodes
        /// </summary>
        /// <param name="nodes">Nodes that describe the path to get to this object.</param>
        /// <param name="addNode">False means we will not use the ID of the object</param>
        public virtual void SetLocationNodes(CIDNode[] nodes, Boolean addNode = true)
        {
            // With addNode false nothing happens, and the existing LocationID stays as it was.
            if (addNode)
            {
                //Add local object id as node also
                CIDNode objNode = new CIDNode();
                // The node captures the ID at the time of the call. Changing ID later does not
                // update the path until this method runs again.
                objNode.ObjectID = this.ID;
                // The node carries this class's payload type alongside the ID.
                objNode.Type = (ushort)Constants.EDataType.UsbTransmit;
                // Parent nodes are copied in order and this object's node goes last. Example: a
                // parent path of 2 nodes gives 3 nodes and Count 3.
                CIDNode[] tmpNodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    tmpNodes[i] = nodes[i];
                }
                tmpNodes[tmpNodes.Length - 1] = objNode;

                //Setup children to be aware of their path and size
                this._LocationID.VersionNumber = 1;     //Assume current version
                // Count is a byte, so a path longer than 255 nodes would wrap, e.g. 256 becomes 0.
                this._LocationID.Count = (byte)tmpNodes.Length;
                this._LocationID.IDNode = tmpNodes;
                C1Packet.SPayload payload;
                // The path is serialized only to measure it. Count and IDNode must be set first,
                // or TotalSize would describe the old path.
                this._LocationID.GetPayloadData(out payload);
                this._LocationID.TotalSize = payload.Header.PayloadLength;
            }
        }
        /// <summary>
        /// Gets child object or self if found in local or child array
        /// </summary>
        /// <param name="locationid">The class that contains the path to the object to locate</param>
        /// <returns>A matching sub object. If not found it's value will be null.</returns>
        public virtual Object GetLocalObject(CLocationID locationid)
        {
            Object localObject = null;
            CLocationID localid = this.LocationID;

            //Make sure we are isolated to this class
            if (localid.Count <= locationid.Count)
            {
                bool isMatch = true;    //Optimism

                //Ensure our location path is valid
                for (UInt16 nodeLoop = 0; nodeLoop < localid.Count; nodeLoop++)
                {
                    //Validate ID nodes are all equal
                    if (!localid.IDNode[nodeLoop].Equals(locationid.IDNode[nodeLoop]))
                    {
                        isMatch = false;
                        break;
                    }
                }

                //Now handle sub-location
                if (isMatch)
                {
                    //If this cclass data is misisng sub items
                    if (locationid.Count > localid.Count)
                    {
                        // The base child lookup returns null, so in this class deeper paths are
                        // never found.
                        localObject = GetLocalObjectFromChild(locationid);  //Start asking our child keepers for the object they own
                    }
                    else //Exact match of this class
                    {
                        localObject = this;
                    }
                }
            }

            return localObject;
        }
        /// <summary>
        /// Sets child object or self if found in local or child array
        /// </summary>
        /// <param name="locationid">The class that contains the path to the object to locate</param>
        /// <returns>True if found and the object was set</returns>
        public virtual Boolean SetLocalObject(CLocationID locationid, Object obj)
        {
            Boolean isset = false;
            CLocationID localid = this.LocationID;

            //Make sure we are isolated to this class
            if (localid.Count <= locationid.Count)
            {
                bool isMatch = true;    //Optimism

                //Ensure our location path is valid
                for (UInt16 nodeLoop = 0; nodeLoop < localid.Count; nodeLoop++)
                {
                    //Validate ID nodes are all equal
                    if (!localid.IDNode[nodeLoop].Equals(locationid.IDNode[nodeLoop]))
                    {
                        isMatch = false;
                        break;
                    }
                }

                //Now handle sub-location
                if (isMatch)
                {
                    //If this cclass data is misisng sub items
                    if (locationid.Count > localid.Count)
                    {
                        // The base child setter returns false, so in this class deeper paths are
                        // never set.
                        isset = SetLocalObjectToChild(locationid, obj);  //Start asking our child keepers for the object they own
                    }
                    else
                    {
                        //Set this object to desired type
                        if (obj is CUsbTransmit)     //Exact match of this class
                        {
                            SetValues((CUsbTransmit)obj);
                            isset = true;
                        }
                    }
                }
            }

            return isset;
        }
        /// <summary>
        /// Gets value of object data via propertyid
        /// </summary>
        /// <param name="locationid">Location of object that contains property value</param>
        /// <param name="propertyid">The PropertyID of the data value (identifies the type, some requto, be retrieved via commands)</param>
        /// <returns>The value of the object. NULL = not found or data inside was invalid</returns>
        public virtual Object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            Object value = null;
            Object localobject = GetLocalObject(locationid);
            if ((localobject != null) &&
                (localobject is CUsbTransmit))
            {
                // The case values must stay in step with the *_PropertyID constants. The switch
                // reads this instance; with the base child lookup, localobject can only be this or
                // null. An unknown id returns null.
                switch (propertyid)
                {
                    case 154: //ID
                        value = ID;
                        break;
                    case 195: //ChannelName
                        value = ChannelName;
                        break;
                    case 196: //ChannelSecondaryName
                        value = ChannelSecondaryName;
                        break;
                    case 203: //FutureData
                        value = FutureData;
                        break;
                    case 204: //FutureDataLength
                        value = FutureDataLength;
                        break;
                    case 232: //ModelID
                        value = ModelID;
                        break;
                    case 65564: //Name
                        value = Name;
                        break;
                    case 65565: //Mute
                        value = Mute;
                        break;
                    case 65567: //Gain
                        value = Gain;
                        break;
                    case 65568: //GainMax
                        value = GainMax;
                        break;
                    case 65569: //GainMin
                        value = GainMin;
                        break;
                    default:
                        break;
                }
            }
            return value;
        }
        /// <summary>
        /// Sets value of object data via propertyid
        /// </summary>
        /// <param name="locationid">Location of object that contains property value</param>
        /// <param name="propertyid">The PropertyID of the data value (identifies the type, some requto, be retrieved via commands)</param>
        /// <param name="value">The new value of the contained data (Exceptions will be thrown if value given type datatype does not match the internal property id type)</param>
        /// <returns>True if object sub-child contains the data (it is the owner). Returns false otherwise.</returns>
        public virtual Boolean SetValue(CLocationID locationid, UInt32 propertyid, object value)
        {
            Boolean returnValue = false;
            Object localobject = GetLocalObject(locationid);
            if ((localobject != null) &&
                (localobject is CUsbTransmit))
            {
                switch (propertyid)
                {
                    case 154: //ID
                        ID = Convert.ToUInt32(value);
                        break;
                    case 195: //ChannelName
                        ChannelName = Convert.ToString(value);
                        break;
                    case 196: //ChannelSecondaryName
                        ChannelSecondaryName = Convert.ToString(value);
                        break;
                    case 203: //FutureData
                        // A byte array must fit within the current FutureDataLength, so set
                        // property 204 before 203. Any other type throws InvalidCastException.
                        FutureData = (Byte[])value;
                        break;
                    case 204: //FutureDataLength
                        FutureDataLength = Convert.ToUInt32(value);
                        break;
                    case 232: //ModelID
                        ModelID = Convert.ToUInt32(value);
                        break;
                    case 65564: //Name
                        Name = Convert.ToString(value);
                        break;
                    case 65565: //Mute
                        // Convert.ToByte throws OverflowException for numbers outside 0..255. A
                        // value of 2 toggles mute, as in the Mute setter.
                        Mute = Convert.ToByte(value);
                        break;
                    case 65567: //Gain
                        Gain = Convert.ToDecimal(value);
                        break;
                    case 65568: //GainMax
                        GainMax = Convert.ToDecimal(value);
                        break;
                    case 65569: //GainMin
                        GainMin = Convert.ToDecimal(value);
                        break;
                    default:
                        break;
                }
                // True means the location matched. It stays true when the property id is unknown
                // or when the setter clamped or rejected the value.
                returnValue = true;
            }
            return returnValue;
        }

        #region Data Validation

        /// <summary>
        /// Validates the value for ID
        /// </summary>
        /// <param name="id">The value to validate</param>
        /// <returns>True if it is valid global range and NOT readonly, False means one or more are invalid</returns>
        protected bool IsValidID(UInt32 id)
        {
            bool returnValue = true;

            //Validate the value is within the min/max limits
            if(id < ID_Min ||
               id > ID_Max)
            {
                returnValue = false;
            }
            //Validate increment steps
            else if ((id % ID_Increment) != 0 && id != ID_Max)
            {
                returnValue = false;
            }

            return returnValue;
        }
        /// <summary>
        /// Validates the value for ChannelName
        /// </summary>
        /// <param name="channelname">The value to validate</param>
        /// <returns>True if it is valid global range and NOT readonly, False means one or more are invalid</returns>
        protected bool IsValidChannelName(String channelname)
        {
            bool returnValue = true;

            //Validate the value is within the min/max limits
            if (channelname == null ||
                channelname.Length < ChannelName_Min ||
                channelname.Length > ChannelName_Max)
            {
                returnValue = false;
            }

            return returnValue;
        }
        /// <summary>
        /// Validates the value for ChannelSecondaryName
        /// </summary>
        /// <param name="channelsecondaryname">The value to validate</param>
        /// <returns>True if it is valid global range and NOT readonly, False means one or more are invalid</returns>
        protected bool IsValidChannelSecondaryName(String channelsecondaryname)
        {
            bool returnValue = true;

            //Validate the value is within the min/max limits
            if (channelsecondaryname == null ||
                channelsecondaryname.Length < ChannelSecondaryName_Min ||
                channelsecondaryname.Length > ChannelSecondaryName_Max)
            {
                returnValue = false;
            }

            return returnValue;
        }
        /// <summary>
        /// Validates the value for FutureData
        /// </summary>
        /// <param name="futuredata">The value to validate</param>
        /// <returns>True if it is valid global range and NOT readonly, False means one or more are invalid</returns>
        protected bool IsValidFutureData(Byte[] futuredata)
        {
            bool returnValue = true;

            //Validate the amount of data within the array
            if (futuredata.Length > this._UsbTransmit.FutureDataLength ||
                futuredata.Length > FutureData_Max)
            {
                returnValue = false;
            }

            return returnValue;
        }
        /// <summary>
        /// Validates the value for FutureDataLength
        /// </summary>
        /// <param name="futuredatalength">The value to validate</param>
        /// <returns>True if it is valid global range and NOT readonly, False means one or more are invalid</returns>
        protected bool IsValidFutureDataLength(UInt32 futuredatalength)
        {
            bool returnValue = true;

            //Validate the value is within the min/max limits
            if(futuredatalength < FutureDataLength_Min ||
               futuredatalength > FutureDataLength_Max)
            {
                returnValue = false;
            }
            //Validate increment steps
            else if ((futuredatalength % FutureDataLength_Increment) != 0 && futuredatalength != FutureDataLength_Max)
            {
                returnValue = false;
            }

            return returnValue;
        }
        /// <summary>
        /// Validates the value for ModelID
        /// </summary>
        /// <param name="modelid">The value to validate</param>
        /// <returns>True if it is valid global range and NOT readonly, False means one or more are invalid</returns>
        protected bool IsValidModelID(UInt32 modelid)
        {
            bool returnValue = true;

            //Validate the value is within the min/max limits
            if(modelid < ModelID_Min ||
               modelid > ModelID_Max)
            {
                returnValue = false;
            }
            //Validate increment steps
            else if ((modelid % ModelID_Increment) != 0 && modelid != ModelID_Max)
            {
                returnValue = false;
            }

            return returnValue;
        }
        /// <summary>
        /// Validates the value for Name
        /// </summary>
        /// <param name="name">The value to validate</param>
        /// <returns>True if it is valid global range and NOT readonly, False means one or more are invalid</returns>
        protected bool IsValidName(String name)
        {
            bool returnValue = true;

            //Validate the value is within the min/max limits
            if (name == null ||
                name.Length < Name_Min ||
                name.Length > Name_Max)
            {
                returnValue = false;
            }

            return returnValue;
        }
        /// <summary>
        /// Validates the value for Mute
        /// </summary>
        /// <param name="mute">The value to validate</param>
        /// <returns>True if it is valid global range and NOT readonly, False means one or more are invalid</returns>
        protected bool IsValidMute(Byte mute)
        {
            bool returnValue = true;

            //Validate the value is within the min/max limits
            if(mute < Mute_Min ||
               mute > Mute_Max)
            {
                returnValue = false;
            }
            //Validate increment steps
            else if ((mute % Mute_Increment) != 0 && mute != Mute_Max)
            {
                returnValue = false;
            }

            return returnValue;
        }
        /// <summary>
        /// Validates the value for Gain
        /// </summary>
        /// <param name="gain">The value to validate</param>
        /// <returns>True if it is valid global range and NOT readonly, False means one or more are invalid</returns>
        protected bool IsValidGain(Decimal gain)
        {
            bool returnValue = true;
            
            //Validate the value is within the min/max limits
            if(Convert.ToInt64(gain * 1000) < Convert.ToInt64(Gain_Min * 1000) ||
               Convert.ToInt64(gain * 1000) > Convert.ToInt64(Gain_Max * 1000))
            {
                returnValue = false;
            }
            //Validate increment steps
            else if (Convert.ToInt64(gain * 1000) % Convert.ToInt64(Gain_Increment * 1000) != 0 && gain != Gain_Max)
            {
                returnValue = false;
            }

            return returnValue;
        }
        /// <summary>
        /// Validates the value for GainMax
        /// </summary>
        /// <param name="gainmax">The value to validate</param>
        /// <returns>True if it is valid global range and NOT readonly, False means one or more are invalid</returns>
        protected bool IsValidGainMax(Decimal gainmax)
        {
            bool returnValue = true;
            
            //Validate the value is within the min/max limits
            if(Convert.ToInt64(gainmax * 1000) < Convert.ToInt64(GainMax_Min * 1000) ||
               Convert.ToInt64(gainmax * 1000) > Convert.ToInt64(GainMax_Max * 1000))
            {
                returnValue = false;
            }
            //Validate increment steps
            else if (Convert.ToInt64(gainmax * 1000) % Convert.ToInt64(GainMax_Increment * 1000) != 0 && gainmax != GainMax_Max)
            {
                returnValue = false;
            }

            return returnValue;
        }
        /// <summary>
        /// Validates the value for GainMin
        /// </summary>
        /// <param name="gainmin">The value to validate</param>
        /// <returns>True if it is valid global range and NOT readonly, False means one or more are invalid</returns>
        protected bool IsValidGainMin(Decimal gainmin)
        {
            bool returnValue = true;
            
            //Validate the value is within the min/max limits
            if(Convert.ToInt64(gainmin * 1000) < Convert.ToInt64(GainMin_Min * 1000) ||
               Convert.ToInt64(gainmin * 1000) > Convert.ToInt64(GainMin_Max * 1000))
            {
                returnValue = false;
            }
            //Validate increment steps
            else if (Convert.ToInt64(gainmin * 1000) % Convert.ToInt64(GainMin_Increment * 1000) != 0 && gainmin != GainMin_Max)
            {
                returnValue = false;
            }

            return returnValue;
        }

        #endregion

        /// <summary>
        /// Compares two location ids to see if they are equal.
        /// </summary>
        /// <param name="other">The other ID to compare against</param>
        /// <returns>True means they are equal</returns>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }
        /// <summary>
        /// Gets child object to find object via locationid data
        /// </summary>
        /// <param name="locationid">The class that contains the path to the object to locate</param>
        /// <returns>A matching sub object. If not found it's value will be null.</returns>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            //Do nothing here

            //return object
            return null;
        }
        /// <summary>
        /// Sets child object to set locationid data to object
        /// </summary>
        /// <param name="locationid">The class that contains the path to the object to set</param>
        /// <returns>True if found and the object was set</returns>
        protected virtual Boolean SetLocalObjectToChild(CLocationID locationid, Object obj)
        {
            //Do nothing here

            return false;
        }
        /// <summary>
        /// PropertyChanged event called when a field within the structure is changed
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Called when a property changes
        /// </summary>
        /// <param name="name">Property name</param>
        protected virtual void OnPropertyChanged(string name)
        {
            //Handle event notifications
            if (PropertyChanged != null && _SendNotification)
            {
                // The handlers run synchronously on the thread that changed the property, and only
                // when subscribers exist and notifications are not suppressed.
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
