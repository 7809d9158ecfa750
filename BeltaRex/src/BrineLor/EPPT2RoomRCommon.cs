/*
 * Builds in-memory lookup tables that translate between EPA cluster and endpoint-type identifiers
 * and the EDataType object model. It also holds string-keyed lists of T-IMP objects and text
 * tables for block and parameter names. Every table is an instance field created empty. The
 * constructor fills the tables by calling a fixed series of initializers right after
 * BeltaRex.Constants.InitPropertyTypeMapping. InitObjectToBlockNumberMapping gives a UInt16 block
 * number to each pair of an object type and the logical type that contains it, so one object type
 * can get different numbers under different logical types.
 */
using static Common.Utahsystem;
using BeltaRex;
using RenneMex;
using static RenneMex.Constants;
using System;
using System.Collections.Generic;
using CTIMP013Microphone = AlmeLia.CTIMP013Microphone;
using CTIMP013OutputLine = AlmeLia.CTIMP013OutputLine;
using CTIMP013BeamformingMic = AlmeLia.CTIMP013BeamformingMic;
using CTIMP018SRMicrophone = AlmeLia.CTIMP018SRMicrophone;
using CTIMP013VirtualReference = AlmeLia.CTIMP013VirtualReference;
using CTIMP017Speaker = AlmeLia.CTIMP017Speaker;
using CTIMP013SignalGenerator = AlmeLia.CTIMP013SignalGenerator;

namespace BrineLor
{
	public partial class EPPT2RoomRCommon
    {
        #region EPA part

        //------------------ ClusterID --------------------------- EP-Type ---------- Index -- ATTxt
        internal Dictionary<Tuple<UInt16, UInt16, UInt16>,                                                                Tuple<EDataType, EDataType, UInt32, UInt32>> _PropertyMappingE2R = new Dictionary<Tuple<UInt16, UInt16, UInt16>, Tuple<EDataType, EDataType, UInt32, UInt32>>();
        /// <summary>
        /// Inverse of _PropertyMappingE2R: it uses the same two tuple shapes with key and value
        /// swapped, so the four-part EDataType/UInt32 tuple resolves back to the three UInt16
        /// identifiers. Tuple keys compare by value, so a newly built tuple with equal items finds
        /// an existing entry.
        /// </summary>
        internal Dictionary<Tuple<EDataType, EDataType, UInt32, UInt32>, Tuple<UInt16, UInt16, UInt16>>                   _PropertyMappingR2E = new Dictionary<Tuple<EDataType, EDataType, UInt32, UInt32>, Tuple<UInt16, UInt16, UInt16>>();

        //------------------ ClusterID ------ EP-Type
        internal Dictionary<Tuple<UInt16, UInt16>, Tuple<EDataType, EDataType>>                                           _EndpointMapping = new Dictionary<Tuple<UInt16, UInt16>, Tuple<EDataType, EDataType>>();

        //------------------ EDataType
        internal Dictionary<Common.Utahsystem.RoutableType, EDataType>                                                    _RoutableToObjectMapping = new Dictionary<RoutableType, EDataType>();
        /// <summary>
        /// Reverse direction of _RoutableToObjectMapping, going from EDataType to the RoutableType
        /// of Common.Utahsystem.
        /// </summary>
        internal Dictionary<EDataType, Common.Utahsystem.RoutableType>                                                    _ObjectToRoutableMapping = new Dictionary<EDataType, RoutableType>();
        /// <summary>
        /// Translates a LogicalComponentType into an EDataType, the type that keys the other
        /// EDataType-based tables.
        /// </summary>
        internal Dictionary<Common.Utahsystem.LogicalComponentType, EDataType>                                            _LogicalToObjectMapping = new Dictionary<LogicalComponentType, EDataType>();

        /// <summary>
        /// Keyed by a UInt16 number, with its text as the value.
        /// </summary>
        internal Dictionary<UInt16, string>                                                                               _EPTTextToEPTMapping = new Dictionary<UInt16,string>();

        //------------------ EP-Type ---------- Logic-Type ----- BlockNumber
        internal Dictionary<Tuple<EDataType, EDataType>, UInt16>                                                          _ObjectToBlockNumberMapping = new Dictionary<Tuple<EDataType, EDataType>, UInt16>();

        #endregion //EPA part

        #region T-IMP part

        /// <summary>
        /// Each T-IMP table maps a string key to a list of objects of one kind. They start empty
        /// and the constructor adds nothing to them, so a lookup on a fresh instance finds no key.
        /// </summary>
        internal Dictionary<string, List<CTIMP013OutputLine>> _Outputs = new Dictionary<string, List<CTIMP013OutputLine>>();
        internal Dictionary<string, List<CTIMP017Speaker>> _Speakers = new Dictionary<string, List<CTIMP017Speaker>>();
        internal Dictionary<string, List<CTIMP013VirtualReference>> _VirtualRefs = new Dictionary<string, List<CTIMP013VirtualReference>>();
        internal Dictionary<string, List<CTIMP013Microphone>> _Microphones = new Dictionary<string, List<CTIMP013Microphone>>();
        internal Dictionary<string, List<CTIMP018SRMicrophone>> _SRMicrophones = new Dictionary<string, List<CTIMP018SRMicrophone>>();
        internal Dictionary<string, List<CTIMP013SignalGenerator>> _SignalGenerators = new Dictionary<string, List<CTIMP013SignalGenerator>>();
        internal Dictionary<string, List<CTIMP013BeamformingMic>> _BeamFormingMicrophones = new Dictionary<string, List<CTIMP013BeamformingMic>>();
        /// <summary>
        /// Crosspoints are stored as CMTX objects rather than as one of the aliased T-IMP classes.
        /// </summary>
        internal Dictionary<string, List<CMTX>> _Crosspoints = new Dictionary<string, List<CMTX>>();

        #endregion // T-IMP part

        #region Name Mapping

        /// <summary>
        /// Block text is found by an EEPT value together with a UInt16 block number; both parts
        /// must match.
        /// </summary>
        internal Dictionary<Tuple<EEPT, UInt16>, String> _BlockNumberToText = new Dictionary<Tuple<EEPT, ushort>, string>();
        /// <summary>
        /// Parameter text needs a three-part key: the EEPT, a string and a UInt16 parameter number
        /// must all match for a hit.
        /// </summary>
        internal Dictionary<Tuple<EEPT, String, UInt16>, String> _ParameterNumberToText = new Dictionary<Tuple<EEPT, string, ushort>, string>();

        #endregion //Name Mapping

        public EPPT2RoomRCommon()
        {
            // Runs first on every construction, before any table of this instance is filled. It is
            // called through the type name, so each new instance runs it again.
            BeltaRex.Constants.InitPropertyTypeMapping();

            // The tables are built in this order. An initializer that reads a table filled by
            // another one sees that table populated only if it comes after it in this list.
            InitEndpointMapping();
            InitLogicalToObjectMapping();
            InitObjectToRoutableMapping();
            InitEPTTextToEPTMapping();
            InitObjectToBlockNumberMapping();
            InitEPA2RoomRPropertyMapping();
            InitTextMapping();
        }

        /// <summary>
        /// Fills _ObjectToBlockNumberMapping with fixed pairs. Item1 of each key is the object
        /// (remote object) type and Item2 is the EPA logical type it sits under. Block numbers are
        /// not unique: (GPIO_Red_Yellow_Green, Level_Control) and (Generic_Byte, Level_Control)
        /// both give 6, so a number alone cannot be turned back into a pair. Pairs not listed, such
        /// as (Identify_Me, Product_Controller), have no entry at all.
        /// </summary>
        internal void InitObjectToBlockNumberMapping()
        {
            // Clearing lets the method run again on the same instance. Dictionary.Add throws
            // ArgumentException for a key already present, so a second call without this line
            // would fail on the first pair. For the same reason, a duplicate pair anywhere below
            // would throw during construction.
            _ObjectToBlockNumberMapping.Clear();

            //EPA logical/Remote obj                    EPA logical                 BlockNUm
            Tuple<EDataType, EDataType> key = new Tuple<EDataType, EDataType>(EDataType.Product_Controller, EDataType.Product_Controller);
            // A self pair, where the object type equals the logical type, gives the logical type
            // its own block; Product_Controller gets 1.
            _ObjectToBlockNumberMapping.Add(key,        (UInt16) 1);

            // Endpoint-type objects inside Product_Controller get these numbers: EPA_Endpoint 4,
            // NON_EPA_Endpoint_Id 6, Virtual_Endpoint 3 and Allocated_Cluster_Info 22.
            key =                       new Tuple<EDataType, EDataType>(EDataType.EPA_Endpoint,             EDataType.Product_Controller);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16) 4);

            key =                       new Tuple<EDataType, EDataType>(EDataType.NON_EPA_Endpoint_Id,      EDataType.Product_Controller);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16) 6);

            key =                       new Tuple<EDataType, EDataType>(EDataType.Virtual_Endpoint,         EDataType.Product_Controller);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16) 3);

            key =                       new Tuple<EDataType, EDataType>(EDataType.Allocated_Cluster_Info,   EDataType.Product_Controller);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16) 22);

            key =                       new Tuple<EDataType, EDataType>(EDataType.Allow_Configuration_Reply, EDataType.Allow_Configuration_Reply);
            // Allow_Configuration_Reply also takes block 1 for itself. It repeats the
            // Product_Controller endpoint numbers 4, 6 and 3 for its three endpoint members.
            _ObjectToBlockNumberMapping.Add(key,        (UInt16) 1);

            key =                       new Tuple<EDataType, EDataType>(EDataType.EPA_Endpoint, EDataType.Allow_Configuration_Reply);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16) 4);

            key =                       new Tuple<EDataType, EDataType>(EDataType.NON_EPA_Endpoint_Id, EDataType.Allow_Configuration_Reply);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16)6);

            key =                       new Tuple<EDataType, EDataType>(EDataType.Virtual_Endpoint, EDataType.Allow_Configuration_Reply);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16)3);

            //EPA logical/Remote obj                    EPA logical                 BlockNUm
            key =                       new Tuple<EDataType, EDataType>(EDataType.Alive_Sensor_Exec,         EDataType.Alive_Sensor_Exec);
            // 0 is a real block number here and further down (the Color_LEDs endpoints,
            // Factory_Test_Mode), so a result of 0 does not mean a missing entry.
            _ObjectToBlockNumberMapping.Add(key,        (UInt16) 0);

            key =                       new Tuple<EDataType, EDataType>(EDataType.Buzzer_Exec_Reply,         EDataType.Buzzer_Exec_Reply);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16) 3);

            // The number depends on the logical type: Virtual_Endpoint gives 5 under
            // Buzzer_Exec_Reply, 3 under Product_Controller, 0 under Color_LEDs_Configuration and
            // 2 under Current_Source_Endpoint.
            key =                       new Tuple<EDataType, EDataType>(EDataType.Virtual_Endpoint,          EDataType.Buzzer_Exec_Reply);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16)5);

            key =                       new Tuple<EDataType, EDataType>(EDataType.Hardware_Buttons,         EDataType.Hardware_Buttons);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16) 4);

            key =                       new Tuple<EDataType, EDataType>(EDataType.Color_LEDs_Configuration, EDataType.Color_LEDs_Configuration);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16)5);

            // Both endpoint kinds under Color_LEDs_Configuration map to 0, even though the logical
            // type itself has block 5.
            key =                       new Tuple<EDataType, EDataType>(EDataType.EPA_Endpoint,             EDataType.Color_LEDs_Configuration);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16)0);

            key =                       new Tuple<EDataType, EDataType>(EDataType.Virtual_Endpoint,         EDataType.Color_LEDs_Configuration);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16)0);

            key =                       new Tuple<EDataType, EDataType>(EDataType.Slider_Configuration, EDataType.Slider_Configuration);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16) 6);

            key =                       new Tuple<EDataType, EDataType>(EDataType.Level_Control, EDataType.Level_Control);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16) 7);

            // The Level_Control group gives Identify_Me 9, GPIO_Configuration 8,
            // GPIO_Red_Yellow_Green and Generic_Byte 6, and Power_Mode_Indicator_LED 7. The last
            // one equals Level_Control's own 7.
            key =                       new Tuple<EDataType, EDataType>(EDataType.Identify_Me, EDataType.Level_Control);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16)9);

            key =                       new Tuple<EDataType, EDataType>(EDataType.GPIO_Configuration, EDataType.Level_Control);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16)8);

            key =                       new Tuple<EDataType, EDataType>(EDataType.GPIO_Red_Yellow_Green,    EDataType.Level_Control);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16)6);

            key =                       new Tuple<EDataType, EDataType>(EDataType.Generic_Byte,             EDataType.Level_Control);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16)6);

            key =                       new Tuple<EDataType, EDataType>(EDataType.Power_Mode_Indicator_LED, EDataType.Level_Control);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16)7);

            // Level_Control_Feedback has the same members with the same numbers as Level_Control,
            // so a lookup under either logical type gives the same block for these objects.
            key =                       new Tuple<EDataType, EDataType>(EDataType.Level_Control_Feedback, EDataType.Level_Control_Feedback);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16)7);

            key =                       new Tuple<EDataType, EDataType>(EDataType.Identify_Me, EDataType.Level_Control_Feedback);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16)9);

            key =                       new Tuple<EDataType, EDataType>(EDataType.GPIO_Configuration, EDataType.Level_Control_Feedback);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16) 8);

            key =                       new Tuple<EDataType, EDataType>(EDataType.GPIO_Red_Yellow_Green, EDataType.Level_Control_Feedback);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16) 6);

            key =                       new Tuple<EDataType, EDataType>(EDataType.Generic_Byte, EDataType.Level_Control_Feedback);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16)6);

            key =                       new Tuple<EDataType, EDataType>(EDataType.Power_Mode_Indicator_LED, EDataType.Level_Control_Feedback);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16)7);

            // GPIO_Configuration under Identify_Me gives 9, while Identify_Me itself has no self
            // pair in this table.
            key =                       new Tuple<EDataType, EDataType>(EDataType.GPIO_Configuration, EDataType.Identify_Me);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16)9);

            // Mute_Control has block 8 for itself but repeats the Level_Control member numbers. As
            // a result, its GPIO_Configuration member shares the number 8 with Mute_Control.
            key =                       new Tuple<EDataType, EDataType>(EDataType.Mute_Control, EDataType.Mute_Control);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16)8);

            key =                       new Tuple<EDataType, EDataType>(EDataType.Identify_Me, EDataType.Mute_Control);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16)9);

            key =                       new Tuple<EDataType, EDataType>(EDataType.GPIO_Configuration, EDataType.Mute_Control);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16)8);

            key =                       new Tuple<EDataType, EDataType>(EDataType.GPIO_Red_Yellow_Green, EDataType.Mute_Control);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16)6);

            key =                       new Tuple<EDataType, EDataType>(EDataType.Generic_Byte, EDataType.Mute_Control);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16)6);

            key =                       new Tuple<EDataType, EDataType>(EDataType.Power_Mode_Indicator_LED, EDataType.Mute_Control);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16)7);

            key =                       new Tuple<EDataType, EDataType>(EDataType.Error_System_Messages, EDataType.Error_System_Messages);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16)9);

            // Under Error_System_Messages the shared members take other numbers: Identify_Me gets
            // 3 instead of 9 and GPIO_Configuration gets 2 instead of 8. For example, the key
            // (GPIO_Configuration, Error_System_Messages) returns 2.
            key =                       new Tuple<EDataType, EDataType>(EDataType.Identify_Me, EDataType.Error_System_Messages);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16)3);

            key =                       new Tuple<EDataType, EDataType>(EDataType.Factory_Test_Mode, EDataType.Error_System_Messages);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16)0);

            key =                       new Tuple<EDataType, EDataType>(EDataType.GPIO_Configuration, EDataType.Error_System_Messages);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16)2);

            key =                       new Tuple<EDataType, EDataType>(EDataType.Logic_Gate_or,        EDataType.Logic_Gate_or);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16)10);

            key =                       new Tuple<EDataType, EDataType>(EDataType.NOT_or_pass_Neg_Logic_Operator,  EDataType.NOT_or_pass_Neg_Logic_Operator);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16)25);

            key =                       new Tuple<EDataType, EDataType>(EDataType.AmplifierModuleVA80,   EDataType.AmplifierModuleVA80);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16)26);

            key =                       new Tuple<EDataType, EDataType>(EDataType.Current_Source_Endpoint,      EDataType.Current_Source_Endpoint);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16)13);

            // All three Current_Source_Endpoint members map to 2. NON_EPA_Endpoint_Id and
            // Virtual_Endpoint give 2 here but 6 and 3 under Product_Controller.
            key =                       new Tuple<EDataType, EDataType>(EDataType.NON_EPA_Endpoint_Id,      EDataType.Current_Source_Endpoint);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16)2);

            key =                       new Tuple<EDataType, EDataType>(EDataType.Virtual_Endpoint,         EDataType.Current_Source_Endpoint);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16)2);

            key =                       new Tuple<EDataType, EDataType>(EDataType.Flow_State_Red_Yellow_Green_Type, EDataType.Current_Source_Endpoint);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16)2);

            // The DSP module, configuration and preset configuration take the consecutive blocks
            // 14, 15 and 16.
            key =                       new Tuple<EDataType, EDataType>(EDataType.DSP_module,                EDataType.DSP_module);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16)14);

            key =                       new Tuple<EDataType, EDataType>(EDataType.DSP_Configuration,            EDataType.DSP_Configuration);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16)15);

            key =                       new Tuple<EDataType, EDataType>(EDataType.DSP_Preset_Configuration,     EDataType.DSP_Preset_Configuration);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16)16);

            key =                       new Tuple<EDataType, EDataType>(EDataType.HW_Inputs_Module,             EDataType.HW_Inputs_Module);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16)18);

            // Different object types can share a self-pair block: both LED types give 20 and both
            // equalizer types give 21. This is allowed because their keys still differ.
            key =                       new Tuple<EDataType, EDataType>(EDataType.Language_Button_LED, EDataType.Language_Button_LED);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16)20);

            key =                       new Tuple<EDataType, EDataType>(EDataType.Language_LED, EDataType.Language_LED);
            _ObjectToBlockNumberMapping.Add(key, (UInt16)20);

            key =                       new Tuple<EDataType, EDataType>(EDataType.Equalizer_Module, EDataType.Equalizer_Module);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16)21);

            key =                       new Tuple<EDataType, EDataType>(EDataType.Equalizer_Configuration, EDataType.Equalizer_Configuration);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16)21);

            // Allocated_Cluster_Info gives 22 whether it stands alone or sits under
            // Product_Controller or Burst_Generator_Module.
            key =                       new Tuple<EDataType, EDataType>(EDataType.Allocated_Cluster_Info, EDataType.Allocated_Cluster_Info);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16)22);

            key =                       new Tuple<EDataType, EDataType>(EDataType.Burst_Generator_Module, EDataType.Burst_Generator_Module);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16)24);

            // Burst_Generator_Module, whose own block is 24, reuses the Product_Controller
            // endpoint numbers 4 and 6 for its endpoint members.
            key =                       new Tuple<EDataType, EDataType>(EDataType.EPA_Endpoint, EDataType.Burst_Generator_Module);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16)4);

            key =                       new Tuple<EDataType, EDataType>(EDataType.NON_EPA_Endpoint_Id, EDataType.Burst_Generator_Module);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16)6);

            key =                       new Tuple<EDataType, EDataType>(EDataType.Allocated_Cluster_Info, EDataType.Burst_Generator_Module);
            _ObjectToBlockNumberMapping.Add(key,        (UInt16)22);
        }
    }
}
