/// \file
/// \brief
/// Dialog microphone data
///

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace RenneMex
{
    /// <summary>
    /// Dialog microphone data \n
    /// Feature and addressing data common to dialog microphones.\n
    /// </summary>
    public class CDialogMicrophone: IRRoomRObj, IRChannel, IRInput, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for the scalar settings. The wire layout is not taken from this struct:
        /// GetPayloadData writes each field by hand and SetPayloadData reads them back in the same
        /// order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct SDialogMicrophone
        {
            /// <summary>
            /// ID is a value that will uniquely identify an object.
            /// </summary>
            public UInt32		ID;
            /// <summary>
            /// Channel name property with max len 64
            /// </summary>
            public string		ChannelName;
            /// <summary>
            /// Secondary name of a channel
            /// </summary>
            public string		ChannelSecondaryName;
            /// <summary>
            /// 0 = off and 1 = on
            /// </summary>
            public byte		Mute;
            /// <summary>
            /// FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss
            /// </summary>
            public byte[]		FutureData;
            /// <summary>
            /// FutureDataLength is the length of the data that is contained within FutureData.
            /// </summary>
            public UInt32		FutureDataLength;
            /// <summary>
            /// CoarseGain will set the gain to increments of 7
            /// </summary>
            public byte		CoarseGain;
            /// <summary>
            /// ID of the parent object (logical component for example)
            /// </summary>
            public UInt32		ModelID;
            /// <summary>
            /// Gain will control the volume level of the audio within the object.
            /// </summary>
            public Decimal		Gain;		
        }

        /// <summary>
        /// Every property getter and setter goes through this one struct instance. Nested objects
        /// (LocationID, Gate) live in their own fields.
        /// </summary>
        private SDialogMicrophone _DialogMicrophone;

        /// <summary>
        /// LocationID is added to the object.
        /// </summary>
        private CLocationID	_LocationID = new CLocationID();

        /// <summary>
        /// Gate this object is a child of
        /// </summary>
        private CGate	_Gate = new CGate();

        /// <summary>
        /// While false, OnPropertyChanged raises nothing. SetPayloadData clears it so a bulk load
        /// raises one aggregate event instead of one per field.
        /// </summary>
        private bool                _SendNotification = true;

    #region Constructor / Destructor
        /// <summary>
        /// Constructor.
        /// </summary>
        public CDialogMicrophone()
        {
            // Non-null values are stored before SetDefaultValues runs. If a setter there rejects
            // its input, the getters still return an empty string or array rather than null.
            _DialogMicrophone.ChannelName = String.Empty;
            _DialogMicrophone.ChannelSecondaryName = String.Empty;
            _DialogMicrophone.FutureDataLength = 0;
            _DialogMicrophone.FutureData = new byte[_DialogMicrophone.FutureDataLength];

            // Defaults go through the public setters, so any subscribers added later never see
            // these initial assignments.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public CDialogMicrophone(CDialogMicrophone dialogmicrophone) : this()
        {
            // this() has already applied defaults; SetValues then overwrites every field. The
            // source must not be null, because SetValues dereferences it.
            SetValues(dialogmicrophone);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CDialogMicrophone()
        {
        }
    #endregion

    #region Properties
    #region Property -> ID
        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public UInt32 ID
        {
            get { return _DialogMicrophone.ID; }
            set
            {
                UInt32 value_adjusted = value;
                if (value_adjusted > UInt32.MaxValue)
                {
                    value_adjusted = UInt32.MaxValue;
                }
                if (value_adjusted < 0)
                {
                    value_adjusted = 0;
                }

                // After the clamps above, every UInt32 passes IsValidID, so the value is always
                // stored and a change is always raised.
                if (IsValidID(value_adjusted))
                {
                    _DialogMicrophone.ID = value_adjusted;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Upper bound of ID
        /// </summary>
        public static UInt32 ID_Max { get { return UInt32.MaxValue; } }
        /// <summary>
        /// Lower bound of ID
        /// </summary>
        public static UInt32 ID_Min { get { return 0; } }
        /// <summary>
        /// Initial value of ID
        /// </summary>
        public static UInt32 ID_Default { get { return 0; } }
        /// <summary>
        /// Step increment for ID
        /// </summary>
        public static UInt32 ID_Increment { get { return 1; } }
        /// <summary>
        /// How many decimal places are supported by ID
        /// </summary>
        public static byte ID_Precision { get { return (byte)1; } }
        /// <summary>
        /// Is ID read only
        /// </summary>
        public static bool ID_ReadOnly { get { return false; } }
        /// <summary>
        /// Size of the array returned for ID
        /// Value 0 means not an array
        /// </summary>
        public static UInt32 ID_ArrayCount { get { return 0; } }
        /// <summary>
        /// Details of what ID is
        /// </summary>
        public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }

        /// <summary>
        /// ID Id used to get or set value for ID
        /// </summary>
        public static UInt32 ID_PropertyID
        {
            // Must equal the case label used for ID in GetValue and SetValue. The same rule holds
            // for every *_PropertyID below.
            get { return 154; }
        }
    #endregion
    #region Property -> ChannelName
        /// <summary>
        /// Channel name property with max len 64
        /// </summary>
        public string ChannelName
        {
            get { return _DialogMicrophone.ChannelName; }
            set
            {
                string value_adjusted = value;
                // There is no clamping here. A null name or one longer than 64 chars is dropped
                // silently: the old value stays and no event is raised.
                if (IsValidChannelName(value_adjusted))
                {
                    _DialogMicrophone.ChannelName = value_adjusted;
                    OnPropertyChanged("ChannelName");
                }
            }
        }

        /// <summary>
        /// Max C length of ChannelName
        /// </summary>
        public static UInt32 ChannelName_Max { get { return 64; } }
        /// <summary>
        /// Min C length of ChannelName
        /// </summary>
        public static UInt32 ChannelName_Min { get { return 0; } }
        /// <summary>
        /// Initial value of ChannelName
        /// </summary>
        public static UInt32 ChannelName_Default { get { return 0; } }
        /// <summary>
        /// Step increment for ChannelName
        /// </summary>
        public static UInt32 ChannelName_Increment { get { return 0; } }
        /// <summary>
        /// How many decimal places are supported by ChannelName
        /// </summary>
        public static byte ChannelName_Precision { get { return (byte)1; } }
        /// <summary>
        /// Is ChannelName read only
        /// </summary>
        public static bool ChannelName_ReadOnly { get { return false; } }
        /// <summary>
        /// Size of the array returned for ChannelName
        /// Value 0 means not an array
        /// </summary>
        public static UInt32 ChannelName_ArrayCount { get { return 0; } }
        /// <summary>
        /// Details of what ChannelName is
        /// </summary>
        public static string ChannelName_Description { get { return "Channel name property with max len 64"; } }

        /// <summary>
        /// ChannelName Id used to get or set value for ChannelName
        /// </summary>
        public static UInt32 ChannelName_PropertyID
        {
            get { return 195; }
        }
    #endregion
    #region Property -> ChannelSecondaryName
        /// <summary>
        /// Secondary name of a channel
        /// </summary>
        public string ChannelSecondaryName
        {
            get { return _DialogMicrophone.ChannelSecondaryName; }
            set
            {
                string value_adjusted = value;
                // Same rule as ChannelName: null or longer than 64 chars is ignored without
                // notice.
                if (IsValidChannelSecondaryName(value_adjusted))
                {
                    _DialogMicrophone.ChannelSecondaryName = value_adjusted;
                    OnPropertyChanged("ChannelSecondaryName");
                }
            }
        }

        /// <summary>
        /// Max C length of ChannelSecondaryName
        /// </summary>
        public static UInt32 ChannelSecondaryName_Max { get { return 64; } }
        /// <summary>
        /// Min C length of ChannelSecondaryName
        /// </summary>
        public static UInt32 ChannelSecondaryName_Min { get { return 0; } }
        /// <summary>
        /// Initial value of ChannelSecondaryName
        /// </summary>
        public static UInt32 ChannelSecondaryName_Default { get { return 0; } }
        /// <summary>
        /// Step increment for ChannelSecondaryName
        /// </summary>
        public static UInt32 ChannelSecondaryName_Increment { get { return 0; } }
        /// <summary>
        /// How many decimal places are supported by ChannelSecondaryName
        /// </summary>
        public static byte ChannelSecondaryName_Precision { get { return (byte)1; } }
        /// <summary>
        /// Is ChannelSecondaryName read only
        /// </summary>
        public static bool ChannelSecondaryName_ReadOnly { get { return false; } }
        /// <summary>
        /// Size of the array returned for ChannelSecondaryName
        /// Value 0 means not an array
        /// </summary>
        public static UInt32 ChannelSecondaryName_ArrayCount { get { return 0; } }
        /// <summary>
        /// Details of what ChannelSecondaryName is
        /// </summary>
        public static string ChannelSecondaryName_Description { get { return "Secondary name of a channel"; } }

        /// <summary>
        /// ChannelSecondaryName Id used to get or set value for ChannelSecondaryName
        /// </summary>
        public static UInt32 ChannelSecondaryName_PropertyID
        {
            get { return 196; }
        }
    #endregion
    #region Property -> Mute
        /// <summary>
        /// 0 = off and 1 = on
        /// </summary>
        public byte Mute
        {
            get { return _DialogMicrophone.Mute; }
            set
            {
                byte value_adjusted = value;
                // Any nonzero input collapses to 1. For example, 5 is stored as 1, so callers can
                // pass a count or flag byte directly.
                if (value_adjusted > 1)
                {
                    value_adjusted = 1;
                }
                if (value_adjusted < 0)
                {
                    value_adjusted = 0;
                }

                if (IsValidMute(value_adjusted))
                {
                    _DialogMicrophone.Mute = value_adjusted;
                    OnPropertyChanged("Mute");
                }
            }
        }

        /// <summary>
        /// Upper bound of Mute
        /// </summary>
        public static byte Mute_Max { get { return (byte)1; } }
        /// <summary>
        /// Lower bound of Mute
        /// </summary>
        public static byte Mute_Min { get { return (byte)0; } }
        /// <summary>
        /// Initial value of Mute
        /// </summary>
        public static byte Mute_Default { get { return (byte)0; } }
        /// <summary>
        /// Step increment for Mute
        /// </summary>
        public static byte Mute_Increment { get { return (byte)1; } }
        /// <summary>
        /// How many decimal places are supported by Mute
        /// </summary>
        public static byte Mute_Precision { get { return (byte)1; } }
        /// <summary>
        /// Is Mute read only
        /// </summary>
        public static bool Mute_ReadOnly { get { return false; } }
        /// <summary>
        /// Size of the array returned for Mute
        /// Value 0 means not an array
        /// </summary>
        public static UInt32 Mute_ArrayCount { get { return 0; } }
        /// <summary>
        /// Details of what Mute is
        /// </summary>
        public static string Mute_Description { get { return "0 = off and 1 = on"; } }

        /// <summary>
        /// Mute Id used to get or set value for Mute
        /// </summary>
        public static UInt32 Mute_PropertyID
        {
            get { return 197; }
        }
    #endregion
    #region Property -> FutureData
        /// <summary>
        /// FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss
        /// </summary>
        public byte[] FutureData
        {
            get { return _DialogMicrophone.FutureData; }
            set
            {
                byte[] value_adjusted = value;
                // The check compares the array length against the current FutureDataLength. An
                // array longer than that length is ignored, so set FutureDataLength first when
                // growing the data.
                if (IsValidFutureData(value_adjusted))
                {
                    _DialogMicrophone.FutureData = value_adjusted;
                    OnPropertyChanged("FutureData");
                }
            }
        }

        /// <summary>
        /// Upper bound of FutureData array
        /// </summary>
        public static UInt32 FutureData_Max { get { return 20971520; } }
        /// <summary>
        /// Lower bound of FutureData array
        /// </summary>
        public static UInt32 FutureData_Min { get { return 0; } }
        /// <summary>
        /// Initial value of FutureData
        /// </summary>
        public static UInt32 FutureData_Default { get { return 0; } }
        /// <summary>
        /// Step increment for FutureData array
        /// </summary>
        public static UInt32 FutureData_Increment { get { return 1; } }
        /// <summary>
        /// How many decimal places are supported by FutureData
        /// </summary>
        public static byte FutureData_Precision { get { return (byte)1; } }
        /// <summary>
        /// Is FutureData read only
        /// </summary>
        public static bool FutureData_ReadOnly { get { return false; } }
        /// <summary>
        /// Size of the array returned for FutureData
        /// Value 0 means not an array
        /// </summary>
        public static UInt32 FutureData_ArrayCount { get { return 0; } }
        /// <summary>
        /// Details of what FutureData is
        /// </summary>
        public static string FutureData_Description { get { return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"; } }

        /// <summary>
        /// FutureData Id used to get or set value for FutureData
        /// </summary>
        public static UInt32 FutureData_PropertyID
        {
            get { return 203; }
        }
    #endregion
    #region Property -> FutureDataLength
        /// <summary>
        /// FutureDataLength is the length of the data that is contained within FutureData.
        /// </summary>
        public UInt32 FutureDataLength
        {
            get { return _DialogMicrophone.FutureDataLength; }
            set
            {
                UInt32 value_adjusted = value;
                // Lengths above 20971520 are clamped to it rather than rejected. For example,
                // 30000000 is stored as 20971520.
                if (value_adjusted > 20971520)
                {
                    value_adjusted = 20971520;
                }
                if (value_adjusted < 0)
                {
                    value_adjusted = 0;
                }

                if (IsValidFutureDataLength(value_adjusted))
                {
                    _DialogMicrophone.FutureDataLength = value_adjusted;
                    OnPropertyChanged("FutureDataLength");
                }
            }
        }

        /// <summary>
        /// Upper bound of FutureDataLength
        /// </summary>
        public static UInt32 FutureDataLength_Max { get { return 20971520; } }
        /// <summary>
        /// Lower bound of FutureDataLength
        /// </summary>
        public static UInt32 FutureDataLength_Min { get { return 0; } }
        /// <summary>
        /// Initial value of FutureDataLength
        /// </summary>
        public static UInt32 FutureDataLength_Default { get { return 0; } }
        /// <summary>
        /// Step increment for FutureDataLength
        /// </summary>
        public static UInt32 FutureDataLength_Increment { get { return 1; } }
        /// <summary>
        /// How many decimal places are supported by FutureDataLength
        /// </summary>
        public static byte FutureDataLength_Precision { get { return (byte)1; } }
        /// <summary>
        /// Is FutureDataLength read only
        /// </summary>
        public static bool FutureDataLength_ReadOnly { get { return false; } }
        /// <summary>
        /// Size of the array returned for FutureDataLength
        /// Value 0 means not an array
        /// </summary>
        public static UInt32 FutureDataLength_ArrayCount { get { return 0; } }
        /// <summary>
        /// Details of what FutureDataLength is
        /// </summary>
        public static string FutureDataLength_Description { get { return "FutureDataLength is the length of the data that is contained within FutureData."; } }

        /// <summary>
        /// FutureDataLength Id used to get or set value for FutureDataLength
        /// </summary>
        public static UInt32 FutureDataLength_PropertyID
        {
            get { return 204; }
        }
    #endregion
    #region Property -> CoarseGain
        /// <summary>
        /// CoarseGain will set the gain to increments of 7
        /// </summary>
        public byte CoarseGain
        {
            get { return _DialogMicrophone.CoarseGain; }
            set
            {
                byte value_adjusted = value;
                // Inputs above 56 are clamped. For example, 200 is stored as 56; anything from 0
                // to 56 is stored as given.
                if (value_adjusted > 56)
                {
                    value_adjusted = 56;
                }
                if (value_adjusted < 0)
                {
                    value_adjusted = 0;
                }

                if (IsValidCoarseGain(value_adjusted))
                {
                    _DialogMicrophone.CoarseGain = value_adjusted;
                    OnPropertyChanged("CoarseGain");
                }
            }
        }

        /// <summary>
        /// Upper bound of CoarseGain
        /// </summary>
        public static byte CoarseGain_Max { get { return (byte)56; } }
        /// <summary>
        /// Lower bound of CoarseGain
        /// </summary>
        public static byte CoarseGain_Min { get { return (byte)0; } }
        /// <summary>
        /// Initial value of CoarseGain
        /// </summary>
        public static byte CoarseGain_Default { get { return (byte)0; } }
        /// <summary>
        /// Step increment for CoarseGain
        /// </summary>
        public static byte CoarseGain_Increment { get { return (byte)1; } }
        /// <summary>
        /// How many decimal places are supported by CoarseGain
        /// </summary>
        public static byte CoarseGain_Precision { get { return (byte)1; } }
        /// <summary>
        /// Is CoarseGain read only
        /// </summary>
        public static bool CoarseGain_ReadOnly { get { return false; } }
        /// <summary>
        /// Size of the array returned for CoarseGain
        /// Value 0 means not an array
        /// </summary>
        public static UInt32 CoarseGain_ArrayCount { get { return 0; } }
        /// <summary>
        /// Details of what CoarseGain is
        /// </summary>
        public static string CoarseGain_Description { get { return "CoarseGain will set the gain to increments of 7"; } }

        /// <summary>
        /// CoarseGain Id used to get or set value for CoarseGain
        /// </summary>
        public static UInt32 CoarseGain_PropertyID
        {
            get { return 231; }
        }
    #endregion
    #region Property -> ModelID
        /// <summary>
        /// ID of the parent object (logical component for example)
        /// </summary>
        public UInt32 ModelID
        {
            get { return _DialogMicrophone.ModelID; }
            set
            {
                UInt32 value_adjusted = value;
                // The ceiling is 4000000000, not UInt32.MaxValue. For example, 4200000000 is
                // stored as 4000000000.
                if (value_adjusted > 4000000000)
                {
                    value_adjusted = 4000000000;
                }
                if (value_adjusted < 0)
                {
                    value_adjusted = 0;
                }

                if (IsValidModelID(value_adjusted))
                {
                    _DialogMicrophone.ModelID = value_adjusted;
                    OnPropertyChanged("ModelID");
                }
            }
        }

        /// <summary>
        /// Upper bound of ModelID
        /// </summary>
        public static UInt32 ModelID_Max { get { return 4000000000; } }
        /// <summary>
        /// Lower bound of ModelID
        /// </summary>
        public static UInt32 ModelID_Min { get { return 0; } }
        /// <summary>
        /// Initial value of ModelID
        /// </summary>
        public static UInt32 ModelID_Default { get { return 0; } }
        /// <summary>
        /// Step increment for ModelID
        /// </summary>
        public static UInt32 ModelID_Increment { get { return 1; } }
        /// <summary>
        /// How many decimal places are supported by ModelID
        /// </summary>
        public static byte ModelID_Precision { get { return (byte)1; } }
        /// <summary>
        /// Is ModelID read only
        /// </summary>
        public static bool ModelID_ReadOnly { get { return false; } }
        /// <summary>
        /// Size of the array returned for ModelID
        /// Value 0 means not an array
        /// </summary>
        public static UInt32 ModelID_ArrayCount { get { return 0; } }
        /// <summary>
        /// Details of what ModelID is
        /// </summary>
        public static string ModelID_Description { get { return "ID of the parent object (logical component for example)"; } }

        /// <summary>
        /// ModelID Id used to get or set value for ModelID
        /// </summary>
        public static UInt32 ModelID_PropertyID
        {
            get { return 232; }
        }
    #endregion
    #region Property -> Gain
        /// <summary>
        /// Gain will control the volume level of the audio within the object.
        /// </summary>
        public Decimal Gain
        {
            get { return _DialogMicrophone.Gain; }
            set
            {
                Decimal value_adjusted = value;
                // Gain is clamped to the range -20 to 30. For example, 45.5 becomes 30 and -25
                // becomes -20; values in range are kept with their fractions.
                if (value_adjusted > 30.000M)
                {
                    value_adjusted = 30.000M;
                }
                if (value_adjusted < -20.000M)
                {
                    value_adjusted = -20.000M;
                }

                if (IsValidGain(value_adjusted))
                {
                    _DialogMicrophone.Gain = value_adjusted;
                    OnPropertyChanged("Gain");
                }
            }
        }

        /// <summary>
        /// Upper bound of Gain
        /// </summary>
        public static Decimal Gain_Max { get { return 30.000M; } }
        /// <summary>
        /// Lower bound of Gain
        /// </summary>
        public static Decimal Gain_Min { get { return -20.000M; } }
        /// <summary>
        /// Initial value of Gain
        /// </summary>
        public static Decimal Gain_Default { get { return 0.000M; } }
        /// <summary>
        /// Step increment for Gain
        /// </summary>
        public static Decimal Gain_Increment { get { return 1.000M; } }
        /// <summary>
        /// How many decimal places are supported by Gain
        /// </summary>
        public static byte Gain_Precision { get { return (byte)1; } }
        /// <summary>
        /// Is Gain read only
        /// </summary>
        public static bool Gain_ReadOnly { get { return false; } }
        /// <summary>
        /// Size of the array returned for Gain
        /// Value 0 means not an array
        /// </summary>
        public static UInt32 Gain_ArrayCount { get { return 0; } }
        /// <summary>
        /// Details of what Gain is
        /// </summary>
        public static string Gain_Description { get { return "Gain will control the volume level of the audio within the object."; } }

        /// <summary>
        /// Gain Id used to get or set value for Gain
        /// </summary>
        public static UInt32 Gain_PropertyID
        {
            get { return 66159; }
        }
    #endregion
    #region Property -> LocationID
        /// <summary>
        /// The setter accepts any reference without notification. SetLocationNodes and
        /// GetLocalObject read this object's Count and IDNode.
        /// </summary>
        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }
    #endregion
    #region Property -> Gate
        /// <summary>
        /// Gate this object is a child of
        /// </summary>
        public CGate Gate
        {
            get { return _Gate; }
            set { _Gate = value; }
        }
    #endregion

    #endregion
    #region Public Methods
        /// <summary>
        /// Initialize structure to the default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Order matters. FutureData is emptied while the stored length is still at its old
            // value, so the empty array passes IsValidFutureData before the length drops to 0.
            ID = 0;
            ChannelName = "";
            ChannelSecondaryName = "";
            Mute = 0;
            FutureData = new byte[0];
            FutureDataLength = 0;
            CoarseGain = 0;
            ModelID = 0;
            Gain = 0.000M;
            LocationID.SetDefaultValues();
            // Gate.ID is written after the gate's own defaults, which would otherwise reset it.
            Gate.SetDefaultValues();
            Gate.ID = 1;
        }

        /// <summary>
        /// Initialize object from another copy
        /// </summary>
        /// <param name="dialogmicrophone">object to get properties from</param>
        public void SetValues(CDialogMicrophone dialogmicrophone)
        {
            ID = dialogmicrophone.ID;
            ChannelName = dialogmicrophone.ChannelName;
            ChannelSecondaryName = dialogmicrophone.ChannelSecondaryName;
            Mute = dialogmicrophone.Mute;
            // Writes the field directly. The FutureData setter would reject a source array longer
            // than this object's current FutureDataLength, and that length is only copied on the
            // next line.
            _DialogMicrophone.FutureData = new byte[dialogmicrophone.FutureData.Length];
            dialogmicrophone.FutureData.CopyTo(FutureData, 0);
            FutureDataLength = dialogmicrophone.FutureDataLength;
            CoarseGain = dialogmicrophone.CoarseGain;
            ModelID = dialogmicrophone.ModelID;
            Gain = dialogmicrophone.Gain;
            // The copy gets new LocationID and Gate instances built from the source's, not the
            // source's own references.
            LocationID = new CLocationID(dialogmicrophone.LocationID);
            Gate = new CGate(dialogmicrophone.Gate);
        }

        /// <summary>
        /// overriding Equals function
        /// </summary>
        /// <param name="other">object to compare to</param>
        /// <returns>results of comparison</returns>
        public override bool Equals(object other)
        {
            return other is CDialogMicrophone
                && _DialogMicrophone.ID == ((CDialogMicrophone)other)._DialogMicrophone.ID
                && _DialogMicrophone.ChannelName == ((CDialogMicrophone)other)._DialogMicrophone.ChannelName
                && _DialogMicrophone.ChannelSecondaryName == ((CDialogMicrophone)other)._DialogMicrophone.ChannelSecondaryName
                && _DialogMicrophone.Mute == ((CDialogMicrophone)other)._DialogMicrophone.Mute
                && _DialogMicrophone.FutureDataLength == ((CDialogMicrophone)other)._DialogMicrophone.FutureDataLength
                && _DialogMicrophone.CoarseGain == ((CDialogMicrophone)other)._DialogMicrophone.CoarseGain
                && _DialogMicrophone.ModelID == ((CDialogMicrophone)other)._DialogMicrophone.ModelID
                && _DialogMicrophone.Gain == ((CDialogMicrophone)other)._DialogMicrophone.Gain
                && _LocationID.Equals(((CDialogMicrophone)other)._LocationID)
                && _Gate.Equals(((CDialogMicrophone)other)._Gate);
        }

        /// <summary>
        /// overriding GetHashCode function
        /// </summary>
        /// <returns>hashcode</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Is this a valid CDialogMicrophone
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidID(_DialogMicrophone.ID)
                || IsValidChannelName(_DialogMicrophone.ChannelName)
                || IsValidChannelSecondaryName(_DialogMicrophone.ChannelSecondaryName)
                || IsValidMute(_DialogMicrophone.Mute)
                || IsValidFutureData(_DialogMicrophone.FutureData)
                || IsValidFutureDataLength(_DialogMicrophone.FutureDataLength)
                || IsValidCoarseGain(_DialogMicrophone.CoarseGain)
                || IsValidModelID(_DialogMicrophone.ModelID)
                || IsValidGain(_DialogMicrophone.Gain);
        }

        /// <summary>
        /// Copy structure to SPayload data.
        /// </summary>
        /// <returns>SPayload structure.</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retVal = true;

            // Type 134 is the value SetPayloadData requires and the node type SetLocationNodes
            // records. Keep all three in step.
            C1Packet.InitPayload(out payload, 134, 7);

            try
            {
                // Convert ChannelName(64) into Payload
                C1Packet.SPayload payloadChannelName = C1Packet.CreateStringPayload(_DialogMicrophone.ChannelName, 0);
                // Convert ChannelSecondaryName(64) into Payload
                C1Packet.SPayload payloadChannelSecondaryName = C1Packet.CreateStringPayload(_DialogMicrophone.ChannelSecondaryName, 0);
                // Convert FutureData(20971520) into Payload
                C1Packet.SPayload payloadFutureData;
                // FutureData travels as its own nested payload, so it carries its own length on
                // the wire. FutureDataLength is still written separately after it.
                C1Packet.InitPayload(out payloadFutureData, 9, 1);
                payloadFutureData.Payload = _DialogMicrophone.FutureData;
                C1Packet.CalculatePayloadLength(ref payloadFutureData);

                // Convert LocationID(?) into Payload
                C1Packet.SPayload payloadLocationID;
                // Nested objects serialise themselves; their header lengths feed datalength below.
                _LocationID.GetPayloadData(out payloadLocationID);
                // Convert Gate(1279) into Payload
                C1Packet.SPayload payloadGate;
                _Gate.GetPayloadData(out payloadGate);

                // Start by assuming just increment by one every element that is not an array since
                // that is the standard layout for arrays that are static in size.
                UInt32 index = 0;
                // Account for dynamic structures first, where the size is known to be NOT 1.
                UInt32 datalength = 4 /* ID */ + (UInt32)payloadChannelName.Header.PayloadLength + (UInt32)payloadChannelSecondaryName.Header.PayloadLength + 1 /* Mute */ + (UInt32)payloadFutureData.Header.PayloadLength + 4 /* FutureDataLength */ + 1 /* CoarseGain */ + 4 /* ModelID */ + 16 /* Gain */ + (UInt32)payloadLocationID.Header.PayloadLength + (UInt32)payloadGate.Header.PayloadLength;
                // The buffer holds 30 fixed bytes (ID 4, Mute 1, FutureDataLength 4, CoarseGain 1,
                // ModelID 4, Gain 16) plus the lengths of the five nested payloads: two names,
                // FutureData, LocationID and Gate. A new field must be added here, in the copy
                // sequence below, and in SetPayloadData, all at the same position.
                payload.Payload = new byte[datalength];
                // Copy ID(4) into payload
                BitConverter.GetBytes(_DialogMicrophone.ID).CopyTo(payload.Payload, index);
                // Each advance must equal the size counted in datalength, or every later field
                // lands at the wrong offset.
                index += 4;
                // Copy array ChannelName(64) into payload.
                C1Packet.PayloadToByteArray(payloadChannelName).CopyTo(payload.Payload, index);
                index += payloadChannelName.Header.PayloadLength;
                // Copy array ChannelSecondaryName(64) into payload.
                C1Packet.PayloadToByteArray(payloadChannelSecondaryName).CopyTo(payload.Payload, index);
                index += payloadChannelSecondaryName.Header.PayloadLength;
                // Copy Mute(1) into payload
                payload.Payload[index++] = _DialogMicrophone.Mute;
                // Copy dynamic array FutureData(20971520) into payload.
                C1Packet.PayloadToByteArray(payloadFutureData).CopyTo(payload.Payload, index);
                index += payloadFutureData.Header.PayloadLength;
                // Copy FutureDataLength(4) into payload
                BitConverter.GetBytes(_DialogMicrophone.FutureDataLength).CopyTo(payload.Payload, index);
                index += 4;
                // Copy CoarseGain(1) into payload
                payload.Payload[index++] = _DialogMicrophone.CoarseGain;
                // Copy ModelID(4) into payload
                BitConverter.GetBytes(_DialogMicrophone.ModelID).CopyTo(payload.Payload, index);
                index += 4;
                // Copy Gain(32) into payload.
                BitConverter.GetBytes((float)_DialogMicrophone.Gain).CopyTo(payload.Payload, index);
                // 16 bytes are reserved but only the 4-byte float is written; the other 12 stay
                // zero from allocation. SetPayloadData reads a float and skips the same 16. For
                // example, Gain 2.5 becomes float 2.5 at index, and the next field starts at
                // index+16.
                index += 16;
                // Copy LocationID(?) into payload
                C1Packet.PayloadToByteArray(payloadLocationID).CopyTo(payload.Payload, index);
                index += payloadLocationID.Header.PayloadLength;
                // Copy Gate(1279) into payload
                C1Packet.PayloadToByteArray(payloadGate).CopyTo(payload.Payload, index);
                index += payloadGate.Header.PayloadLength;

                // Calculate payload length minus the header to know how much data the payload contains from the
                // info that was just generated.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception from a nested serialiser or a copy turns into false. The payload
                // may then hold a partly filled buffer and should not be sent.
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Copy structure from SPayload packet. Expecting only the payload part of the UDP data.
        /// </summary>
        /// <param name="payload">Incoming payload data</param>
        /// <param name="isCopy">whether or not this is a read from buffer or read from object</param>
        /// <returns>Success status.</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy=false, bool sendNotifications=true)
        {
            bool retVal = true;

            // Payloads of any other type are refused before any field is touched.
            if (payload.Header.PayloadType == 134)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        // Per-field events are suppressed for the rest of the load. One
                        // "DialogMicrophone" event is raised at the end instead.
                        _SendNotification = false;
                    }

                    // Data incoming
                    UInt32 index = 0;

                    // Get all the ids
                    if (!isCopy)
                    {   // Get value of ID
                        // With isCopy, ID is left as it is, but index still moves past it below so
                        // later fields stay aligned.
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    // This advance runs whether or not ID was read.
                    index += 4;
                    // Get array value of ChannelName
                    C1Packet.SPayload payloadChannelName = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy)
                    {   // ChannelName is OK to set
                        // Names are decoded as UTF-8. A decoded name over 64 chars is refused by
                        // the setter and the previous name stays.
                        ChannelName = Encoding.UTF8.GetString(payloadChannelName.Payload);
                    }
                    // Get array value of ChannelSecondaryName
                    C1Packet.SPayload payloadChannelSecondaryName = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy)
                    {   // ChannelSecondaryName is OK to set
                        ChannelSecondaryName = Encoding.UTF8.GetString(payloadChannelSecondaryName.Payload);
                    }
                    // Get value of Mute
                    Mute = payload.Payload[index++];
                    // Get dynamic array value of FutureData
                    C1Packet.SPayload payloadFutureData = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // Order matters. The stored length is first raised to the incoming array
                    // length so the FutureData setter's length check accepts the array.
                    FutureDataLength = (UInt32)payloadFutureData.Payload.Length;
                    FutureData = payloadFutureData.Payload;
                    // Get value of FutureDataLength
                    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    // Get value of CoarseGain
                    CoarseGain = payload.Payload[index++];
                    if (!isCopy)
                    {   // Get value of ModelID
                        // ModelID is skipped for copies like ID, but its 4 bytes are still stepped
                        // over.
                        ModelID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += 4;
                    // Get value of Gain
                    Gain = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    // Skips the full 16-byte Gain slot, matching GetPayloadData.
                    index += 16;
                    // Get struct value of LocationID
                    C1Packet.SPayload payloadLocationID = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy)
                    {   // LocationID is OK to set
                        // LocationID is kept for copies. Its payload was still consumed above, so
                        // index is already past it.
                        LocationID.SetPayloadData(payloadLocationID, isCopy, sendNotifications);
                    }
                    // Get struct value of Gate
                    C1Packet.SPayload payloadGate = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // Gate is always loaded, even for copies, and receives the same isCopy and
                    // notification flags.
                    Gate.SetPayloadData(payloadGate, isCopy, sendNotifications);

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // A single event tells listeners that the whole object changed after a
                        // quiet load.
                        OnPropertyChanged("DialogMicrophone");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    // A short or malformed buffer makes BitConverter or an array copy throw, and
                    // the method returns false. Fields assigned before the failure keep their new
                    // values.
                    retVal = false;
                }
            }
            else
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Sets the Location nodes for the data model.
        /// </summary>
        /// <param name="nodes">Array of id nodes to place at the front of this nodes full locator node list</param>
        /// <param name="addNode">True to add this node to the back of the nodes array, false do not append this node</param>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode=true)
        {
            // With addNode false, LocationID is left unchanged but Gate still rebuilds its path
            // from it. With addNode true, nodes must not be null.
            if (addNode)
            {
                C1Packet.SPayload payloadLI;
                CIDNode newNode = new CIDNode();
                newNode.ObjectID = ID;
                newNode.Type = 134;
                // The new path is the parent path plus one node for this object. For example, 2
                // parent nodes give Count 3, and this object's node is last.
                CIDNode[] newNodes = new CIDNode[nodes.Length + 1];
                for (int n=0; n<nodes.Length; n++)
                {
                    newNodes[n] = nodes[n];
                }
                newNodes[newNodes.Length-1] = newNode;
                _LocationID.VersionNumber = 1;
                _LocationID.Count = (byte)newNodes.Length;
                _LocationID.IDNode = newNodes;
                // TotalSize is taken from a fresh serialisation, so it must come after Count and
                // IDNode are set.
                _LocationID.GetPayloadData(out payloadLI);
                _LocationID.TotalSize = payloadLI.Header.PayloadLength;
            }

            // The gate appends its own node to this object's path, so it must run after this
            // object's LocationID is final.
            _Gate.SetLocationNodes(_LocationID.IDNode, true);
        }
        /// <summary>
        /// Returns the object that owns the object locator
        /// </summary>
        /// <param name="locationid">The object to return</param>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object obj = null;

            CLocationID myLocationID = LocationID;
            // A locator shorter than this object's own path cannot point at this object or below
            // it.
            if (myLocationID.Count <= locationid.Count)
            {
                // Despite its name, foundMismatchID stays true only while every node of this path
                // matches the locator's leading nodes.
                bool foundMismatchID = true;
                for (UInt16 inc=0; inc<myLocationID.Count; inc++)
                {
                    if (!myLocationID.IDNode[inc].Equals(locationid.IDNode[inc]))
                    {
                        foundMismatchID = false;
                        break;
                    }
                }
                if (foundMismatchID)
                {
                    // A longer matching locator names something below this object, so the search
                    // goes on into Gate. An equal-length one names this object.
                    if (locationid.Count > myLocationID.Count)
                    {   // Check children
                        obj = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {   // I have match, output me
                        obj = this;
                    }
                }
            }

            return obj;
        }
        /// <summary>
        /// Sets the object that owns the object locator
        /// </summary>
        /// <param name="locationid">The object to set to</param>
        /// <param name="obj">The object to set to</param>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool foundObj = false;

            CLocationID myLocationID = LocationID;
            // Same prefix rule as GetLocalObject: this path must lead the locator's path.
            if (myLocationID.Count <= locationid.Count)
            {
                bool sameLocationID = true;
                for(UInt16 inc=0; inc<myLocationID.Count; inc++)
                {
                    if (!myLocationID.IDNode[inc].Equals(locationid.IDNode[inc]))
                    {
                        sameLocationID = false;
                        break;
                    }
                }
                if (sameLocationID)
                {
                    // Longer locators go to the gate. On an exact match, only a CDialogMicrophone
                    // is accepted; any other type returns false.
                    if (locationid.Count > myLocationID.Count)
                    {
                        foundObj = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CDialogMicrophone)
                    {   // Make copy of mine
                        // Values are copied into this instance; the caller's object is not stored,
                        // and existing references to this object stay valid.
                        SetValues((CDialogMicrophone)obj);
                        foundObj = true;
                    }
                }
            }

            return foundObj;
        }
        /// <summary>
        /// Gets the value of the object locator property
        /// </summary>
        /// <param name="locationid">The object location</param>
        /// <param name="propertyid">The property to get</param>
        public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            object objValue = null;

            object obj = GetLocalObject(locationid);
            if (obj != null)
            {
                if (obj is CDialogMicrophone)
                {   // If it is me, search my properties
                    // An unknown property id leaves the result null.
                    switch (propertyid)
                    {
                        case 154: objValue = ID; break; // ID
                        case 195: objValue = ChannelName; break; // ChannelName
                        case 196: objValue = ChannelSecondaryName; break; // ChannelSecondaryName
                        case 197: objValue = Mute; break; // Mute
                        case 203: objValue = FutureData; break; // FutureData
                        case 204: objValue = FutureDataLength; break; // FutureDataLength
                        case 231: objValue = CoarseGain; break; // CoarseGain
                        case 232: objValue = ModelID; break; // ModelID
                        case 66159: objValue = Gain; break; // Gain
                    }
                }
                else if (obj is CGate)
                {   // Then check our subcomponents
                    // GetLocalObject may resolve to a gate below this object; the gate answers for
                    // its own properties.
                    objValue = ((CGate)obj).GetValue(locationid, propertyid);
                }
            }

            return objValue;
        }
        /// <summary>
        /// Sets the object that owns the object locator property
        /// </summary>
        /// <param name="locationid">The object location</param>
        /// <param name="propertyid">The property to get</param>
        /// <param name="Value">The value to set</param>
        public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
        {
            bool retVal = false;

            object obj = GetLocalObject(locationid);
            if (obj != null)
            {
                if (obj is CDialogMicrophone)
                {
                    // Convert throws on values it cannot convert or that overflow the target, for
                    // example Convert.ToByte(300). That exception is not caught here.
                    switch (propertyid)
                    {
                        // ID...
                        case 154: ID = Convert.ToUInt32(value); break;
                        // ChannelName...
                        case 195: ChannelName = Convert.ToString(value); break;
                        // ChannelSecondaryName...
                        case 196: ChannelSecondaryName = Convert.ToString(value); break;
                        // Mute...
                        case 197: Mute = Convert.ToByte(value); break;
                        // FutureData...
                        case 203: FutureData = (byte[])value; break;
                        // FutureDataLength...
                        case 204: FutureDataLength = Convert.ToUInt32(value); break;
                        // CoarseGain...
                        case 231: CoarseGain = Convert.ToByte(value); break;
                        // ModelID...
                        case 232: ModelID = Convert.ToUInt32(value); break;
                        // Gain...
                        case 66159: Gain = Convert.ToDecimal(value); break;
                    }
                    // True means the locator resolved to this object. It does not mean the value
                    // was stored: unknown ids are ignored, and setters drop invalid values
                    // silently.
                    retVal = true;
                }
                else if (obj is CGate)
                {
                    // Gate decides success for its own properties.
                    retVal = ((CGate)obj).SetValue(locationid, propertyid, value);
                }
            }

            return retVal;
        }
    #endregion
    #region Private Methods
    #region Valid Methods
        protected bool IsValidID(UInt32 id)
        {
            bool retVal = true;

            if (id < 0 || id > UInt32.MaxValue)
            {
                retVal = false;
            }
            else if ((id % 1) != 0 && id != UInt32.MaxValue)
            {
                retVal = false;
            }

            return retVal;
        }
        protected bool IsValidChannelName(string channelname)
        {
            bool retVal = true;

            if (channelname == null ||channelname.Length < 0 || channelname.Length > 64)
            {
                retVal = false;
            }

            return retVal;
        }
        protected bool IsValidChannelSecondaryName(string channelsecondaryname)
        {
            bool retVal = true;

            if (channelsecondaryname == null ||channelsecondaryname.Length < 0 || channelsecondaryname.Length > 64)
            {
                retVal = false;
            }

            return retVal;
        }
        protected bool IsValidMute(byte mute)
        {
            bool retVal = true;

            if (mute < 0 || mute > 1)
            {
                retVal = false;
            }
            else if ((mute % 1) != 0 && mute != 1)
            {
                retVal = false;
            }

            return retVal;
        }
        protected bool IsValidFutureData(byte[] futuredata)
        {
            bool retVal = true;

            // Valid only while the array is no longer than the stored FutureDataLength and
            // 20971520. Callers must order length and data updates with that in mind.
            if (futuredata.Length > _DialogMicrophone.FutureDataLength || futuredata.Length > 20971520)
            {
                retVal = false;
            }

            return retVal;
        }
        protected bool IsValidFutureDataLength(UInt32 futuredatalength)
        {
            bool retVal = true;

            if (futuredatalength < 0 || futuredatalength > 20971520)
            {
                retVal = false;
            }
            else if ((futuredatalength % 1) != 0 && futuredatalength != 20971520)
            {
                retVal = false;
            }

            return retVal;
        }
        protected bool IsValidCoarseGain(byte coarsegain)
        {
            bool retVal = true;

            if (coarsegain < 0 || coarsegain > 56)
            {
                retVal = false;
            }
            else if ((coarsegain % 1) != 0 && coarsegain != 56)
            {
                retVal = false;
            }

            return retVal;
        }
        protected bool IsValidModelID(UInt32 modelid)
        {
            bool retVal = true;

            if (modelid < 0 || modelid > 4000000000)
            {
                retVal = false;
            }
            else if ((modelid % 1) != 0 && modelid != 4000000000)
            {
                retVal = false;
            }

            return retVal;
        }
        protected bool IsValidGain(Decimal gain)
        {
            bool retVal = true;

            // Bounds are inclusive. For example, -20 and 30 pass, and 30.5 fails.
            if (gain < -20 || gain > 30)
            {
                retVal = false;
            }
            else if (((int)gain - -20) % 1 != 0 && (Decimal)((int)gain) != 30)
            {
                retVal = false;
            }

            return retVal;
        }
    #endregion
    #region Contained Methods
        /// <summary>The following contained class functions are used to make indexing this object from
        /// the CommandQueue simpler.  
        /// They are not intended to be use by any other structure.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        /// <summary>The following contained class functions are used to make indexing this object from
        /// the CommandQueue simpler.  
        /// They are not intended to be use by any other structure.
        /// </summary>
        public bool GateEquals(CGate other)
        {
            return _Gate.Equals(other);
        }


    #endregion
    #region Local Object Methods
        /// <summary>
        /// Checks the contained structures for the object and then returns a pointer to it.
        /// </summary>
        /// <param name="locationid">the desired object to look for</param>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            object obj = null;

            if (obj == null)
            {
                // Gate is the only child searched. A locator that passes this object's prefix but
                // not the gate's returns null.
                obj = _Gate.GetLocalObject(locationid);
            }

            return obj;
        }
        /// <summary>
        /// Checks the contained structures for the object and then sets the object.
        /// </summary>
        /// <param name="locationid">the desired object to look for</param>
        /// <param name="obj">the object to set</param>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            bool foundObj = false;

            if (!foundObj)
            {
                // As with lookup, Gate is the only child that can take the object.
                foundObj = _Gate.SetLocalObject(locationid, obj);
            }

            return foundObj;
        }
    #endregion
    #endregion

        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Events fire only when there is a subscriber and notifications have not been
            // suppressed by SetPayloadData.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
