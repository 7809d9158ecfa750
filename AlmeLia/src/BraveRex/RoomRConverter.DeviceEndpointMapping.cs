/*
 * Fills the lookup table held in _DeviceEndpointCountMapping, which maps a pair of an EDataType
 * and a UInt16 number to a fixed count. BuildDeviceEndpointMapping empties the table and then adds
 * twelve blocks of 22 entries, one block per EDataType, for 264 entries in all. In every block the
 * UInt16 numbers are 1, 3 through 10, and 12 through 24, so 2 and 11 are never keys. A read made
 * before this method has run finds none of these entries. Because each call first clears the table
 * and then rebuilds it, the method can be called again.
 */
#region Using Directives

using System;

using static RenneMex.Constants;

#endregion // Using Directives


namespace BraveRex
{
    partial class RoomRConverter
    {
        /// <summary>
        /// Takes no input and returns nothing; its only effect is what _DeviceEndpointCountMapping
        /// holds afterwards. Some keys have no entry at all: numbers not listed here, such as 0, 2,
        /// 11 or anything above 24, and any EDataType not named below. A missing entry is not the
        /// same as an entry whose value is 0. This matters to any reader that tells the two apart.
        /// </summary>
        private void BuildDeviceEndpointMapping()
        {
            // Emptying the table first makes the method repeatable. If a second call skipped this
            // step, all 264 keys below would be added again on top of the existing ones. A
            // collection that rejects duplicate keys, as a Dictionary does, would then throw on
            // the first of them.
            _DeviceEndpointCountMapping.Clear();
            // BF2214 block. Each key is a new System.Tuple. Tuple compares by its items rather
            // than by reference, so a reader that builds its own Tuple of the same EDataType and
            // number matches the entry. The second item is a UInt16, so a literal outside 0 to
            // 65535 would not fit.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BF2214, 1), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BF2214, 3), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BF2214, 4), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BF2214, 5), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BF2214, 6), 0);
            // (BF2214, 7) maps to 12, while (BF2214, 1) maps to 0. In the ATPC212 block just below
            // the pattern is reversed, with 12 at 1 and 0 at 7. A read of key (BF2214, 1) gets a
            // stored 0, not a missing entry.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BF2214, 7), 12);
            // (BF2214, 8) maps to 2. Only the two IPTC blocks share this value at 8; the other
            // nine blocks store 0 there.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BF2214, 8), 2);
            // 9 and 10 map to 8 in every one of the twelve blocks. Likewise 13 always maps to 3,
            // 16, 21 and 23 always map to 4, and 18 and 19 always map to 9. Changing one of these
            // values for a single EDataType would set that block apart from all the rest.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BF2214, 9), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BF2214, 10), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BF2214, 12), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BF2214, 13), 3);
            // 14, 15 and 17 map to 0 here, while every other block stores 2, 2 and 12 at these
            // numbers. With 22 also at 0, BF2214 holds twelve zero values, more than any other
            // block.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BF2214, 14), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BF2214, 15), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BF2214, 16), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BF2214, 17), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BF2214, 18), 9);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BF2214, 19), 9);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BF2214, 20), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BF2214, 21), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BF2214, 22), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BF2214, 23), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BF2214, 24), 0);

            // ATPC212 block. It matches the ATPC4848 block below at every number except 7.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.ATPC212, 1), 12);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.ATPC212, 3), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.ATPC212, 4), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.ATPC212, 5), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.ATPC212, 6), 0);
            // (ATPC212, 7) maps to 0. ATPC4848 stores 8 here, and this is the only entry where the
            // two blocks differ.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.ATPC212, 7), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.ATPC212, 8), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.ATPC212, 9), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.ATPC212, 10), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.ATPC212, 12), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.ATPC212, 13), 3);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.ATPC212, 14), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.ATPC212, 15), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.ATPC212, 16), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.ATPC212, 17), 12);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.ATPC212, 18), 9);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.ATPC212, 19), 9);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.ATPC212, 20), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.ATPC212, 21), 4);
            // (ATPC212, 22) maps to 12. The nine blocks from ATPC212 through CLEC308 all store 12
            // at 22. BF2214 stores 0 and the two IPTC blocks store 4.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.ATPC212, 22), 12);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.ATPC212, 23), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.ATPC212, 24), 0);

            // ATPC4848 block. Several later blocks are this one with a few values changed, and the
            // comments on those blocks list the changes. Here 1, 17 and 22 map to 12. 3 through 6,
            // 8, 12, 20 and 24 map to 0. 7, 9 and 10 map to 8, and 14 and 15 map to 2.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.ATPC4848, 1), 12);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.ATPC4848, 3), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.ATPC4848, 4), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.ATPC4848, 5), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.ATPC4848, 6), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.ATPC4848, 7), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.ATPC4848, 8), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.ATPC4848, 9), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.ATPC4848, 10), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.ATPC4848, 12), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.ATPC4848, 13), 3);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.ATPC4848, 14), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.ATPC4848, 15), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.ATPC4848, 16), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.ATPC4848, 17), 12);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.ATPC4848, 18), 9);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.ATPC4848, 19), 9);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.ATPC4848, 20), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.ATPC4848, 21), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.ATPC4848, 22), 12);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.ATPC4848, 23), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.ATPC4848, 24), 0);

            // BCPC151 block: the ATPC4848 values with a single change, 16 instead of 0 at 12.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BCPC151, 1), 12);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BCPC151, 3), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BCPC151, 4), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BCPC151, 5), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BCPC151, 6), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BCPC151, 7), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BCPC151, 8), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BCPC151, 9), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BCPC151, 10), 8);
            // (BCPC151, 12) maps to 16, the largest value anywhere in the table. The same 16 at 12
            // appears in CLEC304, CLEC302, CLEC308 and both IPTC blocks. The other six blocks
            // store 0 at 12.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BCPC151, 12), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BCPC151, 13), 3);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BCPC151, 14), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BCPC151, 15), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BCPC151, 16), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BCPC151, 17), 12);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BCPC151, 18), 9);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BCPC151, 19), 9);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BCPC151, 20), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BCPC151, 21), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BCPC151, 22), 12);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BCPC151, 23), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BCPC151, 24), 0);

            // BCPC212 block: the ATPC4848 values with two changes. 1 maps to 0 instead of 12, and
            // 24 maps to 12 instead of 0.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BCPC212, 1), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BCPC212, 3), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BCPC212, 4), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BCPC212, 5), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BCPC212, 6), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BCPC212, 7), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BCPC212, 8), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BCPC212, 9), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BCPC212, 10), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BCPC212, 12), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BCPC212, 13), 3);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BCPC212, 14), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BCPC212, 15), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BCPC212, 16), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BCPC212, 17), 12);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BCPC212, 18), 9);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BCPC212, 19), 9);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BCPC212, 20), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BCPC212, 21), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BCPC212, 22), 12);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BCPC212, 23), 4);
            // (BCPC212, 24) maps to 12. Only this block and CLEC304 store a nonzero value at 24;
            // the other ten store 0.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.BCPC212, 24), 12);

            // CLEC304 block: the BCPC212 values plus 16 at 12, so it differs from ATPC4848 at 1,
            // 12 and 24. (CLEC304, 1) maps to 0, and only BF2214 and BCPC212 also store 0 at 1.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC304, 1), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC304, 3), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC304, 4), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC304, 5), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC304, 6), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC304, 7), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC304, 8), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC304, 9), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC304, 10), 8);
            // (CLEC304, 12) maps to 16 where BCPC212 stores 0; this is the only entry where those
            // two blocks differ.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC304, 12), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC304, 13), 3);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC304, 14), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC304, 15), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC304, 16), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC304, 17), 12);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC304, 18), 9);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC304, 19), 9);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC304, 20), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC304, 21), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC304, 22), 12);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC304, 23), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC304, 24), 12);

            // CLEC301 block: the ATPC4848 values except that 3 and 4 map to 1. Only this block,
            // CLEC302 and IPTC81X24 store 1 at 3 and 4; every other block stores 0 there.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC301, 1), 12);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC301, 3), 1);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC301, 4), 1);
            // Here and in CLEC302, 6 is added before 5, unlike the other blocks. The key set is
            // still the same 22 numbers, and a lookup by key does not depend on the order of the
            // adds.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC301, 6), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC301, 5), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC301, 7), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC301, 8), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC301, 9), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC301, 10), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC301, 12), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC301, 13), 3);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC301, 14), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC301, 15), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC301, 16), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC301, 17), 12);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC301, 18), 9);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC301, 19), 9);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC301, 20), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC301, 21), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC301, 22), 12);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC301, 23), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC301, 24), 0);

            // CLEC302 block: the CLEC301 values plus 16 at 12. It stands to CLEC301 as CLEC304
            // stands to BCPC212 and CLEC308 to CLEC306.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC302, 1), 12);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC302, 3), 1);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC302, 4), 1);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC302, 6), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC302, 5), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC302, 7), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC302, 8), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC302, 9), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC302, 10), 8);
            // (CLEC302, 12) maps to 16 where CLEC301 stores 0; this is the only entry where those
            // two blocks differ.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC302, 12), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC302, 13), 3);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC302, 14), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC302, 15), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC302, 16), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC302, 17), 12);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC302, 18), 9);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC302, 19), 9);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC302, 20), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC302, 21), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC302, 22), 12);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC302, 23), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC302, 24), 0);

            // CLEC306 block: the ATPC4848 values except that 5, 6 and 20 map to 2. These three
            // numbers map to 2 together in this block, CLEC308 and IPTC811X24, and to 0 together
            // in every other block. No block has a nonzero value at both 3 and 5.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC306, 1), 12);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC306, 3), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC306, 4), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC306, 5), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC306, 6), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC306, 7), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC306, 8), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC306, 9), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC306, 10), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC306, 12), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC306, 13), 3);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC306, 14), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC306, 15), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC306, 16), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC306, 17), 12);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC306, 18), 9);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC306, 19), 9);
            // (CLEC306, 20) maps to 2. 20 is nonzero only in the three blocks that also store 2 at
            // 5 and 6.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC306, 20), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC306, 21), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC306, 22), 12);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC306, 23), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC306, 24), 0);

            // CLEC308 block: the CLEC306 values plus 16 at 12. It is the same relation as CLEC302
            // to CLEC301.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC308, 1), 12);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC308, 3), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC308, 4), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC308, 5), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC308, 6), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC308, 7), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC308, 8), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC308, 9), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC308, 10), 8);
            // (CLEC308, 12) maps to 16 where CLEC306 stores 0; this is the only entry where those
            // two blocks differ.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC308, 12), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC308, 13), 3);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC308, 14), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC308, 15), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC308, 16), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC308, 17), 12);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC308, 18), 9);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC308, 19), 9);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC308, 20), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC308, 21), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC308, 22), 12);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC308, 23), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.CLEC308, 24), 0);

            // IPTC81X24 block. It differs from ATPC4848 at five places: 1 maps to 4 instead of 12,
            // 3 and 4 map to 1, 8 maps to 2, 12 maps to 16, and 22 maps to 4 instead of 12. Both
            // IPTC blocks store 4 at 1, the only value at 1 in the table that is neither 0 nor 12.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.IPTC81X24, 1), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.IPTC81X24, 3), 1);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.IPTC81X24, 4), 1);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.IPTC81X24, 5), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.IPTC81X24, 6), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.IPTC81X24, 7), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.IPTC81X24, 8), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.IPTC81X24, 9), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.IPTC81X24, 10), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.IPTC81X24, 12), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.IPTC81X24, 13), 3);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.IPTC81X24, 14), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.IPTC81X24, 15), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.IPTC81X24, 16), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.IPTC81X24, 17), 12);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.IPTC81X24, 18), 9);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.IPTC81X24, 19), 9);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.IPTC81X24, 20), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.IPTC81X24, 21), 4);
            // (IPTC81X24, 22) maps to 4, a value stored at 22 only by the two IPTC blocks.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.IPTC81X24, 22), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.IPTC81X24, 23), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.IPTC81X24, 24), 0);

            // IPTC811X24 block: the IPTC81X24 values except that 3 and 4 map to 0 and 5, 6 and 20
            // map to 2. This is the same exchange that separates CLEC301 from CLEC306.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.IPTC811X24, 1), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.IPTC811X24, 3), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.IPTC811X24, 4), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.IPTC811X24, 5), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.IPTC811X24, 6), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.IPTC811X24, 7), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.IPTC811X24, 8), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.IPTC811X24, 9), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.IPTC811X24, 10), 8);
            // (IPTC811X24, 12) maps to 16, as in IPTC81X24. The two IPTC blocks agree at every
            // number except 3, 4, 5, 6 and 20.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.IPTC811X24, 12), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.IPTC811X24, 13), 3);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.IPTC811X24, 14), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.IPTC811X24, 15), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.IPTC811X24, 16), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.IPTC811X24, 17), 12);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.IPTC811X24, 18), 9);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.IPTC811X24, 19), 9);
            // (IPTC811X24, 20) maps to 2, together with 5 and 6 above, as in CLEC306 and CLEC308.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.IPTC811X24, 20), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.IPTC811X24, 21), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.IPTC811X24, 22), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.IPTC811X24, 23), 4);
            // Last entry. After it the table holds 264 entries, 22 for each of the twelve
            // EDataType values named in this method.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, UInt16>(EDataType.IPTC811X24, 24), 0);
        }
    }
}
