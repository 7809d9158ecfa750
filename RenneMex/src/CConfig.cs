using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace RenneMex
{
    public class CConfig : IRRoomRObj, INotifyPropertyChanged
    {

        /// <summary>
        /// This is the header data structure. This strucutre is not Serializable as it has an array that is
        /// different sizes on different platforms.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SConfig
        {
            /// <summary>
            /// <c>Name</c> is the user defined name that will be given to an object.
            /// </summary>
            public string Name;

            /// <summary>
            /// <c>ID</c> is a value that will uniquely identify an object.
            /// </summary>
            public UInt32 ID;

            /// <summary>
            /// <c>FutureData</c> will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss
            /// </summary>
            public byte[] FutureData;

            /// <summary>
            /// <c>FutureDataLength</c> 
            /// The Future Data Length is used to represent the length of data that is the contained within FutureData.
            /// This property is needed because the data in FutureData may not be as long as The array.  
            /// The array has to be passed as the maximum size so on the Envelope side it knows how long FutureData can possibly be for that version
            /// </summary>
            public UInt32 FutureDataLength;
        };


        #region -- Variable Declarations ------------------------------------------

        // Private Data
        private SConfig _Config;
       
        //Data Arrays
        private CInput[] _Inputs;
        /// <summary>
        /// Each count field mirrors the Length of the array declared before it. GetPayloadData
        /// writes the count, not the Length, so the two must change together.
        /// </summary>
        private UInt32 _InputsCount;
        private CMicrophone[] _Microphones;
        private UInt32 _MicrophonesCount;
        private COutput[] _Outputs;
        private UInt32 _OutputsCount;
        private CTelcoReceive[] _TelcoReceives;
        private UInt32 _TelcoReceivesCount;
        private CTelcoTransmit[] _TelcoTransmits;
        private UInt32 _TelcoTransmitsCount;
        private CVoipTransmit[] _VoipTransmits;
        private UInt32 _VoipTransmitsCount;
        private CUsbTransmit[] _UsbTransmits;
        private UInt32 _UsbTransmitsCount;
        private CProcBlock[] _ProcBlocks;
        private UInt32 _ProcBlocksCount;
        private CFader[] _Faders;
        private UInt32 _FadersCount;
        private CUsbReceive[] _UsbReceives;
        private UInt32 _UsbReceivesCount;
        private CVoipReceive[] _VoipReceives;
        private UInt32 _VoipReceivesCount;
        private CSpeakerOutput[] _SpeakerOutput;
        private UInt32 _SpeakerOutputCount;
        private CBeamFormingMicrophone[] _BeamFormingMicrophones;
        private UInt32 _BeamFormingMicrophonesCount;
        private CGatingGroupProps[] _GatingGroupPropsObjs;
        private UInt32 _GatingGroupPropsObjsCount;
        private CCrosspoint[] _Crosspoints;
        private UInt32 _CrosspointsCount;
        private CBasicMicrophone[] _BasicMicrophones;
        private UInt32 _BasicMicrophonesCount;
        /// <summary>
        /// Created here, so LocationID is never null after construction. SetDefaultValues resets
        /// this same object in place.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        private CDanteInput[] _DanteInput;
        private UInt32 _DanteInputCount;
        private COutputRef[] _GARDENIARefs;
        private UInt32 _GARDENIARefsCount;
        private CEventAction[] _EventActions;
        private UInt32 _EventActionsCount;
        private COutputGR[] _OutputGRs;
        private UInt32 _OutputGRsCount;
        private CConvergeMatrixEvent[] _ConvergeMatrixEvents;
        private UInt32 _ConvergeMatrixEventsCount;
        private CDanteOutput[] _DanteOutput;
        private UInt32 _DanteOutputCount;
        private CStandardMicrophone[] _StandardMicrophone;
        private UInt32 _StandardMicrophoneCount;
        private COutputRefCustomProps[] _OutputRefCustomPropsArray;
        private UInt32 _OutputRefCustomPropsArrayCount;
        private COutputRefProps[] _OutputRefPropsArray;
        private UInt32 _OutputRefPropsArrayCount;
        private CDialogMicrophone[] _DialogMicrophones;
        private UInt32 _DialogMicrophonesCount;
        /// <summary>
        /// When false, OnPropertyChanged raises nothing. SetPayloadData clears it for the length of
        /// a quiet load and sets it back at the end.
        /// </summary>
        private bool _SendNotification = true;
        private CSkypeReceive[] _SkypeReceives;
        private UInt32 _SkypeReceivesCount;
        private CSkypeTransmit[] _SkypeTransmits;
        private UInt32 _SkypeTransmitsCount;

        #endregion

        #region -- Construction and Destruction -----------------------------------

        /// <summary>
        /// CConfig() is the default constructor for the CConfig Class.
        /// </summary>
        public CConfig()
        {
            //Initialize all the data and structures
            _Config.Name = string.Empty;
            // FutureData starts empty with length 0, which satisfies the rule that the array is no
            // longer than its length.
            _Config.FutureDataLength = 0x00;
            _Config.FutureData = new byte[_Config.FutureDataLength];

            // Every array starts empty, never null. Length reads and loops elsewhere then work
            // before any data is loaded.
            _InputsCount = 0x00;
            _Inputs = new CInput[_InputsCount];

            _MicrophonesCount = 0x00;
            _Microphones = new CMicrophone[_MicrophonesCount];

            _OutputsCount = 0x00;
            _Outputs = new COutput[_OutputsCount];

            _TelcoReceivesCount = 0x00;
            _TelcoReceives = new CTelcoReceive[_TelcoReceivesCount];

            _TelcoTransmitsCount = 0x00;
            _TelcoTransmits = new CTelcoTransmit[_TelcoTransmitsCount];

            _VoipTransmitsCount = 0x00;
            _VoipTransmits = new CVoipTransmit[_VoipTransmitsCount];

            _UsbTransmitsCount = 0x00;
            _UsbTransmits = new CUsbTransmit[_UsbTransmitsCount];

            _ProcBlocksCount = 0x00;
            _ProcBlocks = new CProcBlock[_ProcBlocksCount];

            _FadersCount = 0x00;
            _Faders = new CFader[_FadersCount];

            _UsbReceivesCount = 0x00;
            _UsbReceives = new CUsbReceive[_UsbReceivesCount];

            _VoipReceivesCount = 0x00;
            _VoipReceives = new CVoipReceive[_VoipReceivesCount];

            _SpeakerOutputCount = 0x00;
            _SpeakerOutput = new CSpeakerOutput[_SpeakerOutputCount];

            _BeamFormingMicrophonesCount = 0x00;
            _BeamFormingMicrophones = new CBeamFormingMicrophone[_BeamFormingMicrophonesCount];

            _GatingGroupPropsObjsCount = 0x00;
            _GatingGroupPropsObjs = new CGatingGroupProps[_GatingGroupPropsObjsCount];

            _CrosspointsCount = 0x00;
            _Crosspoints = new CCrosspoint[_CrosspointsCount];

            _BasicMicrophonesCount = 0x00;
            _BasicMicrophones = new CBasicMicrophone[_BasicMicrophonesCount];

            _DanteInputCount = 0x00;
            _DanteInput = new CDanteInput[_DanteInputCount];

            _GARDENIARefsCount = 0x00;
            _GARDENIARefs = new COutputRef[_GARDENIARefsCount];

            _EventActionsCount = 0x00;
            _EventActions = new CEventAction[_EventActionsCount];

            _OutputGRsCount = 0x00;
            _OutputGRs = new COutputGR[_OutputGRsCount];

            _ConvergeMatrixEventsCount = 0x00;
            _ConvergeMatrixEvents = new CConvergeMatrixEvent[_ConvergeMatrixEventsCount];

            _DanteOutputCount = 0x00;
            _DanteOutput = new CDanteOutput[_DanteOutputCount];

            _StandardMicrophoneCount = 0x00;
            _StandardMicrophone = new CStandardMicrophone[_StandardMicrophoneCount];

            _OutputRefCustomPropsArrayCount = 0x00;
            _OutputRefCustomPropsArray = new COutputRefCustomProps[_OutputRefCustomPropsArrayCount];

            _OutputRefPropsArrayCount = 0x00;
            _OutputRefPropsArray = new COutputRefProps[_OutputRefPropsArrayCount];

            _DialogMicrophonesCount = 0x00;
            _DialogMicrophones = new CDialogMicrophone[_DialogMicrophonesCount];

            _SkypeReceivesCount = 0x00;
            _SkypeReceives = new CSkypeReceive[_SkypeReceivesCount];

            _SkypeTransmitsCount = 0x00;
            _SkypeTransmits = new CSkypeTransmit[_SkypeTransmitsCount];

            // Assign the default values.
            SetDefaultValues( );
        }

        /// <summary>
        /// CConfig() is the copy constructor for the CConfig Class.
        /// </summary>
        public CConfig(CConfig config) : this( )
        {
            // this() has already run, so the defaults are set first and then overwritten by a deep
            // copy. A null config throws.
            SetValues( config );
        }

        /// <summary>
        /// Destructor.
        /// </summary>
        ~CConfig()
        {
        }

        #endregion

        #region -- Public Properties ----------------------------------------------

        //****************************************************************************
        // Configuration Properties
        //****************************************************************************
        #region -- Name --
        /// <summary>
        /// <c>Max</c> is the maximum value the variable can be. 
        /// </summary>
        public static UInt32 Name_Max { get { return 256; } }

        /// <summary>
        /// <c>Min</c> is the minimum value the variable can be. 
        /// </summary>
        public static UInt32 Name_Min { get { return 0; } }

        /// <summary>
        /// <c>DefaultValue</c> is the factory default of the variable.
        /// </summary>
        public static UInt32 Name_Default { get { return 1; } }

        /// <summary>
        /// <c>Increment</c> is the interval that the variable can be incremented by.
        /// ie: a variable with an increment of 5 can have the values 0, 5, 10, ...
        /// </summary>
        public static UInt32 Name_Increment { get { return 1; } }

        /// <summary>
        /// <c>Precision</c> is the number of floating point decimal places the variable can represent.
        /// </summary>
        public static byte Name_Precision { get { return 1; } }

        /// <summary>
        /// <c>ReadOnly</c> determines whether the property is read/write or read only.
        /// </summary>
        public static bool Name_ReadOnly { get { return false; } }

        /// <summary>
        /// <c>ArrayCount</c> is the length of the array, 0 indicates not an array.
        /// </summary>
        public static UInt32 Name_ArrayCount { get { return 0; } }

        /// <summary>
        /// <c>Name</c> is the user defined name that will be given to an object.
        /// </summary>
        public string Name
        {
            get
            {
                return _Config.Name;
            }
            set
            {
                string temp = value;

                // A refused name raises no exception and no notification. The previous name stays.
                if (IsValidName(temp))
                {
                    _Config.Name = temp;
                    // Raised for every accepted value, even one equal to the current name.
                    OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// <c>Description</c> is the text description of the property.
        /// </summary>
        public static string Name_Description
        {
            get { return "Name is the user defined name that will be given to an object."; }
        }

        /// <summary> 
        /// <c>PropertyID</c> is the reference number that is used to identify the property.
        /// </summary>
        public static UInt32 Name_PropertyID { get { return 0x00000000; } }
        #endregion
        #region -- ID --
        /// <summary>
        /// <c>Max</c> is the maximum value the variable can be. 
        /// </summary>
        public static UInt32 ID_Max { get { return 0xFFFFFFFF; } }

        /// <summary>
        /// <c>Min</c> is the minimum value the variable can be. 
        /// </summary>
        public static UInt32 ID_Min { get { return 0; } }

        /// <summary>
        /// <c>DefaultValue</c> is the factory default of the variable.
        /// </summary>
        public static UInt32 ID_Default { get { return 0; } }

        /// <summary>
        /// <c>Increment</c> is the interval that the variable can be incremented by.
        /// ie: a variable with an increment of 5 can have the values 0, 5, 10, ...
        /// </summary>
        public static UInt32 ID_Increment { get { return 1; } }

        /// <summary>
        /// <c>Precision</c> is the number of floating point decimal places the variable can represent.
        /// </summary>
        public static byte ID_Precision { get { return 1; } }

        /// <summary>
        /// <c>ReadOnly</c> determines whether the property is read/write or read only.
        /// </summary>
        public static bool ID_ReadOnly { get { return false; } }

        /// <summary>
        /// <c>ArrayCount</c> is the length of the array, 0 indicates not an array.
        /// </summary>
        public static UInt32 ID_ArrayCount { get { return 0; } }

        /// <summary>
        /// <c>ID</c> is a value that will uniquely identify an object.
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _Config.ID;
            }
            set
            {
                UInt32 temp = value;
                if (temp > UInt32.MaxValue)
                {
                    temp = UInt32.MaxValue;
                }
                if (temp < UInt32.MinValue)
                {
                    temp = UInt32.MinValue;
                }

                if (IsValidID(temp))
                {
                    _Config.ID = temp;
                    OnPropertyChanged("ID");
                }
            }

        }

        /// <summary>
        /// <c>Description</c> is the text description of the property.
        /// </summary>
        public static string ID_Description
        {
            get { return "ID is a value that will uniquely identify an object."; }
        }

        /// <summary> 
        /// <c>PropertyID</c> is the reference number that is used to identify the property.
        /// </summary>
        public static UInt32 ID_PropertyID { get { return 0x0000009A; } }
        #endregion
        #region -- FutureData
        /// <summary>
        /// <c>Max</c> is the maximum value the variable can be. 
        /// </summary>
        public static UInt32 FutureData_Max { get { return 20971520; } }

        /// <summary>
        /// <c>Min</c> is the minimum value the variable can be. 
        /// </summary>
        public static UInt32 FutureData_Min { get { return 0; } }

        /// <summary>
        /// <c>DefaultValue</c> is the factory default of the variable.
        /// </summary>
        public static UInt32 FutureData_Default { get { return 0; } }

        /// <summary>
        /// <c>Increment</c> is the interval that the variable can be incremented by.
        /// ie: a variable with an increment of 5 can have the values 0, 5, 10, ...
        /// </summary>
        public static UInt32 FutureData_Increment { get { return 1; } }

        /// <summary>
        /// <c>Precision</c> is the number of floating point decimal places the variable can represent.
        /// </summary>
        public static byte FutureData_Precision { get { return 1; } }
        /// <summary>
        /// <c>ReadOnly</c> determines whether the property is read/write or read only.
        /// </summary>
        public static bool FutureData_ReadOnly { get { return false; } }

        /// <summary>
        /// <c>ArrayCount</c> is the length of the array, 0 indicates not an array.
        /// </summary>
        public static UInt32 FutureData_ArrayCount { get { return 0; } }

        /// <summary>
        /// <c>FutureData</c> will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss
        /// </summary>
        public byte[] FutureData
        {
            get
            {
                return _Config.FutureData;
            }
            set
            {
                byte[] temp = value;
                // Accepted only when no longer than the current FutureDataLength, so set the
                // length first. A refused array keeps the old one and raises nothing.
                if (IsValidFutureData(temp))
                {
                    // Kept by reference. Later changes the caller makes to the array show through
                    // here.
                    _Config.FutureData = temp;
                    OnPropertyChanged("FutureData");
                }
            }
        }

        /// <summary>
        /// <c>Description</c> is the text description of the property.
        /// </summary>
        public static string FutureData_Description
        {
            get { return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"; }
        }

        /// <summary> 
        /// <c>PropertyID</c> is the reference number that is used to identify the property.
        /// </summary>
        public static UInt32 FutureData_PropertyID { get { return 0x000000CB; } }
        #endregion
        #region -- FutureDataLength
        /// <summary>
        /// <c>Max</c> is the maximum value the variable can be. 
        /// </summary>
        public static UInt32 FutureDataLength_Max { get { return 20971520; } }

        /// <summary>
        /// <c>Min</c> is the minimum value the variable can be. 
        /// </summary>
        public static UInt32 FutureDataLength_Min { get { return 0; } }

        /// <summary>
        /// <c>DefaultValue</c> is the factory default of the variable.
        /// </summary>
        public static UInt32 FutureDataLength_Default { get { return 0; } }

        /// <summary>
        /// <c>Increment</c> is the interval that the variable can be incremented by.
        /// ie: a variable with an increment of 5 can have the values 0, 5, 10, ...
        /// </summary>
        public static UInt32 FutureDataLength_Increment { get { return 1; } }

        /// <summary>
        /// <c>Precision</c> is the number of floating point decimal places the variable can represent.
        /// </summary>
        public static byte FutureDataLength_Precision { get { return 1; } }

        /// <summary>
        /// <c>ReadOnly</c> determines whether the property is read/write or read only.
        /// </summary>
        public static bool FutureDataLength_ReadOnly { get { return false; } }

        /// <summary>
        /// <c>ArrayCount</c> is the length of the array, 0 indicates not an array.
        /// </summary>
        public static UInt32 FutureDataLength_ArrayCount { get { return 0; } }

        /// <summary>
        /// <c>FutureDataLength</c> is used to represent the length of data that is the contained within FutureData.
        /// This property is needed because the data in FutureData may not be as long as The array.  
        /// The array has to be passed as the maximum size so on the Envelope side it knows how long FutureData can possibly be for that version
        /// </summary>
        public UInt32 FutureDataLength
        {
            get
            {
                return _Config.FutureDataLength;
            }
            set
            {
                UInt32 temp = value;
                // Values above 20971520 (20 × 1024 × 1024) are clamped rather than refused.
                // Example: 30000000 becomes 20971520. The literal matches FutureDataLength_Max,
                // and the two must stay in step.
                if (temp > 20971520)
                {
                    temp = 20971520;
                }
                if (temp < UInt32.MinValue)
                {
                    temp = UInt32.MinValue;
                }
                if (IsValidFutureDataLength(temp))
                {
                    // Lowering the length does not trim FutureData. An existing longer array stays
                    // until it is replaced.
                    _Config.FutureDataLength = temp;
                    OnPropertyChanged("FutureDataLength");
                }
            }
        }

        /// <summary>
        /// <c>Description</c> is the text description of the property.
        /// </summary>
        public static string FutureDataLength_Description
        {
            get { return "FutureDataLength is the length of the data that is contained within FutureData."; }
        }

        /// <summary> 
        /// <c>PropertyID</c> is the reference number that is used to identify the property.
        /// </summary>
        public static UInt32 FutureDataLength_PropertyID { get { return 0x000000CC; } }
        #endregion
        #region -- Inputs
        /// <summary>
        /// <c>Inputs</c> are the available inputs.
        /// </summary>
        public CInput[] Inputs
        {
            get
            {
                return _Inputs;
            }
            set
            {
                // The array is kept by reference. value must not be null, because its Length sets
                // the count that GetPayloadData writes.
                _Inputs = value;
                // Keeps _InputsCount equal to the array Length. The serialized count comes from
                // this field.
                _InputsCount = (uint)value.Length;
            }
        }
        #endregion
        #region -- Microphones
        /// <summary>
        /// <c>Microphones</c> are the available microphones.
        /// </summary>
        public CMicrophone[] Microphones
        {
            get
            {
                return _Microphones;
            }
            set
            {
                _Microphones = value;
                // Keeps _MicrophonesCount in step with the array. value must not be null.
                _MicrophonesCount = (uint)value.Length;
            }
        }
        #endregion
        #region -- Outputs
        /// <summary>
        /// <c>Outputs</c> are the available outputs.
        /// </summary>
        public COutput[] Outputs
        {
            get
            {
                return _Outputs;
            }
            set
            {
                _Outputs = value;
                // Keeps _OutputsCount in step with the array. value must not be null.
                _OutputsCount = (uint)value.Length;
            }
        }
        #endregion
        #region -- TelcoReceives
        /// <summary>
        /// <c>TelcoReceives</c> are the available telco receives
        /// </summary>
        public CTelcoReceive[] TelcoReceives
        {
            get
            {
                return _TelcoReceives;
            }
            set
            {
                _TelcoReceives = value;
                // Keeps _TelcoReceivesCount in step with the array. value must not be null.
                _TelcoReceivesCount = (uint)value.Length;
            }
        }
        #endregion
        #region -- TelcoTransmit
        /// <summary>
        /// <c>TelcoTransmit</c> are the available telco transmits.
        /// </summary>
        public CTelcoTransmit[] TelcoTransmits
        {
            get
            {
                return _TelcoTransmits;
            }
            set
            {
                _TelcoTransmits = value;
                // Keeps _TelcoTransmitsCount in step with the array. value must not be null.
                _TelcoTransmitsCount = (uint)value.Length;
            }
        }
        #endregion
        #region -- VoipTransmit
        /// <summary>
        /// <c>VoipTransmits</c> are the available Voip transmits.
        /// </summary>
        public CVoipTransmit[] VoipTransmits
        {
            get
            {
                return _VoipTransmits;
            }
            set
            {
                _VoipTransmits = value;
                // Keeps _VoipTransmitsCount in step with the array. value must not be null.
                _VoipTransmitsCount = (uint)value.Length;
            }
        }
        #endregion
        #region -- UsbTransmit
        /// <summary>
        /// <c>UsbTransmit</c> are the available USB transmits.
        /// </summary>
        public CUsbTransmit[] UsbTransmits
        {
            get
            {
                return _UsbTransmits;
            }
            set
            {
                _UsbTransmits = value;
                // Keeps _UsbTransmitsCount in step with the array. value must not be null.
                _UsbTransmitsCount = (uint)value.Length;
            }
        }
        #endregion
        #region -- ProcBlocks
        /// <summary>
        /// <c>ProcBlocks</c> are the available processor blocks.
        /// </summary>
        public CProcBlock[] ProcBlocks
        {
            get
            {
                return _ProcBlocks;
            }
            set
            {
                _ProcBlocks = value;
                // Keeps _ProcBlocksCount in step with the array. value must not be null.
                _ProcBlocksCount = (uint)value.Length;
            }
        }
        #endregion
        #region -- Faders
        /// <summary>
        /// <c>Faders</c> are the available faders.
        /// </summary>
        public CFader[] Faders
        {
            get
            {
                return _Faders;
            }
            set
            {
                _Faders = value;
                // Keeps _FadersCount in step with the array. value must not be null.
                _FadersCount = (uint)value.Length;
            }
        }
        #endregion
        #region -- UsbReceive
        /// <summary>
        /// <c>UsbReceives</c> are the available USB receives.
        /// </summary>
        public CUsbReceive[] UsbReceives
        {
            get
            {
                return _UsbReceives;
            }
            set
            {
                _UsbReceives = value;
                // Keeps _UsbReceivesCount in step with the array. value must not be null.
                _UsbReceivesCount = (uint)value.Length;
            }
        }
        #endregion
        #region -- VoipReceive
        /// <summary>
        /// <c>VoipReceives</c> are the available Voip receives.
        /// </summary>
        public CVoipReceive[] VoipReceives
        {
            get
            {
                return _VoipReceives;
            }
            set
            {
                _VoipReceives = value;
                // Keeps _VoipReceivesCount in step with the array. value must not be null.
                _VoipReceivesCount = (uint)value.Length;
            }
        }
        #endregion
        #region -- SpeakerOutput
        /// <summary>
        /// <c>SpeakerOutput</c> are the available speaker output.
        /// </summary>
        public CSpeakerOutput[] SpeakerOutput
        {
            get
            {
                return _SpeakerOutput;
            }
            set
            {
                _SpeakerOutput = value;
                // Keeps _SpeakerOutputCount in step with the array. value must not be null.
                _SpeakerOutputCount = (uint)value.Length;
            }
        }
        #endregion
        #region -- BeamFormingMicrophones
        /// <summary>
        /// <c>BeamFormingMicrophones</c> are the available beam forming microphones.
        /// </summary>
        public CBeamFormingMicrophone[] BeamFormingMicrophones
        {
            get
            {
                return _BeamFormingMicrophones;
            }
            set
            {
                _BeamFormingMicrophones = value;
                // Keeps _BeamFormingMicrophonesCount in step with the array. value must not be
                // null.
                _BeamFormingMicrophonesCount = (uint)value.Length;
            }
        }
        #endregion
        #region -- GatingGroupPropsObjs
        /// <summary>
        /// <c>GatingGroupPropsObjs</c> are the available gating group properties.
        /// </summary>
        public CGatingGroupProps[] GatingGroupPropsObjs
        {
            get
            {
                return _GatingGroupPropsObjs;
            }
            set
            {
                _GatingGroupPropsObjs = value;
                // Keeps _GatingGroupPropsObjsCount in step with the array. value must not be null.
                _GatingGroupPropsObjsCount = (uint)value.Length;
            }
        }
        #endregion
        #region -- Crosspoints
        /// <summary>
        /// <c>Crosspoints</c> are the available cross points.
        /// </summary>
        public CCrosspoint[] Crosspoints
        {
            get
            {
                return _Crosspoints;
            }
            set
            {
                _Crosspoints = value;
                // Keeps _CrosspointsCount in step with the array. value must not be null.
                _CrosspointsCount = (uint)value.Length;
            }
        }
        #endregion
        #region -- BasicMicrophones
        /// <summary>
        /// <c>BasicMicrophones</c> are the available basic microphones.
        /// </summary>
        public CBasicMicrophone[] BasicMicrophones
        {
            get
            {
                return _BasicMicrophones;
            }
            set
            {
                _BasicMicrophones = value;
                // Keeps _BasicMicrophonesCount in step with the array. value must not be null.
                _BasicMicrophonesCount = (uint)value.Length;
            }
        }
        #endregion
        #region -- LocationID
        /// <summary>
        /// <c>LocationID</c> is a data structure holding locations.
        /// </summary>
        public CLocationID LocationID
        {
            get
            {
                return _LocationID;
            }
            set
            {
                // Kept by reference. GetLocalObject, SetLocalObject and SetLocationNodes all read
                // this object's path from it.
                _LocationID = value;
            }
        }
        #endregion
        #region -- DanteInput
        /// <summary>
        /// <c>DanteInput</c> are the available Dante inputs.
        /// </summary>
        public CDanteInput[] DanteInput
        {
            get
            {
                return _DanteInput;
            }
            set
            {
                _DanteInput = value;
                // Keeps _DanteInputCount in step with the array. value must not be null.
                _DanteInputCount = (uint)value.Length;
            }
        }
        #endregion
        #region -- GARDENIARefs
        /// <summary>
        /// <c>GARDENIARefs</c> are the available GARDENIA references.
        /// </summary>
        public COutputRef[] GARDENIARefs
        {
            get
            {
                return _GARDENIARefs;
            }
            set
            {
                _GARDENIARefs = value;
                // Keeps _GARDENIARefsCount in step with the array. value must not be null.
                _GARDENIARefsCount = (uint)value.Length;
            }
        }
        #endregion
        #region -- EventActions
        /// <summary>
        /// <c>EventActions</c> are the available event actions.
        /// </summary>
        public CEventAction[] EventActions
        {
            get
            {
                return _EventActions;
            }
            set
            {
                _EventActions = value;
                // Keeps _EventActionsCount in step with the array. value must not be null.
                _EventActionsCount = (uint)value.Length;
            }
        }
        #endregion
        #region -- OutputGRs
        /// <summary>
        /// <c>OutputGRs</c> are the available output GRs.
        /// </summary>
        public COutputGR[] OutputGRs
        {
            get
            {
                return _OutputGRs;
            }
            set
            {
                _OutputGRs = value;
                // Keeps _OutputGRsCount in step with the array. value must not be null.
                _OutputGRsCount = (uint)value.Length;
            }
        }
        #endregion
        #region -- ConvergeMatrixEvents
        /// <summary>
        /// <c>ConvergeMatrixEvents</c> are the available converge matrix events.
        /// </summary>
        public CConvergeMatrixEvent[] ConvergeMatrixEvents
        {
            get
            {
                return _ConvergeMatrixEvents;
            }
            set
            {
                _ConvergeMatrixEvents = value;
                // Keeps _ConvergeMatrixEventsCount in step with the array. value must not be null.
                _ConvergeMatrixEventsCount = (uint)value.Length;
            }
        }
        #endregion
        #region -- DanteOutput
        /// <summary>
        /// <c>DanteOutput</c> are the available Dante output.
        /// </summary>
        public CDanteOutput[] DanteOutput
        {
            get
            {
                return _DanteOutput;
            }
            set
            {
                _DanteOutput = value;
                // Keeps _DanteOutputCount in step with the array. value must not be null.
                _DanteOutputCount = (uint)value.Length;
            }
        }
        #endregion
        #region -- StandardMicrophone
        /// <summary>
        /// <c>StandardMicrophone</c> are the available standard microphones.
        /// </summary>
        public CStandardMicrophone[] StandardMicrophone
        {
            get
            {
                return _StandardMicrophone;
            }
            set
            {
                _StandardMicrophone = value;
                // Keeps _StandardMicrophoneCount in step with the array. value must not be null.
                _StandardMicrophoneCount = (uint)value.Length;
            }
        }
        #endregion
        #region -- OutputRefCustomPropsArray
        /// <summary>
        /// <c>OutputRefCustomPropsArray</c> are the available output reference custom properties.
        /// </summary>
        public COutputRefCustomProps[] OutputRefCustomPropsArray
        {
            get
            {
                return _OutputRefCustomPropsArray;
            }
            set
            {
                _OutputRefCustomPropsArray = value;
                // Keeps _OutputRefCustomPropsArrayCount in step with the array. value must not be
                // null.
                _OutputRefCustomPropsArrayCount = (uint)value.Length;
            }
        }
        #endregion
        #region -- OutputRefPropsArray
        /// <summary>
        /// <c>OutputRefPropsArray</c> are the available output reference properties.
        /// </summary>
        public COutputRefProps[] OutputRefPropsArray
        {
            get
            {
                return _OutputRefPropsArray;
            }
            set
            {
                _OutputRefPropsArray = value;
                // Keeps _OutputRefPropsArrayCount in step with the array. value must not be null.
                _OutputRefPropsArrayCount = (uint)value.Length;
            }
        }
        #endregion
        #region -- DialogMicrophones
        /// <summary>
        /// <c>DialogMicrophones</c> are the available DialogMicrophones.
        /// </summary>
        public CDialogMicrophone[] DialogMicrophones
        {
            get
            {
                return _DialogMicrophones;
            }
            set
            {
                _DialogMicrophones = value;
                // Keeps _DialogMicrophonesCount in step with the array. value must not be null.
                _DialogMicrophonesCount = (uint)value.Length;
            }
        }
        #endregion
        #region -- SkypeReceives

        /// <summary>
        /// <c>SkypeReceives</c> are the available skype receives.
        /// </summary>
        public CSkypeReceive[] SkypeReceives
        {
            get
            {
                return _SkypeReceives;
            }
            set
            {
                _SkypeReceives = value;
                // Keeps _SkypeReceivesCount in step with the array. value must not be null.
                _SkypeReceivesCount = (uint)value.Length;
            }
        }
        #endregion
        #region -- SkypeTransmits
        /// <summary>
        /// <c>SkypeTransmits</c> are the available skype transmits.
        /// </summary>
        public CSkypeTransmit[] SkypeTransmits
        {
            get
            {
                return _SkypeTransmits;
            }
            set
            {
                _SkypeTransmits = value;
                // Keeps _SkypeTransmitsCount in step with the array. value must not be null.
                _SkypeTransmitsCount = (uint)value.Length;
            }
        }
        #endregion
        #endregion

        #region -- Public and Private Methods ------------------------------------
        /* Initialization Functions */
        /// <summary>
        /// SetDefaultValues sets the data to the default values as defined in the declaration of the functions.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Goes through the setters, so subscribers get a notification for each default.
            Name = "";
            ID = 0;
            // The empty array is set before the length because an empty array passes the length
            // check whatever the current length is.
            FutureData = new byte[ 0 ];
            FutureDataLength = 0;
            // The count is set before the array is built from it. The property setter writes the
            // same value again from Length.
            _InputsCount = 0;
            Inputs = new CInput[_InputsCount];
            // With a count of 0 this loop does not run. With a larger count, each element gets its
            // position as its ID.
            for (int i = 0; i < _Inputs.Length; i++)
            {
                Inputs[i] = new CInput();
                Inputs[i].ID = (uint)i;
            }
            _MicrophonesCount = 0;
            Microphones = new CMicrophone[_MicrophonesCount];
            for (int i = 0; i < _Microphones.Length; i++)
            {
                Microphones[i] = new CMicrophone();
                Microphones[i].ID = (uint)i;
            }
            _OutputsCount = 0;
            Outputs = new COutput[_OutputsCount];
            for (int i = 0; i < _Outputs.Length; i++)
            {
                Outputs[i] = new COutput();
                Outputs[i].ID = (uint)i;
            }
            _TelcoReceivesCount = 0;
            TelcoReceives = new CTelcoReceive[_TelcoReceivesCount];
            for (int i = 0; i < _TelcoReceives.Length; i++)
            {
                TelcoReceives[i] = new CTelcoReceive();
                TelcoReceives[i].ID = (uint)i;
            }
            _TelcoTransmitsCount = 0;
            TelcoTransmits = new CTelcoTransmit[_TelcoTransmitsCount];
            for (int i = 0; i < _TelcoTransmits.Length; i++)
            {
                TelcoTransmits[i] = new CTelcoTransmit();
                TelcoTransmits[i].ID = (uint)i;
            }
            _VoipTransmitsCount = 0;
            VoipTransmits = new CVoipTransmit[_VoipTransmitsCount];
            for (int i = 0; i < _VoipTransmits.Length; i++)
            {
                VoipTransmits[i] = new CVoipTransmit();
                VoipTransmits[i].ID = (uint)i;
            }
            _UsbTransmitsCount = 0;
            UsbTransmits = new CUsbTransmit[_UsbTransmitsCount];
            for (int i = 0; i < _UsbTransmits.Length; i++)
            {
                UsbTransmits[i] = new CUsbTransmit();
                UsbTransmits[i].ID = (uint)i;
            }
            _ProcBlocksCount = 0;
            ProcBlocks = new CProcBlock[_ProcBlocksCount];
            for (int i = 0; i < _ProcBlocks.Length; i++)
            {
                ProcBlocks[i] = new CProcBlock();
                ProcBlocks[i].ID = (uint)i;
            }
            _FadersCount = 0;
            Faders = new CFader[_FadersCount];
            for (int i = 0; i < _Faders.Length; i++)
            {
                Faders[i] = new CFader();
                Faders[i].ID = (uint)i;
            }
            _UsbReceivesCount = 0;
            UsbReceives = new CUsbReceive[_UsbReceivesCount];
            for (int i = 0; i < _UsbReceives.Length; i++)
            {
                UsbReceives[i] = new CUsbReceive();
                UsbReceives[i].ID = (uint)i;
            }
            _VoipReceivesCount = 0;
            VoipReceives = new CVoipReceive[_VoipReceivesCount];
            for (int i = 0; i < _VoipReceives.Length; i++)
            {
                VoipReceives[i] = new CVoipReceive();
                VoipReceives[i].ID = (uint)i;
            }
            _SpeakerOutputCount = 0;
            SpeakerOutput = new CSpeakerOutput[_SpeakerOutputCount];
            for (int i = 0; i < _SpeakerOutput.Length; i++)
            {
                SpeakerOutput[i] = new CSpeakerOutput();
                SpeakerOutput[i].ID = (uint)i;
            }
            _BeamFormingMicrophonesCount = 0;
            BeamFormingMicrophones = new CBeamFormingMicrophone[_BeamFormingMicrophonesCount];
            for (int i = 0; i < _BeamFormingMicrophones.Length; i++)
            {
                BeamFormingMicrophones[i] = new CBeamFormingMicrophone();
                BeamFormingMicrophones[i].ID = (uint)i;
            }
            _GatingGroupPropsObjsCount = 0;
            GatingGroupPropsObjs = new CGatingGroupProps[_GatingGroupPropsObjsCount];
            for (int i = 0; i < _GatingGroupPropsObjs.Length; i++)
            {
                GatingGroupPropsObjs[i] = new CGatingGroupProps();
                GatingGroupPropsObjs[i].ID = (uint)i;
            }
            _CrosspointsCount = 0;
            Crosspoints = new CCrosspoint[_CrosspointsCount];
            for (int i = 0; i < _Crosspoints.Length; i++)
            {
                Crosspoints[i] = new CCrosspoint();
                Crosspoints[i].ID = (uint)i;
            }
            _BasicMicrophonesCount = 0;
            BasicMicrophones = new CBasicMicrophone[_BasicMicrophonesCount];
            for (int i = 0; i < _BasicMicrophones.Length; i++)
            {
                BasicMicrophones[i] = new CBasicMicrophone();
                BasicMicrophones[i].ID = (uint)i;
            }
            // Reset in place, so the same LocationID object is kept. SetValues replaces it
            // instead.
            LocationID.SetDefaultValues( );

            _DanteInputCount = 0;
            DanteInput = new CDanteInput[_DanteInputCount];
            for (int i = 0; i < _DanteInput.Length; i++)
            {
                DanteInput[i] = new CDanteInput();
                DanteInput[i].ID = (uint)i;
            }
            _GARDENIARefsCount = 0;
            GARDENIARefs = new COutputRef[_GARDENIARefsCount];
            for (int i = 0; i < _GARDENIARefs.Length; i++)
            {
                GARDENIARefs[i] = new COutputRef();
                GARDENIARefs[i].ID = (uint)i;
            }
            _EventActionsCount = 0;
            EventActions = new CEventAction[_EventActionsCount];
            for (int i = 0; i < _EventActions.Length; i++)
            {
                EventActions[i] = new CEventAction();
                EventActions[i].ID = (uint)i;
            }
            _OutputGRsCount = 0;
            OutputGRs = new COutputGR[_OutputGRsCount];
            for (int i = 0; i < _OutputGRs.Length; i++)
            {
                OutputGRs[i] = new COutputGR();
                OutputGRs[i].ID = (uint)i;
            }
            _ConvergeMatrixEventsCount = 0;
            ConvergeMatrixEvents = new CConvergeMatrixEvent[_ConvergeMatrixEventsCount];
            for (int i = 0; i < _ConvergeMatrixEvents.Length; i++)
            {
                ConvergeMatrixEvents[i] = new CConvergeMatrixEvent();
            }
            _DanteOutputCount = 0;
            DanteOutput = new CDanteOutput[_DanteOutputCount];
            for (int i = 0; i < _DanteOutput.Length; i++)
            {
                DanteOutput[i] = new CDanteOutput();
                DanteOutput[i].ID = (uint)i;
            }
            _StandardMicrophoneCount = 0;
            StandardMicrophone = new CStandardMicrophone[_StandardMicrophoneCount];
            for (int i = 0; i < _StandardMicrophone.Length; i++)
            {
                StandardMicrophone[i] = new CStandardMicrophone();
                StandardMicrophone[i].ID = (uint)i;
            }
            _OutputRefCustomPropsArrayCount = 0;
            OutputRefCustomPropsArray = new COutputRefCustomProps[_OutputRefCustomPropsArrayCount];
            for (int i = 0; i < _OutputRefCustomPropsArray.Length; i++)
            {
                OutputRefCustomPropsArray[i] = new COutputRefCustomProps();
                OutputRefCustomPropsArray[i].ID = (uint)i;
            }
            _OutputRefPropsArrayCount = 0;
            OutputRefPropsArray = new COutputRefProps[_OutputRefPropsArrayCount];
            for (int i = 0; i < _OutputRefPropsArray.Length; i++)
            {
                OutputRefPropsArray[i] = new COutputRefProps();
                OutputRefPropsArray[i].ID = (uint)i;
            }
            _DialogMicrophonesCount = 0;
            DialogMicrophones = new CDialogMicrophone[_DialogMicrophonesCount];
            for (int i = 0; i < _DialogMicrophones.Length; i++)
            {
                DialogMicrophones[i] = new CDialogMicrophone();
                DialogMicrophones[i].ID = (uint)i;
            }
            _SkypeReceivesCount = 0;
            SkypeReceives = new CSkypeReceive[_SkypeReceivesCount];
            for (int i = 0; i < _SkypeReceives.Length; i++)
            {
                SkypeReceives[i] = new CSkypeReceive();
                SkypeReceives[i].ID = (uint)i;
            }
            _SkypeTransmitsCount = 0;
            SkypeTransmits = new CSkypeTransmit[_SkypeTransmitsCount];
            for (int i = 0; i < _SkypeTransmits.Length; i++)
            {
                SkypeTransmits[i] = new CSkypeTransmit();
                SkypeTransmits[i].ID = (uint)i;
            }
        }

        /// <summary>
        /// SetValues sets the values for all the properties from a CConfig object.
        /// </summary>
        public void SetValues( CConfig config )
        {
            Name = config.Name;
            ID = config.ID;
            // Writes the field directly rather than through the FutureData setter. The setter
            // would check the source's array against this object's current FutureDataLength and
            // could refuse it. No PropertyChanged is raised for FutureData on this path.
            _Config.FutureData = new byte[config.FutureData.Length];
            // FutureData now returns the array allocated just above, so the source bytes are
            // copied into storage this object owns.
            config.FutureData.CopyTo(FutureData, 0);
            // The length is copied after the data, so the copy above never depends on the old
            // length. The setter clamps values above 20971520.
            FutureDataLength = config.FutureDataLength;
            // Each group gets a new array of the source's size, and each element is built with its
            // copy constructor, so no element object is shared with the source. The source arrays
            // and their elements must not be null.
            Inputs = new CInput[config.Inputs.Length];
            for (int i = 0; i < Inputs.Length; i++)
            {
                Inputs[i] = new CInput(config.Inputs[i]);
            }
            Microphones = new CMicrophone[config.Microphones.Length];
            for (int i = 0; i < Microphones.Length; i++)
            {
                Microphones[i] = new CMicrophone(config.Microphones[i]);
            }
            Outputs = new COutput[config.Outputs.Length];
            for (int i = 0; i < Outputs.Length; i++)
            {
                Outputs[i] = new COutput(config.Outputs[i]);
            }
            TelcoReceives = new CTelcoReceive[config.TelcoReceives.Length];
            for (int i = 0; i < TelcoReceives.Length; i++)
            {
                TelcoReceives[i] = new CTelcoReceive(config.TelcoReceives[i]);
            }
            TelcoTransmits = new CTelcoTransmit[config.TelcoTransmits.Length];
            for (int i = 0; i < TelcoTransmits.Length; i++)
            {
                TelcoTransmits[i] = new CTelcoTransmit(config.TelcoTransmits[i]);
            }
            VoipTransmits = new CVoipTransmit[config.VoipTransmits.Length];
            for (int i = 0; i < VoipTransmits.Length; i++)
            {
                VoipTransmits[i] = new CVoipTransmit(config.VoipTransmits[i]);
            }
            UsbTransmits = new CUsbTransmit[config.UsbTransmits.Length];
            for (int i = 0; i < UsbTransmits.Length; i++)
            {
                UsbTransmits[i] = new CUsbTransmit(config.UsbTransmits[i]);
            }
            ProcBlocks = new CProcBlock[config.ProcBlocks.Length];
            for (int i = 0; i < ProcBlocks.Length; i++)
            {
                ProcBlocks[i] = new CProcBlock(config.ProcBlocks[i]);
            }
            Faders = new CFader[config.Faders.Length];
            for (int i = 0; i < Faders.Length; i++)
            {
                Faders[i] = new CFader(config.Faders[i]);
            }
            UsbReceives = new CUsbReceive[config.UsbReceives.Length];
            for (int i = 0; i < UsbReceives.Length; i++)
            {
                UsbReceives[i] = new CUsbReceive(config.UsbReceives[i]);
            }
            VoipReceives = new CVoipReceive[config.VoipReceives.Length];
            for (int i = 0; i < VoipReceives.Length; i++)
            {
                VoipReceives[i] = new CVoipReceive(config.VoipReceives[i]);
            }
            SpeakerOutput = new CSpeakerOutput[config.SpeakerOutput.Length];
            for (int i = 0; i < SpeakerOutput.Length; i++)
            {
                SpeakerOutput[i] = new CSpeakerOutput(config.SpeakerOutput[i]);
            }
            BeamFormingMicrophones = new CBeamFormingMicrophone[config.BeamFormingMicrophones.Length];
            for (int i = 0; i < BeamFormingMicrophones.Length; i++)
            {
                BeamFormingMicrophones[i] = new CBeamFormingMicrophone(config.BeamFormingMicrophones[i]);
            }
            GatingGroupPropsObjs = new CGatingGroupProps[config.GatingGroupPropsObjs.Length];
            for (int i = 0; i < GatingGroupPropsObjs.Length; i++)
            {
                GatingGroupPropsObjs[i] = new CGatingGroupProps(config.GatingGroupPropsObjs[i]);
            }
            Crosspoints = new CCrosspoint[config.Crosspoints.Length];
            for (int i = 0; i < Crosspoints.Length; i++)
            {
                Crosspoints[i] = new CCrosspoint(config.Crosspoints[i]);
            }
            BasicMicrophones = new CBasicMicrophone[config.BasicMicrophones.Length];
            for (int i = 0; i < BasicMicrophones.Length; i++)
            {
                BasicMicrophones[i] = new CBasicMicrophone(config.BasicMicrophones[i]);
            }
            // A copy of the source's location path replaces this object's path.
            LocationID = new CLocationID(config.LocationID);
            DanteInput = new CDanteInput[config.DanteInput.Length];
            for (int i = 0; i < DanteInput.Length; i++)
            {
                DanteInput[i] = new CDanteInput(config.DanteInput[i]);
            }
            GARDENIARefs = new COutputRef[config.GARDENIARefs.Length];
            for (int i = 0; i < GARDENIARefs.Length; i++)
            {
                GARDENIARefs[i] = new COutputRef(config.GARDENIARefs[i]);
            }
            EventActions = new CEventAction[config.EventActions.Length];
            for (int i = 0; i < EventActions.Length; i++)
            {
                EventActions[i] = new CEventAction(config.EventActions[i]);
            }
            OutputGRs = new COutputGR[config.OutputGRs.Length];
            for (int i = 0; i < OutputGRs.Length; i++)
            {
                OutputGRs[i] = new COutputGR(config.OutputGRs[i]);
            }
            ConvergeMatrixEvents = new CConvergeMatrixEvent[config.ConvergeMatrixEvents.Length];
            for (int i = 0; i < ConvergeMatrixEvents.Length; i++)
            {
                ConvergeMatrixEvents[i] = new CConvergeMatrixEvent(config.ConvergeMatrixEvents[i]);
            }
            DanteOutput = new CDanteOutput[config.DanteOutput.Length];
            for (int i = 0; i < DanteOutput.Length; i++)
            {
                DanteOutput[i] = new CDanteOutput(config.DanteOutput[i]);
            }
            StandardMicrophone = new CStandardMicrophone[config.StandardMicrophone.Length];
            for (int i = 0; i < StandardMicrophone.Length; i++)
            {
                StandardMicrophone[i] = new CStandardMicrophone(config.StandardMicrophone[i]);
            }
            OutputRefCustomPropsArray = new COutputRefCustomProps[config.OutputRefCustomPropsArray.Length];
            for (int i = 0; i < OutputRefCustomPropsArray.Length; i++)
            {
                OutputRefCustomPropsArray[i] = new COutputRefCustomProps(config.OutputRefCustomPropsArray[i]);
            }
            OutputRefPropsArray = new COutputRefProps[config.OutputRefPropsArray.Length];
            for (int i = 0; i < OutputRefPropsArray.Length; i++)
            {
                OutputRefPropsArray[i] = new COutputRefProps(config.OutputRefPropsArray[i]);
            }
            DialogMicrophones = new CDialogMicrophone[config.DialogMicrophones.Length];
            for (int i = 0; i < DialogMicrophones.Length; i++)
            {
                DialogMicrophones[i] = new CDialogMicrophone(config.DialogMicrophones[i]);
            }
            SkypeReceives = new CSkypeReceive[config.SkypeReceives.Length];
            for (int i = 0; i < SkypeReceives.Length; i++)
            {
                SkypeReceives[i] = new CSkypeReceive(config.SkypeReceives[i]);
            }
            SkypeTransmits = new CSkypeTransmit[config.SkypeTransmits.Length];
            for (int i = 0; i < SkypeTransmits.Length; i++)
            {
                SkypeTransmits[i] = new CSkypeTransmit(config.SkypeTransmits[i]);
            }
        }

        /// <summary>
        /// Equals is the comparitor method comparing this object with the object passed in.
        /// </summary>
        /// <param name="other">The object that this object is being compared to.</param>
        /// <returns>Returns true if the objects are equal or false if not.</returns>
        public override bool Equals(System.Object other)
        {
            bool retval = false;
            // A non-CConfig or null argument fails the first test. FutureData bytes are not
            // compared, only FutureDataLength. Arrays are compared position by position, so the
            // same elements in another order are unequal.
            if ( ( other is CConfig ) &&
                    ( _Config.Name == ((CConfig)other)._Config.Name ) &&
                    ( _Config.ID == ((CConfig)other)._Config.ID ) &&
                    ( _Config.FutureDataLength == ((CConfig)other)._Config.FutureDataLength ) &&
                    InputsEquals( ((CConfig)other)._Inputs ) &&
                    MicrophonesEquals( ((CConfig)other)._Microphones ) &&
                    OutputsEquals( ((CConfig)other)._Outputs ) &&
                    TelcoReceivesEquals( ((CConfig)other)._TelcoReceives ) &&
                    TelcoTransmitsEquals( ((CConfig)other)._TelcoTransmits ) &&
                    VoipTransmitsEquals( ((CConfig)other)._VoipTransmits ) &&
                    UsbTransmitsEquals( ((CConfig)other)._UsbTransmits ) &&
                    ProcBlocksEquals( ((CConfig)other)._ProcBlocks ) &&
                    FadersEquals( ((CConfig)other)._Faders ) &&
                    UsbReceivesEquals( ((CConfig)other)._UsbReceives ) &&
                    VoipReceivesEquals( ((CConfig)other)._VoipReceives ) &&
                    SpeakerOutputEquals( ((CConfig)other)._SpeakerOutput ) &&
                    BeamFormingMicrophonesEquals( ((CConfig)other)._BeamFormingMicrophones ) &&
                    GatingGroupPropsObjsEquals( ((CConfig)other)._GatingGroupPropsObjs ) &&
                    CrosspointsEquals( ((CConfig)other)._Crosspoints ) &&
                    BasicMicrophonesEquals( ((CConfig)other)._BasicMicrophones ) &&
                    _LocationID.Equals(((CConfig)other)._LocationID) &&
                    DanteInputEquals( ((CConfig)other)._DanteInput ) &&
                    GARDENIARefsEquals( ((CConfig)other)._GARDENIARefs ) &&
                    EventActionsEquals( ((CConfig)other)._EventActions ) &&
                    OutputGRsEquals( ((CConfig)other)._OutputGRs ) &&
                    ConvergeMatrixEventsEquals( ((CConfig)other)._ConvergeMatrixEvents ) &&
                    DanteOutputEquals( ((CConfig)other)._DanteOutput ) &&
                    StandardMicrophoneEquals( ((CConfig)other)._StandardMicrophone ) &&
                    OutputRefCustomPropsArrayEquals( ((CConfig)other)._OutputRefCustomPropsArray ) &&
                    OutputRefPropsArrayEquals( ((CConfig)other)._OutputRefPropsArray ) &&
                    DialogMicrophonesEquals( ((CConfig)other)._DialogMicrophones ) &&
                    SkypeReceivesEquals( ( (CConfig)other )._SkypeReceives ) &&
                    SkypeTransmitsEquals( ( (CConfig)other )._SkypeTransmits ) )
            {
                retval = true;
            }
            return retval;
        }

        /// <summary>
        /// GetHashCode returns a hashid for the object. This is needed because overrding the equals method requires that the hashcode function be defined as well.
        /// </summary>
        /// <returns>Returns a hash identifier.</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// ToString allows formating of the object when outputing or displaying.
        /// </summary>
        /// <returns>Returns a formated string beloning to the object.</returns>
        public override string ToString()
        {
            // Set the display value to the friendly name.
            string retval = Name;

            // If the friendly name is not set return the object type name.
            if ( retval == string.Empty )
            {
                // Name is never null, because the setter refuses null. Only the empty case falls
                // back to the full type name.
                retval = base.ToString();
            }
            return retval;
        }

        /// <summary>
        /// IsValid will validate the data members to determine if they are valid for the object.
        /// </summary>
        /// <returns>Returns true if any of the data members is valid or false if none is.</returns>
        public virtual bool IsValid()
        {
            return IsValidName( _Config.Name ) ||
                IsValidID( _Config.ID ) ||
                IsValidFutureData( _Config.FutureData ) ||
                IsValidFutureDataLength( _Config.FutureDataLength );
        }

        /// <summary>
        /// GetPayloadData returns the data in an payload byte array.
        /// </summary>
        /// <param name="payload">This is the payload byte array is what is returned when the function finishes.</param>
        /// <returns>Returns true on success or false on failure.</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retval = true;

            // Create the header
            C1Packet.InitPayload(out payload, 69, 7);
            try
            {
                C1Packet.SPayload name_Payload = C1Packet.CreateStringPayload(_Config.Name);
                C1Packet.SPayload futureData_Payload;
                // Wraps the raw FutureData bytes in their own sub-payload so the reader can find
                // where they end.
                C1Packet.InitPayload(out futureData_Payload, 9, 1);
                // The sub-payload shares the FutureData array rather than copying it.
                futureData_Payload.Payload = _Config.FutureData;
                C1Packet.CalculatePayloadLength(ref futureData_Payload);

                // The sum of all element payload lengths. It is gathered before allocation so the
                // buffer can be sized once.
                UInt32 dataLength = 0;
                C1Packet.SPayload[] inputs_Payload = new C1Packet.SPayload[_Inputs.Length];
                for (int i = 0; i < _Inputs.Length; i++)
                {
                    _Inputs[i].GetPayloadData(out inputs_Payload[i]);
                    dataLength += inputs_Payload[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] microphones_Payload = new C1Packet.SPayload[_Microphones.Length];
                for (int i = 0; i < _Microphones.Length; i++)
                {
                    _Microphones[i].GetPayloadData(out microphones_Payload[i]);
                    dataLength += microphones_Payload[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] outputs_Payload = new C1Packet.SPayload[_Outputs.Length];
                for (int i = 0; i < _Outputs.Length; i++)
                {
                    _Outputs[i].GetPayloadData(out outputs_Payload[i]);
                    dataLength += outputs_Payload[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] telcoReceives_Payload = new C1Packet.SPayload[_TelcoReceives.Length];
                for (int i = 0; i < _TelcoReceives.Length; i++)
                {
                    _TelcoReceives[i].GetPayloadData(out telcoReceives_Payload[i]);
                    dataLength += telcoReceives_Payload[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] telcoTransmits_Payload = new C1Packet.SPayload[_TelcoTransmits.Length];
                for (int i = 0; i < _TelcoTransmits.Length; i++)
                {
                    _TelcoTransmits[i].GetPayloadData(out telcoTransmits_Payload[i]);
                    dataLength += telcoTransmits_Payload[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] voipTransmits_Payload = new C1Packet.SPayload[_VoipTransmits.Length];
                for (int i = 0; i < _VoipTransmits.Length; i++)
                {
                    _VoipTransmits[i].GetPayloadData(out voipTransmits_Payload[i]);
                    dataLength += voipTransmits_Payload[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] usbTransmits_Payload = new C1Packet.SPayload[_UsbTransmits.Length];
                for (int i = 0; i < _UsbTransmits.Length; i++)
                {
                    _UsbTransmits[i].GetPayloadData(out usbTransmits_Payload[i]);
                    dataLength += usbTransmits_Payload[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] procBlocks_Payload = new C1Packet.SPayload[_ProcBlocks.Length];
                for (int i = 0; i < _ProcBlocks.Length; i++)
                {
                    _ProcBlocks[i].GetPayloadData(out procBlocks_Payload[i]);
                    dataLength += procBlocks_Payload[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] faders_Payload = new C1Packet.SPayload[_Faders.Length];
                for (int i = 0; i < _Faders.Length; i++)
                {
                    _Faders[i].GetPayloadData(out faders_Payload[i]);
                    dataLength += faders_Payload[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] usbReceives_Payload = new C1Packet.SPayload[_UsbReceives.Length];
                for (int i = 0; i < _UsbReceives.Length; i++)
                {
                    _UsbReceives[i].GetPayloadData(out usbReceives_Payload[i]);
                    dataLength += usbReceives_Payload[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] voipReceives_Payload = new C1Packet.SPayload[_VoipReceives.Length];
                for (int i = 0; i < _VoipReceives.Length; i++)
                {
                    _VoipReceives[i].GetPayloadData(out voipReceives_Payload[i]);
                    dataLength += voipReceives_Payload[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] speakerOutput_Payload = new C1Packet.SPayload[_SpeakerOutput.Length];
                for (int i = 0; i < _SpeakerOutput.Length; i++)
                {
                    _SpeakerOutput[i].GetPayloadData(out speakerOutput_Payload[i]);
                    dataLength += speakerOutput_Payload[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] beamFormingMicrophones_Payload = new C1Packet.SPayload[_BeamFormingMicrophones.Length];
                for (int i = 0; i < _BeamFormingMicrophones.Length; i++)
                {
                    _BeamFormingMicrophones[i].GetPayloadData(out beamFormingMicrophones_Payload[i]);
                    dataLength += beamFormingMicrophones_Payload[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] gatingGroupPropsObjs_Payload = new C1Packet.SPayload[_GatingGroupPropsObjs.Length];
                for (int i = 0; i < _GatingGroupPropsObjs.Length; i++)
                {
                    _GatingGroupPropsObjs[i].GetPayloadData(out gatingGroupPropsObjs_Payload[i]);
                    dataLength += gatingGroupPropsObjs_Payload[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] crosspoints_Payload = new C1Packet.SPayload[_Crosspoints.Length];
                for (int i = 0; i < _Crosspoints.Length; i++)
                {
                    _Crosspoints[i].GetPayloadData(out crosspoints_Payload[i]);
                    dataLength += crosspoints_Payload[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] basicMicrophones_Payload = new C1Packet.SPayload[_BasicMicrophones.Length];
                for (int i = 0; i < _BasicMicrophones.Length; i++)
                {
                    _BasicMicrophones[i].GetPayloadData(out basicMicrophones_Payload[i]);
                    dataLength += basicMicrophones_Payload[i].Header.PayloadLength;
                }
                // The LocationID payload length is not added to dataLength. It is counted by its
                // own term in envelopeByteLength.
                C1Packet.SPayload locationId_Payload;
                _LocationID.GetPayloadData(out locationId_Payload);
                C1Packet.SPayload[] danteInput_Payload = new C1Packet.SPayload[_DanteInput.Length];
                for (int i = 0; i < _DanteInput.Length; i++)
                {
                    _DanteInput[i].GetPayloadData(out danteInput_Payload[i]);
                    dataLength += danteInput_Payload[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] gardeNiaRefs_Payload = new C1Packet.SPayload[_GARDENIARefs.Length];
                for (int i = 0; i < _GARDENIARefs.Length; i++)
                {
                    _GARDENIARefs[i].GetPayloadData(out gardeNiaRefs_Payload[i]);
                    dataLength += gardeNiaRefs_Payload[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] eventActions_Payload = new C1Packet.SPayload[_EventActions.Length];
                for (int i = 0; i < _EventActions.Length; i++)
                {
                    _EventActions[i].GetPayloadData(out eventActions_Payload[i]);
                    dataLength += eventActions_Payload[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] outputGRs_Payload = new C1Packet.SPayload[_OutputGRs.Length];
                for (int i = 0; i < _OutputGRs.Length; i++)
                {
                    _OutputGRs[i].GetPayloadData(out outputGRs_Payload[i]);
                    dataLength += outputGRs_Payload[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] convergeMatrixEvents_Payload = new C1Packet.SPayload[_ConvergeMatrixEvents.Length];
                for (int i = 0; i < _ConvergeMatrixEvents.Length; i++)
                {
                    _ConvergeMatrixEvents[i].GetPayloadData(out convergeMatrixEvents_Payload[i]);
                    dataLength += convergeMatrixEvents_Payload[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] danteOutput_Payload = new C1Packet.SPayload[_DanteOutput.Length];
                for (int i = 0; i < _DanteOutput.Length; i++)
                {
                    _DanteOutput[i].GetPayloadData(out danteOutput_Payload[i]);
                    dataLength += danteOutput_Payload[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] standardMicrophone_Payload = new C1Packet.SPayload[_StandardMicrophone.Length];
                for (int i = 0; i < _StandardMicrophone.Length; i++)
                {
                    _StandardMicrophone[i].GetPayloadData(out standardMicrophone_Payload[i]);
                    dataLength += standardMicrophone_Payload[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] outputRefCustomPropsArray_Payload = new C1Packet.SPayload[_OutputRefCustomPropsArray.Length];
                for (int i = 0; i < _OutputRefCustomPropsArray.Length; i++)
                {
                    _OutputRefCustomPropsArray[i].GetPayloadData(out outputRefCustomPropsArray_Payload[i]);
                    dataLength += outputRefCustomPropsArray_Payload[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] outputRefPropsArray_Payload = new C1Packet.SPayload[_OutputRefPropsArray.Length];
                for (int i = 0; i < _OutputRefPropsArray.Length; i++)
                {
                    _OutputRefPropsArray[i].GetPayloadData(out outputRefPropsArray_Payload[i]);
                    dataLength += outputRefPropsArray_Payload[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] dialogMicrophones_Payload = new C1Packet.SPayload[_DialogMicrophones.Length];
                for (int i = 0; i < _DialogMicrophones.Length; i++)
                {
                    _DialogMicrophones[i].GetPayloadData(out dialogMicrophones_Payload[i]);
                    dataLength += dialogMicrophones_Payload[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] skypeReceives_Payload = new C1Packet.SPayload[_SkypeReceives.Length];
                for (int i = 0; i < _SkypeReceives.Length; i++)
                {
                    _SkypeReceives[i].GetPayloadData(out skypeReceives_Payload[i]);
                    dataLength += skypeReceives_Payload[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] skypeTransmits_Payload = new C1Packet.SPayload[_SkypeTransmits.Length];
                for (int i = 0; i < _SkypeTransmits.Length; i++)
                {
                    _SkypeTransmits[i].GetPayloadData(out skypeTransmits_Payload[i]);
                    dataLength += skypeTransmits_Payload[i].Header.PayloadLength;
                }


                // Assign the byte array that gets returned.
                UInt32 index = 0;
                // The exact buffer size. It is the three variable-length sub-payloads plus thirty
                // 4-byte fields (ID, FutureDataLength and 28 group counts, 120 bytes) plus the
                // summed element payloads. Example: with every group empty and name, future data
                // and location payloads of 20, 12 and 30 bytes, it comes to 20 + 12 + 30 + 120 =
                // 182.
                UInt32 envelopeByteLength = name_Payload.Header.PayloadLength + 4 +// ID
                    futureData_Payload.Header.PayloadLength +// FutureData
                    4 +// FutureDataLength
                    4 +// Inputs Count
                    4 +// Microphones Count
                    4 +// Outputs Count
                    4 +// TelcoReceives Count
                    4 +// TelcoTransmits Count
                    4 +// VoipTransmits Count
                    4 +// UsbTransmits Count
                    4 +// ProcBlocks Count
                    4 +// Faders Count
                    4 +// UsbReceives Count
                    4 +// VoipReceives Count
                    4 +// SpeakerOutput Count
                    4 +// BeamFormingMicrophones Count
                    4 +// GatingGroupPropsObjs Count
                    4 +// Crosspoints Count
                    4 +// BasicMicrophones Count
                    locationId_Payload.Header.PayloadLength +// LocationID
                    4 +// DanteInput Count
                    4 +// GARDENIARefs Count
                    4 +// EventActions Count
                    4 +// OutputGRs Count
                    4 +// ConvergeMatrixEvents Count
                    4 +// DanteOutput Count
                    4 +// StandardMicrophone Count
                    4 +// OutputRefCustomPropsArray Count
                    4 +// OutputRefPropsArray Count
                    4 +// DialogMicrophones Count
                    4 +// SkypeReceives Count
                    4 +// SkypeTransmits Count
                    dataLength;

                // The buffer is sized exactly. Every index step below must advance by the same
                // amount the size sum counted, or a CopyTo runs past the end, throws, and the
                // method returns false.
                payload.Payload = new byte[envelopeByteLength];
                // The write order here is the read order in SetPayloadData: name, ID, future data,
                // FutureDataLength, then each group's count followed by its elements, with
                // LocationID between BasicMicrophones and DanteInput. Changing one side requires
                // the same change on the other.
                C1Packet.PayloadToByteArray(name_Payload).CopyTo(payload.Payload, index); // Name
                // The offsets assume Header.PayloadLength equals the number of bytes
                // PayloadToByteArray produces for that sub-payload. The element loops rely on the
                // same assumption.
                index += name_Payload.Header.PayloadLength;
                // BitConverter uses the machine's byte order. SetPayloadData reads these fields
                // with BitConverter as well, so both ends must share that order.
                BitConverter.GetBytes(_Config.ID).CopyTo(payload.Payload, index);  // ID
                index += 4;
                C1Packet.PayloadToByteArray(futureData_Payload).CopyTo(payload.Payload, index); // FutureData
                index += futureData_Payload.Header.PayloadLength;
                // FutureDataLength follows the future-data sub-payload. The whole FutureData array
                // is written, whatever this length says.
                BitConverter.GetBytes(_Config.FutureDataLength).CopyTo(payload.Payload, index);  // FutureDataLength
                index += 4;
                // The count field is written, not the array Length. The two match because every
                // array setter and the parser update the count together with the array.
                BitConverter.GetBytes(_InputsCount).CopyTo(payload.Payload, index);  // Inputs Count
                index += 4;
                for (int i = 0; i < inputs_Payload.Length; i++)
                {
                    C1Packet.PayloadToByteArray(inputs_Payload[i]).CopyTo(payload.Payload, index); // Inputs
                    index += inputs_Payload[i].Header.PayloadLength;
                }
                BitConverter.GetBytes(_MicrophonesCount).CopyTo(payload.Payload, index);  // Microphones Count
                index += 4;
                for (int i = 0; i < microphones_Payload.Length; i++)
                {
                    C1Packet.PayloadToByteArray(microphones_Payload[i]).CopyTo(payload.Payload, index); // Microphones
                    index += microphones_Payload[i].Header.PayloadLength;
                }
                BitConverter.GetBytes(_OutputsCount).CopyTo(payload.Payload, index);  // Outputs Count
                index += 4;
                for (int i = 0; i < outputs_Payload.Length; i++)
                {
                    C1Packet.PayloadToByteArray(outputs_Payload[i]).CopyTo(payload.Payload, index); // Outputs
                    index += outputs_Payload[i].Header.PayloadLength;
                }
                BitConverter.GetBytes(_TelcoReceivesCount).CopyTo(payload.Payload, index);  // TelcoReceives Count
                index += 4;
                for (int i = 0; i < telcoReceives_Payload.Length; i++)
                {
                    C1Packet.PayloadToByteArray(telcoReceives_Payload[i]).CopyTo(payload.Payload, index); // TelcoReceives
                    index += telcoReceives_Payload[i].Header.PayloadLength;
                }
                BitConverter.GetBytes(_TelcoTransmitsCount).CopyTo(payload.Payload, index);  // TelcoTransmits Count
                index += 4;
                for (int i = 0; i < telcoTransmits_Payload.Length; i++)
                {
                    C1Packet.PayloadToByteArray(telcoTransmits_Payload[i]).CopyTo(payload.Payload, index); // TelcoTransmits
                    index += telcoTransmits_Payload[i].Header.PayloadLength;
                }
                BitConverter.GetBytes(_VoipTransmitsCount).CopyTo(payload.Payload, index);  // VoipTransmits Count
                index += 4;
                for (int i = 0; i < voipTransmits_Payload.Length; i++)
                {
                    C1Packet.PayloadToByteArray(voipTransmits_Payload[i]).CopyTo(payload.Payload, index); // VoipTransmits
                    index += voipTransmits_Payload[i].Header.PayloadLength;
                }
                BitConverter.GetBytes(_UsbTransmitsCount).CopyTo(payload.Payload, index);  // UsbTransmits Count
                index += 4;
                for (int i = 0; i < usbTransmits_Payload.Length; i++)
                {
                    C1Packet.PayloadToByteArray(usbTransmits_Payload[i]).CopyTo(payload.Payload, index); // UsbTransmits
                    index += usbTransmits_Payload[i].Header.PayloadLength;
                }
                BitConverter.GetBytes(_ProcBlocksCount).CopyTo(payload.Payload, index);  // ProcBlocks Count
                index += 4;
                for (int i = 0; i < procBlocks_Payload.Length; i++)
                {
                    C1Packet.PayloadToByteArray(procBlocks_Payload[i]).CopyTo(payload.Payload, index); // ProcBlocks
                    index += procBlocks_Payload[i].Header.PayloadLength;
                }
                BitConverter.GetBytes(_FadersCount).CopyTo(payload.Payload, index);  // Faders Count
                index += 4;
                for (int i = 0; i < faders_Payload.Length; i++)
                {
                    C1Packet.PayloadToByteArray(faders_Payload[i]).CopyTo(payload.Payload, index); // Faders
                    index += faders_Payload[i].Header.PayloadLength;
                }
                BitConverter.GetBytes(_UsbReceivesCount).CopyTo(payload.Payload, index);  // UsbReceives Count
                index += 4;
                for (int i = 0; i < usbReceives_Payload.Length; i++)
                {
                    C1Packet.PayloadToByteArray(usbReceives_Payload[i]).CopyTo(payload.Payload, index); // UsbReceives
                    index += usbReceives_Payload[i].Header.PayloadLength;
                }
                BitConverter.GetBytes(_VoipReceivesCount).CopyTo(payload.Payload, index);  // VoipReceives Count
                index += 4;
                for (int i = 0; i < voipReceives_Payload.Length; i++)
                {
                    C1Packet.PayloadToByteArray(voipReceives_Payload[i]).CopyTo(payload.Payload, index); // VoipReceives
                    index += voipReceives_Payload[i].Header.PayloadLength;
                }
                BitConverter.GetBytes(_SpeakerOutputCount).CopyTo(payload.Payload, index);  // SpeakerOutput Count
                index += 4;
                for (int i = 0; i < speakerOutput_Payload.Length; i++)
                {
                    C1Packet.PayloadToByteArray(speakerOutput_Payload[i]).CopyTo(payload.Payload, index); // SpeakerOutput
                    index += speakerOutput_Payload[i].Header.PayloadLength;
                }
                BitConverter.GetBytes(_BeamFormingMicrophonesCount).CopyTo(payload.Payload, index);  // BeamFormingMicrophones Count
                index += 4;
                for (int i = 0; i < beamFormingMicrophones_Payload.Length; i++)
                {
                    C1Packet.PayloadToByteArray(beamFormingMicrophones_Payload[i]).CopyTo(payload.Payload, index); // BeamFormingMicrophones
                    index += beamFormingMicrophones_Payload[i].Header.PayloadLength;
                }
                BitConverter.GetBytes(_GatingGroupPropsObjsCount).CopyTo(payload.Payload, index);  // GatingGroupPropsObjs Count
                index += 4;
                for (int i = 0; i < gatingGroupPropsObjs_Payload.Length; i++)
                {
                    C1Packet.PayloadToByteArray(gatingGroupPropsObjs_Payload[i]).CopyTo(payload.Payload, index); // GatingGroupPropsObjs
                    index += gatingGroupPropsObjs_Payload[i].Header.PayloadLength;
                }
                BitConverter.GetBytes(_CrosspointsCount).CopyTo(payload.Payload, index);  // Crosspoints Count
                index += 4;
                for (int i = 0; i < crosspoints_Payload.Length; i++)
                {
                    C1Packet.PayloadToByteArray(crosspoints_Payload[i]).CopyTo(payload.Payload, index); // Crosspoints
                    index += crosspoints_Payload[i].Header.PayloadLength;
                }
                BitConverter.GetBytes(_BasicMicrophonesCount).CopyTo(payload.Payload, index);  // BasicMicrophones Count
                index += 4;
                for (int i = 0; i < basicMicrophones_Payload.Length; i++)
                {
                    C1Packet.PayloadToByteArray(basicMicrophones_Payload[i]).CopyTo(payload.Payload, index); // BasicMicrophones
                    index += basicMicrophones_Payload[i].Header.PayloadLength;
                }
                // LocationID has no count field. It is one sub-payload sitting between the
                // BasicMicrophones elements and the DanteInput count.
                C1Packet.PayloadToByteArray(locationId_Payload).CopyTo(payload.Payload, index); // LocationID
                index += locationId_Payload.Header.PayloadLength;
                BitConverter.GetBytes(_DanteInputCount).CopyTo(payload.Payload, index);  // DanteInput Count
                index += 4;
                for (int i = 0; i < danteInput_Payload.Length; i++)
                {
                    C1Packet.PayloadToByteArray(danteInput_Payload[i]).CopyTo(payload.Payload, index); // DanteInput
                    index += danteInput_Payload[i].Header.PayloadLength;
                }
                BitConverter.GetBytes(_GARDENIARefsCount).CopyTo(payload.Payload, index);  // GARDENIARefs Count
                index += 4;
                for (int i = 0; i < gardeNiaRefs_Payload.Length; i++)
                {
                    C1Packet.PayloadToByteArray(gardeNiaRefs_Payload[i]).CopyTo(payload.Payload, index); // GARDENIARefs
                    index += gardeNiaRefs_Payload[i].Header.PayloadLength;
                }
                BitConverter.GetBytes(_EventActionsCount).CopyTo(payload.Payload, index);  // EventActions Count
                index += 4;
                for (int i = 0; i < eventActions_Payload.Length; i++)
                {
                    C1Packet.PayloadToByteArray(eventActions_Payload[i]).CopyTo(payload.Payload, index); // EventActions
                    index += eventActions_Payload[i].Header.PayloadLength;
                }
                BitConverter.GetBytes(_OutputGRsCount).CopyTo(payload.Payload, index);  // OutputGRs Count
                index += 4;
                for (int i = 0; i < outputGRs_Payload.Length; i++)
                {
                    C1Packet.PayloadToByteArray(outputGRs_Payload[i]).CopyTo(payload.Payload, index); // OutputGRs
                    index += outputGRs_Payload[i].Header.PayloadLength;
                }
                BitConverter.GetBytes(_ConvergeMatrixEventsCount).CopyTo(payload.Payload, index);  // ConvergeMatrixEvents Count
                index += 4;
                for (int i = 0; i < convergeMatrixEvents_Payload.Length; i++)
                {
                    C1Packet.PayloadToByteArray(convergeMatrixEvents_Payload[i]).CopyTo(payload.Payload, index); // ConvergeMatrixEvents
                    index += convergeMatrixEvents_Payload[i].Header.PayloadLength;
                }
                BitConverter.GetBytes(_DanteOutputCount).CopyTo(payload.Payload, index);  // DanteOutput Count
                index += 4;
                for (int i = 0; i < danteOutput_Payload.Length; i++)
                {
                    C1Packet.PayloadToByteArray(danteOutput_Payload[i]).CopyTo(payload.Payload, index); // DanteOutput
                    index += danteOutput_Payload[i].Header.PayloadLength;
                }
                BitConverter.GetBytes(_StandardMicrophoneCount).CopyTo(payload.Payload, index);  // StandardMicrophone Count
                index += 4;
                for (int i = 0; i < standardMicrophone_Payload.Length; i++)
                {
                    C1Packet.PayloadToByteArray(standardMicrophone_Payload[i]).CopyTo(payload.Payload, index); // StandardMicrophone
                    index += standardMicrophone_Payload[i].Header.PayloadLength;
                }
                BitConverter.GetBytes(_OutputRefCustomPropsArrayCount).CopyTo(payload.Payload, index);  // OutputRefCustomPropsArray Count
                index += 4;
                for (int i = 0; i < outputRefCustomPropsArray_Payload.Length; i++)
                {
                    C1Packet.PayloadToByteArray(outputRefCustomPropsArray_Payload[i]).CopyTo(payload.Payload, index); // OutputRefCustomPropsArray
                    index += outputRefCustomPropsArray_Payload[i].Header.PayloadLength;
                }
                BitConverter.GetBytes(_OutputRefPropsArrayCount).CopyTo(payload.Payload, index);  // OutputRefPropsArray Count
                index += 4;
                for (int i = 0; i < outputRefPropsArray_Payload.Length; i++)
                {
                    C1Packet.PayloadToByteArray(outputRefPropsArray_Payload[i]).CopyTo(payload.Payload, index); // OutputRefPropsArray
                    index += outputRefPropsArray_Payload[i].Header.PayloadLength;
                }
                BitConverter.GetBytes(_DialogMicrophonesCount).CopyTo(payload.Payload, index);  // DialogMicrophones Count
                index += 4;
                for (int i = 0; i < dialogMicrophones_Payload.Length; i++)
                {
                    C1Packet.PayloadToByteArray(dialogMicrophones_Payload[i]).CopyTo(payload.Payload, index); // DialogMicrophones
                    index += dialogMicrophones_Payload[i].Header.PayloadLength;
                }
                BitConverter.GetBytes( _SkypeReceivesCount ).CopyTo( payload.Payload, index ); // skypeReceives Length
                index += 4;
                for( int i = 0; i < skypeReceives_Payload.Length; i++ )
                {
                    C1Packet.PayloadToByteArray( skypeReceives_Payload[ i ] ).CopyTo( payload.Payload, index ); // skypeReceives
                    index += skypeReceives_Payload[ i ].Header.PayloadLength;
                }
                BitConverter.GetBytes( _SkypeTransmitsCount ).CopyTo( payload.Payload, index ); // skypeTransmits Length
                index += 4;
                for( int i = 0; i < skypeTransmits_Payload.Length; i++ )
                {
                    C1Packet.PayloadToByteArray( skypeTransmits_Payload[ i ] ).CopyTo( payload.Payload, index ); // skypeTransmits
                    index += skypeTransmits_Payload[ i ].Header.PayloadLength;
                }


                // The header length is computed only after the whole body has been filled in.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception, such as a null element or an overrun offset, makes the result
                // false. The payload may then hold a partly written buffer.
                retval = false;
            }
            return retval;
        }

        /// <summary>
        /// SetPayloadData sets the data in an payload byte array.
        /// </summary>
        /// <param name="payload">This is the payload byte array that contains the data sent to the function.</param>
        /// <param name="isCopy">True if the ID and Name are to be copied. False if the ID and Name are not to be copied.</param>
        /// <returns>Returns true on success and false on failure.</returns>
        public virtual bool SetPayloadData( C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true )
        {
            bool retval = true;
            // Only payload type 69 is parsed. Any other type returns false without touching this
            // object.
            if( payload.Header.PayloadType == 69 )
            {
                try
                {
                    // With notifications off, the property setters below raise nothing. One
                    // "Config" notification is sent when parsing ends.
                    if( !sendNotifications )
                    {
                        _SendNotification = false;
                    }

                    UInt32 index = 0;
                    // The ref index moves past the name sub-payload, so the ID read below starts
                    // right after it.
                    C1Packet.SPayload name_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // With isCopy set, the name, ID and LocationID of this object are kept. Only
                    // the contents are taken from the payload.
                    if ( !isCopy )
                    {
                        // Decoded as UTF-8. A name over 256 characters is refused by the setter,
                        // the old name stays, and parsing still goes on.
                        Name = Encoding.UTF8.GetString( name_Payload.Payload );
                    }
                    if ( !isCopy )
                    {
                        ID = BitConverter.ToUInt32( payload.Payload, (int)index );
                    }
                    // Advanced even when the ID was not read, so the following fields stay
                    // aligned.
                    index += 4;
                    C1Packet.SPayload futureData_Length_Payload =
                        C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // First of three steps whose order matters. The FutureData setter refuses any
                    // array longer than the current FutureDataLength, so the length is raised to
                    // the array's size before the array is assigned.
                    FutureDataLength = (uint)futureData_Length_Payload.Payload.Length;
                    // Accepted here because the line above made FutureDataLength at least this
                    // long. The array is kept by reference to the parsed sub-payload.
                    FutureData = futureData_Length_Payload.Payload;
                    // Third step: the length stored in the stream replaces the temporary one.
                    // Example: a 10-byte FutureData stored with length 10 gives 10, then accepts
                    // the array, then sets 10. If the stream holds more than 20971520 bytes, the
                    // first step clamps to 20971520, the array is refused and the old FutureData
                    // stays.
                    FutureDataLength = BitConverter.ToUInt32( payload.Payload, (int)index );
                    index += 4;
                    // Checked against the bytes left before any allocation. A bad count throws
                    // into the catch below.
                    _InputsCount = ReadElementCount(payload.Payload, index);
                    index += 4;
                    // The count is set before the array is built from it, so count and Length
                    // match without going through the property setter.
                    _Inputs = new CInput[_InputsCount];
                    // A count of zero builds an empty array and reads nothing.
                    for (int i = 0; i < _InputsCount; i++)
                    {
                        C1Packet.SPayload temp_Payload =
                            C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        // Each element starts from its defaults and is then overwritten from its
                        // own sub-payload.
                        Inputs[i] = new CInput();
                        // isCopy and sendNotifications pass down, so children follow the same
                        // rules as this level.
                        if( !Inputs[ i ].SetPayloadData( temp_Payload, isCopy, sendNotifications ) )
                        {
                            // A failing element makes the whole call return false. The rest of
                            // this group is still read.
                            retval = false;
                        }
                    }
                    _MicrophonesCount = ReadElementCount(payload.Payload, index);
                    index += 4;
                    _Microphones = new CMicrophone[_MicrophonesCount];
                    for (int i = 0; i < _MicrophonesCount; i++)
                    {
                        C1Packet.SPayload temp_Payload =
                            C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        Microphones[i] = new CMicrophone();
                        if( !Microphones[ i ].SetPayloadData( temp_Payload, isCopy, sendNotifications ) )
                        {
                            retval = false;
                        }
                    }
                    _OutputsCount = ReadElementCount(payload.Payload, index);
                    index += 4;
                    _Outputs = new COutput[_OutputsCount];
                    for (int i = 0; i < _OutputsCount; i++)
                    {
                        C1Packet.SPayload temp_Payload =
                            C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        Outputs[i] = new COutput();
                        if( !Outputs[ i ].SetPayloadData( temp_Payload, isCopy, sendNotifications ) )
                        {
                            retval = false;
                        }
                    }
                    _TelcoReceivesCount = ReadElementCount(payload.Payload, index);
                    index += 4;
                    _TelcoReceives = new CTelcoReceive[_TelcoReceivesCount];
                    for (int i = 0; i < _TelcoReceivesCount; i++)
                    {
                        C1Packet.SPayload temp_Payload =
                            C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        TelcoReceives[i] = new CTelcoReceive();
                        if( !TelcoReceives[ i ].SetPayloadData( temp_Payload, isCopy, sendNotifications ) )
                        {
                            retval = false;
                        }
                    }
                    _TelcoTransmitsCount = ReadElementCount(payload.Payload, index);
                    index += 4;
                    _TelcoTransmits = new CTelcoTransmit[_TelcoTransmitsCount];
                    for (int i = 0; i < _TelcoTransmitsCount; i++)
                    {
                        C1Packet.SPayload temp_Payload =
                            C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        TelcoTransmits[i] = new CTelcoTransmit();
                        if( !TelcoTransmits[ i ].SetPayloadData( temp_Payload, isCopy, sendNotifications ) )
                        {
                            retval = false;
                        }
                    }
                    _VoipTransmitsCount = ReadElementCount(payload.Payload, index);
                    index += 4;
                    _VoipTransmits = new CVoipTransmit[_VoipTransmitsCount];
                    for (int i = 0; i < _VoipTransmitsCount; i++)
                    {
                        C1Packet.SPayload temp_Payload =
                            C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        VoipTransmits[i] = new CVoipTransmit();
                        if (!VoipTransmits[i].SetPayloadData(temp_Payload, isCopy, sendNotifications))
                        {
                            retval = false;
                        }
                    }
                    _UsbTransmitsCount = ReadElementCount(payload.Payload, index);
                    index += 4;
                    _UsbTransmits = new CUsbTransmit[_UsbTransmitsCount];
                    for (int i = 0; i < _UsbTransmitsCount; i++)
                    {
                        C1Packet.SPayload temp_Payload =
                            C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        UsbTransmits[i] = new CUsbTransmit();
                        if( !UsbTransmits[ i ].SetPayloadData( temp_Payload, isCopy, sendNotifications ) )
                        {
                            retval = false;
                        }
                    }
                    _ProcBlocksCount = ReadElementCount(payload.Payload, index);
                    index += 4;
                    _ProcBlocks = new CProcBlock[_ProcBlocksCount];
                    for (int i = 0; i < _ProcBlocksCount; i++)
                    {
                        C1Packet.SPayload temp_Payload =
                            C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        ProcBlocks[i] = new CProcBlock();
                        if( !ProcBlocks[ i ].SetPayloadData( temp_Payload, isCopy, sendNotifications ) )
                        {
                            retval = false;
                        }
                    }
                    _FadersCount = ReadElementCount(payload.Payload, index);
                    index += 4;
                    _Faders = new CFader[_FadersCount];
                    for (int i = 0; i < _FadersCount; i++)
                    {
                        C1Packet.SPayload temp_Payload =
                            C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        Faders[i] = new CFader();
                        if( !Faders[ i ].SetPayloadData( temp_Payload, isCopy, sendNotifications ) )
                        {
                            retval = false;
                        }
                    }
                    _UsbReceivesCount = ReadElementCount(payload.Payload, index);
                    index += 4;
                    _UsbReceives = new CUsbReceive[_UsbReceivesCount];
                    for (int i = 0; i < _UsbReceivesCount; i++)
                    {
                        C1Packet.SPayload temp_Payload =
                            C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        UsbReceives[i] = new CUsbReceive();
                        if( !UsbReceives[ i ].SetPayloadData( temp_Payload, isCopy, sendNotifications ) )
                        {
                            retval = false;
                        }
                    }
                    _VoipReceivesCount = ReadElementCount(payload.Payload, index);
                    index += 4;
                    _VoipReceives = new CVoipReceive[_VoipReceivesCount];
                    for (int i = 0; i < _VoipReceivesCount; i++)
                    {
                        C1Packet.SPayload temp_Payload =
                            C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        VoipReceives[i] = new CVoipReceive();
                        if( !VoipReceives[ i ].SetPayloadData( temp_Payload, isCopy, sendNotifications ) )
                        {
                            retval = false;
                        }
                    }
                    _SpeakerOutputCount = ReadElementCount(payload.Payload, index);
                    index += 4;
                    _SpeakerOutput = new CSpeakerOutput[_SpeakerOutputCount];
                    for (int i = 0; i < _SpeakerOutputCount; i++)
                    {
                        C1Packet.SPayload temp_Payload =
                            C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        SpeakerOutput[i] = new CSpeakerOutput();
                        if( !SpeakerOutput[ i ].SetPayloadData( temp_Payload, isCopy, sendNotifications ) )
                        {
                            retval = false;
                        }
                    }
                    _BeamFormingMicrophonesCount = ReadElementCount(payload.Payload, index);
                    index += 4;
                    _BeamFormingMicrophones = new CBeamFormingMicrophone[_BeamFormingMicrophonesCount];
                    for (int i = 0; i < _BeamFormingMicrophonesCount; i++)
                    {
                        C1Packet.SPayload temp_Payload =
                            C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        BeamFormingMicrophones[i] = new CBeamFormingMicrophone();
                        if( !BeamFormingMicrophones[ i ].SetPayloadData( temp_Payload, isCopy, sendNotifications ) )
                        {
                            retval = false;
                        }
                    }
                    _GatingGroupPropsObjsCount = ReadElementCount(payload.Payload, index);
                    index += 4;
                    _GatingGroupPropsObjs = new CGatingGroupProps[_GatingGroupPropsObjsCount];
                    for (int i = 0; i < _GatingGroupPropsObjsCount; i++)
                    {
                        C1Packet.SPayload temp_Payload =
                            C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        GatingGroupPropsObjs[i] = new CGatingGroupProps();
                        if( !GatingGroupPropsObjs[ i ].SetPayloadData( temp_Payload, isCopy, sendNotifications ) )
                        {
                            retval = false;
                        }
                    }
                    _CrosspointsCount = ReadElementCount(payload.Payload, index);
                    index += 4;
                    _Crosspoints = new CCrosspoint[_CrosspointsCount];
                    for (int i = 0; i < _CrosspointsCount; i++)
                    {
                        C1Packet.SPayload temp_Payload =
                            C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        Crosspoints[i] = new CCrosspoint();
                        if( !Crosspoints[ i ].SetPayloadData( temp_Payload, isCopy, sendNotifications ) )
                        {
                            retval = false;
                        }
                    }
                    _BasicMicrophonesCount = ReadElementCount(payload.Payload, index);
                    index += 4;
                    _BasicMicrophones = new CBasicMicrophone[_BasicMicrophonesCount];
                    for (int i = 0; i < _BasicMicrophonesCount; i++)
                    {
                        C1Packet.SPayload temp_Payload =
                            C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        BasicMicrophones[i] = new CBasicMicrophone();
                        if( !BasicMicrophones[ i ].SetPayloadData( temp_Payload, isCopy, sendNotifications ) )
                        {
                            retval = false;
                        }
                    }
                    // Always read, even with isCopy, so the index moves past the location data
                    // before the DanteInput count.
                    C1Packet.SPayload locationID_Payload =
                        C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // With isCopy, this object keeps its own location path.
                    if ( !isCopy )
                    {
                        LocationID.SetPayloadData( locationID_Payload, isCopy, sendNotifications );
                    }
                    _DanteInputCount = ReadElementCount(payload.Payload, index);
                    index += 4;
                    _DanteInput = new CDanteInput[_DanteInputCount];
                    for (int i = 0; i < _DanteInputCount; i++)
                    {
                        C1Packet.SPayload temp_Payload =
                            C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        DanteInput[i] = new CDanteInput();
                        if( !DanteInput[ i ].SetPayloadData( temp_Payload, isCopy, sendNotifications ) )
                        {
                            retval = false;
                        }
                    }
                    _GARDENIARefsCount = ReadElementCount(payload.Payload, index);
                    index += 4;
                    _GARDENIARefs = new COutputRef[_GARDENIARefsCount];
                    for (int i = 0; i < _GARDENIARefsCount; i++)
                    {
                        C1Packet.SPayload temp_Payload =
                            C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        GARDENIARefs[i] = new COutputRef();
                        if( !GARDENIARefs[ i ].SetPayloadData( temp_Payload, isCopy, sendNotifications ) )
                        {
                            retval = false;
                        }
                    }
                    _EventActionsCount = ReadElementCount(payload.Payload, index);
                    index += 4;
                    _EventActions = new CEventAction[_EventActionsCount];
                    for (int i = 0; i < _EventActionsCount; i++)
                    {
                        C1Packet.SPayload temp_Payload =
                            C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        EventActions[i] = new CEventAction();
                        if( !EventActions[ i ].SetPayloadData( temp_Payload, isCopy, sendNotifications ) )
                        {
                            retval = false;
                        }
                    }
                    _OutputGRsCount = ReadElementCount(payload.Payload, index);
                    index += 4;
                    _OutputGRs = new COutputGR[_OutputGRsCount];
                    for (int i = 0; i < _OutputGRsCount; i++)
                    {
                        C1Packet.SPayload temp_Payload =
                            C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        OutputGRs[i] = new COutputGR();
                        if( !OutputGRs[ i ].SetPayloadData( temp_Payload, isCopy, sendNotifications ) )
                        {
                            retval = false;
                        }
                    }
                    _ConvergeMatrixEventsCount = ReadElementCount(payload.Payload, index);
                    index += 4;
                    _ConvergeMatrixEvents = new CConvergeMatrixEvent[_ConvergeMatrixEventsCount];
                    for (int i = 0; i < _ConvergeMatrixEventsCount; i++)
                    {
                        C1Packet.SPayload temp_Payload =
                            C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        ConvergeMatrixEvents[i] = new CConvergeMatrixEvent();
                        if( !ConvergeMatrixEvents[ i ].SetPayloadData( temp_Payload, isCopy, sendNotifications ) )
                        {
                            retval = false;
                        }
                    }
                    _DanteOutputCount = ReadElementCount(payload.Payload, index);
                    index += 4;
                    _DanteOutput = new CDanteOutput[_DanteOutputCount];
                    for (int i = 0; i < _DanteOutputCount; i++)
                    {
                        C1Packet.SPayload temp_Payload =
                            C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        DanteOutput[i] = new CDanteOutput();
                        if( !DanteOutput[ i ].SetPayloadData( temp_Payload, isCopy, sendNotifications ) )
                        {
                            retval = false;
                        }
                    }
                    _StandardMicrophoneCount = ReadElementCount(payload.Payload, index);
                    index += 4;
                    _StandardMicrophone = new CStandardMicrophone[_StandardMicrophoneCount];
                    for (int i = 0; i < _StandardMicrophoneCount; i++)
                    {
                        C1Packet.SPayload temp_Payload =
                            C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        StandardMicrophone[i] = new CStandardMicrophone();
                        if( !StandardMicrophone[ i ].SetPayloadData( temp_Payload, isCopy, sendNotifications ) )
                        {
                            retval = false;
                        }
                    }
                    _OutputRefCustomPropsArrayCount = ReadElementCount(payload.Payload, index);
                    index += 4;
                    _OutputRefCustomPropsArray = new COutputRefCustomProps[_OutputRefCustomPropsArrayCount];
                    for (int i = 0; i < _OutputRefCustomPropsArrayCount; i++)
                    {
                        C1Packet.SPayload temp_Payload =
                            C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        OutputRefCustomPropsArray[i] = new COutputRefCustomProps();
                        if( !OutputRefCustomPropsArray[ i ].SetPayloadData( temp_Payload, isCopy, sendNotifications ) )
                        {
                            retval = false;
                        }
                    }
                    _OutputRefPropsArrayCount = ReadElementCount(payload.Payload, index);
                    index += 4;
                    _OutputRefPropsArray = new COutputRefProps[_OutputRefPropsArrayCount];
                    for (int i = 0; i < _OutputRefPropsArrayCount; i++)
                    {
                        C1Packet.SPayload temp_Payload =
                            C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        OutputRefPropsArray[i] = new COutputRefProps();
                        if( !OutputRefPropsArray[ i ].SetPayloadData( temp_Payload, isCopy, sendNotifications ) )
                        {
                            retval = false;
                        }
                    }
                    _DialogMicrophonesCount = ReadElementCount(payload.Payload, index);
                    index += 4;
                    _DialogMicrophones = new CDialogMicrophone[_DialogMicrophonesCount];
                    for (int i = 0; i < _DialogMicrophonesCount; i++)
                    {
                        C1Packet.SPayload temp_Payload =
                            C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        DialogMicrophones[i] = new CDialogMicrophone();
                        if( !DialogMicrophones[ i ].SetPayloadData( temp_Payload, isCopy, sendNotifications ) )
                        {
                            retval = false;
                        }
                    }
                    _SkypeReceivesCount = ReadElementCount( payload.Payload, index );
                    index += 4;
                    _SkypeReceives = new CSkypeReceive[ _SkypeReceivesCount ];
                    for( int i = 0; i < _SkypeReceivesCount; i++ )
                    {
                        C1Packet.SPayload temp_Payload =
                            C1Packet.ByteArrayToPayload( payload.Payload, ref index );
                        SkypeReceives[ i ] = new CSkypeReceive();
                        if( !SkypeReceives[ i ].SetPayloadData( temp_Payload, isCopy, sendNotifications ) )
                        {
                            retval = false;
                        }
                    }
                    _SkypeTransmitsCount = ReadElementCount( payload.Payload, index );
                    index += 4;
                    _SkypeTransmits = new CSkypeTransmit[ _SkypeTransmitsCount ];
                    for( int i = 0; i < _SkypeTransmitsCount; i++ )
                    {
                        C1Packet.SPayload temp_Payload =
                            C1Packet.ByteArrayToPayload( payload.Payload, ref index );
                        SkypeTransmits[ i ] = new CSkypeTransmit();
                        if( !SkypeTransmits[ i ].SetPayloadData( temp_Payload, isCopy, sendNotifications ) )
                        {
                            retval = false;
                        }
                    }
                    // Restores notifications and raises a single "Config" change instead of one
                    // per property.
                    if( !sendNotifications )
                    {
                        _SendNotification = true;
                        OnPropertyChanged( "Config" );
                    }
                }
                catch
                {
                    _SendNotification = true;
                    // Truncated or inconsistent data ends here with false. Fields replaced before
                    // the failure keep their new values.
                    retval = false;
                }
            }
            else
            {
                // Wrong payload type. Nothing was changed.
                retval = false;
            }
            return retval;
        }

        /// <summary>
        /// SetLocationNodes sets the location of the node.
        /// </summary>
        /// <param name="nodes">The location nodes of the parent.</param>
        /// <param name="addNode">True if this object's node is to be appended to the parent's nodes.</param>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode thisNode = new CIDNode();
                // The node carries the current ID, so the ID must be set before the path is built.
                // A later ID change does not update the path.
                thisNode.ObjectID = ID;
                // Same type value that GetPayloadData and SetPayloadData use for this object.
                thisNode.Type = 69;
                // Builds a new path of the parent's nodes plus one node for this object. nodes
                // must not be null when addNode is true. Example: parent path [P0, P1] gives [P0,
                // P1, this].
                CIDNode[] newNodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    newNodes[i] = nodes[i];
                }
                newNodes[newNodes.Length - 1] = thisNode;

                LocationID.VersionNumber = 1;
                // Count is a byte, so a path longer than 255 nodes would not fit.
                LocationID.Count = (byte)newNodes.Length;
                LocationID.IDNode = newNodes;

                C1Packet.SPayload locationid_Payload;
                // TotalSize comes from the serialized LocationID, so it is measured only after
                // VersionNumber, Count and IDNode are set.
                LocationID.GetPayloadData(out locationid_Payload);
                LocationID.TotalSize = locationid_Payload.Header.PayloadLength;
            }

            // Children get this object's full path and append their own node to it. With addNode
            // false, the existing path is passed on unchanged. Elements added after this call have
            // no path until it is run again.
            foreach (CInput child in _Inputs)
            {
                child.SetLocationNodes(LocationID.IDNode);
            }
            foreach (CMicrophone child in _Microphones)
            {
                child.SetLocationNodes(LocationID.IDNode);
            }
            foreach (COutput child in _Outputs)
            {
                child.SetLocationNodes(LocationID.IDNode);
            }
            foreach (CTelcoReceive child in _TelcoReceives)
            {
                child.SetLocationNodes(LocationID.IDNode);
            }
            foreach (CTelcoTransmit child in _TelcoTransmits)
            {
                child.SetLocationNodes(LocationID.IDNode);
            }
            foreach (CVoipTransmit child in _VoipTransmits)
            {
                child.SetLocationNodes(LocationID.IDNode);
            }
            foreach (CUsbTransmit child in _UsbTransmits)
            {
                child.SetLocationNodes(LocationID.IDNode);
            }
            foreach (CProcBlock child in _ProcBlocks)
            {
                child.SetLocationNodes(LocationID.IDNode);
            }
            foreach (CFader child in _Faders)
            {
                child.SetLocationNodes(LocationID.IDNode);
            }
            foreach (CUsbReceive child in _UsbReceives)
            {
                child.SetLocationNodes(LocationID.IDNode);
            }
            foreach (CVoipReceive child in _VoipReceives)
            {
                child.SetLocationNodes(LocationID.IDNode);
            }
            foreach (CSpeakerOutput child in _SpeakerOutput)
            {
                child.SetLocationNodes(LocationID.IDNode);
            }
            foreach (CBeamFormingMicrophone child in _BeamFormingMicrophones)
            {
                child.SetLocationNodes(LocationID.IDNode);
            }
            foreach (CGatingGroupProps child in _GatingGroupPropsObjs)
            {
                child.SetLocationNodes(LocationID.IDNode);
            }
            foreach (CCrosspoint child in _Crosspoints)
            {
                child.SetLocationNodes(LocationID.IDNode);
            }
            foreach (CBasicMicrophone child in _BasicMicrophones)
            {
                child.SetLocationNodes(LocationID.IDNode);
            }
            foreach (CDanteInput child in _DanteInput)
            {
                child.SetLocationNodes(LocationID.IDNode);
            }
            foreach (COutputRef child in _GARDENIARefs)
            {
                child.SetLocationNodes(LocationID.IDNode);
            }
            foreach (CEventAction child in _EventActions)
            {
                child.SetLocationNodes(LocationID.IDNode);
            }
            foreach (COutputGR child in _OutputGRs)
            {
                child.SetLocationNodes(LocationID.IDNode);
            }
            foreach (CDanteOutput child in _DanteOutput)
            {
                child.SetLocationNodes(LocationID.IDNode);
            }
            foreach (CStandardMicrophone child in _StandardMicrophone)
            {
                child.SetLocationNodes(LocationID.IDNode);
            }
            foreach (COutputRefCustomProps child in _OutputRefCustomPropsArray)
            {
                child.SetLocationNodes(LocationID.IDNode);
            }
            foreach (COutputRefProps child in _OutputRefPropsArray)
            {
                child.SetLocationNodes(LocationID.IDNode);
            }
            foreach (CDialogMicrophone child in _DialogMicrophones)
            {
                child.SetLocationNodes(LocationID.IDNode);
            }
            foreach( CSkypeReceive child in _SkypeReceives )
            {
                child.SetLocationNodes( LocationID.IDNode );
            }
            foreach( CSkypeTransmit child in _SkypeTransmits )
            {
                child.SetLocationNodes( LocationID.IDNode );
            }
        }

        /// <summary>
        /// GetLocalObject gets the a object based on the location id. If the location is of this level it returns a reference to this node, otherwise it will pass the call down in the hierarchy.
        /// </summary>
        /// <param name="locationid">The location id.</param>
        /// <returns>Returns the reference to the object associated wth the location. Returns null if object not found.</returns>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            // Intialize the return value. 
            object retval = null;

            // Check to see if the location is of this level.
            CLocationID id = LocationID;
            // This object can only match when its path is no longer than the requested one.
            // Example: with this path [A, B], a request for [A] returns null, [A, B] returns this,
            // and [A, B, C] is searched among the children.
            if (id.Count <= locationid.Count)
            {
                // maybe this is a child so determine if all the nodes of this object are the same as the one in locationid
                bool isMatch = true;
                // Prefix test: every node of this object's path must equal the node at the same
                // depth in the request.
                for (UInt16 i = 0; i < id.Count; i++)
                {
                    if (!id.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        isMatch = false;
                        break;
                    }
                }

                // if the nodes match then either this object is what is being set or the object is a child.
                if (isMatch)
                {
                    // See if the node count is greater than the current level. This will mean that the location is of a child.
                    if (locationid.Count > id.Count)
                    {
                        // Longer than this level, so the target must lie below. Null comes back
                        // when no child claims it.
                        retval = GetLocalObjectFromChild(locationid);
                    }
                    // otherwise we have the what is asked for.
                    else
                    {
                        // Same length and same nodes, so the request names this object.
                        retval = this;
                    }
                }
            }
            // Return the object.
            return retval;
        }


        /// <summary>
        /// SetLocalObject sets the object at the location specified if it exists.
        /// </summary>
        /// <param name="locationid">The location id.</param>
        /// <param name="obj">The object that is to be set.</param>
        /// <returns>Returns true of the value was set or false if not.</returns>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            // Intialize the return value. 
            bool retval = false;

            // Check to see if the location is of this level.
            CLocationID id = LocationID;
            // Same prefix rule as GetLocalObject.
            if (id.Count <= locationid.Count)
            {
                // maybe this is a child so determine if all the nodes of this object are the same as the one in locationid
                bool isMatch = true;
                for (UInt16 i = 0; i < id.Count; i++)
                {
                    if (!id.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        isMatch = false;
                        break;
                    }
                }

                // if the nodes match then either this object is what is being set or the object is a child.
                if (isMatch)
                {
                    // See if the node count is greater than the current level. This will mean that the location is of a child.
                    if (locationid.Count > id.Count)
                    {
                        // Deeper path: the first child that accepts the object ends the search.
                        retval = SetLocalObjectToChild(locationid, obj);
                    }
                    // otherwise we have the what is asked for.
                    else if (obj is CConfig)
                    {
                        // Only a CConfig replaces this object's contents at this level. SetValues
                        // also copies obj's LocationID, so this object takes on obj's path. Any
                        // other type returns false.
                        SetValues((CConfig)obj);
                        retval = true;
                    }
                }
            }
            // Return the object.
            return retval;
        }

        /// <summary>
        /// GetValue gets the value of the property.
        /// </summary>
        /// <param name="locationid">The location of the node.</param>
        /// <param name="propertyid">The property id number to set.</param>
        /// <returns>Returns the value of the property. If the property is not found it returns null.</returns>
        virtual public object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            object retval = null;
            // A location outside this object's path gives null, and the method returns null.
            object localobj = GetLocalObject(locationid);
            if (localobj != null)
            {

                // This level answers only its own four properties. Anything deeper is forwarded
                // below.
                if (localobj is CConfig)
                {
                    // These IDs match Name_PropertyID, ID_PropertyID, FutureData_PropertyID and
                    // FutureDataLength_PropertyID. An unknown ID leaves the result null.
                    switch (propertyid)
                    {
                        case 0x00000000: retval = Name; break;
                        case 0x0000009A: retval = ID; break;
                        // Returns the live array, not a copy.
                        case 0x000000CB: retval = FutureData; break;
                        case 0x000000CC: retval = FutureDataLength; break;
                    }
                }
                else
                {
                    // These tests are not exclusive. Every one runs, and the last type that
                    // matches decides the result. The child is given the full path and resolves it
                    // again from its own level.
                    if (localobj is CInput)
                    {
                        retval = ((CInput)localobj).GetValue(locationid, propertyid);
                    }
                    if (localobj is CMicrophone)
                    {
                        retval = ((CMicrophone)localobj).GetValue(locationid, propertyid);
                    }
                    if (localobj is COutput)
                    {
                        retval = ((COutput)localobj).GetValue(locationid, propertyid);
                    }
                    if (localobj is CTelcoReceive)
                    {
                        retval = ((CTelcoReceive)localobj).GetValue(locationid, propertyid);
                    }
                    if (localobj is CTelcoTransmit)
                    {
                        retval = ((CTelcoTransmit)localobj).GetValue(locationid, propertyid);
                    }
                    if (localobj is CVoipTransmit)
                    {
                        retval = ((CVoipTransmit)localobj).GetValue(locationid, propertyid);
                    }
                    if (localobj is CUsbTransmit)
                    {
                        retval = ((CUsbTransmit)localobj).GetValue(locationid, propertyid);
                    }
                    if (localobj is CProcBlock)
                    {
                        retval = ((CProcBlock)localobj).GetValue(locationid, propertyid);
                    }
                    if (localobj is CFader)
                    {
                        retval = ((CFader)localobj).GetValue(locationid, propertyid);
                    }
                    if (localobj is CUsbReceive)
                    {
                        retval = ((CUsbReceive)localobj).GetValue(locationid, propertyid);
                    }
                    if (localobj is CVoipReceive)
                    {
                        retval = ((CVoipReceive)localobj).GetValue(locationid, propertyid);
                    }
                    if (localobj is CSpeakerOutput)
                    {
                        retval = ((CSpeakerOutput)localobj).GetValue(locationid, propertyid);
                    }
                    if (localobj is CBeamFormingMicrophone)
                    {
                        retval = ((CBeamFormingMicrophone)localobj).GetValue(locationid, propertyid);
                    }
                    if (localobj is CGatingGroupProps)
                    {
                        retval = ((CGatingGroupProps)localobj).GetValue(locationid, propertyid);
                    }
                    if (localobj is CCrosspoint)
                    {
                        retval = ((CCrosspoint)localobj).GetValue(locationid, propertyid);
                    }
                    if (localobj is CBasicMicrophone)
                    {
                        retval = ((CBasicMicrophone)localobj).GetValue(locationid, propertyid);
                    }
                    if (localobj is CDanteInput)
                    {
                        retval = ((CDanteInput)localobj).GetValue(locationid, propertyid);
                    }
                    if (localobj is COutputRef)
                    {
                        retval = ((COutputRef)localobj).GetValue(locationid, propertyid);
                    }
                    if (localobj is CEventAction)
                    {
                        retval = ((CEventAction)localobj).GetValue(locationid, propertyid);
                    }
                    if (localobj is COutputGR)
                    {
                        retval = ((COutputGR)localobj).GetValue(locationid, propertyid);
                    }
                    if (localobj is CDanteOutput)
                    {
                        retval = ((CDanteOutput)localobj).GetValue(locationid, propertyid);
                    }
                    if (localobj is CStandardMicrophone)
                    {
                        retval = ((CStandardMicrophone)localobj).GetValue(locationid, propertyid);
                    }
                    if (localobj is COutputRefCustomProps)
                    {
                        retval = ((COutputRefCustomProps)localobj).GetValue(locationid, propertyid);
                    }
                    if (localobj is COutputRefProps)
                    {
                        retval = ((COutputRefProps)localobj).GetValue(locationid, propertyid);
                    }
                    if (localobj is CDialogMicrophone)
                    {
                        retval = ((CDialogMicrophone)localobj).GetValue(locationid, propertyid);
                    }
                    if( localobj is CSkypeReceive )
                    {
                        retval = ( (CSkypeReceive)localobj ).GetValue( locationid, propertyid );
                    }
                    if( localobj is CSkypeTransmit )
                    {
                        retval = ( (CSkypeTransmit)localobj ).GetValue( locationid, propertyid );
                    }
                    if (localobj is CAutomaticGainControl)
                    {
                        retval = ((CAutomaticGainControl)localobj).GetValue(locationid, propertyid);
                    }
                    if (localobj is CFilter)
                    {
                        retval = ((CFilter)localobj).GetValue(locationid, propertyid);
                    }
                    if (localobj is CSignalGenerator)
                    {
                        retval = ((CSignalGenerator)localobj).GetValue(locationid, propertyid);
                    }
                    if (localobj is CGate)
                    {
                        retval = ((CGate)localobj).GetValue(locationid, propertyid);
                    }
                    if (localobj is CNoiseCancellation)
                    {
                        retval = ((CNoiseCancellation)localobj).GetValue(locationid, propertyid);
                    }
                    if (localobj is CCompressor)
                    {
                        retval = ((CCompressor)localobj).GetValue(locationid, propertyid);
                    }
                    if (localobj is CDelay)
                    {
                        retval = ((CDelay)localobj).GetValue(locationid, propertyid);
                    }
                    if (localobj is CGraphicEqualizer)
                    {
                        retval = ((CGraphicEqualizer)localobj).GetValue(locationid, propertyid);
                    }
                    if (localobj is CEQBand)
                    {
                        retval = ((CEQBand)localobj).GetValue(locationid, propertyid);
                    }
                    if (localobj is CLimiter)
                    {
                        retval = ((CLimiter)localobj).GetValue(locationid, propertyid);
                    }
                    if (localobj is CFeedbackElimination)
                    {
                        retval = ((CFeedbackElimination)localobj).GetValue(locationid, propertyid);
                    }
                    if (localobj is CBFZone)
                    {
                        retval = ((CBFZone)localobj).GetValue(locationid, propertyid);
                    }
                    if (localobj is CIDList)
                    {
                        retval = ((CIDList)localobj).GetValue(locationid, propertyid);
                    }
                    if (localobj is CCommand)
                    {
                        retval = ((CCommand)localobj).GetValue(locationid, propertyid);
                    }
                }
            }
            return retval;
        }

        /// <summary>
        /// SetValue sets the value of the property.
        /// </summary>
        /// <param name="locationid">The location of the node.</param>
        /// <param name="propertyid">The property id number to set.</param>
        /// <param name="value">The value of the property.</param>
        /// <returns>Returns true on success or false on failure.</returns>
        virtual public bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
        {
            bool retval = false;
            // Resolves the path first. A location outside this object's path returns false with
            // nothing changed.
            object localobj = GetLocalObject(locationid);
            if (localobj != null)
            {
                // At this level the result is true once the location matches. Refused values still
                // leave the old value in place.
                if (localobj is CConfig)
                {
                    switch (propertyid)
                    {
                        // Convert.ToString turns a null value into an empty string, which the Name
                        // setter accepts.
                        case 0x00000000: Name = Convert.ToString(value); break;
                        // Convert.ToUInt32 throws on a negative, oversized or non-numeric value.
                        // The exception is not caught here.
                        case 0x0000009A: ID = Convert.ToUInt32(value); break;
                        // The value must be a byte[]. Another type throws InvalidCastException,
                        // and a null array throws in the length check. An array longer than the
                        // current FutureDataLength is dropped silently.
                        case 0x000000CB: FutureData = (byte[])value; break;
                        // Values above 20971520 are clamped by the setter.
                        case 0x000000CC: FutureDataLength = Convert.ToUInt32(value); break;

                    }
                    retval = true;
                }
                else
                {
                    // Every type test runs in turn, so when the object matches more than one, the
                    // last match sets the result.
                    if (localobj is CInput)
                    {
                        retval = ((CInput)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CAutomaticGainControl)
                    {
                        retval = ((CAutomaticGainControl)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CMicrophone)
                    {
                        retval = ((CMicrophone)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CAutomaticGainControl)
                    {
                        retval = ((CAutomaticGainControl)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CFilter)
                    {
                        retval = ((CFilter)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CSignalGenerator)
                    {
                        retval = ((CSignalGenerator)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CGate)
                    {
                        retval = ((CGate)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CNoiseCancellation)
                    {
                        retval = ((CNoiseCancellation)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is COutput)
                    {
                        retval = ((COutput)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CFilter)
                    {
                        retval = ((CFilter)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CCompressor)
                    {
                        retval = ((CCompressor)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CDelay)
                    {
                        retval = ((CDelay)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CGraphicEqualizer)
                    {
                        retval = ((CGraphicEqualizer)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CEQBand)
                    {
                        retval = ((CEQBand)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CLimiter)
                    {
                        retval = ((CLimiter)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CTelcoReceive)
                    {
                        retval = ((CTelcoReceive)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CNoiseCancellation)
                    {
                        retval = ((CNoiseCancellation)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CTelcoTransmit)
                    {
                        retval = ((CTelcoTransmit)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CVoipTransmit)
                    {
                        retval = ((CVoipTransmit)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CUsbTransmit)
                    {
                        retval = ((CUsbTransmit)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CProcBlock)
                    {
                        retval = ((CProcBlock)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CFilter)
                    {
                        retval = ((CFilter)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CCompressor)
                    {
                        retval = ((CCompressor)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CFeedbackElimination)
                    {
                        retval = ((CFeedbackElimination)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CDelay)
                    {
                        retval = ((CDelay)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CFader)
                    {
                        retval = ((CFader)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CUsbReceive)
                    {
                        retval = ((CUsbReceive)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CVoipReceive)
                    {
                        retval = ((CVoipReceive)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CSpeakerOutput)
                    {
                        retval = ((CSpeakerOutput)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CFilter)
                    {
                        retval = ((CFilter)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CCompressor)
                    {
                        retval = ((CCompressor)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CDelay)
                    {
                        retval = ((CDelay)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CGraphicEqualizer)
                    {
                        retval = ((CGraphicEqualizer)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CEQBand)
                    {
                        retval = ((CEQBand)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CLimiter)
                    {
                        retval = ((CLimiter)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CBeamFormingMicrophone)
                    {
                        retval = ((CBeamFormingMicrophone)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CFilter)
                    {
                        retval = ((CFilter)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CGate)
                    {
                        retval = ((CGate)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CNoiseCancellation)
                    {
                        retval = ((CNoiseCancellation)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CBFZone)
                    {
                        retval = ((CBFZone)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CGatingGroupProps)
                    {
                        retval = ((CGatingGroupProps)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CIDList)
                    {
                        retval = ((CIDList)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CCrosspoint)
                    {
                        retval = ((CCrosspoint)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CBasicMicrophone)
                    {
                        retval = ((CBasicMicrophone)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CAutomaticGainControl)
                    {
                        retval = ((CAutomaticGainControl)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CFilter)
                    {
                        retval = ((CFilter)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CGate)
                    {
                        retval = ((CGate)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CNoiseCancellation)
                    {
                        retval = ((CNoiseCancellation)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CDanteInput)
                    {
                        retval = ((CDanteInput)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is COutputRef)
                    {
                        retval = ((COutputRef)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CEventAction)
                    {
                        retval = ((CEventAction)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CCommand)
                    {
                        retval = ((CCommand)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is COutputGR)
                    {
                        retval = ((COutputGR)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CFilter)
                    {
                        retval = ((CFilter)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CCompressor)
                    {
                        retval = ((CCompressor)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CDelay)
                    {
                        retval = ((CDelay)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CGraphicEqualizer)
                    {
                        retval = ((CGraphicEqualizer)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CEQBand)
                    {
                        retval = ((CEQBand)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CLimiter)
                    {
                        retval = ((CLimiter)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CDanteOutput)
                    {
                        retval = ((CDanteOutput)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CStandardMicrophone)
                    {
                        retval = ((CStandardMicrophone)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CAutomaticGainControl)
                    {
                        retval = ((CAutomaticGainControl)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CFilter)
                    {
                        retval = ((CFilter)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CSignalGenerator)
                    {
                        retval = ((CSignalGenerator)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CGate)
                    {
                        retval = ((CGate)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is COutputRefCustomProps)
                    {
                        retval = ((COutputRefCustomProps)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is COutputRefProps)
                    {
                        retval = ((COutputRefProps)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CDialogMicrophone)
                    {
                        retval = ((CDialogMicrophone)localobj).SetValue(locationid, propertyid, value);
                    }
                    if (localobj is CGate)
                    {
                        retval = ((CGate)localobj).SetValue(locationid, propertyid, value);
                    }
                    if( localobj is CSkypeReceive )
                    {
                        retval = ( (CSkypeReceive)localobj ).SetValue( locationid, propertyid, value );
                    }
                    if( localobj is CSkypeTransmit )
                    {
                        retval = ( (CSkypeTransmit)localobj).SetValue( locationid, propertyid, value );
                    }
                }
            }
            return retval;
        }
        #endregion
        #region -- Private Functions --
        /// <summary>
        /// IsValidName determines if the data is valid for the given type.
        /// </summary>
        /// <param name="name">The data to check.</param>
        /// <returns>Returns true if valid, false if invalid.</returns>
        protected bool IsValidName( string name )
        {
            bool retval = true;
            // Null names and names over 256 UTF-16 characters are refused. The empty string is
            // allowed and makes ToString fall back to the type name.
            if ( name == null || name.Length < 0 || name.Length > 256 )
            {
                retval = false;
            }
            return retval;
        }

        /// <summary>
        /// IsValidID determines if the data is valid for the given type.
        /// </summary>
        /// <param name="id">The data to check.</param>
        /// <returns>Returns true if valid, false if invalid.</returns>
        protected bool IsValidID(UInt32 id)
        {
            bool retval = true;
            if (id < 0 || id > 0xFFFFFFFF)
            {
                retval = false;
            }
            else
                if ((id % 1) != 0 && id != 0xFFFFFFFF)
            {
                retval = false;
            }
            return retval;
        }

        /// <summary>
        /// IsValidFutureData determines if the data is valid for the given type.
        /// </summary>
        /// <param name="futuredata">The data to check.</param>
        /// <returns>Returns true if valid, false if invalid.</returns>
        protected bool IsValidFutureData(byte[] futuredata)
        {
            bool retval = true;
            // A FutureData array is valid only when it is no longer than the current
            // FutureDataLength and no longer than 20971520 bytes (20 × 1024 × 1024). Callers must
            // therefore set the length first. With a length of 0, only an empty array passes. A
            // null array throws here.
            if (futuredata.Length > _Config.FutureDataLength || futuredata.Length > 20971520)
            {
                retval = false;
            }
            return retval;
        }

        /// <summary>
        /// IsValidFutureDataLength determines if the data is valid for the given type.
        /// </summary>
        /// <param name="futuredatalength">The data to check.</param>
        /// <returns>Returns true if valid, false if invalid.</returns>
        protected bool IsValidFutureDataLength(UInt32 futuredatalength)
        {
            bool retval = true;
            if (futuredatalength < 0 || futuredatalength > 20971520)
            {
                retval = false;
            }
            else
                if ((futuredatalength % 1) != 0 && futuredatalength != 20971520)
            {
                retval = false;
            }
            return retval;
        }

        /// <summary>
        /// ReadElementCount reads an element count from the payload and checks that the remaining data can hold that many elements.
        /// </summary>
        /// <param name="data">The payload data.</param>
        /// <param name="index">The position of the count in the payload data.</param>
        /// <returns>Returns the element count.</returns>
        private static UInt32 ReadElementCount(byte[] data, UInt32 index)
        {
            // Throws when fewer than 4 bytes remain at index. SetPayloadData's catch turns that
            // into a false result.
            UInt32 count = BitConverter.ToUInt32(data, (int)index);
            // Each element takes at least one byte, so a count larger than the bytes left after
            // the 4-byte count field cannot be genuine. The subtraction is done in 64 bits: when
            // index is already past the end, the limit goes negative and the call throws instead
            // of wrapping. Example: 100 bytes with the count at index 40 leaves 56, so counts up
            // to 56 pass and 57 throws.
            if (count > data.Length - (long)index - 4)
            {
                // Thrown before the caller allocates the element array, so a damaged count cannot
                // request an oversized array. SetPayloadData catches it and returns false.
                throw new ArgumentOutOfRangeException("data");
            }
            return count;
        }
        #endregion

        #region -- Private Functions --
        /// <summary>
        /// SetArrayListsArray is a utility function that is used to create the array list's array.
        /// </summary>
        private void SetInputsArray(	)
        {
            // Builds Count fresh default elements, so the count must be set before the call. The
            // elements get no IDs and no location path.
            _Inputs = new CInput[_InputsCount];
            for (UInt32 i = 0; i < _InputsCount; i++)
            {
                _Inputs[i] = new CInput();
            }
        }
        /// <summary>
        /// SetArrayListsArray is a utility function that is used to create the array list's array.
        /// </summary>
        private void SetMicrophonesArray(	)
        {
            _Microphones = new CMicrophone[_MicrophonesCount];
            for (UInt32 i = 0; i < _MicrophonesCount; i++)
            {
                _Microphones[i] = new CMicrophone();
            }
        }
        /// <summary>
        /// SetArrayListsArray is a utility function that is used to create the array list's array.
        /// </summary>
        private void SetOutputsArray(	)
        {
            _Outputs = new COutput[_OutputsCount];
            for (UInt32 i = 0; i < _OutputsCount; i++)
            {
                _Outputs[i] = new COutput();
            }
        }
        /// <summary>
        /// SetArrayListsArray is a utility function that is used to create the array list's array.
        /// </summary>
        private void SetTelcoReceivesArray(	)
        {
            _TelcoReceives = new CTelcoReceive[_TelcoReceivesCount];
            for (UInt32 i = 0; i < _TelcoReceivesCount; i++)
            {
                _TelcoReceives[i] = new CTelcoReceive();
            }
        }
        /// <summary>
        /// SetArrayListsArray is a utility function that is used to create the array list's array.
        /// </summary>
        private void SetTelcoTransmitsArray(	)
        {
            _TelcoTransmits = new CTelcoTransmit[_TelcoTransmitsCount];
            for (UInt32 i = 0; i < _TelcoTransmitsCount; i++)
            {
                _TelcoTransmits[i] = new CTelcoTransmit();
            }
        }
        /// <summary>
        /// SetArrayListsArray is a utility function that is used to create the array list's array.
        /// </summary>
        private void SetVoipTransmitsArray(	)
        {
            _VoipTransmits = new CVoipTransmit[_VoipTransmitsCount];
            for (UInt32 i = 0; i < _VoipTransmitsCount; i++)
            {
                _VoipTransmits[i] = new CVoipTransmit();
            }
        }
        /// <summary>
        /// SetArrayListsArray is a utility function that is used to create the array list's array.
        /// </summary>
        private void SetUsbTransmitsArray(	)
        {
            _UsbTransmits = new CUsbTransmit[_UsbTransmitsCount];
            for (UInt32 i = 0; i < _UsbTransmitsCount; i++)
            {
                _UsbTransmits[i] = new CUsbTransmit();
            }
        }
        /// <summary>
        /// SetArrayListsArray is a utility function that is used to create the array list's array.
        /// </summary>
        private void SetProcBlocksArray(	)
        {
            _ProcBlocks = new CProcBlock[_ProcBlocksCount];
            for (UInt32 i = 0; i < _ProcBlocksCount; i++)
            {
                _ProcBlocks[i] = new CProcBlock();
            }
        }
        /// <summary>
        /// SetArrayListsArray is a utility function that is used to create the array list's array.
        /// </summary>
        private void SetFadersArray(	)
        {
            _Faders = new CFader[_FadersCount];
            for (UInt32 i = 0; i < _FadersCount; i++)
            {
                _Faders[i] = new CFader();
            }
        }
        /// <summary>
        /// SetArrayListsArray is a utility function that is used to create the array list's array.
        /// </summary>
        private void SetUsbReceivesArray(	)
        {
            _UsbReceives = new CUsbReceive[_UsbReceivesCount];
            for (UInt32 i = 0; i < _UsbReceivesCount; i++)
            {
                _UsbReceives[i] = new CUsbReceive();
            }
        }
        /// <summary>
        /// SetArrayListsArray is a utility function that is used to create the array list's array.
        /// </summary>
        private void SetVoipReceivesArray(	)
        {
            _VoipReceives = new CVoipReceive[_VoipReceivesCount];
            for (UInt32 i = 0; i < _VoipReceivesCount; i++)
            {
                _VoipReceives[i] = new CVoipReceive();
            }
        }
        /// <summary>
        /// SetArrayListsArray is a utility function that is used to create the array list's array.
        /// </summary>
        private void SetSpeakerOutputArray(	)
        {
            _SpeakerOutput = new CSpeakerOutput[_SpeakerOutputCount];
            for (UInt32 i = 0; i < _SpeakerOutputCount; i++)
            {
                _SpeakerOutput[i] = new CSpeakerOutput();
            }
        }
        /// <summary>
        /// SetArrayListsArray is a utility function that is used to create the array list's array.
        /// </summary>
        private void SetBeamFormingMicrophonesArray(	)
        {
            _BeamFormingMicrophones = new CBeamFormingMicrophone[_BeamFormingMicrophonesCount];
            for (UInt32 i = 0; i < _BeamFormingMicrophonesCount; i++)
            {
                _BeamFormingMicrophones[i] = new CBeamFormingMicrophone();
            }
        }
        /// <summary>
        /// SetArrayListsArray is a utility function that is used to create the array list's array.
        /// </summary>
        private void SetGatingGroupPropsObjsArray(	)
        {
            _GatingGroupPropsObjs = new CGatingGroupProps[_GatingGroupPropsObjsCount];
            for (UInt32 i = 0; i < _GatingGroupPropsObjsCount; i++)
            {
                _GatingGroupPropsObjs[i] = new CGatingGroupProps();
            }
        }
        /// <summary>
        /// SetArrayListsArray is a utility function that is used to create the array list's array.
        /// </summary>
        private void SetCrosspointsArray(	)
        {
            _Crosspoints = new CCrosspoint[_CrosspointsCount];
            for (UInt32 i = 0; i < _CrosspointsCount; i++)
            {
                _Crosspoints[i] = new CCrosspoint();
            }
        }
        /// <summary>
        /// SetArrayListsArray is a utility function that is used to create the array list's array.
        /// </summary>
        private void SetBasicMicrophonesArray(	)
        {
            _BasicMicrophones = new CBasicMicrophone[_BasicMicrophonesCount];
            for (UInt32 i = 0; i < _BasicMicrophonesCount; i++)
            {
                _BasicMicrophones[i] = new CBasicMicrophone();
            }
        }

        /// <summary>
        /// SetArrayListsArray is a utility function that is used to create the array list's array.
        /// </summary>
        private void SetDanteInputArray(	)
        {
            _DanteInput = new CDanteInput[_DanteInputCount];
            for (UInt32 i = 0; i < _DanteInputCount; i++)
            {
                _DanteInput[i] = new CDanteInput();
            }
        }
        /// <summary>
        /// SetArrayListsArray is a utility function that is used to create the array list's array.
        /// </summary>
        private void SetGARDENIARefsArray(	)
        {
            _GARDENIARefs = new COutputRef[_GARDENIARefsCount];
            for (UInt32 i = 0; i < _GARDENIARefsCount; i++)
            {
                _GARDENIARefs[i] = new COutputRef();
            }
        }
        /// <summary>
        /// SetArrayListsArray is a utility function that is used to create the array list's array.
        /// </summary>
        private void SetEventActionsArray(	)
        {
            _EventActions = new CEventAction[_EventActionsCount];
            for (UInt32 i = 0; i < _EventActionsCount; i++)
            {
                _EventActions[i] = new CEventAction();
            }
        }
        /// <summary>
        /// SetArrayListsArray is a utility function that is used to create the array list's array.
        /// </summary>
        private void SetOutputGRsArray(	)
        {
            _OutputGRs = new COutputGR[_OutputGRsCount];
            for (UInt32 i = 0; i < _OutputGRsCount; i++)
            {
                _OutputGRs[i] = new COutputGR();
            }
        }
        /// <summary>
        /// SetArrayListsArray is a utility function that is used to create the array list's array.
        /// </summary>
        private void SetConvergeMatrixEventsArray(	)
        {
            _ConvergeMatrixEvents = new CConvergeMatrixEvent[_ConvergeMatrixEventsCount];
            for (UInt32 i = 0; i < _ConvergeMatrixEventsCount; i++)
            {
                _ConvergeMatrixEvents[i] = new CConvergeMatrixEvent();
            }
        }
        /// <summary>
        /// SetArrayListsArray is a utility function that is used to create the array list's array.
        /// </summary>
        private void SetDanteOutputArray(	)
        {
            _DanteOutput = new CDanteOutput[_DanteOutputCount];
            for (UInt32 i = 0; i < _DanteOutputCount; i++)
            {
                _DanteOutput[i] = new CDanteOutput();
            }
        }
        /// <summary>
        /// SetArrayListsArray is a utility function that is used to create the array list's array.
        /// </summary>
        private void SetStandardMicrophoneArray(	)
        {
            _StandardMicrophone = new CStandardMicrophone[_StandardMicrophoneCount];
            for (UInt32 i = 0; i < _StandardMicrophoneCount; i++)
            {
                _StandardMicrophone[i] = new CStandardMicrophone();
            }
        }
        /// <summary>
        /// SetArrayListsArray is a utility function that is used to create the array list's array.
        /// </summary>
        private void SetOutputRefCustomPropsArrayArray(	)
        {
            _OutputRefCustomPropsArray = new COutputRefCustomProps[_OutputRefCustomPropsArrayCount];
            for (UInt32 i = 0; i < _OutputRefCustomPropsArrayCount; i++)
            {
                _OutputRefCustomPropsArray[i] = new COutputRefCustomProps();
            }
        }
        /// <summary>
        /// SetArrayListsArray is a utility function that is used to create the array list's array.
        /// </summary>
        private void SetOutputRefPropsArrayArray(	)
        {
            _OutputRefPropsArray = new COutputRefProps[_OutputRefPropsArrayCount];
            for (UInt32 i = 0; i < _OutputRefPropsArrayCount; i++)
            {
                _OutputRefPropsArray[i] = new COutputRefProps();
            }
        }
        /// <summary>
        /// SetArrayListsArray is a utility function that is used to create the array list's array.
        /// </summary>
        private void SetDialogMicrophonesArray(	)
        {
            _DialogMicrophones = new CDialogMicrophone[_DialogMicrophonesCount];
            for (UInt32 i = 0; i < _DialogMicrophonesCount; i++)
            {
                _DialogMicrophones[i] = new CDialogMicrophone();
            }
        }

        /// <summary>
        /// SetArrayListsArray is a utility function that is used to create the array list's array
        /// </summary>
        private void SetSkypeReceivesArray()
        {
            _SkypeReceives = new CSkypeReceive[_SkypeReceivesCount];
            for( UInt32 i = 0; i < _SkypeReceivesCount; i++ )
            {
                _SkypeReceives[i] = new CSkypeReceive();
            }
        }

        /// <summary>
        /// SetArrayListsArray is a utility function that is used to create the array list's array
        /// </summary>
        private void SetSkypeTransmitsArray()
        {
            _SkypeTransmits = new CSkypeTransmit[_SkypeTransmitsCount];
            for( UInt32 i = 0; i < _SkypeTransmitsCount; i++ )
            {
                _SkypeTransmits[i] = new CSkypeTransmit();
            }
        }

        #endregion

        #region  -- Comparison Member Functions --
        /// <summary>
        /// ArrayListsArrayEquals is the a comparitor method comparing this object with the object passed in.
        /// </summary>
        /// <param name="other">The object that this object is being compared to.</param>
        /// <returns>Returns true if the objects are equal or false if not.</returns>
        public bool InputsEquals( CInput[] other )
        {
            bool retval = true;
            // Different lengths are unequal. Two empty arrays are equal. A null argument throws.
            if (_Inputs.Length != other.Length)
            {
                return false;
            }
            for( int i = 0; i < other.Length; i++ )
            {
                // Elements are compared by position with each element's own Equals.
                retval = _Inputs[i].Equals(other[i]);
                if (!retval)
                {
                    break;
                }
            }
            return retval;
        }

        /// <summary>
        /// ArrayListsArrayEquals is the a comparitor method comparing this object with the object passed in.
        /// </summary>
        /// <param name="other">The object that this object is being compared to.</param>
        /// <returns>Returns true if the objects are equal or false if not.</returns>
        public bool MicrophonesEquals( CMicrophone[] other )
        {
            bool retval = true;
            if (_Microphones.Length != other.Length)
            {
                return false;
            }
            for( int i = 0; i < other.Length; i++ )
            {
                retval = _Microphones[i].Equals(other[i]);
                if (!retval)
                {
                    break;
                }
            }
            return retval;
        }

        /// <summary>
        /// ArrayListsArrayEquals is the a comparitor method comparing this object with the object passed in.
        /// </summary>
        /// <param name="other">The object that this object is being compared to.</param>
        /// <returns>Returns true if the objects are equal or false if not.</returns>
        public bool OutputsEquals( COutput[] other )
        {
            bool retval = true;
            if (_Outputs.Length != other.Length)
            {
                return false;
            }
            for( int i = 0; i < other.Length; i++ )
            {
                retval = _Outputs[i].Equals(other[i]);
                if (!retval)
                {
                    break;
                }
            }
            return retval;
        }

        /// <summary>
        /// ArrayListsArrayEquals is the a comparitor method comparing this object with the object passed in.
        /// </summary>
        /// <param name="other">The object that this object is being compared to.</param>
        /// <returns>Returns true if the objects are equal or false if not.</returns>
        public bool TelcoReceivesEquals( CTelcoReceive[] other )
        {
            bool retval = true;
            if (_TelcoReceives.Length != other.Length)
            {
                return false;
            }
            for( int i = 0; i < other.Length; i++ )
            {
                retval = _TelcoReceives[i].Equals(other[i]);
                if (!retval)
                {
                    break;
                }
            }
            return retval;
        }

        /// <summary>
        /// ArrayListsArrayEquals is the a comparitor method comparing this object with the object passed in.
        /// </summary>
        /// <param name="other">The object that this object is being compared to.</param>
        /// <returns>Returns true if the objects are equal or false if not.</returns>
        public bool TelcoTransmitsEquals( CTelcoTransmit[] other )
        {
            bool retval = true;
            if (_TelcoTransmits.Length != other.Length)
            {
                return false;
            }
            for( int i = 0; i < other.Length; i++ )
            {
                retval = _TelcoTransmits[i].Equals(other[i]);
                if (!retval)
                {
                    break;
                }
            }
            return retval;
        }

        /// <summary>
        /// ArrayListsArrayEquals is the a comparitor method comparing this object with the object passed in.
        /// </summary>
        /// <param name="other">The object that this object is being compared to.</param>
        /// <returns>Returns true if the objects are equal or false if not.</returns>
        public bool VoipTransmitsEquals( CVoipTransmit[] other )
        {
            bool retval = true;
            if (_VoipTransmits.Length != other.Length)
            {
                return false;
            }
            for( int i = 0; i < other.Length; i++ )
            {
                retval = _VoipTransmits[i].Equals(other[i]);
                if (!retval)
                {
                    break;
                }
            }
            return retval;
        }

        /// <summary>
        /// ArrayListsArrayEquals is the a comparitor method comparing this object with the object passed in.
        /// </summary>
        /// <param name="other">The object that this object is being compared to.</param>
        /// <returns>Returns true if the objects are equal or false if not.</returns>
        public bool UsbTransmitsEquals( CUsbTransmit[] other )
        {
            bool retval = true;
            if (_UsbTransmits.Length != other.Length)
            {
                return false;
            }
            for( int i = 0; i < other.Length; i++ )
            {
                retval = _UsbTransmits[i].Equals(other[i]);
                if (!retval)
                {
                    break;
                }
            }
            return retval;
        }

        /// <summary>
        /// ArrayListsArrayEquals is the a comparitor method comparing this object with the object passed in.
        /// </summary>
        /// <param name="other">The object that this object is being compared to.</param>
        /// <returns>Returns true if the objects are equal or false if not.</returns>
        public bool ProcBlocksEquals( CProcBlock[] other )
        {
            bool retval = true;
            if (_ProcBlocks.Length != other.Length)
            {
                return false;
            }
            for( int i = 0; i < other.Length; i++ )
            {
                retval = _ProcBlocks[i].Equals(other[i]);
                if (!retval)
                {
                    break;
                }
            }
            return retval;
        }

        /// <summary>
        /// ArrayListsArrayEquals is the a comparitor method comparing this object with the object passed in.
        /// </summary>
        /// <param name="other">The object that this object is being compared to.</param>
        /// <returns>Returns true if the objects are equal or false if not.</returns>
        public bool FadersEquals( CFader[] other )
        {
            bool retval = true;
            if (_Faders.Length != other.Length)
            {
                return false;
            }
            for( int i = 0; i < other.Length; i++ )
            {
                retval = _Faders[i].Equals(other[i]);
                if (!retval)
                {
                    break;
                }
            }
            return retval;
        }

        /// <summary>
        /// ArrayListsArrayEquals is the a comparitor method comparing this object with the object passed in.
        /// </summary>
        /// <param name="other">The object that this object is being compared to.</param>
        /// <returns>Returns true if the objects are equal or false if not.</returns>
        public bool UsbReceivesEquals( CUsbReceive[] other )
        {
            bool retval = true;
            if (_UsbReceives.Length != other.Length)
            {
                return false;
            }
            for( int i = 0; i < other.Length; i++ )
            {
                retval = _UsbReceives[i].Equals(other[i]);
                if (!retval)
                {
                    break;
                }
            }
            return retval;
        }

        /// <summary>
        /// ArrayListsArrayEquals is the a comparitor method comparing this object with the object passed in.
        /// </summary>
        /// <param name="other">The object that this object is being compared to.</param>
        /// <returns>Returns true if the objects are equal or false if not.</returns>
        public bool VoipReceivesEquals( CVoipReceive[] other )
        {
            bool retval = true;
            if (_VoipReceives.Length != other.Length)
            {
                return false;
            }
            for( int i = 0; i < other.Length; i++ )
            {
                retval = _VoipReceives[i].Equals(other[i]);
                if (!retval)
                {
                    break;
                }
            }
            return retval;
        }

        /// <summary>
        /// ArrayListsArrayEquals is the a comparitor method comparing this object with the object passed in.
        /// </summary>
        /// <param name="other">The object that this object is being compared to.</param>
        /// <returns>Returns true if the objects are equal or false if not.</returns>
        public bool SpeakerOutputEquals( CSpeakerOutput[] other )
        {
            bool retval = true;
            if (_SpeakerOutput.Length != other.Length)
            {
                return false;
            }
            for( int i = 0; i < other.Length; i++ )
            {
                retval = _SpeakerOutput[i].Equals(other[i]);
                if (!retval)
                {
                    break;
                }
            }
            return retval;
        }

        /// <summary>
        /// ArrayListsArrayEquals is the a comparitor method comparing this object with the object passed in.
        /// </summary>
        /// <param name="other">The object that this object is being compared to.</param>
        /// <returns>Returns true if the objects are equal or false if not.</returns>
        public bool BeamFormingMicrophonesEquals( CBeamFormingMicrophone[] other )
        {
            bool retval = true;
            if (_BeamFormingMicrophones.Length != other.Length)
            {
                return false;
            }
            for( int i = 0; i < other.Length; i++ )
            {
                retval = _BeamFormingMicrophones[i].Equals(other[i]);
                if (!retval)
                {
                    break;
                }
            }
            return retval;
        }

        /// <summary>
        /// ArrayListsArrayEquals is the a comparitor method comparing this object with the object passed in.
        /// </summary>
        /// <param name="other">The object that this object is being compared to.</param>
        /// <returns>Returns true if the objects are equal or false if not.</returns>
        public bool GatingGroupPropsObjsEquals( CGatingGroupProps[] other )
        {
            bool retval = true;
            if (_GatingGroupPropsObjs.Length != other.Length)
            {
                return false;
            }
            for( int i = 0; i < other.Length; i++ )
            {
                retval = _GatingGroupPropsObjs[i].Equals(other[i]);
                if (!retval)
                {
                    break;
                }
            }
            return retval;
        }

        /// <summary>
        /// ArrayListsArrayEquals is the a comparitor method comparing this object with the object passed in.
        /// </summary>
        /// <param name="other">The object that this object is being compared to.</param>
        /// <returns>Returns true if the objects are equal or false if not.</returns>
        public bool CrosspointsEquals( CCrosspoint[] other )
        {
            bool retval = true;
            if (_Crosspoints.Length != other.Length)
            {
                return false;
            }
            for( int i = 0; i < other.Length; i++ )
            {
                retval = _Crosspoints[i].Equals(other[i]);
                if (!retval)
                {
                    break;
                }
            }
            return retval;
        }

        /// <summary>
        /// ArrayListsArrayEquals is the a comparitor method comparing this object with the object passed in.
        /// </summary>
        /// <param name="other">The object that this object is being compared to.</param>
        /// <returns>Returns true if the objects are equal or false if not.</returns>
        public bool BasicMicrophonesEquals( CBasicMicrophone[] other )
        {
            bool retval = true;
            if (_BasicMicrophones.Length != other.Length)
            {
                return false;
            }
            for( int i = 0; i < other.Length; i++ )
            {
                retval = _BasicMicrophones[i].Equals(other[i]);
                if (!retval)
                {
                    break;
                }
            }
            return retval;
        }
        /// <summary>
        /// LocationIDEquals is the a comparitor method comparing this object with the object passed in.
        /// </summary>
        /// <param name="other">The object that this object is being compared to.</param>
        /// <returns>Returns true if the objects are equal or false if not.</returns>
        public bool LocationIDEquals(CLocationID other)
        {
            // Compares with LocationID's own Equals. Equals above makes the same comparison
            // inline.
            return _LocationID.Equals(other);
        }

        /// <summary>
        /// ArrayListsArrayEquals is the a comparitor method comparing this object with the object passed in.
        /// </summary>
        /// <param name="other">The object that this object is being compared to.</param>
        /// <returns>Returns true if the objects are equal or false if not.</returns>
        public bool DanteInputEquals( CDanteInput[] other )
        {
            bool retval = true;
            if (_DanteInput.Length != other.Length)
            {
                return false;
            }
            for( int i = 0; i < other.Length; i++ )
            {
                retval = _DanteInput[i].Equals(other[i]);
                if (!retval)
                {
                    break;
                }
            }
            return retval;
        }

        /// <summary>
        /// ArrayListsArrayEquals is the a comparitor method comparing this object with the object passed in.
        /// </summary>
        /// <param name="other">The object that this object is being compared to.</param>
        /// <returns>Returns true if the objects are equal or false if not.</returns>
        public bool GARDENIARefsEquals( COutputRef[] other )
        {
            bool retval = true;
            if (_GARDENIARefs.Length != other.Length)
            {
                return false;
            }
            for( int i = 0; i < other.Length; i++ )
            {
                retval = _GARDENIARefs[i].Equals(other[i]);
                if (!retval)
                {
                    break;
                }
            }
            return retval;
        }

        /// <summary>
        /// ArrayListsArrayEquals is the a comparitor method comparing this object with the object passed in.
        /// </summary>
        /// <param name="other">The object that this object is being compared to.</param>
        /// <returns>Returns true if the objects are equal or false if not.</returns>
        public bool EventActionsEquals( CEventAction[] other )
        {
            bool retval = true;
            if (_EventActions.Length != other.Length)
            {
                return false;
            }
            for( int i = 0; i < other.Length; i++ )
            {
                retval = _EventActions[i].Equals(other[i]);
                if (!retval)
                {
                    break;
                }
            }
            return retval;
        }

        /// <summary>
        /// ArrayListsArrayEquals is the a comparitor method comparing this object with the object passed in.
        /// </summary>
        /// <param name="other">The object that this object is being compared to.</param>
        /// <returns>Returns true if the objects are equal or false if not.</returns>
        public bool OutputGRsEquals( COutputGR[] other )
        {
            bool retval = true;
            if (_OutputGRs.Length != other.Length)
            {
                return false;
            }
            for( int i = 0; i < other.Length; i++ )
            {
                retval = _OutputGRs[i].Equals(other[i]);
                if (!retval)
                {
                    break;
                }
            }
            return retval;
        }

        /// <summary>
        /// ArrayListsArrayEquals is the a comparitor method comparing this object with the object passed in.
        /// </summary>
        /// <param name="other">The object that this object is being compared to.</param>
        /// <returns>Returns true if the objects are equal or false if not.</returns>
        public bool ConvergeMatrixEventsEquals( CConvergeMatrixEvent[] other )
        {
            bool retval = true;
            if (_ConvergeMatrixEvents.Length != other.Length)
            {
                return false;
            }
            for( int i = 0; i < other.Length; i++ )
            {
                retval = _ConvergeMatrixEvents[i].Equals(other[i]);
                if (!retval)
                {
                    break;
                }
            }
            return retval;
        }

        /// <summary>
        /// ArrayListsArrayEquals is the a comparitor method comparing this object with the object passed in.
        /// </summary>
        /// <param name="other">The object that this object is being compared to.</param>
        /// <returns>Returns true if the objects are equal or false if not.</returns>
        public bool DanteOutputEquals( CDanteOutput[] other )
        {
            bool retval = true;
            if (_DanteOutput.Length != other.Length)
            {
                return false;
            }
            for( int i = 0; i < other.Length; i++ )
            {
                retval = _DanteOutput[i].Equals(other[i]);
                if (!retval)
                {
                    break;
                }
            }
            return retval;
        }

        /// <summary>
        /// ArrayListsArrayEquals is the a comparitor method comparing this object with the object passed in.
        /// </summary>
        /// <param name="other">The object that this object is being compared to.</param>
        /// <returns>Returns true if the objects are equal or false if not.</returns>
        public bool StandardMicrophoneEquals( CStandardMicrophone[] other )
        {
            bool retval = true;
            if (_StandardMicrophone.Length != other.Length)
            {
                return false;
            }
            for( int i = 0; i < other.Length; i++ )
            {
                retval = _StandardMicrophone[i].Equals(other[i]);
                if (!retval)
                {
                    break;
                }
            }
            return retval;
        }

        /// <summary>
        /// ArrayListsArrayEquals is the a comparitor method comparing this object with the object passed in.
        /// </summary>
        /// <param name="other">The object that this object is being compared to.</param>
        /// <returns>Returns true if the objects are equal or false if not.</returns>
        public bool OutputRefCustomPropsArrayEquals( COutputRefCustomProps[] other )
        {
            bool retval = true;
            if (_OutputRefCustomPropsArray.Length != other.Length)
            {
                return false;
            }
            for( int i = 0; i < other.Length; i++ )
            {
                retval = _OutputRefCustomPropsArray[i].Equals(other[i]);
                if (!retval)
                {
                    break;
                }
            }
            return retval;
        }

        /// <summary>
        /// ArrayListsArrayEquals is the a comparitor method comparing this object with the object passed in.
        /// </summary>
        /// <param name="other">The object that this object is being compared to.</param>
        /// <returns>Returns true if the objects are equal or false if not.</returns>
        public bool OutputRefPropsArrayEquals( COutputRefProps[] other )
        {
            bool retval = true;
            if (_OutputRefPropsArray.Length != other.Length)
            {
                return false;
            }
            for( int i = 0; i < other.Length; i++ )
            {
                retval = _OutputRefPropsArray[i].Equals(other[i]);
                if (!retval)
                {
                    break;
                }
            }
            return retval;
        }

        /// <summary>
        /// ArrayListsArrayEquals is the a comparitor method comparing this object with the object passed in.
        /// </summary>
        /// <param name="other">The object that this object is being compared to.</param>
        /// <returns>Returns true if the objects are equal or false if not.</returns>
        public bool DialogMicrophonesEquals( CDialogMicrophone[] other )
        {
            bool retval = true;
            if (_DialogMicrophones.Length != other.Length)
            {
                return false;
            }
            for( int i = 0; i < other.Length; i++ )
            {
                retval = _DialogMicrophones[i].Equals(other[i]);
                if (!retval)
                {
                    break;
                }
            }
            return retval;
        }

        /// <summary>
        /// ArrayListsArrayEquals is the a comparitor method comparing this object with the object passed in.
        /// </summary>
        /// <param name="other">The object that this object is being compared to.</param>
        /// <returns>Returns true if the objects are equal or false if not.</returns>
        public bool SkypeReceivesEquals( CSkypeReceive[] other )
        {
            bool retval = true;
            if( _SkypeReceives.Length != other.Length )
            {
                return false;
            }
            for( int i = 0; i < other.Length; i++ )
            {
                retval = _SkypeReceives[i].Equals( other[i] );
                if( !retval )
                {
                    break;
                }
            }
            return retval;
        }

        /// <summary>
        /// ArrayListsArrayEquals is the a comparitor method comparing this object with the object passed in.
        /// </summary>
        /// <param name="other">The object that this object is being compared to.</param>
        /// <returns>Returns true if the objects are equal or false if not.</returns>
        public bool SkypeTransmitsEquals( CSkypeTransmit[] other )
        {
            bool retval = true;
            if( _SkypeTransmits.Length != other.Length )
            {
                return false;
            }
            for( int i = 0; i < other.Length; i++ )
            {
                retval = _SkypeTransmits[i].Equals( other[i] );
                if( !retval )
                {
                    break;
                }
            }
            return retval;
        }

        #endregion

        #region -- Get and Set Value Helper Functions --
        /// <summary>
        /// GetLocalObjectFromChild gets a reference to the object in the locationid from a child.
        /// </summary>
        /// <param name="locationid">The location id.</param>
        /// <returns>Returns a reference to the object in the location id or null if not found.</returns>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            object retval = null;

            // Groups are searched in a fixed order and the first non-null match wins. If two
            // children answer the same path, the earlier group is used.
            if (retval == null)
            {
                for (int i = 0; i < _Inputs.Length; i++)
                {
                    // Each child applies its own prefix test and returns null for paths outside
                    // it.
                    retval = _Inputs[i].GetLocalObject(locationid);
                    if (retval != null)
                    {
                        break;
                    }
                }
            }
            if (retval == null)
            {
                for (int i = 0; i < _Microphones.Length; i++)
                {
                    retval = _Microphones[i].GetLocalObject(locationid);
                    if (retval != null)
                    {
                        break;
                    }
                }
            }
            if (retval == null)
            {
                for (int i = 0; i < _Outputs.Length; i++)
                {
                    retval = _Outputs[i].GetLocalObject(locationid);
                    if (retval != null)
                    {
                        break;
                    }
                }
            }
            if (retval == null)
            {
                for (int i = 0; i < _TelcoReceives.Length; i++)
                {
                    retval = _TelcoReceives[i].GetLocalObject(locationid);
                    if (retval != null)
                    {
                        break;
                    }
                }
            }
            if (retval == null)
            {
                for (int i = 0; i < _TelcoTransmits.Length; i++)
                {
                    retval = _TelcoTransmits[i].GetLocalObject(locationid);
                    if (retval != null)
                    {
                        break;
                    }
                }
            }
            if (retval == null)
            {
                for (int i = 0; i < _VoipTransmits.Length; i++)
                {
                    retval = _VoipTransmits[i].GetLocalObject(locationid);
                    if (retval != null)
                    {
                        break;
                    }
                }
            }
            if (retval == null)
            {
                for (int i = 0; i < _UsbTransmits.Length; i++)
                {
                    retval = _UsbTransmits[i].GetLocalObject(locationid);
                    if (retval != null)
                    {
                        break;
                    }
                }
            }
            if (retval == null)
            {
                for (int i = 0; i < _ProcBlocks.Length; i++)
                {
                    retval = _ProcBlocks[i].GetLocalObject(locationid);
                    if (retval != null)
                    {
                        break;
                    }
                }
            }
            if (retval == null)
            {
                for (int i = 0; i < _Faders.Length; i++)
                {
                    retval = _Faders[i].GetLocalObject(locationid);
                    if (retval != null)
                    {
                        break;
                    }
                }
            }
            if (retval == null)
            {
                for (int i = 0; i < _UsbReceives.Length; i++)
                {
                    retval = _UsbReceives[i].GetLocalObject(locationid);
                    if (retval != null)
                    {
                        break;
                    }
                }
            }
            if (retval == null)
            {
                for (int i = 0; i < _VoipReceives.Length; i++)
                {
                    retval = _VoipReceives[i].GetLocalObject(locationid);
                    if (retval != null)
                    {
                        break;
                    }
                }
            }
            if (retval == null)
            {
                for (int i = 0; i < _SpeakerOutput.Length; i++)
                {
                    retval = _SpeakerOutput[i].GetLocalObject(locationid);
                    if (retval != null)
                    {
                        break;
                    }
                }
            }
            if (retval == null)
            {
                for (int i = 0; i < _BeamFormingMicrophones.Length; i++)
                {
                    retval = _BeamFormingMicrophones[i].GetLocalObject(locationid);
                    if (retval != null)
                    {
                        break;
                    }
                }
            }
            if (retval == null)
            {
                for (int i = 0; i < _GatingGroupPropsObjs.Length; i++)
                {
                    retval = _GatingGroupPropsObjs[i].GetLocalObject(locationid);
                    if (retval != null)
                    {
                        break;
                    }
                }
            }
            if (retval == null)
            {
                for (int i = 0; i < _Crosspoints.Length; i++)
                {
                    retval = _Crosspoints[i].GetLocalObject(locationid);
                    if (retval != null)
                    {
                        break;
                    }
                }
            }
            if (retval == null)
            {
                for (int i = 0; i < _BasicMicrophones.Length; i++)
                {
                    retval = _BasicMicrophones[i].GetLocalObject(locationid);
                    if (retval != null)
                    {
                        break;
                    }
                }
            }

            if (retval == null)
            {
                for (int i = 0; i < _DanteInput.Length; i++)
                {
                    retval = _DanteInput[i].GetLocalObject(locationid);
                    if (retval != null)
                    {
                        break;
                    }
                }
            }
            if (retval == null)
            {
                for (int i = 0; i < _GARDENIARefs.Length; i++)
                {
                    retval = _GARDENIARefs[i].GetLocalObject(locationid);
                    if (retval != null)
                    {
                        break;
                    }
                }
            }
            if (retval == null)
            {
                for (int i = 0; i < _EventActions.Length; i++)
                {
                    retval = _EventActions[i].GetLocalObject(locationid);
                    if (retval != null)
                    {
                        break;
                    }
                }
            }
            if (retval == null)
            {
                for (int i = 0; i < _OutputGRs.Length; i++)
                {
                    retval = _OutputGRs[i].GetLocalObject(locationid);
                    if (retval != null)
                    {
                        break;
                    }
                }
            }
            if (retval == null)
            {
                for (int i = 0; i < _DanteOutput.Length; i++)
                {
                    retval = _DanteOutput[i].GetLocalObject(locationid);
                    if (retval != null)
                    {
                        break;
                    }
                }
            }
            if (retval == null)
            {
                for (int i = 0; i < _StandardMicrophone.Length; i++)
                {
                    retval = _StandardMicrophone[i].GetLocalObject(locationid);
                    if (retval != null)
                    {
                        break;
                    }
                }
            }
            if (retval == null)
            {
                for (int i = 0; i < _OutputRefCustomPropsArray.Length; i++)
                {
                    retval = _OutputRefCustomPropsArray[i].GetLocalObject(locationid);
                    if (retval != null)
                    {
                        break;
                    }
                }
            }
            if (retval == null)
            {
                for (int i = 0; i < _OutputRefPropsArray.Length; i++)
                {
                    retval = _OutputRefPropsArray[i].GetLocalObject(locationid);
                    if (retval != null)
                    {
                        break;
                    }
                }
            }
            if (retval == null)
            {
                for (int i = 0; i < _DialogMicrophones.Length; i++)
                {
                    retval = _DialogMicrophones[i].GetLocalObject(locationid);
                    if (retval != null)
                    {
                        break;
                    }
                }
            }

            if( retval == null )
            {
                for( int i = 0; i < _SkypeReceives.Length; i++ )
                {
                    retval = _SkypeReceives[i].GetLocalObject( locationid );
                    if( retval != null )
                    {
                        break;
                    }
                }
            }
            if( retval == null )
            {
                for( int i = 0; i < _SkypeTransmits.Length; i++ )
                {
                    retval = _SkypeTransmits[i].GetLocalObject( locationid );
                    if( retval != null )
                    {
                        break;
                    }
                }
            }
            return retval;
        }

        /// <summary>
        /// SetLocalObjectToChild the object at the location to the specified child, if it exists.
        /// </summary>
        /// <param name="locationid">The location id.</param>
        /// <param name="obj">The object that is to be set.</param>
        /// <returns>Returns true if the value was set or false if not.</returns>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            bool retval = false;

            // Same fixed order as GetLocalObjectFromChild. The first child that accepts the object
            // ends the search.
            if (!retval)
            {
                for (int i = 0; i < _Inputs.Length; i++)
                {
                    // A child returns false for paths outside its own, so only the matching child
                    // changes.
                    retval = _Inputs[i].SetLocalObject(locationid, obj);
                    if (retval)
                    {
                        break;
                    }
                }
            }
            if (!retval)
            {
                for (int i = 0; i < _Microphones.Length; i++)
                {
                    retval = _Microphones[i].SetLocalObject(locationid, obj);
                    if (retval)
                    {
                        break;
                    }
                }
            }
            if (!retval)
            {
                for (int i = 0; i < _Outputs.Length; i++)
                {
                    retval = _Outputs[i].SetLocalObject(locationid, obj);
                    if (retval)
                    {
                        break;
                    }
                }
            }
            if (!retval)
            {
                for (int i = 0; i < _TelcoReceives.Length; i++)
                {
                    retval = _TelcoReceives[i].SetLocalObject(locationid, obj);
                    if (retval)
                    {
                        break;
                    }
                }
            }
            if (!retval)
            {
                for (int i = 0; i < _TelcoTransmits.Length; i++)
                {
                    retval = _TelcoTransmits[i].SetLocalObject(locationid, obj);
                    if (retval)
                    {
                        break;
                    }
                }
            }
            if (!retval)
            {
                for (int i = 0; i < _VoipTransmits.Length; i++)
                {
                    retval = _VoipTransmits[i].SetLocalObject(locationid, obj);
                    if (retval)
                    {
                        break;
                    }
                }
            }
            if (!retval)
            {
                for (int i = 0; i < _UsbTransmits.Length; i++)
                {
                    retval = _UsbTransmits[i].SetLocalObject(locationid, obj);
                    if (retval)
                    {
                        break;
                    }
                }
            }
            if (!retval)
            {
                for (int i = 0; i < _ProcBlocks.Length; i++)
                {
                    retval = _ProcBlocks[i].SetLocalObject(locationid, obj);
                    if (retval)
                    {
                        break;
                    }
                }
            }
            if (!retval)
            {
                for (int i = 0; i < _Faders.Length; i++)
                {
                    retval = _Faders[i].SetLocalObject(locationid, obj);
                    if (retval)
                    {
                        break;
                    }
                }
            }
            if (!retval)
            {
                for (int i = 0; i < _UsbReceives.Length; i++)
                {
                    retval = _UsbReceives[i].SetLocalObject(locationid, obj);
                    if (retval)
                    {
                        break;
                    }
                }
            }
            if (!retval)
            {
                for (int i = 0; i < _VoipReceives.Length; i++)
                {
                    retval = _VoipReceives[i].SetLocalObject(locationid, obj);
                    if (retval)
                    {
                        break;
                    }
                }
            }
            if (!retval)
            {
                for (int i = 0; i < _SpeakerOutput.Length; i++)
                {
                    retval = _SpeakerOutput[i].SetLocalObject(locationid, obj);
                    if (retval)
                    {
                        break;
                    }
                }
            }
            if (!retval)
            {
                for (int i = 0; i < _BeamFormingMicrophones.Length; i++)
                {
                    retval = _BeamFormingMicrophones[i].SetLocalObject(locationid, obj);
                    if (retval)
                    {
                        break;
                    }
                }
            }
            if (!retval)
            {
                for (int i = 0; i < _GatingGroupPropsObjs.Length; i++)
                {
                    retval = _GatingGroupPropsObjs[i].SetLocalObject(locationid, obj);
                    if (retval)
                    {
                        break;
                    }
                }
            }
            if (!retval)
            {
                for (int i = 0; i < _Crosspoints.Length; i++)
                {
                    retval = _Crosspoints[i].SetLocalObject(locationid, obj);
                    if (retval)
                    {
                        break;
                    }
                }
            }
            if (!retval)
            {
                for (int i = 0; i < _BasicMicrophones.Length; i++)
                {
                    retval = _BasicMicrophones[i].SetLocalObject(locationid, obj);
                    if (retval)
                    {
                        break;
                    }
                }
            }

            if (!retval)
            {
                for (int i = 0; i < _DanteInput.Length; i++)
                {
                    retval = _DanteInput[i].SetLocalObject(locationid, obj);
                    if (retval)
                    {
                        break;
                    }
                }
            }
            if (!retval)
            {
                for (int i = 0; i < _GARDENIARefs.Length; i++)
                {
                    retval = _GARDENIARefs[i].SetLocalObject(locationid, obj);
                    if (retval)
                    {
                        break;
                    }
                }
            }
            if (!retval)
            {
                for (int i = 0; i < _EventActions.Length; i++)
                {
                    retval = _EventActions[i].SetLocalObject(locationid, obj);
                    if (retval)
                    {
                        break;
                    }
                }
            }
            if (!retval)
            {
                for (int i = 0; i < _OutputGRs.Length; i++)
                {
                    retval = _OutputGRs[i].SetLocalObject(locationid, obj);
                    if (retval)
                    {
                        break;
                    }
                }
            }
            if (!retval)
            {
                for (int i = 0; i < _DanteOutput.Length; i++)
                {
                    retval = _DanteOutput[i].SetLocalObject(locationid, obj);
                    if (retval)
                    {
                        break;
                    }
                }
            }
            if (!retval)
            {
                for (int i = 0; i < _StandardMicrophone.Length; i++)
                {
                    retval = _StandardMicrophone[i].SetLocalObject(locationid, obj);
                    if (retval)
                    {
                        break;
                    }
                }
            }
            if (!retval)
            {
                for (int i = 0; i < _OutputRefCustomPropsArray.Length; i++)
                {
                    retval = _OutputRefCustomPropsArray[i].SetLocalObject(locationid, obj);
                    if (retval)
                    {
                        break;
                    }
                }
            }
            if (!retval)
            {
                for (int i = 0; i < _OutputRefPropsArray.Length; i++)
                {
                    retval = _OutputRefPropsArray[i].SetLocalObject(locationid, obj);
                    if (retval)
                    {
                        break;
                    }
                }
            }
            if (!retval)
            {
                for (int i = 0; i < _DialogMicrophones.Length; i++)
                {
                    retval = _DialogMicrophones[i].SetLocalObject(locationid, obj);
                    if (retval)
                    {
                        break;
                    }
                }
            }

            if( !retval )
            {
                for( int i = 0; i < _SkypeReceives.Length; i++ )
                {
                    retval = _SkypeReceives[i].SetLocalObject( locationid, obj );
                    if( retval )
                    {
                        break;
                    }
                }
            }
            if( !retval )
            {
                for( int i = 0; i < _SkypeTransmits.Length; i++ )
                {
                    retval = _SkypeTransmits[i].SetLocalObject( locationid, obj );
                    if( retval )
                    {
                        break;
                    }
                }
            }
            return retval;
        }
        #endregion

        #region -- Event Notificaction Function --
        /// <summary>
        /// PropertyChanged is the notification event sent from the class when property has changed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// OnPropertyChanged is the notification event sent from the class when property has changed.
        /// </summary>
        /// <param name="name">The name of the property.</param>
        protected virtual void OnPropertyChanged( string name )
        {
            // Nothing is raised while _SendNotification is false, which SetPayloadData uses to
            // mute a bulk load.
            if( PropertyChanged != null 
                && _SendNotification )
            {
                PropertyChanged( this, new PropertyChangedEventArgs( name ) );
            }
        }
        #endregion

    }
}
