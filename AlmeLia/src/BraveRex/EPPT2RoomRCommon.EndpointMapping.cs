/*
 * Fills _EndpointMapping with a fixed table that pairs a two-number endpoint key with two
 * Constants.EDataType values. InitEndpointMapping first empties the collection and then adds 140
 * entries one after another. Each key is a Tuple of two UInt16 numbers, a first number that groups
 * entries and a second number within the group, and each value is a Tuple whose Item1 mostly stays
 * fixed across a group while Item2 changes with the second number. The method reads no input and
 * keeps no other state, so a lookup against _EndpointMapping finds these entries only once it has
 * run.
 */
using System;
using System.Linq;
using System.Timers;



using RenneMex;
//
using Constants = RenneMex.Constants;



namespace BraveRex
{
    internal partial class EPPT2RoomRCommon
    {

        #region InitEndpointMapping
        /// <summary>
        /// Gets its result purely as a side effect: when it returns, _EndpointMapping holds exactly
        /// the 140 pairs written below, whatever the collection held before the call. Nothing is
        /// computed from outside data, so every call produces the same table. The key groups
        /// present, by first number, are 1, 3 to 10, 12 to 16, 18 to 22, 24 and 298 to 300. A key
        /// outside them, such as (2, 0), (11, 0), (17, 0) or (23, 0), has no entry after this
        /// method runs.
        /// </summary>
        internal void InitEndpointMapping()
        {
            // Emptying first makes a repeat call rebuild the table rather than stack a second copy
            // on top of it. Without this line, a second call would try to add (1, 0) while the
            // first call's (1, 0) was still stored, and every later key would clash the same way.
            // Clearing also drops any entry another part of the class may have put in, so after
            // this method returns, only the keys listed here exist.
            _EndpointMapping.Clear();

            // One local is reused for every key. Each entry gets a newly constructed Tuple just
            // before its Add, and Tuple instances are immutable, so pointing this variable at the
            // next key leaves every key already stored untouched. Tuple equality compares the two
            // items by value, so a separately built key with the same two numbers matches the
            // stored one.
            Tuple<UInt16, UInt16> EndpointId;
            // Reused for every value in the same way as the key local, and it is also safe to
            // reassign after each Add. Across the table, every entry whose second number is 0 or 1
            // has Unknown_Type as Item2. The narrower Item2 types only start from second number 2
            // upward, and within a group several second numbers can share one Item2.
            Tuple<Constants.EDataType, Constants.EDataType> EndpointData;

            #region Set up the endpoint mapping dictionary
            /// hand code the endpoint map for the state data variable types
            /// this is used in a script command type that translates data from the server to a string that then allows for the variable to be identified for processing the received data

            EndpointId = new Tuple<UInt16, UInt16>(1, 0);
            // (1, 0) is the first key added. The literals 1 and 0 are constants that fit in
            // UInt16, so they convert without a cast. A lookup must also build a Tuple<UInt16,
            // UInt16>, because Tuple equality first requires the other object to be the same Tuple
            // type: a Tuple<int, int> holding 1 and 0 never equals this key, even though the
            // numbers match.
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Input_Type, Constants.EDataType.Unknown_Type);
            // Group 1 holds keys (1, 0) through (1, 11) with no gaps, and every one of them has
            // Input_Type as Item1. Only Item2 tells these twelve entries apart, and only partly,
            // because several keys share an Item2.
            _EndpointMapping.Add(EndpointId, EndpointData);  
            
            EndpointId = new Tuple<UInt16, UInt16>(1, 1);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Input_Type, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);  
            
            EndpointId = new Tuple<UInt16, UInt16>(1, 2);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Input_Type, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);  
            
            // (1, 3) is the first key in group 1 whose Item2 is not Unknown_Type. Set_Point
            // appears as Item2 at only three keys in the whole table: here, at (3, 5) and at (13,
            // 2). So the same Item2 sits at a different second number in each of those groups.
            EndpointId = new Tuple<UInt16, UInt16>(1, 3);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Input_Type, Constants.EDataType.Set_Point);
            _EndpointMapping.Add(EndpointId, EndpointData);  
            
            // Temperature is the Item2 of just two keys: this one and (24, 4), which use the same
            // second number. Group 24 lines up with group 1 from second number 4 to 11 in its
            // Item2 values.
            EndpointId = new Tuple<UInt16, UInt16>(1, 4);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Input_Type, Constants.EDataType.Temperature);
            _EndpointMapping.Add(EndpointId, EndpointData);  
            
            // (1, 5) returns to Unknown_Type between the Temperature and Fan entries. So
            // Unknown_Type is not confined to the low second numbers 0 and 1, and the same happens
            // in groups 3, 7, 8, 13, 298, 299 and 24.
            EndpointId = new Tuple<UInt16, UInt16>(1, 5);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Input_Type, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);  
            
            // Fan is the Item2 here, at (13, 14) and at (24, 6), and nowhere else in the table.
            EndpointId = new Tuple<UInt16, UInt16>(1, 6);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Input_Type, Constants.EDataType.Fan);
            _EndpointMapping.Add(EndpointId, EndpointData);  
            
            // Second numbers 7 through 10 in group 1 all map to Mode. Item2 alone therefore cannot
            // tell these four keys apart, and code that needs the difference has to keep the key
            // itself. The same run of four Mode entries at 7 to 10 occurs in group 24.
            EndpointId = new Tuple<UInt16, UInt16>(1, 7);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Input_Type, Constants.EDataType.Mode);
            _EndpointMapping.Add(EndpointId, EndpointData);  
            
            EndpointId = new Tuple<UInt16, UInt16>(1, 8);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Input_Type, Constants.EDataType.Mode);
            _EndpointMapping.Add(EndpointId, EndpointData);  
            
            EndpointId = new Tuple<UInt16, UInt16>(1, 9);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Input_Type, Constants.EDataType.Mode);
            _EndpointMapping.Add(EndpointId, EndpointData);  
            
            EndpointId = new Tuple<UInt16, UInt16>(1, 10);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Input_Type, Constants.EDataType.Mode);
            _EndpointMapping.Add(EndpointId, EndpointData);  
            
            // (1, 11) closes group 1 and is the one entry in it where Item2 repeats Item1, with
            // Input_Type in both places. (13, 15) and (24, 11) end their groups the same way, each
            // with Item2 equal to Item1 at its highest second number.
            EndpointId = new Tuple<UInt16, UInt16>(1, 11);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Input_Type, Constants.EDataType.Input_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            // Group 3 runs from (3, 0) to (3, 9) with no gaps. Nine of its ten entries have
            // Network as Item1.
            EndpointId = new Tuple<UInt16, UInt16>(3, 0);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Network, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(3, 1);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Network, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            // (3, 2) is one of only two keys in the table whose Item1 differs from the rest of its
            // group: it is Cpu_Interface_RS485 here, while its neighbours are Network. The other
            // is (299, 6). So the first number of a key does not by itself fix Item1.
            EndpointId = new Tuple<UInt16, UInt16>(3, 2);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Cpu_Interface_RS485, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(3, 3);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Network, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(3, 4);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Network, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            // (3, 5) is the only key in group 3 whose Item2 is anything other than Unknown_Type,
            // and it uses the same Set_Point value as (1, 3).
            EndpointId = new Tuple<UInt16, UInt16>(3, 5);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Network, Constants.EDataType.Set_Point);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(3, 6);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Network, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(3, 7);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Network, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(3, 8);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Network, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(3, 9);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Network, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            // Groups 4, 5 and 6 each hold only second numbers 0 and 1. By the rule for those two
            // numbers, all six entries in them have Unknown_Type as Item2, so only Item1 varies
            // across these groups.
            EndpointId = new Tuple<UInt16, UInt16>(4, 0);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigIn, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(4, 1);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigIn, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(5, 0);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.User_Counter, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(5, 1);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.User_Counter, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            // Group 6 uses DigOut_EvtRstNeverOcc as Item1. DigOut_EvtRst, a separate name, turns
            // up only as an Item2 elsewhere, at (7, 9), (8, 9) and (9, 3).
            EndpointId = new Tuple<UInt16, UInt16>(6, 0);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigOut_EvtRstNeverOcc, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(6, 1);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigOut_EvtRstNeverOcc, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            // Group 7 runs from (7, 0) to (7, 10) and keeps DigIn_PwrLoss as Item1 throughout. Its
            // Item2 sequence is Unknown_Type for 0 and 1, Mode for 2 to 5, then DigOut,
            // Dig_Blank_Out, DigOut_Sched and DigOut_EvtRst for 6 to 9, and Unknown_Type again at
            // 10.
            EndpointId = new Tuple<UInt16, UInt16>(7, 0);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigIn_PwrLoss, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(7, 1);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigIn_PwrLoss, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            // Second numbers 2 to 5 all give Mode, so a caller reading only Item2 sees the same
            // type for four different keys, as in group 1's run at 7 to 10.
            EndpointId = new Tuple<UInt16, UInt16>(7, 2);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigIn_PwrLoss, Constants.EDataType.Mode);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(7, 3);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigIn_PwrLoss, Constants.EDataType.Mode);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(7, 4);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigIn_PwrLoss, Constants.EDataType.Mode);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(7, 5);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigIn_PwrLoss, Constants.EDataType.Mode);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            // From (7, 6) to (7, 9), each key has its own Item2. The same four values appear at
            // the same second numbers in group 8.
            EndpointId = new Tuple<UInt16, UInt16>(7, 6);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigIn_PwrLoss, Constants.EDataType.DigOut);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(7, 7);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigIn_PwrLoss, Constants.EDataType.Dig_Blank_Out);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(7, 8);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigIn_PwrLoss, Constants.EDataType.DigOut_Sched);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(7, 9);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigIn_PwrLoss, Constants.EDataType.DigOut_EvtRst);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            // (7, 10) is the last key of group 7. Like (8, 10), it goes back to Unknown_Type after
            // the run of specific types.
            EndpointId = new Tuple<UInt16, UInt16>(7, 10);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigIn_PwrLoss, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            // Group 8 repeats group 7's Item2 sequence position by position, from 0 to 10, and
            // only Item1 changes to DigIn_Blank. Nothing in the code ties the two groups together,
            // so changing a second value in one group leaves the other as it was unless both are
            // edited.
            EndpointId = new Tuple<UInt16, UInt16>(8, 0);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigIn_Blank, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(8, 1);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigIn_Blank, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(8, 2);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigIn_Blank, Constants.EDataType.Mode);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(8, 3);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigIn_Blank, Constants.EDataType.Mode);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(8, 4);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigIn_Blank, Constants.EDataType.Mode);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(8, 5);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigIn_Blank, Constants.EDataType.Mode);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(8, 6);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigIn_Blank, Constants.EDataType.DigOut);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(8, 7);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigIn_Blank, Constants.EDataType.Dig_Blank_Out);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(8, 8);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigIn_Blank, Constants.EDataType.DigOut_Sched);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(8, 9);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigIn_Blank, Constants.EDataType.DigOut_EvtRst);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(8, 10);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigIn_Blank, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            // Group 9 is the largest group, with 19 keys from (9, 0) to (9, 18) and DigIn_Sched as
            // Item1 for every one.
            EndpointId = new Tuple<UInt16, UInt16>(9, 0);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigIn_Sched, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(9, 1);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigIn_Sched, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            // Here DigOut_Sched and DigOut_EvtRst sit at second numbers 2 and 3, while groups 7
            // and 8 place them at 8 and 9. So a given Item2 does not imply the same second number
            // from one group to another.
            EndpointId = new Tuple<UInt16, UInt16>(9, 2);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigIn_Sched, Constants.EDataType.DigOut_Sched);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(9, 3);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigIn_Sched, Constants.EDataType.DigOut_EvtRst);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            // Every key from (9, 4) to (9, 18) maps to Mode, fifteen entries in a row. This is the
            // longest stretch of one Item2 in the table.
            EndpointId = new Tuple<UInt16, UInt16>(9, 4);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigIn_Sched, Constants.EDataType.Mode);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(9, 5);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigIn_Sched, Constants.EDataType.Mode);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(9, 6);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigIn_Sched, Constants.EDataType.Mode);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(9, 7);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigIn_Sched, Constants.EDataType.Mode);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(9, 8);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigIn_Sched, Constants.EDataType.Mode);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(9, 9);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigIn_Sched, Constants.EDataType.Mode);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(9, 10);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigIn_Sched, Constants.EDataType.Mode);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(9, 11);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigIn_Sched, Constants.EDataType.Mode);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(9, 12);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigIn_Sched, Constants.EDataType.Mode);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(9, 13);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigIn_Sched, Constants.EDataType.Mode);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(9, 14);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigIn_Sched, Constants.EDataType.Mode);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(9, 15);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigIn_Sched, Constants.EDataType.Mode);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(9, 16);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigIn_Sched, Constants.EDataType.Mode);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(9, 17);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigIn_Sched, Constants.EDataType.Mode);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(9, 18);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigIn_Sched, Constants.EDataType.Mode);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            // Group 10 holds two keys, both with DigOut_MinOcc as Item1. No group uses first
            // number 11, so the table skips from 10 to 12, and a lookup with first number 11 finds
            // nothing.
            EndpointId = new Tuple<UInt16, UInt16>(10, 0);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigOut_MinOcc, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(10, 1);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DigOut_MinOcc, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            // Group 12 holds only (12, 0) and (12, 1), both with User_Record as Item1 and
            // Unknown_Type as Item2.
            EndpointId = new Tuple<UInt16, UInt16>(12, 0);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.User_Record, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(12, 1);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.User_Record, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            // Group 13 holds 16 keys, from (13, 0) to (13, 15), and every one has User_Event_Log
            // as Item1.
            EndpointId = new Tuple<UInt16, UInt16>(13, 0);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.User_Event_Log, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(13, 1);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.User_Event_Log, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            // (13, 2) takes Set_Point, the third and last place that value appears as Item2. It is
            // followed by four Unknown_Type keys, from 3 to 6.
            EndpointId = new Tuple<UInt16, UInt16>(13, 2);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.User_Event_Log, Constants.EDataType.Set_Point);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(13, 3);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.User_Event_Log, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(13, 4);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.User_Event_Log, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(13, 5);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.User_Event_Log, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(13, 6);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.User_Event_Log, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            // (13, 7) is the only key in the table with User_Counter_Window as Item2. Keys 8 and 9
            // after it return to Unknown_Type.
            EndpointId = new Tuple<UInt16, UInt16>(13, 7);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.User_Event_Log, Constants.EDataType.User_Counter_Window);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(13, 8);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.User_Event_Log, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(13, 9);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.User_Event_Log, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            // Second numbers 10 to 13 in group 13 all map to Mode, another run of four like those
            // in groups 1, 7, 8 and 24.
            EndpointId = new Tuple<UInt16, UInt16>(13, 10);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.User_Event_Log, Constants.EDataType.Mode);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(13, 11);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.User_Event_Log, Constants.EDataType.Mode);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(13, 12);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.User_Event_Log, Constants.EDataType.Mode);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(13, 13);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.User_Event_Log, Constants.EDataType.Mode);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            // (13, 14) maps to Fan, so Fan appears at three different second numbers in the table:
            // 6 in groups 1 and 24, and 14 here.
            EndpointId = new Tuple<UInt16, UInt16>(13, 14);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.User_Event_Log, Constants.EDataType.Fan);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            // (13, 15) is the group's last key, and its Item2 repeats Item1, with User_Event_Log
            // in both places.
            EndpointId = new Tuple<UInt16, UInt16>(13, 15);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.User_Event_Log, Constants.EDataType.User_Event_Log);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            // Groups 14 and 15 each hold just second numbers 0 and 1, with User_Dig_List and
            // User_Dig_Filt as Item1 and Unknown_Type as Item2.
            EndpointId = new Tuple<UInt16, UInt16>(14, 0);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.User_Dig_List, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(14, 1);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.User_Dig_List, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(15, 0);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.User_Dig_Filt, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(15, 1);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.User_Dig_Filt, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            // Group 16 holds (16, 0), (16, 2) and (16, 3), and is the only group in the table that
            // has a 0 key but no 1 key. A lookup of (16, 1) finds no entry.
            EndpointId = new Tuple<UInt16, UInt16>(16, 0);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Temp_CalcInternalConfig_AO, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(16, 2);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Temp_CalcInternalConfig_AO, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(16, 3);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Temp_CalcInternalConfig_AO, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            // Groups 18 and 19 both use SchedInternalConfig_AO as Item1, so Item1 alone cannot
            // show which of the two groups a key came from. First number 17 is absent between them
            // and group 16.
            EndpointId = new Tuple<UInt16, UInt16>(18, 0);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.SchedInternalConfig_AO, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(18, 1);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.SchedInternalConfig_AO, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(19, 0);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.SchedInternalConfig_AO, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(19, 1);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.SchedInternalConfig_AO, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            // Group 20 holds second numbers 0, 1, 2, 4, 5 and 6, with 3 left out. E_Table, its
            // Item1, is also the Item1 of group 300 and the Item2 of (298, 10).
            EndpointId = new Tuple<UInt16, UInt16>(20, 0);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.E_Table, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(20, 1);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.E_Table, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(20, 2);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.E_Table, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(20, 4);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.E_Table, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(20, 5);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.E_Table, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(20, 6);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.E_Table, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            // Groups 21 and 22 each hold second numbers 0 and 1 only, with Date_Time and Schedule
            // as Item1. First number 23 does not appear, and group 24 is added near the end of the
            // method.
            EndpointId = new Tuple<UInt16, UInt16>(21, 0);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Date_Time, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(21, 1);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Date_Time, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(22, 0);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Schedule, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(22, 1);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Schedule, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            // Group 298 holds second numbers 0, 1, 5, 6, 7, 8, 9, 10, 11 and 13, with RoomR_Client
            // as Item1 throughout. So keys 2, 3, 4 and 12 of this group have no entry.
            EndpointId = new Tuple<UInt16, UInt16>(298, 0);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.RoomR_Client, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(298, 1);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.RoomR_Client, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            // (298, 5) through (298, 8) carry the group's specific Item2 values: Event_Schedule,
            // DigOut_Blank and then Event_Status twice.
            EndpointId = new Tuple<UInt16, UInt16>(298, 5);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.RoomR_Client, Constants.EDataType.Event_Schedule);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(298, 6);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.RoomR_Client, Constants.EDataType.DigOut_Blank);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(298, 7);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.RoomR_Client, Constants.EDataType.Event_Status);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            // (298, 7) and (298, 8) share Event_Status, so these two keys differ only in their
            // second number.
            EndpointId = new Tuple<UInt16, UInt16>(298, 8);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.RoomR_Client, Constants.EDataType.Event_Status);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(298, 9);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.RoomR_Client, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            // (298, 10) uses E_Table as Item2, the same member that groups 20 and 300 use as
            // Item1.
            EndpointId = new Tuple<UInt16, UInt16>(298, 10);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.RoomR_Client, Constants.EDataType.E_Table);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(298, 11);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.RoomR_Client, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            // (298, 13) is the last key of group 298. With 12 skipped, group 298 ends at 13 rather
            // than at a count that matches its ten entries.
            EndpointId = new Tuple<UInt16, UInt16>(298, 13);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.RoomR_Client, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            // Group 299 holds second numbers 0, 1, 2, 5, 6, 7, 8 and 9, with 3 and 4 absent. All
            // of its keys except (299, 6) use Bacnet_Client as Item1.
            EndpointId = new Tuple<UInt16, UInt16>(299, 0);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Bacnet_Client, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(299, 1);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Bacnet_Client, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(299, 2);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Bacnet_Client, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(299, 5);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Bacnet_Client, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            // (299, 6) is the second place where Item1 departs from its group: it is
            // Device_Instance, not Bacnet_Client, as with (3, 2) in group 3.
            EndpointId = new Tuple<UInt16, UInt16>(299, 6);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Device_Instance, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(299, 7);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Bacnet_Client, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            // (299, 8) is the only key in group 299 whose Item2 is something other than
            // Unknown_Type.
            EndpointId = new Tuple<UInt16, UInt16>(299, 8);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Bacnet_Client, Constants.EDataType.Y);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(299, 9);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Bacnet_Client, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            // Group 300 holds (300, 0) and (300, 1) with E_Table as Item1, the same as group 20.
            // The first numbers 298 to 300 are above 255, so the key type needs UInt16 rather than
            // a single byte.
            EndpointId = new Tuple<UInt16, UInt16>(300, 0);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.E_Table, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(300, 1);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.E_Table, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            // Group 24 is added after group 300, so the listing does not follow numeric order by
            // first number. Anyone looking for a key with first number 24 has to search past the
            // 298 to 300 groups to find it.
            EndpointId = new Tuple<UInt16, UInt16>(24, 0);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Lip_Interface_RS485, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(24, 1);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Lip_Interface_RS485, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            // Group 24 skips second numbers 2 and 3, so it has no counterpart to (1, 3)'s
            // Set_Point, although from 4 onward its Item2 values match group 1 key for key.
            EndpointId = new Tuple<UInt16, UInt16>(24, 4);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Lip_Interface_RS485, Constants.EDataType.Temperature);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(24, 5);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Lip_Interface_RS485, Constants.EDataType.Unknown_Type);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            // (24, 6) maps to Fan and (24, 5) to Unknown_Type, the same as (1, 6) and (1, 5).
            EndpointId = new Tuple<UInt16, UInt16>(24, 6);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Lip_Interface_RS485, Constants.EDataType.Fan);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            // Second numbers 7 to 10 all map to Mode here as well, the last of the four-key Mode
            // runs in the table.
            EndpointId = new Tuple<UInt16, UInt16>(24, 7);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Lip_Interface_RS485, Constants.EDataType.Mode);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(24, 8);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Lip_Interface_RS485, Constants.EDataType.Mode);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(24, 9);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Lip_Interface_RS485, Constants.EDataType.Mode);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(24, 10);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Lip_Interface_RS485, Constants.EDataType.Mode);
            _EndpointMapping.Add(EndpointId, EndpointData);
            
            EndpointId = new Tuple<UInt16, UInt16>(24, 11);
            EndpointData = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.Lip_Interface_RS485, Constants.EDataType.Lip_Interface_RS485);
            // This is the final Add. With the Clear at the start, _EndpointMapping now holds 140
            // entries, and no two of them share the same pair of numbers.
            _EndpointMapping.Add(EndpointId, EndpointData);

            #endregion

        }
        #endregion

    }
}
