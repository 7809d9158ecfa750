/*
 * Builds a fixed lookup table in the shared field _PropertyTypeMapping, pairing each listed uint
 * id with a small byte code. The one method, InitPropertyTypeIdPropertyIdMapping, takes no input.
 * It empties the collection and then makes 574 Add calls with literal pairs, so every call leaves
 * the same contents behind. Reads of the field made before the method runs will not see these
 * pairs. Ids run from 0 to 215 with no gaps, then come 217 and 234, then a sparse block between
 * 65541 and 66099 that is not added in numeric order. Codes such as 0, 1, 4, 6, 7 and 10 are each
 * shared by many ids.
 */
using System;
using Common;

namespace ValbeLia
{
    /// <summary>
    /// This is a HelperParser class for the Export Company Profiles function
    /// define common object
    /// Intersection Of Profile Type, Property Id, and Room R Property Id
    /// </summary>
    internal partial class SOLRORA2RoomRCommon 
    {
        /// <summary>
        /// Initialize the mapping for the Property ID (Room R Property Id) with the PPT Data Type.
        /// </summary>
        internal void InitPropertyTypeIdPropertyIdMapping()
        {
            // Emptying the collection first means each call starts over. A second call rebuilds
            // the same pairs rather than adding every pair again on top of the ones already there.
            // It also drops any pair that other code put in before this call.
            _PropertyTypeMapping.Clear();
            // Each call pairs an id, the first argument cast to uint, with a code, the second
            // argument cast to byte. Both casts act on integer literals, so the compiler checks
            // them and they cannot fail at run time. Tracing one: id 0 is paired with code 0.
            _PropertyTypeMapping.Add((uint)0, (byte)0);
            _PropertyTypeMapping.Add((uint)1, (byte)1);
            // An id and its code are generally different numbers. Id 2 is paired with 4 and id 3
            // with 6, so a caller must look the code up here rather than reuse the id as the code.
            _PropertyTypeMapping.Add((uint)2, (byte)4);
            _PropertyTypeMapping.Add((uint)3, (byte)6);
            // Id 4 gets code 0, the same code as id 0. The table is therefore many-to-one: one
            // code belongs to many ids, and no single id can be recovered from a code.
            _PropertyTypeMapping.Add((uint)4, (byte)0);
            _PropertyTypeMapping.Add((uint)5, (byte)4);
            _PropertyTypeMapping.Add((uint)6, (byte)4);
            _PropertyTypeMapping.Add((uint)7, (byte)6);
            _PropertyTypeMapping.Add((uint)8, (byte)1);
            _PropertyTypeMapping.Add((uint)9, (byte)1);
            _PropertyTypeMapping.Add((uint)10, (byte)4);
            _PropertyTypeMapping.Add((uint)11, (byte)4);
            _PropertyTypeMapping.Add((uint)12, (byte)1);
            _PropertyTypeMapping.Add((uint)13, (byte)1);
            _PropertyTypeMapping.Add((uint)14, (byte)4);
            // In this run the id rises by one on every line. Ids 0 through 215 each appear once
            // and in order, so a lost or doubled line here would show as a break in that count.
            _PropertyTypeMapping.Add((uint)15, (byte)1);
            _PropertyTypeMapping.Add((uint)16, (byte)1);
            _PropertyTypeMapping.Add((uint)17, (byte)1);
            _PropertyTypeMapping.Add((uint)18, (byte)1);
            _PropertyTypeMapping.Add((uint)19, (byte)1);
            _PropertyTypeMapping.Add((uint)20, (byte)1);
            _PropertyTypeMapping.Add((uint)21, (byte)1);
            _PropertyTypeMapping.Add((uint)22, (byte)1);
            // Id 23 gets code 6, matching ids 3 and 7 above. A lookup of 23 therefore returns 6,
            // while its neighbours 22 and 24 both return 1.
            _PropertyTypeMapping.Add((uint)23, (byte)6);
            _PropertyTypeMapping.Add((uint)24, (byte)1);
            _PropertyTypeMapping.Add((uint)25, (byte)0);
            _PropertyTypeMapping.Add((uint)26, (byte)1);
            _PropertyTypeMapping.Add((uint)27, (byte)1);
            _PropertyTypeMapping.Add((uint)28, (byte)1);
            _PropertyTypeMapping.Add((uint)29, (byte)4);
            _PropertyTypeMapping.Add((uint)30, (byte)4);
            _PropertyTypeMapping.Add((uint)31, (byte)4);
            _PropertyTypeMapping.Add((uint)32, (byte)1);
            _PropertyTypeMapping.Add((uint)33, (byte)1);
            _PropertyTypeMapping.Add((uint)34, (byte)6);
            _PropertyTypeMapping.Add((uint)35, (byte)4);
            _PropertyTypeMapping.Add((uint)36, (byte)0);
            _PropertyTypeMapping.Add((uint)37, (byte)6);
            _PropertyTypeMapping.Add((uint)38, (byte)6);
            _PropertyTypeMapping.Add((uint)39, (byte)1);
            _PropertyTypeMapping.Add((uint)40, (byte)6);
            _PropertyTypeMapping.Add((uint)41, (byte)1);
            _PropertyTypeMapping.Add((uint)42, (byte)1);
            _PropertyTypeMapping.Add((uint)43, (byte)1);
            _PropertyTypeMapping.Add((uint)44, (byte)1);
            _PropertyTypeMapping.Add((uint)45, (byte)1);
            _PropertyTypeMapping.Add((uint)46, (byte)1);
            _PropertyTypeMapping.Add((uint)47, (byte)1);
            _PropertyTypeMapping.Add((uint)48, (byte)1);
            _PropertyTypeMapping.Add((uint)49, (byte)4);
            _PropertyTypeMapping.Add((uint)50, (byte)1);
            _PropertyTypeMapping.Add((uint)51, (byte)1);
            _PropertyTypeMapping.Add((uint)52, (byte)6);
            _PropertyTypeMapping.Add((uint)53, (byte)6);
            _PropertyTypeMapping.Add((uint)54, (byte)6);
            _PropertyTypeMapping.Add((uint)55, (byte)1);
            _PropertyTypeMapping.Add((uint)56, (byte)0);
            _PropertyTypeMapping.Add((uint)57, (byte)0);
            _PropertyTypeMapping.Add((uint)58, (byte)1);
            _PropertyTypeMapping.Add((uint)59, (byte)0);
            _PropertyTypeMapping.Add((uint)60, (byte)0);
            _PropertyTypeMapping.Add((uint)61, (byte)0);
            _PropertyTypeMapping.Add((uint)62, (byte)1);
            _PropertyTypeMapping.Add((uint)63, (byte)1);
            _PropertyTypeMapping.Add((uint)64, (byte)1);
            _PropertyTypeMapping.Add((uint)65, (byte)1);
            _PropertyTypeMapping.Add((uint)66, (byte)1);
            _PropertyTypeMapping.Add((uint)67, (byte)1);
            _PropertyTypeMapping.Add((uint)68, (byte)0);
            _PropertyTypeMapping.Add((uint)69, (byte)0);
            _PropertyTypeMapping.Add((uint)70, (byte)1);
            _PropertyTypeMapping.Add((uint)71, (byte)1);
            _PropertyTypeMapping.Add((uint)72, (byte)1);
            _PropertyTypeMapping.Add((uint)73, (byte)1);
            _PropertyTypeMapping.Add((uint)74, (byte)1);
            _PropertyTypeMapping.Add((uint)75, (byte)1);
            _PropertyTypeMapping.Add((uint)76, (byte)1);
            _PropertyTypeMapping.Add((uint)77, (byte)1);
            _PropertyTypeMapping.Add((uint)78, (byte)0);
            _PropertyTypeMapping.Add((uint)79, (byte)0);
            _PropertyTypeMapping.Add((uint)80, (byte)1);
            _PropertyTypeMapping.Add((uint)81, (byte)4);
            _PropertyTypeMapping.Add((uint)82, (byte)6);
            _PropertyTypeMapping.Add((uint)83, (byte)1);
            _PropertyTypeMapping.Add((uint)84, (byte)1);
            _PropertyTypeMapping.Add((uint)85, (byte)1);
            _PropertyTypeMapping.Add((uint)86, (byte)1);
            _PropertyTypeMapping.Add((uint)87, (byte)1);
            _PropertyTypeMapping.Add((uint)88, (byte)1);
            _PropertyTypeMapping.Add((uint)89, (byte)1);
            _PropertyTypeMapping.Add((uint)90, (byte)1);
            _PropertyTypeMapping.Add((uint)91, (byte)1);
            _PropertyTypeMapping.Add((uint)92, (byte)1);
            _PropertyTypeMapping.Add((uint)93, (byte)6);
            _PropertyTypeMapping.Add((uint)94, (byte)4);
            _PropertyTypeMapping.Add((uint)95, (byte)1);
            _PropertyTypeMapping.Add((uint)96, (byte)1);
            _PropertyTypeMapping.Add((uint)97, (byte)1);
            _PropertyTypeMapping.Add((uint)98, (byte)1);
            _PropertyTypeMapping.Add((uint)99, (byte)1);
            _PropertyTypeMapping.Add((uint)100, (byte)1);
            _PropertyTypeMapping.Add((uint)101, (byte)1);
            // Id 102 is the first id given code 8. A lookup of 102 returns 8, while ids 101 and
            // 103 on either side return 1.
            _PropertyTypeMapping.Add((uint)102, (byte)8);
            _PropertyTypeMapping.Add((uint)103, (byte)1);
            _PropertyTypeMapping.Add((uint)104, (byte)1);
            _PropertyTypeMapping.Add((uint)105, (byte)6);
            _PropertyTypeMapping.Add((uint)106, (byte)1);
            _PropertyTypeMapping.Add((uint)107, (byte)1);
            _PropertyTypeMapping.Add((uint)108, (byte)0);
            _PropertyTypeMapping.Add((uint)109, (byte)1);
            _PropertyTypeMapping.Add((uint)110, (byte)1);
            _PropertyTypeMapping.Add((uint)111, (byte)1);
            // Ids 112, 113 and 114 get codes 7, 9 and 2. Each of these codes is used here for the
            // first time in the table, so the code of an id cannot be inferred from the ids around
            // it.
            _PropertyTypeMapping.Add((uint)112, (byte)7);
            _PropertyTypeMapping.Add((uint)113, (byte)9);
            _PropertyTypeMapping.Add((uint)114, (byte)2);
            _PropertyTypeMapping.Add((uint)115, (byte)1);
            _PropertyTypeMapping.Add((uint)116, (byte)1);
            _PropertyTypeMapping.Add((uint)117, (byte)1);
            _PropertyTypeMapping.Add((uint)118, (byte)0);
            _PropertyTypeMapping.Add((uint)119, (byte)6);
            _PropertyTypeMapping.Add((uint)120, (byte)7);
            _PropertyTypeMapping.Add((uint)121, (byte)9);
            _PropertyTypeMapping.Add((uint)122, (byte)1);
            _PropertyTypeMapping.Add((uint)123, (byte)1);
            _PropertyTypeMapping.Add((uint)124, (byte)1);
            _PropertyTypeMapping.Add((uint)125, (byte)1);
            _PropertyTypeMapping.Add((uint)126, (byte)1);
            _PropertyTypeMapping.Add((uint)127, (byte)1);
            _PropertyTypeMapping.Add((uint)128, (byte)1);
            _PropertyTypeMapping.Add((uint)129, (byte)1);
            _PropertyTypeMapping.Add((uint)130, (byte)1);
            _PropertyTypeMapping.Add((uint)131, (byte)6);
            _PropertyTypeMapping.Add((uint)132, (byte)1);
            _PropertyTypeMapping.Add((uint)133, (byte)1);
            _PropertyTypeMapping.Add((uint)134, (byte)1);
            _PropertyTypeMapping.Add((uint)135, (byte)1);
            _PropertyTypeMapping.Add((uint)136, (byte)8);
            _PropertyTypeMapping.Add((uint)137, (byte)8);
            _PropertyTypeMapping.Add((uint)138, (byte)7);
            _PropertyTypeMapping.Add((uint)139, (byte)1);
            _PropertyTypeMapping.Add((uint)140, (byte)1);
            _PropertyTypeMapping.Add((uint)141, (byte)1);
            _PropertyTypeMapping.Add((uint)142, (byte)7);
            _PropertyTypeMapping.Add((uint)143, (byte)7);
            _PropertyTypeMapping.Add((uint)144, (byte)7);
            _PropertyTypeMapping.Add((uint)145, (byte)7);
            _PropertyTypeMapping.Add((uint)146, (byte)6);
            // Code 10 first appears with id 147, and id 148 shares it. A two-digit code still fits
            // the byte cast, which can hold values up to 255.
            _PropertyTypeMapping.Add((uint)147, (byte)10);
            _PropertyTypeMapping.Add((uint)148, (byte)10);
            _PropertyTypeMapping.Add((uint)149, (byte)1);
            _PropertyTypeMapping.Add((uint)150, (byte)1);
            _PropertyTypeMapping.Add((uint)151, (byte)6);
            _PropertyTypeMapping.Add((uint)152, (byte)6);
            _PropertyTypeMapping.Add((uint)153, (byte)1);
            _PropertyTypeMapping.Add((uint)154, (byte)7);
            _PropertyTypeMapping.Add((uint)155, (byte)4);
            _PropertyTypeMapping.Add((uint)156, (byte)4);
            _PropertyTypeMapping.Add((uint)157, (byte)10);
            _PropertyTypeMapping.Add((uint)158, (byte)7);
            _PropertyTypeMapping.Add((uint)159, (byte)1);
            _PropertyTypeMapping.Add((uint)160, (byte)9);
            // Ids 161, 162 and 163 all map to 10, and id 160 just before them maps to 9. Lookups
            // across 160 to 164 return 9, 10, 10, 10 and then 6.
            _PropertyTypeMapping.Add((uint)161, (byte)10);
            _PropertyTypeMapping.Add((uint)162, (byte)10);
            _PropertyTypeMapping.Add((uint)163, (byte)10);
            _PropertyTypeMapping.Add((uint)164, (byte)6);
            _PropertyTypeMapping.Add((uint)165, (byte)4);
            _PropertyTypeMapping.Add((uint)166, (byte)0);
            _PropertyTypeMapping.Add((uint)167, (byte)0);
            _PropertyTypeMapping.Add((uint)168, (byte)1);
            _PropertyTypeMapping.Add((uint)169, (byte)10);
            _PropertyTypeMapping.Add((uint)170, (byte)1);
            _PropertyTypeMapping.Add((uint)171, (byte)1);
            _PropertyTypeMapping.Add((uint)172, (byte)1);
            _PropertyTypeMapping.Add((uint)173, (byte)1);
            _PropertyTypeMapping.Add((uint)174, (byte)7);
            _PropertyTypeMapping.Add((uint)175, (byte)10);
            _PropertyTypeMapping.Add((uint)176, (byte)1);
            _PropertyTypeMapping.Add((uint)177, (byte)1);
            _PropertyTypeMapping.Add((uint)178, (byte)1);
            _PropertyTypeMapping.Add((uint)179, (byte)10);
            _PropertyTypeMapping.Add((uint)180, (byte)1);
            _PropertyTypeMapping.Add((uint)181, (byte)1);
            _PropertyTypeMapping.Add((uint)182, (byte)1);
            _PropertyTypeMapping.Add((uint)183, (byte)1);
            _PropertyTypeMapping.Add((uint)184, (byte)10);
            _PropertyTypeMapping.Add((uint)185, (byte)1);
            _PropertyTypeMapping.Add((uint)186, (byte)6);
            _PropertyTypeMapping.Add((uint)187, (byte)1);
            _PropertyTypeMapping.Add((uint)188, (byte)1);
            _PropertyTypeMapping.Add((uint)189, (byte)6);
            _PropertyTypeMapping.Add((uint)190, (byte)1);
            _PropertyTypeMapping.Add((uint)191, (byte)4);
            _PropertyTypeMapping.Add((uint)192, (byte)1);
            _PropertyTypeMapping.Add((uint)193, (byte)1);
            _PropertyTypeMapping.Add((uint)194, (byte)1);
            _PropertyTypeMapping.Add((uint)195, (byte)0);
            _PropertyTypeMapping.Add((uint)196, (byte)0);
            _PropertyTypeMapping.Add((uint)197, (byte)1);
            _PropertyTypeMapping.Add((uint)198, (byte)4);
            _PropertyTypeMapping.Add((uint)199, (byte)4);
            _PropertyTypeMapping.Add((uint)200, (byte)7);
            _PropertyTypeMapping.Add((uint)201, (byte)7);
            _PropertyTypeMapping.Add((uint)202, (byte)0);
            // Id 203 gets code 9, one of only a few ids in the low run with that code. Ids 207,
            // 208 and 209 below it all map to 0.
            _PropertyTypeMapping.Add((uint)203, (byte)9);
            _PropertyTypeMapping.Add((uint)204, (byte)7);
            _PropertyTypeMapping.Add((uint)205, (byte)6);
            _PropertyTypeMapping.Add((uint)206, (byte)1);
            _PropertyTypeMapping.Add((uint)207, (byte)0);
            _PropertyTypeMapping.Add((uint)208, (byte)0);
            _PropertyTypeMapping.Add((uint)209, (byte)0);
            _PropertyTypeMapping.Add((uint)210, (byte)6);
            _PropertyTypeMapping.Add((uint)211, (byte)0);
            _PropertyTypeMapping.Add((uint)212, (byte)6);
            _PropertyTypeMapping.Add((uint)213, (byte)0);
            _PropertyTypeMapping.Add((uint)214, (byte)6);
            // Id 215 closes the gapless run that began at id 0. Everything after this line is a
            // sparse set of ids rather than a continuous count.
            _PropertyTypeMapping.Add((uint)215, (byte)10);
            // Ids 217 and 234 stand alone between the gapless run and the high block. No pair is
            // added here for 216 or for any id from 218 to 233.
            _PropertyTypeMapping.Add((uint)217, (byte)1);
            _PropertyTypeMapping.Add((uint)234, (byte)1);
            // The high block starts here. Its ids are above 65535, the largest value a 16-bit
            // unsigned type can hold, and the uint cast keeps them whole. Id 65541 maps to 4.
            _PropertyTypeMapping.Add((uint)65541, (byte)4);
            _PropertyTypeMapping.Add((uint)65544, (byte)1);
            _PropertyTypeMapping.Add((uint)65545, (byte)1);
            _PropertyTypeMapping.Add((uint)65546, (byte)1);
            _PropertyTypeMapping.Add((uint)65547, (byte)4);
            // From here the list stops following numeric order. Ids 65940, 65944 and 65936 sit
            // between 65547 and 65551. Before adding an id, search the whole method for it,
            // because its numeric neighbour may be far away in the list.
            _PropertyTypeMapping.Add((uint)65940, (byte)1);
            _PropertyTypeMapping.Add((uint)65944, (byte)1);
            _PropertyTypeMapping.Add((uint)65936, (byte)1);
            _PropertyTypeMapping.Add((uint)65551, (byte)1);
            _PropertyTypeMapping.Add((uint)65553, (byte)1);
            _PropertyTypeMapping.Add((uint)65556, (byte)1);
            _PropertyTypeMapping.Add((uint)65560, (byte)4);
            _PropertyTypeMapping.Add((uint)65564, (byte)0);
            _PropertyTypeMapping.Add((uint)65565, (byte)1);
            _PropertyTypeMapping.Add((uint)65567, (byte)4);
            _PropertyTypeMapping.Add((uint)65568, (byte)4);
            _PropertyTypeMapping.Add((uint)65569, (byte)4);
            // Id 65898 is inserted between 65569 and 65572 with code 1. Like the others in this
            // block, it is found only by its value, not by where it sits.
            _PropertyTypeMapping.Add((uint)65898, (byte)1);
            _PropertyTypeMapping.Add((uint)65572, (byte)4);
            _PropertyTypeMapping.Add((uint)65573, (byte)4);
            _PropertyTypeMapping.Add((uint)65574, (byte)1);
            _PropertyTypeMapping.Add((uint)65888, (byte)6);
            _PropertyTypeMapping.Add((uint)65916, (byte)1);
            // Ids 65577 through 65581 all map to 0. Ids 65842 and 65843 with code 10 are added
            // next, and only then does 65582 continue the run of zeros.
            _PropertyTypeMapping.Add((uint)65577, (byte)0);
            _PropertyTypeMapping.Add((uint)65578, (byte)0);
            _PropertyTypeMapping.Add((uint)65579, (byte)0);
            _PropertyTypeMapping.Add((uint)65580, (byte)0);
            _PropertyTypeMapping.Add((uint)65581, (byte)0);
            _PropertyTypeMapping.Add((uint)65842, (byte)10);
            _PropertyTypeMapping.Add((uint)65843, (byte)10);
            _PropertyTypeMapping.Add((uint)65582, (byte)0);
            _PropertyTypeMapping.Add((uint)65583, (byte)1);
            _PropertyTypeMapping.Add((uint)65584, (byte)4);
            _PropertyTypeMapping.Add((uint)65585, (byte)4);
            _PropertyTypeMapping.Add((uint)65586, (byte)4);
            _PropertyTypeMapping.Add((uint)65609, (byte)6);
            _PropertyTypeMapping.Add((uint)65610, (byte)6);
            _PropertyTypeMapping.Add((uint)65611, (byte)6);
            _PropertyTypeMapping.Add((uint)65613, (byte)4);
            _PropertyTypeMapping.Add((uint)65614, (byte)4);
            _PropertyTypeMapping.Add((uint)65615, (byte)1);
            _PropertyTypeMapping.Add((uint)65616, (byte)1);
            _PropertyTypeMapping.Add((uint)65617, (byte)4);
            _PropertyTypeMapping.Add((uint)65949, (byte)4);
            // Ids 65950, 65951 and 65952 share code 2. They are placed after 65949 and before
            // 65619, another point where the list jumps in value.
            _PropertyTypeMapping.Add((uint)65950, (byte)2);
            _PropertyTypeMapping.Add((uint)65951, (byte)2);
            _PropertyTypeMapping.Add((uint)65952, (byte)2);
            _PropertyTypeMapping.Add((uint)65619, (byte)4);
            _PropertyTypeMapping.Add((uint)65621, (byte)4);
            _PropertyTypeMapping.Add((uint)65891, (byte)4);
            _PropertyTypeMapping.Add((uint)65626, (byte)4);
            _PropertyTypeMapping.Add((uint)65629, (byte)1);
            _PropertyTypeMapping.Add((uint)65630, (byte)1);
            _PropertyTypeMapping.Add((uint)65638, (byte)7);
            _PropertyTypeMapping.Add((uint)65640, (byte)0);
            _PropertyTypeMapping.Add((uint)65641, (byte)0);
            _PropertyTypeMapping.Add((uint)65642, (byte)1);
            _PropertyTypeMapping.Add((uint)65643, (byte)1);
            _PropertyTypeMapping.Add((uint)65644, (byte)1);
            _PropertyTypeMapping.Add((uint)65645, (byte)1);
            _PropertyTypeMapping.Add((uint)65646, (byte)6);
            _PropertyTypeMapping.Add((uint)65647, (byte)6);
            _PropertyTypeMapping.Add((uint)65648, (byte)1);
            _PropertyTypeMapping.Add((uint)65649, (byte)1);
            _PropertyTypeMapping.Add((uint)65650, (byte)0);
            _PropertyTypeMapping.Add((uint)65651, (byte)0);
            _PropertyTypeMapping.Add((uint)65652, (byte)0);
            _PropertyTypeMapping.Add((uint)65653, (byte)6);
            _PropertyTypeMapping.Add((uint)65654, (byte)1);
            _PropertyTypeMapping.Add((uint)65655, (byte)6);
            _PropertyTypeMapping.Add((uint)65656, (byte)10);
            _PropertyTypeMapping.Add((uint)65657, (byte)0);
            _PropertyTypeMapping.Add((uint)65658, (byte)1);
            _PropertyTypeMapping.Add((uint)65659, (byte)1);
            // Id 65661 takes code 3, the first use of that code in the table. A lookup of 65661
            // returns 3, while 65659 just before it returns 1.
            _PropertyTypeMapping.Add((uint)65661, (byte)3);
            _PropertyTypeMapping.Add((uint)65662, (byte)0);
            _PropertyTypeMapping.Add((uint)65663, (byte)7);
            _PropertyTypeMapping.Add((uint)65664, (byte)6);
            // Ids 65822 through 65827 form a run mapped to 0. The run sits between 65664 and
            // 65864, far from where its values would place it.
            _PropertyTypeMapping.Add((uint)65822, (byte)0);
            _PropertyTypeMapping.Add((uint)65823, (byte)0);
            _PropertyTypeMapping.Add((uint)65824, (byte)0);
            _PropertyTypeMapping.Add((uint)65825, (byte)0);
            _PropertyTypeMapping.Add((uint)65826, (byte)0);
            _PropertyTypeMapping.Add((uint)65827, (byte)0);
            _PropertyTypeMapping.Add((uint)65864, (byte)6);
            _PropertyTypeMapping.Add((uint)65865, (byte)6);
            _PropertyTypeMapping.Add((uint)65866, (byte)0);
            _PropertyTypeMapping.Add((uint)65871, (byte)0);
            _PropertyTypeMapping.Add((uint)65917, (byte)6);
            _PropertyTypeMapping.Add((uint)65667, (byte)0);
            _PropertyTypeMapping.Add((uint)65668, (byte)0);
            _PropertyTypeMapping.Add((uint)65669, (byte)0);
            _PropertyTypeMapping.Add((uint)65670, (byte)0);
            _PropertyTypeMapping.Add((uint)65671, (byte)0);
            _PropertyTypeMapping.Add((uint)65672, (byte)0);
            _PropertyTypeMapping.Add((uint)65676, (byte)0);
            _PropertyTypeMapping.Add((uint)65677, (byte)0);
            _PropertyTypeMapping.Add((uint)65678, (byte)0);
            _PropertyTypeMapping.Add((uint)65679, (byte)0);
            _PropertyTypeMapping.Add((uint)65680, (byte)1);
            _PropertyTypeMapping.Add((uint)65681, (byte)1);
            // Id 65682 uses code 3 again, in the middle of a stretch of mostly 0 and 1 codes. A
            // lookup of 65682 returns 3, and 65683 returns 0.
            _PropertyTypeMapping.Add((uint)65682, (byte)3);
            _PropertyTypeMapping.Add((uint)65683, (byte)0);
            _PropertyTypeMapping.Add((uint)65684, (byte)1);
            // Ids 66023 and 66024 are inserted among the 65680s and 65690s, and both map to 1. Id
            // 66026, added a few lines below, maps to 10.
            _PropertyTypeMapping.Add((uint)66023, (byte)1);
            _PropertyTypeMapping.Add((uint)66024, (byte)1);
            _PropertyTypeMapping.Add((uint)65690, (byte)1);
            _PropertyTypeMapping.Add((uint)65691, (byte)7);
            _PropertyTypeMapping.Add((uint)66026, (byte)10);
            _PropertyTypeMapping.Add((uint)65692, (byte)0);
            _PropertyTypeMapping.Add((uint)65693, (byte)0);
            _PropertyTypeMapping.Add((uint)65694, (byte)6);
            _PropertyTypeMapping.Add((uint)65695, (byte)6);
            _PropertyTypeMapping.Add((uint)65696, (byte)7);
            _PropertyTypeMapping.Add((uint)65697, (byte)7);
            _PropertyTypeMapping.Add((uint)65698, (byte)6);
            _PropertyTypeMapping.Add((uint)65699, (byte)1);
            _PropertyTypeMapping.Add((uint)65945, (byte)1);
            _PropertyTypeMapping.Add((uint)65702, (byte)6);
            _PropertyTypeMapping.Add((uint)65703, (byte)7);
            _PropertyTypeMapping.Add((uint)65714, (byte)6);
            _PropertyTypeMapping.Add((uint)65715, (byte)6);
            _PropertyTypeMapping.Add((uint)65716, (byte)1);
            _PropertyTypeMapping.Add((uint)65717, (byte)6);
            _PropertyTypeMapping.Add((uint)65718, (byte)1);
            _PropertyTypeMapping.Add((uint)65719, (byte)1);
            _PropertyTypeMapping.Add((uint)65720, (byte)1);
            _PropertyTypeMapping.Add((uint)65889, (byte)0);
            _PropertyTypeMapping.Add((uint)65721, (byte)1);
            _PropertyTypeMapping.Add((uint)65722, (byte)6);
            _PropertyTypeMapping.Add((uint)65723, (byte)1);
            _PropertyTypeMapping.Add((uint)65724, (byte)0);
            _PropertyTypeMapping.Add((uint)65725, (byte)0);
            _PropertyTypeMapping.Add((uint)65726, (byte)6);
            _PropertyTypeMapping.Add((uint)65727, (byte)6);
            _PropertyTypeMapping.Add((uint)65728, (byte)6);
            // Ids 65846 and 65847 are slotted between 65728 and 65729 with codes 7 and 6. The run
            // then resumes at 65729 with code 1.
            _PropertyTypeMapping.Add((uint)65846, (byte)7);
            _PropertyTypeMapping.Add((uint)65847, (byte)6);
            _PropertyTypeMapping.Add((uint)65729, (byte)1);
            // Ids 65730 through 65735 all map to 7, and 65736 through 65739 all map to 4. A lookup
            // of 65733 returns 7, and one of 65737 returns 4.
            _PropertyTypeMapping.Add((uint)65730, (byte)7);
            _PropertyTypeMapping.Add((uint)65731, (byte)7);
            _PropertyTypeMapping.Add((uint)65732, (byte)7);
            _PropertyTypeMapping.Add((uint)65733, (byte)7);
            _PropertyTypeMapping.Add((uint)65734, (byte)7);
            _PropertyTypeMapping.Add((uint)65735, (byte)7);
            _PropertyTypeMapping.Add((uint)65736, (byte)4);
            _PropertyTypeMapping.Add((uint)65737, (byte)4);
            _PropertyTypeMapping.Add((uint)65738, (byte)4);
            _PropertyTypeMapping.Add((uint)65739, (byte)4);
            _PropertyTypeMapping.Add((uint)65740, (byte)7);
            _PropertyTypeMapping.Add((uint)65741, (byte)7);
            // Inside this run of mostly 7s, id 65742 maps to 10 and id 65744 maps to 2. A change
            // to one id here does not carry over to its neighbours.
            _PropertyTypeMapping.Add((uint)65742, (byte)10);
            _PropertyTypeMapping.Add((uint)65743, (byte)7);
            _PropertyTypeMapping.Add((uint)65744, (byte)2);
            _PropertyTypeMapping.Add((uint)65745, (byte)6);
            _PropertyTypeMapping.Add((uint)65746, (byte)6);
            // Ids 65849, 65854, 65873, 65899, 65906 and 65907 are inserted here before the run
            // goes on with 65747. Their codes are 6, 6, 10, 0, 7 and 6.
            _PropertyTypeMapping.Add((uint)65849, (byte)6);
            _PropertyTypeMapping.Add((uint)65854, (byte)6);
            _PropertyTypeMapping.Add((uint)65873, (byte)10);
            _PropertyTypeMapping.Add((uint)65899, (byte)0);
            _PropertyTypeMapping.Add((uint)65906, (byte)7);
            _PropertyTypeMapping.Add((uint)65907, (byte)6);
            // Ids 65747 through 65750 all map to 4. Id 65751 then maps to 7 and 65752 to 6.
            _PropertyTypeMapping.Add((uint)65747, (byte)4);
            _PropertyTypeMapping.Add((uint)65748, (byte)4);
            _PropertyTypeMapping.Add((uint)65749, (byte)4);
            _PropertyTypeMapping.Add((uint)65750, (byte)4);
            _PropertyTypeMapping.Add((uint)65751, (byte)7);
            _PropertyTypeMapping.Add((uint)65752, (byte)6);
            _PropertyTypeMapping.Add((uint)65753, (byte)7);
            _PropertyTypeMapping.Add((uint)65754, (byte)2);
            _PropertyTypeMapping.Add((uint)65755, (byte)6);
            _PropertyTypeMapping.Add((uint)65853, (byte)6);
            _PropertyTypeMapping.Add((uint)65856, (byte)6);
            _PropertyTypeMapping.Add((uint)65877, (byte)6);
            _PropertyTypeMapping.Add((uint)65900, (byte)0);
            _PropertyTypeMapping.Add((uint)65914, (byte)7);
            _PropertyTypeMapping.Add((uint)65915, (byte)6);
            _PropertyTypeMapping.Add((uint)65756, (byte)7);
            _PropertyTypeMapping.Add((uint)65757, (byte)6);
            _PropertyTypeMapping.Add((uint)65758, (byte)7);
            _PropertyTypeMapping.Add((uint)65759, (byte)7);
            _PropertyTypeMapping.Add((uint)65760, (byte)6);
            _PropertyTypeMapping.Add((uint)65934, (byte)7);
            _PropertyTypeMapping.Add((uint)65935, (byte)7);
            _PropertyTypeMapping.Add((uint)65948, (byte)10);
            // Ids 65765 through 65770 all map to 0. The run from 65771 to 65777 all maps to 7, and
            // id 65994, also 7, is placed inside it just before 65777.
            _PropertyTypeMapping.Add((uint)65765, (byte)0);
            _PropertyTypeMapping.Add((uint)65766, (byte)0);
            _PropertyTypeMapping.Add((uint)65767, (byte)0);
            _PropertyTypeMapping.Add((uint)65768, (byte)0);
            _PropertyTypeMapping.Add((uint)65769, (byte)0);
            _PropertyTypeMapping.Add((uint)65770, (byte)0);
            _PropertyTypeMapping.Add((uint)65771, (byte)7);
            _PropertyTypeMapping.Add((uint)65772, (byte)7);
            _PropertyTypeMapping.Add((uint)65773, (byte)7);
            _PropertyTypeMapping.Add((uint)65774, (byte)7);
            _PropertyTypeMapping.Add((uint)65775, (byte)7);
            _PropertyTypeMapping.Add((uint)65776, (byte)7);
            _PropertyTypeMapping.Add((uint)65994, (byte)7);
            _PropertyTypeMapping.Add((uint)65777, (byte)7);
            _PropertyTypeMapping.Add((uint)65778, (byte)6);
            // Id 65779 gets code 8, while its neighbours 65778 and 65780 get 6 and 7.
            _PropertyTypeMapping.Add((uint)65779, (byte)8);
            _PropertyTypeMapping.Add((uint)65780, (byte)7);
            _PropertyTypeMapping.Add((uint)65781, (byte)7);
            _PropertyTypeMapping.Add((uint)65782, (byte)6);
            _PropertyTypeMapping.Add((uint)65783, (byte)7);
            _PropertyTypeMapping.Add((uint)65784, (byte)7);
            _PropertyTypeMapping.Add((uint)65785, (byte)6);
            _PropertyTypeMapping.Add((uint)65786, (byte)7);
            _PropertyTypeMapping.Add((uint)65787, (byte)6);
            _PropertyTypeMapping.Add((uint)65999, (byte)7);
            _PropertyTypeMapping.Add((uint)65788, (byte)7);
            _PropertyTypeMapping.Add((uint)65789, (byte)1);
            _PropertyTypeMapping.Add((uint)65790, (byte)7);
            _PropertyTypeMapping.Add((uint)65791, (byte)7);
            _PropertyTypeMapping.Add((uint)65793, (byte)0);
            _PropertyTypeMapping.Add((uint)65794, (byte)1);
            _PropertyTypeMapping.Add((uint)65795, (byte)7);
            _PropertyTypeMapping.Add((uint)65796, (byte)6);
            _PropertyTypeMapping.Add((uint)65797, (byte)7);
            _PropertyTypeMapping.Add((uint)65798, (byte)7);
            _PropertyTypeMapping.Add((uint)65799, (byte)0);
            // Ids 65800 and 65801 both map to 10. The ids 65802 through 65804 that follow all map
            // to 0.
            _PropertyTypeMapping.Add((uint)65800, (byte)10);
            _PropertyTypeMapping.Add((uint)65801, (byte)10);
            _PropertyTypeMapping.Add((uint)65802, (byte)0);
            _PropertyTypeMapping.Add((uint)65803, (byte)0);
            _PropertyTypeMapping.Add((uint)65804, (byte)0);
            // Ids 65840 and 65857 are placed between 65804 and 65805, and both map to 0.
            _PropertyTypeMapping.Add((uint)65840, (byte)0);
            _PropertyTypeMapping.Add((uint)65857, (byte)0);
            _PropertyTypeMapping.Add((uint)65805, (byte)7);
            _PropertyTypeMapping.Add((uint)65806, (byte)7);
            _PropertyTypeMapping.Add((uint)65810, (byte)7);
            _PropertyTypeMapping.Add((uint)65811, (byte)6);
            _PropertyTypeMapping.Add((uint)65812, (byte)0);
            _PropertyTypeMapping.Add((uint)65813, (byte)0);
            _PropertyTypeMapping.Add((uint)65814, (byte)0);
            _PropertyTypeMapping.Add((uint)65815, (byte)7);
            _PropertyTypeMapping.Add((uint)65816, (byte)1);
            _PropertyTypeMapping.Add((uint)65817, (byte)4);
            _PropertyTypeMapping.Add((uint)65818, (byte)4);
            _PropertyTypeMapping.Add((uint)65819, (byte)7);
            _PropertyTypeMapping.Add((uint)65820, (byte)1);
            _PropertyTypeMapping.Add((uint)65821, (byte)7);
            // From 65844 on, ids between 65844 and 65937 are added in a loose, partly rising
            // order, mixed with codes 0, 1, 6 and 10.
            _PropertyTypeMapping.Add((uint)65844, (byte)1);
            _PropertyTypeMapping.Add((uint)65845, (byte)6);
            _PropertyTypeMapping.Add((uint)65848, (byte)1);
            _PropertyTypeMapping.Add((uint)65937, (byte)1);
            _PropertyTypeMapping.Add((uint)65859, (byte)0);
            _PropertyTypeMapping.Add((uint)65861, (byte)6);
            _PropertyTypeMapping.Add((uint)65862, (byte)6);
            _PropertyTypeMapping.Add((uint)65863, (byte)0);
            _PropertyTypeMapping.Add((uint)65867, (byte)10);
            _PropertyTypeMapping.Add((uint)65868, (byte)0);
            _PropertyTypeMapping.Add((uint)65869, (byte)0);
            _PropertyTypeMapping.Add((uint)65870, (byte)0);
            _PropertyTypeMapping.Add((uint)65872, (byte)6);
            _PropertyTypeMapping.Add((uint)65885, (byte)0);
            _PropertyTypeMapping.Add((uint)65886, (byte)0);
            _PropertyTypeMapping.Add((uint)65887, (byte)10);
            _PropertyTypeMapping.Add((uint)65904, (byte)0);
            _PropertyTypeMapping.Add((uint)65905, (byte)0);
            _PropertyTypeMapping.Add((uint)65910, (byte)7);
            _PropertyTypeMapping.Add((uint)65911, (byte)6);
            _PropertyTypeMapping.Add((uint)65912, (byte)6);
            _PropertyTypeMapping.Add((uint)65913, (byte)6);
            _PropertyTypeMapping.Add((uint)65918, (byte)1);
            _PropertyTypeMapping.Add((uint)65919, (byte)6);
            _PropertyTypeMapping.Add((uint)65920, (byte)0);
            _PropertyTypeMapping.Add((uint)65922, (byte)6);
            _PropertyTypeMapping.Add((uint)65923, (byte)0);
            _PropertyTypeMapping.Add((uint)65924, (byte)0);
            _PropertyTypeMapping.Add((uint)65925, (byte)0);
            _PropertyTypeMapping.Add((uint)65926, (byte)0);
            _PropertyTypeMapping.Add((uint)65927, (byte)0);
            _PropertyTypeMapping.Add((uint)65931, (byte)0);
            _PropertyTypeMapping.Add((uint)65932, (byte)6);
            // Id 65933 uses code 3 again. Its neighbours 65932 and 65943 both map to 6.
            _PropertyTypeMapping.Add((uint)65933, (byte)3);
            _PropertyTypeMapping.Add((uint)65943, (byte)6);
            // The order jumps again here: 66020, 66021 and 66022 come first, then 66000, then
            // 65971. After these the list drops back to 65996, 65997 and 65953.
            _PropertyTypeMapping.Add((uint)66020, (byte)6);
            _PropertyTypeMapping.Add((uint)66021, (byte)6);
            _PropertyTypeMapping.Add((uint)66022, (byte)0);
            _PropertyTypeMapping.Add((uint)66000, (byte)0);
            _PropertyTypeMapping.Add((uint)65971, (byte)7);
            _PropertyTypeMapping.Add((uint)65996, (byte)6);
            _PropertyTypeMapping.Add((uint)65997, (byte)1);
            _PropertyTypeMapping.Add((uint)65953, (byte)0);
            _PropertyTypeMapping.Add((uint)65954, (byte)0);
            _PropertyTypeMapping.Add((uint)65957, (byte)10);
            _PropertyTypeMapping.Add((uint)65958, (byte)10);
            _PropertyTypeMapping.Add((uint)65959, (byte)0);
            _PropertyTypeMapping.Add((uint)65961, (byte)7);
            _PropertyTypeMapping.Add((uint)65962, (byte)7);
            _PropertyTypeMapping.Add((uint)65963, (byte)0);
            _PropertyTypeMapping.Add((uint)65964, (byte)0);
            _PropertyTypeMapping.Add((uint)65965, (byte)7);
            _PropertyTypeMapping.Add((uint)65966, (byte)0);
            _PropertyTypeMapping.Add((uint)65967, (byte)7);
            _PropertyTypeMapping.Add((uint)65968, (byte)1);
            _PropertyTypeMapping.Add((uint)65969, (byte)10);
            _PropertyTypeMapping.Add((uint)65970, (byte)1);
            _PropertyTypeMapping.Add((uint)65972, (byte)7);
            _PropertyTypeMapping.Add((uint)65973, (byte)7);
            _PropertyTypeMapping.Add((uint)65974, (byte)1);
            _PropertyTypeMapping.Add((uint)65975, (byte)1);
            // Ids 65976 through 65981 all map to 7. Id 65982 right after them maps to 10.
            _PropertyTypeMapping.Add((uint)65976, (byte)7);
            _PropertyTypeMapping.Add((uint)65977, (byte)7);
            _PropertyTypeMapping.Add((uint)65978, (byte)7);
            _PropertyTypeMapping.Add((uint)65979, (byte)7);
            _PropertyTypeMapping.Add((uint)65980, (byte)7);
            _PropertyTypeMapping.Add((uint)65981, (byte)7);
            _PropertyTypeMapping.Add((uint)65982, (byte)10);
            _PropertyTypeMapping.Add((uint)65983, (byte)7);
            _PropertyTypeMapping.Add((uint)65984, (byte)7);
            _PropertyTypeMapping.Add((uint)65985, (byte)7);
            _PropertyTypeMapping.Add((uint)65986, (byte)7);
            _PropertyTypeMapping.Add((uint)65987, (byte)7);
            _PropertyTypeMapping.Add((uint)65988, (byte)1);
            // Id 65995 is placed between 65988 and 65990 with code 10. A lookup of 65995 returns
            // 10.
            _PropertyTypeMapping.Add((uint)65995, (byte)10);
            _PropertyTypeMapping.Add((uint)65990, (byte)7);
            _PropertyTypeMapping.Add((uint)65991, (byte)7);
            _PropertyTypeMapping.Add((uint)65992, (byte)7);
            _PropertyTypeMapping.Add((uint)65993, (byte)6);
            // Ids 66008 through 66012 alternate between codes 4 and 1. Tracing them: 66008 returns
            // 4, 66009 returns 1, 66010 returns 4, 66011 returns 1 and 66012 returns 4.
            _PropertyTypeMapping.Add((uint)66008, (byte)4);
            _PropertyTypeMapping.Add((uint)66009, (byte)1);
            _PropertyTypeMapping.Add((uint)66010, (byte)4);
            _PropertyTypeMapping.Add((uint)66011, (byte)1);
            _PropertyTypeMapping.Add((uint)66012, (byte)4);
            _PropertyTypeMapping.Add((uint)66016, (byte)0);
            _PropertyTypeMapping.Add((uint)66018, (byte)2);
            _PropertyTypeMapping.Add((uint)66019, (byte)0);
            // Id 66048 maps to 2, and ids 66049 through 66052 all map to 0.
            _PropertyTypeMapping.Add((uint)66048, (byte)2);
            _PropertyTypeMapping.Add((uint)66049, (byte)0);
            _PropertyTypeMapping.Add((uint)66050, (byte)0);
            _PropertyTypeMapping.Add((uint)66051, (byte)0);
            _PropertyTypeMapping.Add((uint)66052, (byte)0);
            _PropertyTypeMapping.Add((uint)66054, (byte)0);
            _PropertyTypeMapping.Add((uint)66058, (byte)0);
            _PropertyTypeMapping.Add((uint)66059, (byte)0);
            _PropertyTypeMapping.Add((uint)66060, (byte)6);
            _PropertyTypeMapping.Add((uint)66061, (byte)7);
            _PropertyTypeMapping.Add((uint)66062, (byte)7);
            _PropertyTypeMapping.Add((uint)66063, (byte)7);
            _PropertyTypeMapping.Add((uint)66064, (byte)7);
            _PropertyTypeMapping.Add((uint)66065, (byte)4);
            _PropertyTypeMapping.Add((uint)66066, (byte)4);
            _PropertyTypeMapping.Add((uint)66067, (byte)7);
            _PropertyTypeMapping.Add((uint)66068, (byte)10);
            _PropertyTypeMapping.Add((uint)66070, (byte)1);
            _PropertyTypeMapping.Add((uint)66073, (byte)1);
            _PropertyTypeMapping.Add((uint)66074, (byte)1);
            // The last entries go 66098 and 66099, then back down to 66086 through 66091. Id 66099
            // is the largest id added here. The method ends once 66091 is paired with 7.
            _PropertyTypeMapping.Add((uint)66098, (byte)7);
            _PropertyTypeMapping.Add((uint)66099, (byte)0);
            _PropertyTypeMapping.Add((uint)66086, (byte)7);
            _PropertyTypeMapping.Add((uint)66087, (byte)7);
            _PropertyTypeMapping.Add((uint)66089, (byte)7);
            _PropertyTypeMapping.Add((uint)66090, (byte)7);
            _PropertyTypeMapping.Add((uint)66091, (byte)7);
        }
    }
}
