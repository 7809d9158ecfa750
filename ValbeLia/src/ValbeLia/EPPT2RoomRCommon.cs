/*
 * Holds the lookup tables that translate between identifier schemes: three-ushort property keys
 * against EDataType pairs with two uints, system numbering against box type and indices, routable
 * and logical types against EDataType, and ushort keys against strings. It also keeps string-keyed
 * lists of output, input and crosspoint records. Every table starts empty as a field initializer,
 * and the constructor fills them by calling its Init methods in a fixed order, with the property
 * type mapping first as its comment requires. The block number table is built here from a fixed
 * list of (source, sink) EDataType pairs.
 */
using System;
using System.Collections.Generic;
using static RenneMex.Constants;
using static Common.Utahsystem;
using BrivaVik;

namespace ValbeLia
{
    // This is the classes that handels the common things between 
    // all of the different data structures.
    internal partial class EPPT2RoomRCommon
    {
        #region Property Mapping Dictionaries
        /// <summary>
        /// Property keys of three ushorts mapped to two EDataType values and two uints.
        /// System.Tuple compares by value, so a lookup with a newly built tuple holding the same
        /// three numbers finds the entry. A key can appear only once, so adding an existing triple
        /// throws.
        /// </summary>
        internal Dictionary<System.Tuple<ushort, ushort, ushort>
            , System.Tuple<EDataType, EDataType, uint, uint>> _PropertyMappingE2R
            = new Dictionary<System.Tuple<ushort, ushort, ushort>
                , System.Tuple<EDataType, EDataType, uint, uint>>();

        /// <summary>
        /// Holds the same pairs as the table above with key and value swapped. Lookups both ways
        /// give matching answers only while each value is used by one key. If two triples share a
        /// value tuple, only one of them can be stored here.
        /// </summary>
        internal Dictionary<System.Tuple<EDataType, EDataType, uint, uint>
            , System.Tuple<ushort, ushort, ushort>> _PropertyMappingR2E
            = new Dictionary<System.Tuple<EDataType, EDataType, uint, uint>
                , System.Tuple<ushort, ushort, ushort>>();

        /// <summary>
        /// PropertyTypeMapping
        /// </summary>
        internal Dictionary<uint, byte> _PropertyTypeMapping = new Dictionary<uint, byte>();

        /// <summary>
        /// EndpointMapping
        /// </summary>
        internal Dictionary<System.Tuple<ushort, ushort>, System.Tuple<EDataType, EDataType>>
            _EndpointMapping
            = new Dictionary<System.Tuple<ushort, ushort>, System.Tuple<EDataType, EDataType>>();

        /// <summary>
        /// Logical ID / Physical ID Mapping
        /// System number / Box Type / (Type Primary Index / Type Secondary Index)
        /// </summary>
        internal Dictionary<System.Tuple<ushort, ushort>, System.Tuple<byte, ushort, ushort>> _SystemNumberingToBoxMapping
            = new Dictionary<System.Tuple<ushort, ushort>, System.Tuple<byte, ushort, ushort>>();

        /// <summary>
        /// Physical ID / Logical ID
        /// Box Type / (Type Primary Index / Type Secondary Index) to System number 
        /// </summary>
        internal Dictionary<System.Tuple<byte, ushort, ushort>, System.Tuple<ushort, ushort>> _BoxToSystemNumberingMapping
            = new Dictionary<System.Tuple<byte, ushort, ushort>, System.Tuple<ushort, ushort>>();

        /// <summary>
        /// Routable type to Object type
        /// </summary>
        internal Dictionary<RoutableType, EDataType> _RoutableToObjectMapping
            = new Dictionary<RoutableType, EDataType>();

        /// <summary>
        /// Object type to Routable type
        /// </summary>
        internal Dictionary<EDataType, RoutableType> _ObjectToRoutableMapping
            = new Dictionary<EDataType, RoutableType>();

        /// <summary>
        /// Logical type to Object type
        /// </summary>
        internal Dictionary<LogicalComponentType, EDataType> _LogicalToObjectMapping
            = new Dictionary<LogicalComponentType, EDataType>();

        /// <summary>
        /// EPT Text to EPT ID
        /// </summary>
        internal Dictionary<ushort, string> _EPTTextToEPTMapping = new Dictionary<ushort, string>();

        /// <summary>
        /// Physical Source / Physical Sink to Block Number 
        /// </summary>
        internal Dictionary<System.Tuple<EDataType, EDataType>, ushort> _ObjectToBlockNumberMapping
            = new Dictionary<System.Tuple<EDataType, EDataType>, ushort>();
        #endregion

        #region Device Type Specific Dictionaries
        //---------------- Output Related Things --------------------------------------------
        internal Dictionary<string, List<CTIMP013OutputLine>>
            _Outputs = new Dictionary<string, List<CTIMP013OutputLine>>();

        /// <summary>
        /// Each string key maps to a list of speaker records, so several records can share one key.
        /// Code that adds to a key that is not yet present has to create the list first.
        /// </summary>
        internal Dictionary<string, List<CTIMP017Speaker>>
            _Speakers = new Dictionary<string, List<CTIMP017Speaker>>();

        //-------------- Output Related Things Ended ----------------------------------------

        //---------------- Input Related Things --------------------------------------------
        internal Dictionary<string, List<CTIMP013VirtualReference>>
            _VirtualRefs = new Dictionary<string, List<CTIMP013VirtualReference>>();

        /// <summary>
        /// Microphone records grouped by a string key, one list per key, in the same layout as the
        /// output dictionaries above.
        /// </summary>
        internal Dictionary<string, List<CTIMP013Microphone>>
            _Microphones = new Dictionary<string, List<CTIMP013Microphone>>();

        /// <summary>
        /// Keeps a separate list per string key for this microphone record type, apart from the
        /// plain microphone table, so the two types never mix in one list.
        /// </summary>
        internal Dictionary<string, List<CTIMP018SRMicrophone>>
            _SRMicrophones = new Dictionary<string, List<CTIMP018SRMicrophone>>();

        /// <summary>
        /// Beamforming microphone records grouped by string key. Like every device dictionary here,
        /// it starts empty and nothing in this class fills it.
        /// </summary>
        internal Dictionary<string, List<CTIMP013BeamformingMic>>
            _BeamFormingMicrophones = new Dictionary<string, List<CTIMP013BeamformingMic>>();
        //-------------- Input Related Things Ended ----------------------------------------

        //---------------- Undefined Things --------------------------------------------------
        internal Dictionary<string, List<CMTX>> _Crosspoints = new Dictionary<string, List<CMTX>>();
        //---------------- Undefined Things Ended --------------------------------------------
        #endregion

        public EPPT2RoomRCommon()
        {
            // Needs to be loaded before the other functions
            InitPropertyTypeIdPropertyIdMapping();

            // End Point Mapping
            InitEndpointMapping();

            // Logical, physical mapping
            InitLogicalToObjectMapping();

            // Logical, physical mapping
            InitObjectToRoutableMapping();

            // Loads EPT Text to Id mappings
            InitEPTTextToEPTMapping();

            // Object to BlockNumber Mapping
            InitObjectToBlockNumberMapping();

            // This is for EPA to RoomR Property mapping
            InitEPA2RoomRPropertyMapping();
        }

        /// <summary>
        /// This function initializes all the objects and their respective block numbers so that
        /// getting them later is not a problem
        /// </summary>
        internal void InitObjectToBlockNumberMapping()
        {
            // Clearing first lets the method run again on a filled table. Without it the first Add
            // would meet an existing key and throw ArgumentException.
            _ObjectToBlockNumberMapping.Clear();
            #region PhysicalSource / PhysicalSink Mapping 
            // The key order is (source, sink), so (AIS, LS) and (LS, AIS) are different keys. A
            // lookup with new Tuple<EDataType, EDataType>(EDataType.AIS, EDataType.LS) returns 4
            // from the entry below, because tuples are equal when their items are.
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.LS, EDataType.LS), 1);
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.AIS, EDataType.LS), 4);
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.AIT_ALERTS, EDataType.LS), 6);
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.AIT_ANNOUNCEMENTS, EDataType.LS), 3);
            // The number depends on the whole pair, not on one member. Both (LS, LS) and (VTS,
            // VTS) give 1, and AIS gives 4 with either LS or VTS as the sink.
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.VTS, EDataType.VTS), 1);
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.AIS, EDataType.VTS), 4);
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.AIT_ALERTS, EDataType.VTS), 6);
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.AIT_ANNOUNCEMENTS, EDataType.VTS), 3);
            // 0 is a stored value here. A caller must detect a missing pair from the lookup's
            // result, such as the bool from TryGetValue, and not from a returned number of 0.
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.NS, EDataType.NS), 0);
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.SR, EDataType.SR), 3);
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.AIT_ANNOUNCEMENTS, EDataType.SR), 5);
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.MC, EDataType.MC), 4);
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.C1, EDataType.C1), 5);
            // The same source can map to different numbers depending on the sink. AIS gives 4 with
            // LS, VTS and HOC but 0 with C1.
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.AIS, EDataType.C1), 0);
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.AIT_ANNOUNCEMENTS, EDataType.C1), 0);
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.AGP, EDataType.AGP), 6);
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.AES, EDataType.AES), 7);
            // With AES as the sink, CO gives 9, ANS 8, PAS and MX both 6, and LIS 7. The entries
            // with T and BGM as the sink below repeat those numbers for each of these sources.
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.CO, EDataType.AES), 9);
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.ANS, EDataType.AES), 8);
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.PAS, EDataType.AES), 6);
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.MX, EDataType.AES), 6);
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.LIS, EDataType.AES), 7);
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.T, EDataType.T), 7);
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.CO, EDataType.T), 9);
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.ANS, EDataType.T), 8);
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.PAS, EDataType.T), 6);
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.MX, EDataType.T), 6);
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.LIS, EDataType.T), 7);
            // CO appears as a sink here, and as a source with AES, T, BGM and CG. An EDataType can
            // therefore sit on either side of a key.
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.ANS, EDataType.CO), 9);
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.BGM, EDataType.BGM), 8);
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.CO, EDataType.BGM), 9);
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.ANS, EDataType.BGM), 8);
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.PAS, EDataType.BGM), 6);
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.MX, EDataType.BGM), 6);
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.LIS, EDataType.BGM), 7);
            // With CG as the sink the numbers differ from the AES, T and BGM groups. CO gives 3
            // here instead of 9, and ANS gives 2 instead of 8.
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.CG, EDataType.CG), 9);
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.CO, EDataType.CG), 3);
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.CW, EDataType.CG), 0);
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.ANS, EDataType.CG), 2);
            // CF is the only key that gives 10, while the next two keys both give 12.
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.CF, EDataType.CF), 10);
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.LT, EDataType.LT), 12);
            // (LT, LT) and (LBK, LBK) share 12, so block numbers are not unique. The table cannot
            // be inverted into a block-number-to-pair map without losing entries.
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.LBK, EDataType.LBK), 12);
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.PMS, EDataType.PMS), 13);
            // With PMS as the sink, three sources give 2 (AIT_ALERTS, AIT_ANNOUNCEMENTS and C2),
            // while PMS paired with itself gives 13.
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.AIT_ALERTS, EDataType.PMS), 2);
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.AIT_ANNOUNCEMENTS, EDataType.PMS), 2);
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.C2, EDataType.PMS), 2);
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.DPS, EDataType.DPS), 14);
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.CDN, EDataType.CDN), 15);
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.SWPR, EDataType.SWPR), 16);
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.SWTC, EDataType.SWTC), 18);
            // (SWDS, SWDS) and (PLCP, PLCP) both give 20, another shared number like the pairs at
            // 12 and at 21 below.
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.SWDS, EDataType.SWDS), 20);
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.PLCP, EDataType.PLCP), 20);
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.C3, EDataType.C3), 21);
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.LED, EDataType.LED), 21);
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.CL, EDataType.CL), 22);
            // HOC paired with itself gives 24, the largest number in the table. The sources paired
            // with HOC in the next two keys reuse the numbers they have with LS and VTS.
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.HOC, EDataType.HOC), 24);
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.AIS, EDataType.HOC), 4);
            // Last entry: AIT_ALERTS gives 6 with HOC, as it does with LS and VTS. A pair added
            // below this line must not match any existing key, or the Add throws during
            // construction.
            _ObjectToBlockNumberMapping.Add
                (new Tuple<EDataType, EDataType>(EDataType.AIT_ALERTS, EDataType.HOC), 6);
            #endregion PhysicalSource / PhysicalSink Mapping 
        }
    }
}
