/*
 * Holds lookup tables that translate between ushort-tuple addresses, RenneMex EDataType values
 * with uint ids, Utahsystem enums and UInt16 codes, and fills them when an instance is built. The
 * constructor runs a series of Init methods, each of which writes into dictionaries declared here;
 * field initializers run before the constructor body, so every Init call finds a non-null
 * dictionary to write into. InitObjectToBlockNumberMapping, filled in this file, pairs two
 * EDataType values with a UInt16 block number, and the same first type can get a different number
 * under a different second type. Some tables are declared as mirror pairs with key and value types
 * swapped, and the string-keyed list dictionaries are only allocated here.
 */
using System;
using System.Collections.Generic;
using Common;
using RenneMex;

namespace BraveRex
{
    internal partial class EPPT2RoomRCommon
    {   //Common interpreter for all communications

        /// <summary>
        /// Keyed on a Tuple, so a lookup with a freshly built Tuple holding the same three ushort
        /// values finds the entry, because Tuple compares by component values rather than by
        /// reference.
        /// </summary>
        internal Dictionary<Tuple<ushort, ushort, ushort>, Tuple< RenneMex.Constants.EDataType, RenneMex.Constants.EDataType, uint, uint>> _PropertyMappingE2R = new Dictionary<Tuple<ushort, ushort, ushort>, Tuple< RenneMex.Constants.EDataType, RenneMex.Constants.EDataType, uint, uint>>();      //(Control Point, Object Id, Property Attribute) -> (...)
        /// <summary>
        /// Same types as the table above with key and value swapped; an entry keyed on the
        /// four-part tuple leads back to a three-ushort address.
        /// </summary>
        internal Dictionary<Tuple< RenneMex.Constants.EDataType, RenneMex.Constants.EDataType, uint, uint>,Tuple<ushort, ushort, ushort>> _PropertyMappingR2E = new Dictionary<Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType, uint, uint>, Tuple<ushort, ushort, ushort>>();
        /// <summary>
        /// Each uint id maps to one byte; Dictionary keeps a single value per key, so Add with an
        /// id already present throws instead of overwriting.
        /// </summary>
        internal Dictionary<uint, Byte> _PropertyTypeMapping = new Dictionary<uint, byte>();     //(Property Id) -> (...)
        internal Dictionary<Tuple<ushort, ushort>, Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>> _EndpointMapping = new Dictionary<Tuple<ushort, ushort>, Tuple< RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>>();     //(Endpoint Id,Control Point) -> (ObjectId ICD,ObjectId NIC)
        /// <summary>
        /// Declared as the mirror of the next table, with key and value types swapped.
        /// </summary>
        internal Dictionary<Utahsystem.RoutableType, RenneMex.Constants.EDataType> _RoutableToObjectMapping = new Dictionary<Utahsystem.RoutableType, RenneMex.Constants.EDataType>();     //(Utahsystem)->(...)
        /// <summary>
        /// Because Dictionary keys must be unique, two Utahsystem values cannot both be reached
        /// from one EDataType here, even if the table above maps both to that EDataType.
        /// </summary>
        internal Dictionary<RenneMex.Constants.EDataType, Utahsystem.RoutableType> _ObjectToRoutableMapping = new Dictionary<RenneMex.Constants.EDataType, Utahsystem.RoutableType>();     //(...) -> (Utahsystem)
        /// <summary>
        /// Only one direction is declared for logical component types; no
        /// EDataType-to-logical-component table sits beside it.
        /// </summary>
        internal Dictionary<Utahsystem.LogicalComponentType, RenneMex.Constants.EDataType> _LogicalToObjectMapping = new Dictionary<Utahsystem.LogicalComponentType, RenneMex.Constants.EDataType>();       //(Utahsystem)->(...)
        internal Dictionary<UInt16, string> _EPTTextToEPTMapping = new Dictionary<UInt16, string>();        // Effect number => effect name (needed for Repro endpoint commands)
        /// <summary>
        /// Filled by InitObjectToBlockNumberMapping below; a pair that was never added is absent,
        /// so the indexer throws KeyNotFoundException while TryGetValue returns false.
        /// </summary>
        internal Dictionary<Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>, UInt16> _ObjectToBlockNumberMapping = new Dictionary<Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>, UInt16>();     //Mapping for properties and objects to property blocks for commands

        /// <summary>
        /// This and the following string-keyed tables each map one name to a list, so several items
        /// can gather under one key; they start empty and no shown code adds to them.
        /// </summary>
        internal System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<AlmeLia.CTIMP013OutputLine>> _Outputs = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<AlmeLia.CTIMP013OutputLine>>();
        internal System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<AlmeLia.CTIMP017Speaker>> _Speakers = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<AlmeLia.CTIMP017Speaker>>();
        internal System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<AlmeLia.CTIMP013VirtualReference>> _VirtualRefs = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<AlmeLia.CTIMP013VirtualReference>>();
        internal System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<AlmeLia.CTIMP013Microphone>> _Microphones = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<AlmeLia.CTIMP013Microphone>>();
        internal System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<AlmeLia.CTIMP018SRMicrophone>> _SRMicrophones = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<AlmeLia.CTIMP018SRMicrophone>>();
        internal System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<AlmeLia.CTIMP013BeamformingMic>> _BeamFormingMicrophones = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<AlmeLia.CTIMP013BeamformingMic>>();
        internal System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<AlmeLia.MatrixConfiguration>> _Crosspoints = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<AlmeLia.MatrixConfiguration>>();

        /// <summary>
        /// All tables are rebuilt in this order on every construction, so each instance carries its
        /// own copies and changes to one instance's dictionaries do not reach another.
        /// </summary>
        public EPPT2RoomRCommon()
        {
            InitPropertyTypeIdPropertyIdMapping();
            InitEndpointMapping();
            InitLogicalToObjectMapping();
            InitObjectToRoutableMapping();
            InitEPTTextToEPTMapping();
            InitObjectToBlockNumberMapping();
            InitEPA2RoomRPropertyMapping();
        }

        /// <summary>
        /// Rebuilds the pair-to-block table from a fixed list; each key is a pair of EDataType
        /// values and the value is the block number stored for that pair.
        /// </summary>
        internal void InitObjectToBlockNumberMapping()
        {
            // Dictionary.Add throws ArgumentException on a key that already exists, so without
            // this Clear a second call on the same instance would fail at the first Add.
            _ObjectToBlockNumberMapping.Clear();

            // The local tuple variable is reassigned before each Add; the dictionary keeps the
            // Tuple it was given, so reassigning the variable does not change keys already stored.
            Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType> tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Device, RenneMex.Constants.EDataType.Device);
            _ObjectToBlockNumberMapping.Add(tuple, 1);
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Fader, RenneMex.Constants.EDataType.Device);
            // UInt16.Parse("4") yields the same value 4 as writing the literal; both styles appear
            // in this method and store identical numbers.
            _ObjectToBlockNumberMapping.Add(tuple, UInt16.Parse("4"));
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Recorder, RenneMex.Constants.EDataType.Device);
            _ObjectToBlockNumberMapping.Add(tuple, UInt16.Parse("6"));
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Repeater, RenneMex.Constants.EDataType.Device);
            _ObjectToBlockNumberMapping.Add(tuple, UInt16.Parse("3"));
            // The Output group repeats the Device group's numbers: the pair with itself gets 1,
            // Fader 4, Recorder 6, Repeater 3.
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Output, RenneMex.Constants.EDataType.Output);
            _ObjectToBlockNumberMapping.Add(tuple, 1);
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Fader, RenneMex.Constants.EDataType.Output);
            _ObjectToBlockNumberMapping.Add(tuple, UInt16.Parse("4"));
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Recorder, RenneMex.Constants.EDataType.Output);
            _ObjectToBlockNumberMapping.Add(tuple, UInt16.Parse("6"));
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Repeater, RenneMex.Constants.EDataType.Output);
            _ObjectToBlockNumberMapping.Add(tuple, UInt16.Parse("3"));

            // A value of 0 is stored like any other number; a lookup cannot tell it apart from a
            // pair that stores 0 elsewhere, such as the Fader and Amplifier pair.
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.CoreBox, RenneMex.Constants.EDataType.CoreBox);
            _ObjectToBlockNumberMapping.Add(tuple, UInt16.Parse("0"));
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Microphone, RenneMex.Constants.EDataType.Microphone);
            _ObjectToBlockNumberMapping.Add(tuple, 3);
            // Worked example: looking up (Repeater, Microphone) returns 5, while (Repeater,
            // Device) returns 3, (Repeater, Amplifier) returns 0 and (Repeater, Matrix) returns 2,
            // so the second member of the pair decides the number.
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Repeater, RenneMex.Constants.EDataType.Microphone);
            _ObjectToBlockNumberMapping.Add(tuple, 5);

            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Switcher, RenneMex.Constants.EDataType.Switcher);
            _ObjectToBlockNumberMapping.Add(tuple, 4);
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Amplifier, RenneMex.Constants.EDataType.Amplifier);
            _ObjectToBlockNumberMapping.Add(tuple, 5);
            // Both Fader and Repeater get 0 under Amplifier; values need not be unique, only keys
            // are checked for duplicates.
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Fader, RenneMex.Constants.EDataType.Amplifier);
            _ObjectToBlockNumberMapping.Add(tuple, 0);
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Repeater, RenneMex.Constants.EDataType.Amplifier);
            _ObjectToBlockNumberMapping.Add(tuple, 0);

            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Gating, RenneMex.Constants.EDataType.Gating);
            _ObjectToBlockNumberMapping.Add(tuple, 6);

            // The Remote, RemoteSwitcher and CallStation groups share the same pattern for their
            // members: RemoteRepeater 9, RemoteMicrophone 8, RemoteOutput 6, LightControlPanel 6,
            // WallPanel 7; the self pair is 7 for Remote and RemoteSwitcher but 8 for CallStation.
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Remote, RenneMex.Constants.EDataType.Remote);
            _ObjectToBlockNumberMapping.Add(tuple, 7);
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.RemoteRepeater, RenneMex.Constants.EDataType.Remote);
            _ObjectToBlockNumberMapping.Add(tuple, 9);
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.RemoteMicrophone, RenneMex.Constants.EDataType.Remote);
            _ObjectToBlockNumberMapping.Add(tuple, 8);
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.RemoteOutput, RenneMex.Constants.EDataType.Remote);
            _ObjectToBlockNumberMapping.Add(tuple, 6);
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.LightControlPanel, RenneMex.Constants.EDataType.Remote);
            _ObjectToBlockNumberMapping.Add(tuple, 6);
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.WallPanel, RenneMex.Constants.EDataType.Remote);
            _ObjectToBlockNumberMapping.Add(tuple, 7);

            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.RemoteSwitcher, RenneMex.Constants.EDataType.RemoteSwitcher);
            _ObjectToBlockNumberMapping.Add(tuple, 7);
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.RemoteRepeater, RenneMex.Constants.EDataType.RemoteSwitcher);
            _ObjectToBlockNumberMapping.Add(tuple, 9);
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.RemoteMicrophone, RenneMex.Constants.EDataType.RemoteSwitcher);
            _ObjectToBlockNumberMapping.Add(tuple, 8);
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.RemoteOutput, RenneMex.Constants.EDataType.RemoteSwitcher);
            _ObjectToBlockNumberMapping.Add(tuple, 6);
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.LightControlPanel, RenneMex.Constants.EDataType.RemoteSwitcher);
            _ObjectToBlockNumberMapping.Add(tuple, 6);
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.WallPanel, RenneMex.Constants.EDataType.RemoteSwitcher);
            _ObjectToBlockNumberMapping.Add(tuple, 7);

            // RemoteMicrophone gets 9 here under RemoteRepeater, compared with 8 under Remote,
            // RemoteSwitcher and CallStation and 2 under Bridge.
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.RemoteMicrophone, RenneMex.Constants.EDataType.RemoteRepeater);
            _ObjectToBlockNumberMapping.Add(tuple, 9);
            // No (CallStation, RemoteSwitcher) or (CallStation, Remote) key exists, so CallStation
            // resolves only when paired with itself.
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.CallStation, RenneMex.Constants.EDataType.CallStation);
            _ObjectToBlockNumberMapping.Add(tuple, 8);
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.RemoteRepeater, RenneMex.Constants.EDataType.CallStation);
            _ObjectToBlockNumberMapping.Add(tuple, 9);
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.RemoteMicrophone, RenneMex.Constants.EDataType.CallStation);
            _ObjectToBlockNumberMapping.Add(tuple, 8);
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.RemoteOutput, RenneMex.Constants.EDataType.CallStation);
            _ObjectToBlockNumberMapping.Add(tuple, 6);
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.LightControlPanel, RenneMex.Constants.EDataType.CallStation);
            _ObjectToBlockNumberMapping.Add(tuple, 6);
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.WallPanel, RenneMex.Constants.EDataType.CallStation);
            _ObjectToBlockNumberMapping.Add(tuple, 7);

            // Under Bridge the numbers differ from the Remote groups: RemoteRepeater 3 instead of
            // 9 and RemoteMicrophone 2 instead of 8.
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Bridge, RenneMex.Constants.EDataType.Bridge);
            _ObjectToBlockNumberMapping.Add(tuple, 9);
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.RemoteRepeater, RenneMex.Constants.EDataType.Bridge);
            _ObjectToBlockNumberMapping.Add(tuple, 3);
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DSP, RenneMex.Constants.EDataType.Bridge);
            _ObjectToBlockNumberMapping.Add(tuple, 0);
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.RemoteMicrophone, RenneMex.Constants.EDataType.Bridge);
            _ObjectToBlockNumberMapping.Add(tuple, 2);

            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Sound, RenneMex.Constants.EDataType.Sound);
            _ObjectToBlockNumberMapping.Add(tuple, 10);
            // Atmos and Evac both store 12 for their self pairs; distinct keys may share a number.
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Atmos, RenneMex.Constants.EDataType.Atmos);
            _ObjectToBlockNumberMapping.Add(tuple, 12);
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Evac, RenneMex.Constants.EDataType.Evac);
            _ObjectToBlockNumberMapping.Add(tuple, 12);
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Matrix, RenneMex.Constants.EDataType.Matrix);
            _ObjectToBlockNumberMapping.Add(tuple, 13);
            // Recorder, Repeater and Controller all store 2 under Matrix, while the Matrix self
            // pair stores 13.
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Recorder, RenneMex.Constants.EDataType.Matrix);
            _ObjectToBlockNumberMapping.Add(tuple, 2);
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Repeater, RenneMex.Constants.EDataType.Matrix);
            _ObjectToBlockNumberMapping.Add(tuple, 2);
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Controller, RenneMex.Constants.EDataType.Matrix);
            _ObjectToBlockNumberMapping.Add(tuple, 2);

            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Audit, RenneMex.Constants.EDataType.Audit);
            _ObjectToBlockNumberMapping.Add(tuple, 14);

            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Rack, RenneMex.Constants.EDataType.Rack);
            _ObjectToBlockNumberMapping.Add(tuple, 15);
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.IOModule, RenneMex.Constants.EDataType.IOModule);
            _ObjectToBlockNumberMapping.Add(tuple, 16);

            // From here most entries pair a type with itself; AnalogOutput and DigitalInput both
            // store 20, and DigitalOutput and GPIO both store 21.
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.AnalogInput, RenneMex.Constants.EDataType.AnalogInput);
            _ObjectToBlockNumberMapping.Add(tuple, 18);
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.AnalogOutput, RenneMex.Constants.EDataType.AnalogOutput);
            _ObjectToBlockNumberMapping.Add(tuple, 20);
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DigitalInput, RenneMex.Constants.EDataType.DigitalInput);
            _ObjectToBlockNumberMapping.Add(tuple, 20);
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DigitalOutput, RenneMex.Constants.EDataType.DigitalOutput);
            _ObjectToBlockNumberMapping.Add(tuple, 21);
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.GPIO, RenneMex.Constants.EDataType.GPIO);
            _ObjectToBlockNumberMapping.Add(tuple, 21);
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Security, RenneMex.Constants.EDataType.Security);
            _ObjectToBlockNumberMapping.Add(tuple, 22);
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Door, RenneMex.Constants.EDataType.Door);
            _ObjectToBlockNumberMapping.Add(tuple, 24);
            // Door reuses the Fader and Recorder numbers seen under Device and Output, 4 and 6, so
            // (Fader, Door) and (Fader, Device) return the same value.
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Fader, RenneMex.Constants.EDataType.Door);
            _ObjectToBlockNumberMapping.Add(tuple, UInt16.Parse("4"));
            tuple = new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Recorder, RenneMex.Constants.EDataType.Door);
            // This is the last entry; any pair not added above, such as (Fader, Microphone), has
            // no block number in this table.
            _ObjectToBlockNumberMapping.Add(tuple, UInt16.Parse("6"));
        }
    }
}
