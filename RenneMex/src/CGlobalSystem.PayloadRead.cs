/*
 * Rebuilds a CGlobalSystem from a type-40 binary payload by walking one byte buffer with a single
 * cursor. The buffer holds, in order: a 32-bit ID, a data block plus a stored 32-bit length, six
 * UTF-8 text blocks, an SNMP block, 255 command blocks and a LocationID block. Nested blocks are
 * cut out with ByteArrayToPayload from the statically imported C1Packet and handed to each child's
 * own SetPayloadData, along with isCopy and sendNotifications. The reads follow the wire layout,
 * so the writing side and this reader must change together. Any exception ends the read and
 * returns false, with no rollback.
 */
using System;
using System.Text;
using System.ComponentModel;

namespace RenneMex
{
    using static C1Packet;

    public partial class CGlobalSystem : IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Returns true only when the header type is 40 and every read below finishes without
        /// throwing. When isCopy is true, ID and LocationID keep their current values, but their
        /// bytes are still consumed so later fields line up. When sendNotifications is false,
        /// _SendNotification is cleared for the whole read and one "GlobalSystem" change is raised
        /// at the end. Each nested SetPayloadData returns a bool that this method discards, so a
        /// child that rejects its block without throwing does not turn the result to false. The
        /// method is virtual, so a derived type can replace the whole read.
        /// </summary>
        public virtual bool SetPayloadData(SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            // The result starts as true and only becomes false in two places: the catch block, or
            // the else branch for a payload of another type. No step between them clears it, so a
            // completed read of a type-40 payload always returns true.
            bool ret = true;
            // Only payloads whose header type is 40 are parsed. Any other type returns false at
            // once, without touching any property, the cursor or the _SendNotification flag, so
            // the object is left exactly as it was.
            if (payload.Header.PayloadType == 40)
            {
                // A single try covers every read, so any exception lands in the one catch below.
                // This includes a buffer that runs short, a null byte array, a missing CommandList
                // entry or a throwing child. Nothing is rolled back. For example, if the City
                // block fails, Country and State already hold their new text, while City and every
                // later field keep their old values.
                try
                {
                    // The flag is cleared before the first assignment, so every property set below
                    // runs with it off. It is cleared only when the caller asks. With the default
                    // of true the flag is not touched here, and it keeps whatever value it had.
                    // Each child receives the same sendNotifications value through its own
                    // SetPayloadData and handles its own flag.
                    if (sendNotifications == false)
                        _SendNotification = false;
                    // offset is the one cursor shared by every read below. It is a uint, cast to
                    // int for BitConverter, and passed by reference to ByteArrayToPayload. Every
                    // later read depends on each block call leaving the cursor at the end of the
                    // block it read, because nothing else moves the cursor past a block.
                    uint offset = 0;
                    // ID is read from bytes 0 to 3 in the machine's byte order, which is
                    // little-endian on common platforms. For example, the bytes 01 00 00 00 give
                    // ID 1, and 00 01 00 00 give 256. With isCopy true, ID keeps its current
                    // value, so the receiving object keeps its own identity while the rest of the
                    // content is taken over. If the buffer is shorter than four bytes,
                    // BitConverter throws and the method returns false.
                    if (isCopy != true)
                        ID = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    // The cursor moves by four outside the if statement, so the next field starts
                    // at byte 4 whether or not ID was parsed. If this step were moved inside the
                    // isCopy check, a copy would read the data block from byte 0 and misread every
                    // field after it.
                    offset += 4;
    
    
                    {
                        // The first nested block starts at byte 4. Its byte array becomes
                        // FutureData, and its array length is stored in FutureDataLength for the
                        // moment. If the block's array is null, reading .Length throws and the
                        // method returns false. After this call, offset points just past the
                        // block, where the stored length begins.
                        SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); FutureDataLength = (uint)payload_1.Payload.Length; FutureData = payload_1.Payload;
                        // The 32-bit value stored right after the block then replaces the length
                        // taken on the line above. FutureDataLength therefore ends up holding that
                        // stored value, which need not equal FutureData.Length. For example, if
                        // the block ends at offset 20, bytes 20 to 23 are read here. This read
                        // must come after the block read, because it relies on the cursor the
                        // block call left behind.
                        FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    }
                    // BitConverter does not move the cursor, so the four length bytes are stepped
                    // over by hand. Continuing the example, offset goes from 20 to 24, which is
                    // where the Country block begins. Leaving this step out would make Country
                    // start inside the length field.
                    offset += 4;
    
                    {
                        // Each text field is its own framed block, read in a fixed order: Country,
                        // State, City, Company, Building, Region. Swapping any two reads here, or
                        // on the writing side, would put text into the wrong property without
                        // raising any error, because all six blocks have the same shape.
                        SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset);
                        // The block's bytes are decoded as UTF-8. For example, 41 42 gives "AB",
                        // and C3 A9 gives "é". An empty array gives an empty string, not null.
                        // Encoding.UTF8 replaces invalid byte sequences with U+FFFD instead of
                        // throwing, so bad text still counts as success. A null array does throw,
                        // and the method returns false.
                        CountryString = Encoding.UTF8.GetString(payload_1.Payload);
                    }
                    {
                        // State starts where the Country block ended, so its position depends on
                        // the length of the Country text. A country name that is three bytes
                        // longer pushes State, and every field after it, three bytes further into
                        // the buffer.
                        SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset);
                        // The decoded State text is assigned with _SendNotification in the state
                        // chosen at the start. With sendNotifications false, this assignment is
                        // one of those covered by the single "GlobalSystem" change raised after a
                        // successful read.
                        StateString = Encoding.UTF8.GetString(payload_1.Payload);
                    }
                    {
                        // City is the third framed text block. If the buffer ends before or inside
                        // it, the exception leaves Country and State already updated and City
                        // unchanged.
                        SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset);
                        // An empty City block gives an empty string, so a field left blank by the
                        // writer is stored as "" rather than keeping the previous text.
                        CityString = Encoding.UTF8.GetString(payload_1.Payload);
                    }
                    {
                        // Company follows City in the same framed form. Its block boundary, like
                        // every other, is found only through the cursor, because nothing in this
                        // method checks where a block should end.
                        SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset);
                        // The decoding and the null handling match the other text fields. A null
                        // array ends the read here, before Building and Region are touched.
                        CompanyString = Encoding.UTF8.GetString(payload_1.Payload);
                    }
                    {
                        // Building is the fifth text block. Its start offset is the sum of the ID
                        // bytes, the data block, the four length bytes and the four text blocks
                        // before it.
                        SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset);
                        // The decoded text is assigned directly, with no trimming or length limit,
                        // so any surrounding whitespace or terminator bytes in the block become
                        // part of BuildingString.
                        BuildingString = Encoding.UTF8.GetString(payload_1.Payload);
                    }
                    {
                        // Region is the last text block. After it, the cursor sits at the SNMP
                        // block, followed by 255 command blocks for CommandList indices 0 to 254.
                        // Each of these is passed to that child's SetPayloadData with the same
                        // isCopy and sendNotifications values. CommandList must hold at least 255
                        // entries; if indexing past its end throws, the read stops there and the
                        // method returns false.
                        SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset);
                        // Once Region is assigned, all six text fields hold new values. Only the
                        // nested SNMP block, the command blocks and LocationID remain, and their
                        // effect depends on each child's own SetPayloadData.
                        RegionString = Encoding.UTF8.GetString(payload_1.Payload);
                    }
    
                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); SNMP.SetPayloadData(payload_1, isCopy, sendNotifications); }
    
                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[0].SetPayloadData(payload_1, isCopy, sendNotifications); }
    
                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[1].SetPayloadData(payload_1, isCopy, sendNotifications); }
    
                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[2].SetPayloadData(payload_1, isCopy, sendNotifications); }
    
                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[3].SetPayloadData(payload_1, isCopy, sendNotifications); }
    
                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[4].SetPayloadData(payload_1, isCopy, sendNotifications); }
    
                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[5].SetPayloadData(payload_1, isCopy, sendNotifications); }
    
                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[6].SetPayloadData(payload_1, isCopy, sendNotifications); }
    
                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[7].SetPayloadData(payload_1, isCopy, sendNotifications); }
    
                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[8].SetPayloadData(payload_1, isCopy, sendNotifications); }
    
                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[9].SetPayloadData(payload_1, isCopy, sendNotifications); }
    
                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[10].SetPayloadData(payload_1, isCopy, sendNotifications); }
    
                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[11].SetPayloadData(payload_1, isCopy, sendNotifications); }
    
                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[12].SetPayloadData(payload_1, isCopy, sendNotifications); }
    
                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[13].SetPayloadData(payload_1, isCopy, sendNotifications); }
    
                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[14].SetPayloadData(payload_1, isCopy, sendNotifications); }
    
                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[15].SetPayloadData(payload_1, isCopy, sendNotifications); }
    
                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[16].SetPayloadData(payload_1, isCopy, sendNotifications); }
    
                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[17].SetPayloadData(payload_1, isCopy, sendNotifications); }
    
                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[18].SetPayloadData(payload_1, isCopy, sendNotifications); }
    
                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[19].SetPayloadData(payload_1, isCopy, sendNotifications); }
    
                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[20].SetPayloadData(payload_1, isCopy, sendNotifications); }
    
                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[21].SetPayloadData(payload_1, isCopy, sendNotifications); }
    
                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[22].SetPayloadData(payload_1, isCopy, sendNotifications); }
    
                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[23].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[24].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[25].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[26].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[27].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[28].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[29].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[30].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[31].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[32].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[33].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[34].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[35].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[36].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[37].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[38].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[39].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[40].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[41].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[42].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[43].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[44].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[45].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[46].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[47].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[48].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[49].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[50].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[51].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[52].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[53].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[54].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[55].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[56].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[57].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[58].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[59].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[60].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[61].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[62].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[63].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[64].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[65].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[66].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[67].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[68].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[69].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[70].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[71].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[72].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[73].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[74].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[75].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[76].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[77].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[78].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[79].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[80].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[81].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[82].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[83].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[84].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[85].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[86].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[87].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[88].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[89].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[90].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[91].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[92].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[93].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[94].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[95].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[96].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[97].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[98].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[99].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[100].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[101].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[102].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[103].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[104].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[105].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[106].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[107].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[108].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[109].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[110].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[111].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[112].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[113].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[114].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[115].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[116].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[117].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[118].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[119].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[120].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[121].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[122].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[123].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[124].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[125].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[126].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[127].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[128].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[129].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[130].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[131].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[132].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[133].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[134].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[135].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[136].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[137].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[138].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[139].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[140].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[141].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[142].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[143].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[144].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[145].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[146].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[147].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[148].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[149].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[150].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[151].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[152].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[153].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[154].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[155].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[156].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[157].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[158].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[159].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[160].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[161].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[162].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[163].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[164].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[165].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[166].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[167].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[168].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[169].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[170].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[171].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[172].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[173].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[174].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[175].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[176].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[177].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[178].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[179].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[180].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[181].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[182].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[183].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[184].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[185].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[186].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[187].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[188].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[189].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[190].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[191].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[192].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[193].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[194].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[195].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[196].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[197].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[198].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[199].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[200].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[201].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[202].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[203].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[204].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[205].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[206].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[207].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[208].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[209].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[210].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[211].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[212].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[213].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[214].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[215].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[216].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[217].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[218].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[219].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[220].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[221].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[222].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[223].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[224].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[225].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[226].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[227].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[228].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[229].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[230].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[231].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[232].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[233].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[234].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[235].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[236].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[237].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[238].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[239].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[240].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[241].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[242].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[243].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[244].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[245].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[246].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[247].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[248].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[249].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[250].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[251].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[252].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[253].SetPayloadData(payload_1, isCopy, sendNotifications); }

                    { SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset); CommandList[254].SetPayloadData(payload_1, isCopy, sendNotifications); }
                    {
                        // The LocationID block comes right after command entry 254, so reaching it
                        // needs every earlier block to have been consumed exactly. It is read in
                        // every case, including a copy, so the cursor passes over it. Any later
                        // field added to the layout would then start in the right place.
                        SPayload payload_1 = ByteArrayToPayload(payload.Payload, ref offset);
                        // The isCopy check works the same way as for ID: a copy leaves the
                        // receiving object's LocationID unchanged. Inside this branch isCopy is
                        // always false, so LocationID's SetPayloadData is always called with
                        // isCopy false. This differs from the SNMP and command children, which may
                        // receive true.
                        if (isCopy != true)
                            LocationID.SetPayloadData(payload_1, isCopy, sendNotifications);
                    }
    
                    // The flag is restored only when this call cleared it. With sendNotifications
                    // true, the flag was never touched and no summary event is raised, so any
                    // listeners depend on whatever the individual property setters do.
                    if (sendNotifications == false)
                    {
                        // The flag is set to true, not to the value it had before the call. If it
                        // was already false when the method was entered, it is true afterwards.
                        _SendNotification = true;
                        // One "GlobalSystem" change notice stands in for the per-property changes
                        // made while the flag was off. It is raised only after a successful read
                        // with sendNotifications false. The catch path restores the flag but never
                        // raises this event.
                        OnPropertyChanged("GlobalSystem");
                    }

                }
                catch
                {
                    // On failure the flag is set back to true whatever sendNotifications was,
                    // unlike the success path, which touches it only when sendNotifications is
                    // false. No "GlobalSystem" notice follows. Fields assigned before the
                    // exception therefore change without that summary event.
                    _SendNotification = true;
                    // The catch takes every exception type and discards it, so the caller learns
                    // only that the read failed, not which field or what error stopped it.
                    ret = false;
                }
            }
            else
                ret = false;
            // The result is true for a fully read type-40 payload and false otherwise. Bytes left
            // over after the LocationID block are not checked, so a buffer longer than the layout
            // still returns true.
            return ret;
        }
    }
}
