/*
 * Fills _EndpointMapping with a fixed lookup table. Each key is a pair of UInt16 numbers and each
 * value is a pair of RenneMex.Constants.EDataType members. InitEndpointMapping first empties the
 * collection and then adds 159 entries, spread over 24 groups that share the first key number, so
 * calling it again rebuilds the same table rather than stacking a second copy. Nothing is read or
 * computed here: code that later looks up a listed key pair gets back the two EDataType values
 * written below, and a pair not listed has no entry. Tuple compares by component values, so a
 * freshly built Tuple (7, 6) matches the entry added for (7, 6).
 */
using System;

using RenneMex;
using static RenneMex.Constants;


namespace BrineLor
{
	public partial class EPPT2RoomRCommon : EPT2RoomRCommon
	{
        /// <summary>
        /// Takes no input and returns nothing; its whole effect is on _EndpointMapping. Being
        /// internal, it can be called from code in the same assembly but not from other assemblies.
        /// Every call does one Clear followed by the same 159 Add calls in the same order, so the
        /// resulting table never depends on what _EndpointMapping held before the call.
        /// </summary>
        internal void InitEndpointMapping()
        {
            // Emptying first makes the method repeatable. Without this, a second call would Add
            // the same 159 key pairs on top of the old ones, and a collection that keeps keys
            // unique, such as a Dictionary, throws ArgumentException on a repeated key in Add.
            // Entries that other code placed in _EndpointMapping earlier are dropped as well, so
            // any such entries have to be added after this method runs.
            _EndpointMapping.Clear();
            // Group with first key 1: second keys run from 0 to 11 with no gaps, and every entry
            // has Boolean as its first EDataType; only the second EDataType varies. As in every
            // group in this table, the entry at second key 0 pairs with UInt_8, so a lookup of (1,
            // 0) returns (Boolean, UInt_8). The int literals convert to UInt16 implicitly because
            // they are constants within 0..65535; a literal outside that range would not compile.
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(1, 0), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Boolean, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(1, 1), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Boolean, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(1, 2), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Boolean, RenneMex.Constants.EDataType.UInt_8));
            // (1, 3) is the first entry whose second value is not UInt_8. DtRange appears as a
            // second value in only two other places, (3, 5) and (13, 2).
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(1, 3), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Boolean, RenneMex.Constants.EDataType.DtRange));
            // DtDataUse as a second value occurs only here and at (24, 4), and both entries sit at
            // second key 4.
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(1, 4), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Boolean, RenneMex.Constants.EDataType.DtDataUse));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(1, 5), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Boolean, RenneMex.Constants.EDataType.UInt_8));
            // DtEthNetList as a second value occurs here, at (13, 14) and at (24, 6).
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(1, 6), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Boolean, RenneMex.Constants.EDataType.DtEthNetList));
            // Second keys 7 through 10 all carry DtArrayInt32. Group 24 repeats this exact run at
            // the same second keys, so a lookup of (1, 9) and a lookup of (24, 9) share the second
            // value DtArrayInt32.
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(1, 7), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Boolean, RenneMex.Constants.EDataType.DtArrayInt32));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(1, 8), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Boolean, RenneMex.Constants.EDataType.DtArrayInt32));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(1, 9), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Boolean, RenneMex.Constants.EDataType.DtArrayInt32));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(1, 10), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Boolean, RenneMex.Constants.EDataType.DtArrayInt32));
            // The group's last entry holds Boolean in both positions. Groups 13 and 24 end the
            // same way: their last entry's second value equals the group's first value, DtEdidMode
            // at (13, 15) and DtPrcsInput at (24, 11).
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(1, 11), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Boolean, RenneMex.Constants.EDataType.Boolean));
            // Group with first key 3: second keys 0 to 9 with no gaps. Every entry has DtSint as
            // its first value except (3, 2).
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(3, 0), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtSint, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(3, 1), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtSint, RenneMex.Constants.EDataType.UInt_8));
            // (3, 2) breaks its group's pattern by using DtDevReboot instead of DtSint as its
            // first value. A lookup of (3, 2) therefore returns (DtDevReboot, UInt_8), not
            // (DtSint, UInt_8). Code that assumes one first value per group would read this entry
            // wrongly.
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(3, 2), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtDevReboot, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(3, 3), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtSint, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(3, 4), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtSint, RenneMex.Constants.EDataType.UInt_8));
            // (3, 5) is the only entry in group 3 whose second value is not UInt_8; it takes
            // DtRange, as (1, 3) does.
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(3, 5), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtSint, RenneMex.Constants.EDataType.DtRange));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(3, 6), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtSint, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(3, 7), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtSint, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(3, 8), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtSint, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(3, 9), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtSint, RenneMex.Constants.EDataType.UInt_8));
            // Groups 4, 5 and 6 each hold only second keys 0 and 1, both with UInt_8 as the second
            // value. They differ only in the first value: Int_16, Int_32 and DtUint. Groups 10,
            // 14, 15, 18, 21, 22, 25, 26 and 69 have the same two-entry shape with their own first
            // value.
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(4, 0), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Int_16, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(4, 1), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Int_16, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(5, 0), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Int_32, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(5, 1), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Int_32, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(6, 0), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtUint, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(6, 1), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtUint, RenneMex.Constants.EDataType.UInt_8));
            // Group with first key 7: second keys 0 to 10 with no gaps, all with UInt_16 as the
            // first value. Group 8 repeats this exact sequence of second values key for key, with
            // UInt_32 as the first value. Changing a row here leaves the two groups out of step
            // unless the matching row in group 8 changes too.
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(7, 0), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.UInt_16, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(7, 1), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.UInt_16, RenneMex.Constants.EDataType.UInt_8));
            // Second keys 2 to 5 carry DtArrayInt32, the same as (8, 2) to (8, 5).
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(7, 2), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.UInt_16, RenneMex.Constants.EDataType.DtArrayInt32));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(7, 3), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.UInt_16, RenneMex.Constants.EDataType.DtArrayInt32));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(7, 4), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.UInt_16, RenneMex.Constants.EDataType.DtArrayInt32));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(7, 5), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.UInt_16, RenneMex.Constants.EDataType.DtArrayInt32));
            // Second keys 6 to 9 each use a different array type: DtArrayStr, DtArraySint8,
            // DtArrayUint16 and DtArraySint16. For example, a lookup of (7, 6) returns (UInt_16,
            // DtArrayStr) and (8, 6) returns (UInt_32, DtArrayStr). DtArrayStr appears nowhere
            // else in the table.
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(7, 6), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.UInt_16, RenneMex.Constants.EDataType.DtArrayStr));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(7, 7), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.UInt_16, RenneMex.Constants.EDataType.DtArraySint8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(7, 8), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.UInt_16, RenneMex.Constants.EDataType.DtArrayUint16));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(7, 9), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.UInt_16, RenneMex.Constants.EDataType.DtArraySint16));
            // Second key 10 returns to UInt_8 and closes the group; (8, 10) matches it.
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(7, 10), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.UInt_16, RenneMex.Constants.EDataType.UInt_8));
            // Group with first key 8: eleven entries whose second values match group 7 in order.
            // Only the first value, UInt_32, differs.
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(8, 0), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.UInt_32, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(8, 1), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.UInt_32, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(8, 2), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.UInt_32, RenneMex.Constants.EDataType.DtArrayInt32));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(8, 3), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.UInt_32, RenneMex.Constants.EDataType.DtArrayInt32));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(8, 4), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.UInt_32, RenneMex.Constants.EDataType.DtArrayInt32));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(8, 5), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.UInt_32, RenneMex.Constants.EDataType.DtArrayInt32));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(8, 6), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.UInt_32, RenneMex.Constants.EDataType.DtArrayStr));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(8, 7), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.UInt_32, RenneMex.Constants.EDataType.DtArraySint8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(8, 8), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.UInt_32, RenneMex.Constants.EDataType.DtArrayUint16));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(8, 9), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.UInt_32, RenneMex.Constants.EDataType.DtArraySint16));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(8, 10), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.UInt_32, RenneMex.Constants.EDataType.UInt_8));
            // Group with first key 9 is the largest, with 37 entries, all using DtArrayInt16 as
            // the first value. Its second values come in runs: UInt_8 at 0 and 1, DtArrayUint16 at
            // 2, DtArraySint16 at 3, DtArrayInt32 from 4 to 18, and DtArrayUint8 from 20 to 37.
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(9, 0), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtArrayInt16, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(9, 1), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtArrayInt16, RenneMex.Constants.EDataType.UInt_8));
            // (9, 2) and (9, 3) reuse the DtArrayUint16 and DtArraySint16 types that groups 7 and
            // 8 place at second keys 8 and 9.
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(9, 2), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtArrayInt16, RenneMex.Constants.EDataType.DtArrayUint16));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(9, 3), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtArrayInt16, RenneMex.Constants.EDataType.DtArraySint16));
            // Second keys 4 through 18 are fifteen consecutive DtArrayInt32 entries; for example,
            // (9, 10) returns (DtArrayInt16, DtArrayInt32).
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(9, 4), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtArrayInt16, RenneMex.Constants.EDataType.DtArrayInt32));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(9, 5), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtArrayInt16, RenneMex.Constants.EDataType.DtArrayInt32));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(9, 6), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtArrayInt16, RenneMex.Constants.EDataType.DtArrayInt32));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(9, 7), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtArrayInt16, RenneMex.Constants.EDataType.DtArrayInt32));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(9, 8), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtArrayInt16, RenneMex.Constants.EDataType.DtArrayInt32));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(9, 9), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtArrayInt16, RenneMex.Constants.EDataType.DtArrayInt32));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(9, 10), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtArrayInt16, RenneMex.Constants.EDataType.DtArrayInt32));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(9, 11), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtArrayInt16, RenneMex.Constants.EDataType.DtArrayInt32));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(9, 12), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtArrayInt16, RenneMex.Constants.EDataType.DtArrayInt32));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(9, 13), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtArrayInt16, RenneMex.Constants.EDataType.DtArrayInt32));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(9, 14), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtArrayInt16, RenneMex.Constants.EDataType.DtArrayInt32));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(9, 15), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtArrayInt16, RenneMex.Constants.EDataType.DtArrayInt32));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(9, 16), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtArrayInt16, RenneMex.Constants.EDataType.DtArrayInt32));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(9, 17), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtArrayInt16, RenneMex.Constants.EDataType.DtArrayInt32));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(9, 18), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtArrayInt16, RenneMex.Constants.EDataType.DtArrayInt32));
            // The run jumps from 18 to 20, so there is no (9, 19) entry and a lookup of that pair
            // finds nothing in this table. The eighteen entries from 20 to 37 all carry
            // DtArrayUint8, which appears in no other group.
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(9, 20), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtArrayInt16, RenneMex.Constants.EDataType.DtArrayUint8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(9, 21), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtArrayInt16, RenneMex.Constants.EDataType.DtArrayUint8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(9, 22), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtArrayInt16, RenneMex.Constants.EDataType.DtArrayUint8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(9, 23), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtArrayInt16, RenneMex.Constants.EDataType.DtArrayUint8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(9, 24), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtArrayInt16, RenneMex.Constants.EDataType.DtArrayUint8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(9, 25), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtArrayInt16, RenneMex.Constants.EDataType.DtArrayUint8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(9, 26), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtArrayInt16, RenneMex.Constants.EDataType.DtArrayUint8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(9, 27), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtArrayInt16, RenneMex.Constants.EDataType.DtArrayUint8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(9, 28), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtArrayInt16, RenneMex.Constants.EDataType.DtArrayUint8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(9, 29), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtArrayInt16, RenneMex.Constants.EDataType.DtArrayUint8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(9, 30), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtArrayInt16, RenneMex.Constants.EDataType.DtArrayUint8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(9, 31), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtArrayInt16, RenneMex.Constants.EDataType.DtArrayUint8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(9, 32), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtArrayInt16, RenneMex.Constants.EDataType.DtArrayUint8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(9, 33), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtArrayInt16, RenneMex.Constants.EDataType.DtArrayUint8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(9, 34), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtArrayInt16, RenneMex.Constants.EDataType.DtArrayUint8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(9, 35), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtArrayInt16, RenneMex.Constants.EDataType.DtArrayUint8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(9, 36), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtArrayInt16, RenneMex.Constants.EDataType.DtArrayUint8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(9, 37), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtArrayInt16, RenneMex.Constants.EDataType.DtArrayUint8));
            // Group with first key 10: DtSint8 paired with UInt_8 at second keys 0 and 1. DtSint8
            // is a separate member from the DtSint used in group 3.
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(10, 0), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtSint8, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(10, 1), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtSint8, RenneMex.Constants.EDataType.UInt_8));
            // Groups 25 and 26 are added before group 13, and group 24 is added last, so the table
            // is not sorted by first key. The order of the Add calls does not change which value a
            // key pair maps to. Code that walks the collection meets the groups in this written
            // order only if the collection keeps insertion order.
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(25, 0), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtAudCodec, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(25, 1), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtAudCodec, RenneMex.Constants.EDataType.UInt_8));
            // Group 26 pairs DtNtpServ with UInt_8 at second keys 0 and 1, the same shape as group
            // 25 above.
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(26, 0), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtNtpServ, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(26, 1), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtNtpServ, RenneMex.Constants.EDataType.UInt_8));
            // Group with first key 13: sixteen entries at second keys 0 to 15 with no gaps, all
            // with DtEdidMode as the first value.
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(13, 0), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtEdidMode, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(13, 1), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtEdidMode, RenneMex.Constants.EDataType.UInt_8));
            // (13, 2) takes DtRange, the same second value as (1, 3) and (3, 5).
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(13, 2), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtEdidMode, RenneMex.Constants.EDataType.DtRange));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(13, 3), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtEdidMode, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(13, 4), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtEdidMode, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(13, 5), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtEdidMode, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(13, 6), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtEdidMode, RenneMex.Constants.EDataType.UInt_8));
            // (13, 7) is the only entry in the table with DtEdidVideoMode as its second value.
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(13, 7), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtEdidMode, RenneMex.Constants.EDataType.DtEdidVideoMode));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(13, 8), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtEdidMode, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(13, 9), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtEdidMode, RenneMex.Constants.EDataType.UInt_8));
            // Second keys 10 to 13 carry DtArrayInt32. The next key, (13, 14), takes DtEthNetList,
            // the same value found at (1, 6) and (24, 6).
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(13, 10), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtEdidMode, RenneMex.Constants.EDataType.DtArrayInt32));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(13, 11), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtEdidMode, RenneMex.Constants.EDataType.DtArrayInt32));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(13, 12), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtEdidMode, RenneMex.Constants.EDataType.DtArrayInt32));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(13, 13), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtEdidMode, RenneMex.Constants.EDataType.DtArrayInt32));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(13, 14), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtEdidMode, RenneMex.Constants.EDataType.DtEthNetList));
            // The closing entry repeats DtEdidMode as its second value, the same way (1, 11) and
            // (24, 11) end their groups.
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(13, 15), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtEdidMode, RenneMex.Constants.EDataType.DtEdidMode));
            // Groups 14 and 15 differ only in their first value, Int_64 here and UInt_64 below.
            // Each has UInt_8 at second keys 0 and 1.
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(14, 0), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Int_64, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(14, 1), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.Int_64, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(15, 0), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.UInt_64, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(15, 1), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.UInt_64, RenneMex.Constants.EDataType.UInt_8));
            // Group with first key 16 holds second keys 0, 2 and 3, all DtEdidProto with UInt_8.
            // There is no (16, 1) entry; group 16 and group 19 are the only groups without second
            // key 1.
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(16, 0), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtEdidProto, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(16, 2), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtEdidProto, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(16, 3), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtEdidProto, RenneMex.Constants.EDataType.UInt_8));
            // Groups 18 and 19 both use DtDeviceState as the first value. Group 18 has second keys
            // 0 and 1, while group 19 has only 0 and is the only single-entry group. A lookup of
            // (19, 1) finds nothing.
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(18, 0), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtDeviceState, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(18, 1), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtDeviceState, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(19, 0), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtDeviceState, RenneMex.Constants.EDataType.UInt_8));
            // Group with first key 20: six entries, all DtDevLicense with UInt_8, at second keys
            // 0, 1, 2, 4, 5 and 6; key 3 is skipped. DtDevLicense is also the first value of group
            // 69 and the second value at (67, 10).
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(20, 0), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtDevLicense, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(20, 1), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtDevLicense, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(20, 2), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtDevLicense, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(20, 4), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtDevLicense, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(20, 5), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtDevLicense, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(20, 6), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtDevLicense, RenneMex.Constants.EDataType.UInt_8));
            // Groups 21 and 22 have the two-entry shape, with DtUuid and DtAudChannel as their
            // first values and UInt_8 as the second.
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(21, 0), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtUuid, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(21, 1), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtUuid, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(22, 0), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtAudChannel, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(22, 1), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtAudChannel, RenneMex.Constants.EDataType.UInt_8));
            // Group with first key 67: ten entries at second keys 0, 1, 5 to 11 and 13, all with
            // DtTrnsmtProc as the first value. Keys 2, 3, 4 and 12 have no entry.
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(67, 0), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtTrnsmtProc, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(67, 1), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtTrnsmtProc, RenneMex.Constants.EDataType.UInt_8));
            // (67, 5) and (67, 6) use second values, DtPrcsInputSrcModeMode and
            // DtPrcsInputUsbBwOption, that appear nowhere else. (67, 7) and (67, 8) share
            // DtPrcsInputVidFmt.
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(67, 5), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtTrnsmtProc, RenneMex.Constants.EDataType.DtPrcsInputSrcModeMode));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(67, 6), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtTrnsmtProc, RenneMex.Constants.EDataType.DtPrcsInputUsbBwOption));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(67, 7), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtTrnsmtProc, RenneMex.Constants.EDataType.DtPrcsInputVidFmt));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(67, 8), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtTrnsmtProc, RenneMex.Constants.EDataType.DtPrcsInputVidFmt));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(67, 9), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtTrnsmtProc, RenneMex.Constants.EDataType.UInt_8));
            // (67, 10) has DtDevLicense as its second value. This is the only case where a type
            // that serves as a first value in other groups (20 and 69) appears as a second value
            // in a different group.
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(67, 10), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtTrnsmtProc, RenneMex.Constants.EDataType.DtDevLicense));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(67, 11), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtTrnsmtProc, RenneMex.Constants.EDataType.UInt_8));
            // The group ends at second key 13 after skipping 12, so a lookup of (67, 12) finds
            // nothing.
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(67, 13), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtTrnsmtProc, RenneMex.Constants.EDataType.UInt_8));
            // Group with first key 68: eight entries at second keys 0, 1, 2 and 5 to 9. All of
            // them use DtRcvrProc as the first value except (68, 6).
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(68, 0), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtRcvrProc, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(68, 1), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtRcvrProc, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(68, 2), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtRcvrProc, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(68, 5), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtRcvrProc, RenneMex.Constants.EDataType.UInt_8));
            // (68, 6) uses DtDataFlow as its first value instead of DtRcvrProc, and DtDataFlow
            // occurs nowhere else in the table. A lookup of (68, 6) returns (DtDataFlow, UInt_8).
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(68, 6), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtDataFlow, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(68, 7), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtRcvrProc, RenneMex.Constants.EDataType.UInt_8));
            // (68, 8) is the only entry in its group whose second value is not UInt_8. It takes
            // DtRcvrCrop, which appears nowhere else.
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(68, 8), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtRcvrProc, RenneMex.Constants.EDataType.DtRcvrCrop));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(68, 9), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtRcvrProc, RenneMex.Constants.EDataType.UInt_8));
            // Group 69 reuses DtDevLicense, the first value of group 20, with UInt_8 at second
            // keys 0 and 1. As a result, (20, 0) and (69, 0) return identical value pairs.
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(69, 0), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtDevLicense, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(69, 1), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtDevLicense, RenneMex.Constants.EDataType.UInt_8));
            // Group with first key 24, added last: ten entries at second keys 0, 1 and 4 to 11,
            // all with DtPrcsInput as the first value; keys 2 and 3 are skipped. From 4 to 10 its
            // second values match group 1 at the same keys: DtDataUse, UInt_8, DtEthNetList, then
            // DtArrayInt32 four times.
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(24, 0), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtPrcsInput, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(24, 1), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtPrcsInput, RenneMex.Constants.EDataType.UInt_8));
            // (24, 4) returns (DtPrcsInput, DtDataUse), mirroring (1, 4), which returns (Boolean,
            // DtDataUse).
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(24, 4), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtPrcsInput, RenneMex.Constants.EDataType.DtDataUse));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(24, 5), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtPrcsInput, RenneMex.Constants.EDataType.UInt_8));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(24, 6), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtPrcsInput, RenneMex.Constants.EDataType.DtEthNetList));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(24, 7), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtPrcsInput, RenneMex.Constants.EDataType.DtArrayInt32));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(24, 8), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtPrcsInput, RenneMex.Constants.EDataType.DtArrayInt32));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(24, 9), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtPrcsInput, RenneMex.Constants.EDataType.DtArrayInt32));
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(24, 10), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtPrcsInput, RenneMex.Constants.EDataType.DtArrayInt32));
            // The final entry, (24, 11), returns (DtPrcsInput, DtPrcsInput). Each of the 159 key
            // pairs above appears exactly once, so no Add in this method meets a key already
            // placed by an earlier line of the same call.
            _EndpointMapping.Add(new Tuple<UInt16, UInt16>(24, 11), new Tuple<RenneMex.Constants.EDataType, RenneMex.Constants.EDataType>(RenneMex.Constants.EDataType.DtPrcsInput, RenneMex.Constants.EDataType.DtPrcsInput));
        }
	}
}
