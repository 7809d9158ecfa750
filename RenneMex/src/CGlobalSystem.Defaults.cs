/*
 * Resets a CGlobalSystem object to a blank state in place. Its own identifier is zeroed, its spare
 * byte buffer is emptied and its six location strings are blanked. Its SNMP member, its command
 * table and its LocationID member are each reset through their own SetDefaultValues. The command
 * table is handled slot by slot for indices 0 through 254: an empty slot first gets a fresh
 * CCommand, then each slot is reset and stamped with its own index as its ID. Objects already
 * present are reused rather than replaced, and SNMP and LocationID must already exist, because
 * neither is checked for null here.
 */
using System.ComponentModel;

namespace RenneMex
{
    public partial class CGlobalSystem : IRRoomRObj, INotifyPropertyChanged
    {

        #region ROOMR Standard Implementation
        /// <summary>
        /// Each step assigns over the earlier content of its member rather than merging with it.
        /// The steps run in a fixed order with no rollback, so an exception partway through leaves
        /// the earlier members reset and the later ones untouched. For example, a null SNMP stops
        /// the method after the strings are cleared, before any command slot is touched. Because
        /// the method is virtual, a call through a CGlobalSystem reference runs the most derived
        /// override, and that override decides whether this body runs at all.
        /// </summary>
        public virtual void  SetDefaultValues()
        {
        
        
            // The object's own identifier goes back to zero. This is separate from the IDs written
            // below on SNMP and on each command slot, which are assigned independently.
            ID = 0; 
            // This is a zero-length array rather than null, so code that reads FutureData after a
            // reset can take its Length or loop over it without first checking for null. A new
            // array is allocated on every call, so an array a caller obtained earlier is left
            // detached rather than emptied.
            FutureData           = new byte[0];
            // The stored length and the buffer are reset together, so afterwards both
            // FutureDataLength and FutureData.Length read 0. Changing one of this pair without the
            // other would leave them disagreeing.
            FutureDataLength     = 0;
            // The six location strings from here down are set to the empty string rather than
            // null, so string operations on them after a reset need no null guard.
            CountryString = ""; 
            StateString = ""; 
            CityString = ""; 
            CompanyString = ""; 
            BuildingString = ""; 
            RegionString = ""; 
// SNMP is reset first and only then given ID 1, so whatever the reset leaves in ID is replaced.
// SNMP is dereferenced with no null check and must be non-null before this method runs; otherwise
// a NullReferenceException ends the method here, before the command table and LocationID are
// reset. The trailing if starts the handling of slot 0: if slot 0 is empty, it gets a new
// CCommand, so the reset on the next line has an object to call.
SNMP.SetDefaultValues();SNMP.ID=1;if (_CommandList[0] == null) { _CommandList[0] = new CCommand(); };

            // Every line from here to the last slot follows one pattern. It resets the slot whose
            // null check ended the previous line, writes that slot's index as its ID through
            // CommandList, and then null-checks the next slot. Here slot 0 is reset and given ID
            // 0, and slot 1 is filled if it is empty. Because a slot's creation and its reset sit
            // on adjacent lines, moving or deleting a single line would leave one slot either not
            // created or not reset.
            _CommandList[0] .SetDefaultValues();CommandList[0].ID=0;if (_CommandList[1] == null) { _CommandList[1] = new CCommand(); };

            // Worked through for slot 1: if index 1 held null, the check on the line above stored
            // a new CCommand there; this line resets it and sets its ID to 1. If slot 1 already
            // held a CCommand, that same instance is kept and reset in place instead. Either way,
            // slot 1 ends up holding an object whose ID equals its index.
            _CommandList[1] .SetDefaultValues();CommandList[1].ID=1;if (_CommandList[2] == null) { _CommandList[2] = new CCommand(); };

            _CommandList[2] .SetDefaultValues();CommandList[2].ID=2;if (_CommandList[3] == null) { _CommandList[3] = new CCommand(); };

            _CommandList[3] .SetDefaultValues();CommandList[3].ID=3;if (_CommandList[4] == null) { _CommandList[4] = new CCommand(); };

            _CommandList[4] .SetDefaultValues();CommandList[4].ID=4;if (_CommandList[5] == null) { _CommandList[5] = new CCommand(); };

            _CommandList[5] .SetDefaultValues();CommandList[5].ID=5;if (_CommandList[6] == null) { _CommandList[6] = new CCommand(); };

            _CommandList[6] .SetDefaultValues();CommandList[6].ID=6;if (_CommandList[7] == null) { _CommandList[7] = new CCommand(); };

            _CommandList[7] .SetDefaultValues();CommandList[7].ID=7;if (_CommandList[8] == null) { _CommandList[8] = new CCommand(); };

            _CommandList[8] .SetDefaultValues();CommandList[8].ID=8;if (_CommandList[9] == null) { _CommandList[9] = new CCommand(); };

            _CommandList[9] .SetDefaultValues();CommandList[9].ID=9;if (_CommandList[10] == null) { _CommandList[10] = new CCommand(); };

            // Each ID is a literal typed on its own line rather than a loop counter, so it must be
            // kept in step with its index by hand. Here slot 10 gets 10. A copied line with a
            // stale literal would give two slots the same ID without raising any error.
            _CommandList[10] .SetDefaultValues();CommandList[10].ID=10;if (_CommandList[11] == null) { _CommandList[11] = new CCommand(); };

            _CommandList[11] .SetDefaultValues();CommandList[11].ID=11;if (_CommandList[12] == null) { _CommandList[12] = new CCommand(); };

            _CommandList[12] .SetDefaultValues();CommandList[12].ID=12;if (_CommandList[13] == null) { _CommandList[13] = new CCommand(); };

            _CommandList[13] .SetDefaultValues();CommandList[13].ID=13;if (_CommandList[14] == null) { _CommandList[14] = new CCommand(); };

            _CommandList[14] .SetDefaultValues();CommandList[14].ID=14;if (_CommandList[15] == null) { _CommandList[15] = new CCommand(); };

            _CommandList[15] .SetDefaultValues();CommandList[15].ID=15;if (_CommandList[16] == null) { _CommandList[16] = new CCommand(); };

            _CommandList[16] .SetDefaultValues();CommandList[16].ID=16;if (_CommandList[17] == null) { _CommandList[17] = new CCommand(); };

            _CommandList[17] .SetDefaultValues();CommandList[17].ID=17;if (_CommandList[18] == null) { _CommandList[18] = new CCommand(); };

            _CommandList[18] .SetDefaultValues();CommandList[18].ID=18;if (_CommandList[19] == null) { _CommandList[19] = new CCommand(); };

            _CommandList[19] .SetDefaultValues();CommandList[19].ID=19;if (_CommandList[20] == null) { _CommandList[20] = new CCommand(); };

            _CommandList[20] .SetDefaultValues();CommandList[20].ID=20;if (_CommandList[21] == null) { _CommandList[21] = new CCommand(); };

            _CommandList[21] .SetDefaultValues();CommandList[21].ID=21;if (_CommandList[22] == null) { _CommandList[22] = new CCommand(); };

            _CommandList[22] .SetDefaultValues();CommandList[22].ID=22;if (_CommandList[23] == null) { _CommandList[23] = new CCommand(); };

            _CommandList[23] .SetDefaultValues();CommandList[23].ID=23;if (_CommandList[24] == null) { _CommandList[24] = new CCommand(); };

            _CommandList[24] .SetDefaultValues();CommandList[24].ID=24;if (_CommandList[25] == null) { _CommandList[25] = new CCommand(); };

            _CommandList[25] .SetDefaultValues();CommandList[25].ID=25;if (_CommandList[26] == null) { _CommandList[26] = new CCommand(); };

            _CommandList[26] .SetDefaultValues();CommandList[26].ID=26;if (_CommandList[27] == null) { _CommandList[27] = new CCommand(); };

            _CommandList[27] .SetDefaultValues();CommandList[27].ID=27;if (_CommandList[28] == null) { _CommandList[28] = new CCommand(); };

            _CommandList[28] .SetDefaultValues();CommandList[28].ID=28;if (_CommandList[29] == null) { _CommandList[29] = new CCommand(); };

            _CommandList[29] .SetDefaultValues();CommandList[29].ID=29;if (_CommandList[30] == null) { _CommandList[30] = new CCommand(); };

            _CommandList[30] .SetDefaultValues();CommandList[30].ID=30;if (_CommandList[31] == null) { _CommandList[31] = new CCommand(); };

            _CommandList[31] .SetDefaultValues();CommandList[31].ID=31;if (_CommandList[32] == null) { _CommandList[32] = new CCommand(); };

            _CommandList[32] .SetDefaultValues();CommandList[32].ID=32;if (_CommandList[33] == null) { _CommandList[33] = new CCommand(); };

            _CommandList[33] .SetDefaultValues();CommandList[33].ID=33;if (_CommandList[34] == null) { _CommandList[34] = new CCommand(); };

            _CommandList[34] .SetDefaultValues();CommandList[34].ID=34;if (_CommandList[35] == null) { _CommandList[35] = new CCommand(); };

            _CommandList[35] .SetDefaultValues();CommandList[35].ID=35;if (_CommandList[36] == null) { _CommandList[36] = new CCommand(); };

            _CommandList[36] .SetDefaultValues();CommandList[36].ID=36;if (_CommandList[37] == null) { _CommandList[37] = new CCommand(); };

            _CommandList[37] .SetDefaultValues();CommandList[37].ID=37;if (_CommandList[38] == null) { _CommandList[38] = new CCommand(); };

            _CommandList[38] .SetDefaultValues();CommandList[38].ID=38;if (_CommandList[39] == null) { _CommandList[39] = new CCommand(); };

            _CommandList[39] .SetDefaultValues();CommandList[39].ID=39;if (_CommandList[40] == null) { _CommandList[40] = new CCommand(); };

            _CommandList[40] .SetDefaultValues();CommandList[40].ID=40;if (_CommandList[41] == null) { _CommandList[41] = new CCommand(); };

            _CommandList[41] .SetDefaultValues();CommandList[41].ID=41;if (_CommandList[42] == null) { _CommandList[42] = new CCommand(); };

            _CommandList[42] .SetDefaultValues();CommandList[42].ID=42;if (_CommandList[43] == null) { _CommandList[43] = new CCommand(); };

            _CommandList[43] .SetDefaultValues();CommandList[43].ID=43;if (_CommandList[44] == null) { _CommandList[44] = new CCommand(); };

            _CommandList[44] .SetDefaultValues();CommandList[44].ID=44;if (_CommandList[45] == null) { _CommandList[45] = new CCommand(); };

            _CommandList[45] .SetDefaultValues();CommandList[45].ID=45;if (_CommandList[46] == null) { _CommandList[46] = new CCommand(); };

            _CommandList[46] .SetDefaultValues();CommandList[46].ID=46;if (_CommandList[47] == null) { _CommandList[47] = new CCommand(); };

            _CommandList[47] .SetDefaultValues();CommandList[47].ID=47;if (_CommandList[48] == null) { _CommandList[48] = new CCommand(); };

            _CommandList[48] .SetDefaultValues();CommandList[48].ID=48;if (_CommandList[49] == null) { _CommandList[49] = new CCommand(); };

            _CommandList[49] .SetDefaultValues();CommandList[49].ID=49;if (_CommandList[50] == null) { _CommandList[50] = new CCommand(); };

            // The table is indexed directly up to 254, so _CommandList must hold at least 255
            // slots. If it held only 51, for example, the null check for slot 51 at the end of
            // this line would throw, leaving slots 0 through 50 reset and every later slot, as
            // well as LocationID, untouched.
            _CommandList[50] .SetDefaultValues();CommandList[50].ID=50;if (_CommandList[51] == null) { _CommandList[51] = new CCommand(); };

            _CommandList[51] .SetDefaultValues();CommandList[51].ID=51;if (_CommandList[52] == null) { _CommandList[52] = new CCommand(); };

            _CommandList[52] .SetDefaultValues();CommandList[52].ID=52;if (_CommandList[53] == null) { _CommandList[53] = new CCommand(); };

            _CommandList[53] .SetDefaultValues();CommandList[53].ID=53;if (_CommandList[54] == null) { _CommandList[54] = new CCommand(); };

            _CommandList[54] .SetDefaultValues();CommandList[54].ID=54;if (_CommandList[55] == null) { _CommandList[55] = new CCommand(); };

            _CommandList[55] .SetDefaultValues();CommandList[55].ID=55;if (_CommandList[56] == null) { _CommandList[56] = new CCommand(); };

            _CommandList[56] .SetDefaultValues();CommandList[56].ID=56;if (_CommandList[57] == null) { _CommandList[57] = new CCommand(); };

            _CommandList[57] .SetDefaultValues();CommandList[57].ID=57;if (_CommandList[58] == null) { _CommandList[58] = new CCommand(); };

            _CommandList[58] .SetDefaultValues();CommandList[58].ID=58;if (_CommandList[59] == null) { _CommandList[59] = new CCommand(); };

            _CommandList[59] .SetDefaultValues();CommandList[59].ID=59;if (_CommandList[60] == null) { _CommandList[60] = new CCommand(); };

            _CommandList[60] .SetDefaultValues();CommandList[60].ID=60;if (_CommandList[61] == null) { _CommandList[61] = new CCommand(); };

            _CommandList[61] .SetDefaultValues();CommandList[61].ID=61;if (_CommandList[62] == null) { _CommandList[62] = new CCommand(); };

            _CommandList[62] .SetDefaultValues();CommandList[62].ID=62;if (_CommandList[63] == null) { _CommandList[63] = new CCommand(); };

            _CommandList[63] .SetDefaultValues();CommandList[63].ID=63;if (_CommandList[64] == null) { _CommandList[64] = new CCommand(); };

            _CommandList[64] .SetDefaultValues();CommandList[64].ID=64;if (_CommandList[65] == null) { _CommandList[65] = new CCommand(); };

            _CommandList[65] .SetDefaultValues();CommandList[65].ID=65;if (_CommandList[66] == null) { _CommandList[66] = new CCommand(); };

            _CommandList[66] .SetDefaultValues();CommandList[66].ID=66;if (_CommandList[67] == null) { _CommandList[67] = new CCommand(); };

            _CommandList[67] .SetDefaultValues();CommandList[67].ID=67;if (_CommandList[68] == null) { _CommandList[68] = new CCommand(); };

            _CommandList[68] .SetDefaultValues();CommandList[68].ID=68;if (_CommandList[69] == null) { _CommandList[69] = new CCommand(); };

            _CommandList[69] .SetDefaultValues();CommandList[69].ID=69;if (_CommandList[70] == null) { _CommandList[70] = new CCommand(); };

            _CommandList[70] .SetDefaultValues();CommandList[70].ID=70;if (_CommandList[71] == null) { _CommandList[71] = new CCommand(); };

            _CommandList[71] .SetDefaultValues();CommandList[71].ID=71;if (_CommandList[72] == null) { _CommandList[72] = new CCommand(); };

            _CommandList[72] .SetDefaultValues();CommandList[72].ID=72;if (_CommandList[73] == null) { _CommandList[73] = new CCommand(); };

            _CommandList[73] .SetDefaultValues();CommandList[73].ID=73;if (_CommandList[74] == null) { _CommandList[74] = new CCommand(); };

            _CommandList[74] .SetDefaultValues();CommandList[74].ID=74;if (_CommandList[75] == null) { _CommandList[75] = new CCommand(); };

            _CommandList[75] .SetDefaultValues();CommandList[75].ID=75;if (_CommandList[76] == null) { _CommandList[76] = new CCommand(); };

            _CommandList[76] .SetDefaultValues();CommandList[76].ID=76;if (_CommandList[77] == null) { _CommandList[77] = new CCommand(); };

            _CommandList[77] .SetDefaultValues();CommandList[77].ID=77;if (_CommandList[78] == null) { _CommandList[78] = new CCommand(); };

            _CommandList[78] .SetDefaultValues();CommandList[78].ID=78;if (_CommandList[79] == null) { _CommandList[79] = new CCommand(); };

            _CommandList[79] .SetDefaultValues();CommandList[79].ID=79;if (_CommandList[80] == null) { _CommandList[80] = new CCommand(); };

            _CommandList[80] .SetDefaultValues();CommandList[80].ID=80;if (_CommandList[81] == null) { _CommandList[81] = new CCommand(); };

            _CommandList[81] .SetDefaultValues();CommandList[81].ID=81;if (_CommandList[82] == null) { _CommandList[82] = new CCommand(); };

            _CommandList[82] .SetDefaultValues();CommandList[82].ID=82;if (_CommandList[83] == null) { _CommandList[83] = new CCommand(); };

            _CommandList[83] .SetDefaultValues();CommandList[83].ID=83;if (_CommandList[84] == null) { _CommandList[84] = new CCommand(); };

            _CommandList[84] .SetDefaultValues();CommandList[84].ID=84;if (_CommandList[85] == null) { _CommandList[85] = new CCommand(); };

            _CommandList[85] .SetDefaultValues();CommandList[85].ID=85;if (_CommandList[86] == null) { _CommandList[86] = new CCommand(); };

            _CommandList[86] .SetDefaultValues();CommandList[86].ID=86;if (_CommandList[87] == null) { _CommandList[87] = new CCommand(); };

            _CommandList[87] .SetDefaultValues();CommandList[87].ID=87;if (_CommandList[88] == null) { _CommandList[88] = new CCommand(); };

            _CommandList[88] .SetDefaultValues();CommandList[88].ID=88;if (_CommandList[89] == null) { _CommandList[89] = new CCommand(); };

            _CommandList[89] .SetDefaultValues();CommandList[89].ID=89;if (_CommandList[90] == null) { _CommandList[90] = new CCommand(); };

            _CommandList[90] .SetDefaultValues();CommandList[90].ID=90;if (_CommandList[91] == null) { _CommandList[91] = new CCommand(); };

            _CommandList[91] .SetDefaultValues();CommandList[91].ID=91;if (_CommandList[92] == null) { _CommandList[92] = new CCommand(); };

            _CommandList[92] .SetDefaultValues();CommandList[92].ID=92;if (_CommandList[93] == null) { _CommandList[93] = new CCommand(); };

            _CommandList[93] .SetDefaultValues();CommandList[93].ID=93;if (_CommandList[94] == null) { _CommandList[94] = new CCommand(); };

            _CommandList[94] .SetDefaultValues();CommandList[94].ID=94;if (_CommandList[95] == null) { _CommandList[95] = new CCommand(); };

            _CommandList[95] .SetDefaultValues();CommandList[95].ID=95;if (_CommandList[96] == null) { _CommandList[96] = new CCommand(); };

            _CommandList[96] .SetDefaultValues();CommandList[96].ID=96;if (_CommandList[97] == null) { _CommandList[97] = new CCommand(); };

            _CommandList[97] .SetDefaultValues();CommandList[97].ID=97;if (_CommandList[98] == null) { _CommandList[98] = new CCommand(); };

            _CommandList[98] .SetDefaultValues();CommandList[98].ID=98;if (_CommandList[99] == null) { _CommandList[99] = new CCommand(); };

            _CommandList[99] .SetDefaultValues();CommandList[99].ID=99;if (_CommandList[100] == null) { _CommandList[100] = new CCommand(); };

            // The ID is written after the reset on every slot, in the same order used for SNMP.
            // This way the slot index, 100 here, is the value that remains, whatever the CCommand
            // reset itself writes into ID.
            _CommandList[100] .SetDefaultValues();CommandList[100].ID=100;if (_CommandList[101] == null) { _CommandList[101] = new CCommand(); };

            _CommandList[101] .SetDefaultValues();CommandList[101].ID=101;if (_CommandList[102] == null) { _CommandList[102] = new CCommand(); };

            _CommandList[102] .SetDefaultValues();CommandList[102].ID=102;if (_CommandList[103] == null) { _CommandList[103] = new CCommand(); };

            _CommandList[103] .SetDefaultValues();CommandList[103].ID=103;if (_CommandList[104] == null) { _CommandList[104] = new CCommand(); };

            _CommandList[104] .SetDefaultValues();CommandList[104].ID=104;if (_CommandList[105] == null) { _CommandList[105] = new CCommand(); };

            _CommandList[105] .SetDefaultValues();CommandList[105].ID=105;if (_CommandList[106] == null) { _CommandList[106] = new CCommand(); };

            _CommandList[106] .SetDefaultValues();CommandList[106].ID=106;if (_CommandList[107] == null) { _CommandList[107] = new CCommand(); };

            _CommandList[107] .SetDefaultValues();CommandList[107].ID=107;if (_CommandList[108] == null) { _CommandList[108] = new CCommand(); };

            _CommandList[108] .SetDefaultValues();CommandList[108].ID=108;if (_CommandList[109] == null) { _CommandList[109] = new CCommand(); };

            _CommandList[109] .SetDefaultValues();CommandList[109].ID=109;if (_CommandList[110] == null) { _CommandList[110] = new CCommand(); };

            _CommandList[110] .SetDefaultValues();CommandList[110].ID=110;if (_CommandList[111] == null) { _CommandList[111] = new CCommand(); };

            _CommandList[111] .SetDefaultValues();CommandList[111].ID=111;if (_CommandList[112] == null) { _CommandList[112] = new CCommand(); };

            _CommandList[112] .SetDefaultValues();CommandList[112].ID=112;if (_CommandList[113] == null) { _CommandList[113] = new CCommand(); };

            _CommandList[113] .SetDefaultValues();CommandList[113].ID=113;if (_CommandList[114] == null) { _CommandList[114] = new CCommand(); };

            _CommandList[114] .SetDefaultValues();CommandList[114].ID=114;if (_CommandList[115] == null) { _CommandList[115] = new CCommand(); };

            _CommandList[115] .SetDefaultValues();CommandList[115].ID=115;if (_CommandList[116] == null) { _CommandList[116] = new CCommand(); };

            _CommandList[116] .SetDefaultValues();CommandList[116].ID=116;if (_CommandList[117] == null) { _CommandList[117] = new CCommand(); };

            _CommandList[117] .SetDefaultValues();CommandList[117].ID=117;if (_CommandList[118] == null) { _CommandList[118] = new CCommand(); };

            _CommandList[118] .SetDefaultValues();CommandList[118].ID=118;if (_CommandList[119] == null) { _CommandList[119] = new CCommand(); };

            _CommandList[119] .SetDefaultValues();CommandList[119].ID=119;if (_CommandList[120] == null) { _CommandList[120] = new CCommand(); };

            _CommandList[120] .SetDefaultValues();CommandList[120].ID=120;if (_CommandList[121] == null) { _CommandList[121] = new CCommand(); };

            _CommandList[121] .SetDefaultValues();CommandList[121].ID=121;if (_CommandList[122] == null) { _CommandList[122] = new CCommand(); };

            _CommandList[122] .SetDefaultValues();CommandList[122].ID=122;if (_CommandList[123] == null) { _CommandList[123] = new CCommand(); };

            _CommandList[123] .SetDefaultValues();CommandList[123].ID=123;if (_CommandList[124] == null) { _CommandList[124] = new CCommand(); };

            _CommandList[124] .SetDefaultValues();CommandList[124].ID=124;if (_CommandList[125] == null) { _CommandList[125] = new CCommand(); };

            _CommandList[125] .SetDefaultValues();CommandList[125].ID=125;if (_CommandList[126] == null) { _CommandList[126] = new CCommand(); };

            _CommandList[126] .SetDefaultValues();CommandList[126].ID=126;if (_CommandList[127] == null) { _CommandList[127] = new CCommand(); };

            _CommandList[127] .SetDefaultValues();CommandList[127].ID=127;if (_CommandList[128] == null) { _CommandList[128] = new CCommand(); };

            // On a first call against a table of all nulls, one CCommand is created per slot.
            // After this line, slots 0 through 129 have been filled, 130 of the 255. On a later
            // call, when every slot is already filled, none of the checks creates anything.
            _CommandList[128] .SetDefaultValues();CommandList[128].ID=128;if (_CommandList[129] == null) { _CommandList[129] = new CCommand(); };

            _CommandList[129] .SetDefaultValues();CommandList[129].ID=129;if (_CommandList[130] == null) { _CommandList[130] = new CCommand(); };

            _CommandList[130] .SetDefaultValues();CommandList[130].ID=130;if (_CommandList[131] == null) { _CommandList[131] = new CCommand(); };

            _CommandList[131] .SetDefaultValues();CommandList[131].ID=131;if (_CommandList[132] == null) { _CommandList[132] = new CCommand(); };

            _CommandList[132] .SetDefaultValues();CommandList[132].ID=132;if (_CommandList[133] == null) { _CommandList[133] = new CCommand(); };

            _CommandList[133] .SetDefaultValues();CommandList[133].ID=133;if (_CommandList[134] == null) { _CommandList[134] = new CCommand(); };

            _CommandList[134] .SetDefaultValues();CommandList[134].ID=134;if (_CommandList[135] == null) { _CommandList[135] = new CCommand(); };

            _CommandList[135] .SetDefaultValues();CommandList[135].ID=135;if (_CommandList[136] == null) { _CommandList[136] = new CCommand(); };

            _CommandList[136] .SetDefaultValues();CommandList[136].ID=136;if (_CommandList[137] == null) { _CommandList[137] = new CCommand(); };

            _CommandList[137] .SetDefaultValues();CommandList[137].ID=137;if (_CommandList[138] == null) { _CommandList[138] = new CCommand(); };

            _CommandList[138] .SetDefaultValues();CommandList[138].ID=138;if (_CommandList[139] == null) { _CommandList[139] = new CCommand(); };

            _CommandList[139] .SetDefaultValues();CommandList[139].ID=139;if (_CommandList[140] == null) { _CommandList[140] = new CCommand(); };

            _CommandList[140] .SetDefaultValues();CommandList[140].ID=140;if (_CommandList[141] == null) { _CommandList[141] = new CCommand(); };

            _CommandList[141] .SetDefaultValues();CommandList[141].ID=141;if (_CommandList[142] == null) { _CommandList[142] = new CCommand(); };

            _CommandList[142] .SetDefaultValues();CommandList[142].ID=142;if (_CommandList[143] == null) { _CommandList[143] = new CCommand(); };

            _CommandList[143] .SetDefaultValues();CommandList[143].ID=143;if (_CommandList[144] == null) { _CommandList[144] = new CCommand(); };

            _CommandList[144] .SetDefaultValues();CommandList[144].ID=144;if (_CommandList[145] == null) { _CommandList[145] = new CCommand(); };

            _CommandList[145] .SetDefaultValues();CommandList[145].ID=145;if (_CommandList[146] == null) { _CommandList[146] = new CCommand(); };

            _CommandList[146] .SetDefaultValues();CommandList[146].ID=146;if (_CommandList[147] == null) { _CommandList[147] = new CCommand(); };

            _CommandList[147] .SetDefaultValues();CommandList[147].ID=147;if (_CommandList[148] == null) { _CommandList[148] = new CCommand(); };

            _CommandList[148] .SetDefaultValues();CommandList[148].ID=148;if (_CommandList[149] == null) { _CommandList[149] = new CCommand(); };

            _CommandList[149] .SetDefaultValues();CommandList[149].ID=149;if (_CommandList[150] == null) { _CommandList[150] = new CCommand(); };

            _CommandList[150] .SetDefaultValues();CommandList[150].ID=150;if (_CommandList[151] == null) { _CommandList[151] = new CCommand(); };

            _CommandList[151] .SetDefaultValues();CommandList[151].ID=151;if (_CommandList[152] == null) { _CommandList[152] = new CCommand(); };

            _CommandList[152] .SetDefaultValues();CommandList[152].ID=152;if (_CommandList[153] == null) { _CommandList[153] = new CCommand(); };

            _CommandList[153] .SetDefaultValues();CommandList[153].ID=153;if (_CommandList[154] == null) { _CommandList[154] = new CCommand(); };

            _CommandList[154] .SetDefaultValues();CommandList[154].ID=154;if (_CommandList[155] == null) { _CommandList[155] = new CCommand(); };

            _CommandList[155] .SetDefaultValues();CommandList[155].ID=155;if (_CommandList[156] == null) { _CommandList[156] = new CCommand(); };

            _CommandList[156] .SetDefaultValues();CommandList[156].ID=156;if (_CommandList[157] == null) { _CommandList[157] = new CCommand(); };

            _CommandList[157] .SetDefaultValues();CommandList[157].ID=157;if (_CommandList[158] == null) { _CommandList[158] = new CCommand(); };

            _CommandList[158] .SetDefaultValues();CommandList[158].ID=158;if (_CommandList[159] == null) { _CommandList[159] = new CCommand(); };

            _CommandList[159] .SetDefaultValues();CommandList[159].ID=159;if (_CommandList[160] == null) { _CommandList[160] = new CCommand(); };

            _CommandList[160] .SetDefaultValues();CommandList[160].ID=160;if (_CommandList[161] == null) { _CommandList[161] = new CCommand(); };

            _CommandList[161] .SetDefaultValues();CommandList[161].ID=161;if (_CommandList[162] == null) { _CommandList[162] = new CCommand(); };

            _CommandList[162] .SetDefaultValues();CommandList[162].ID=162;if (_CommandList[163] == null) { _CommandList[163] = new CCommand(); };

            _CommandList[163] .SetDefaultValues();CommandList[163].ID=163;if (_CommandList[164] == null) { _CommandList[164] = new CCommand(); };

            _CommandList[164] .SetDefaultValues();CommandList[164].ID=164;if (_CommandList[165] == null) { _CommandList[165] = new CCommand(); };

            _CommandList[165] .SetDefaultValues();CommandList[165].ID=165;if (_CommandList[166] == null) { _CommandList[166] = new CCommand(); };

            _CommandList[166] .SetDefaultValues();CommandList[166].ID=166;if (_CommandList[167] == null) { _CommandList[167] = new CCommand(); };

            _CommandList[167] .SetDefaultValues();CommandList[167].ID=167;if (_CommandList[168] == null) { _CommandList[168] = new CCommand(); };

            _CommandList[168] .SetDefaultValues();CommandList[168].ID=168;if (_CommandList[169] == null) { _CommandList[169] = new CCommand(); };

            _CommandList[169] .SetDefaultValues();CommandList[169].ID=169;if (_CommandList[170] == null) { _CommandList[170] = new CCommand(); };

            _CommandList[170] .SetDefaultValues();CommandList[170].ID=170;if (_CommandList[171] == null) { _CommandList[171] = new CCommand(); };

            _CommandList[171] .SetDefaultValues();CommandList[171].ID=171;if (_CommandList[172] == null) { _CommandList[172] = new CCommand(); };

            _CommandList[172] .SetDefaultValues();CommandList[172].ID=172;if (_CommandList[173] == null) { _CommandList[173] = new CCommand(); };

            _CommandList[173] .SetDefaultValues();CommandList[173].ID=173;if (_CommandList[174] == null) { _CommandList[174] = new CCommand(); };

            _CommandList[174] .SetDefaultValues();CommandList[174].ID=174;if (_CommandList[175] == null) { _CommandList[175] = new CCommand(); };

            _CommandList[175] .SetDefaultValues();CommandList[175].ID=175;if (_CommandList[176] == null) { _CommandList[176] = new CCommand(); };

            _CommandList[176] .SetDefaultValues();CommandList[176].ID=176;if (_CommandList[177] == null) { _CommandList[177] = new CCommand(); };

            _CommandList[177] .SetDefaultValues();CommandList[177].ID=177;if (_CommandList[178] == null) { _CommandList[178] = new CCommand(); };

            _CommandList[178] .SetDefaultValues();CommandList[178].ID=178;if (_CommandList[179] == null) { _CommandList[179] = new CCommand(); };

            _CommandList[179] .SetDefaultValues();CommandList[179].ID=179;if (_CommandList[180] == null) { _CommandList[180] = new CCommand(); };

            _CommandList[180] .SetDefaultValues();CommandList[180].ID=180;if (_CommandList[181] == null) { _CommandList[181] = new CCommand(); };

            _CommandList[181] .SetDefaultValues();CommandList[181].ID=181;if (_CommandList[182] == null) { _CommandList[182] = new CCommand(); };

            _CommandList[182] .SetDefaultValues();CommandList[182].ID=182;if (_CommandList[183] == null) { _CommandList[183] = new CCommand(); };

            _CommandList[183] .SetDefaultValues();CommandList[183].ID=183;if (_CommandList[184] == null) { _CommandList[184] = new CCommand(); };

            _CommandList[184] .SetDefaultValues();CommandList[184].ID=184;if (_CommandList[185] == null) { _CommandList[185] = new CCommand(); };

            _CommandList[185] .SetDefaultValues();CommandList[185].ID=185;if (_CommandList[186] == null) { _CommandList[186] = new CCommand(); };

            _CommandList[186] .SetDefaultValues();CommandList[186].ID=186;if (_CommandList[187] == null) { _CommandList[187] = new CCommand(); };

            _CommandList[187] .SetDefaultValues();CommandList[187].ID=187;if (_CommandList[188] == null) { _CommandList[188] = new CCommand(); };

            // Null entries are only ever filled, never cleared, and an existing CCommand is never
            // swapped for a new one. Any other code holding a reference to slot 188's object
            // therefore sees it reset rather than losing track of it.
            _CommandList[188] .SetDefaultValues();CommandList[188].ID=188;if (_CommandList[189] == null) { _CommandList[189] = new CCommand(); };

            _CommandList[189] .SetDefaultValues();CommandList[189].ID=189;if (_CommandList[190] == null) { _CommandList[190] = new CCommand(); };

            _CommandList[190] .SetDefaultValues();CommandList[190].ID=190;if (_CommandList[191] == null) { _CommandList[191] = new CCommand(); };

            _CommandList[191] .SetDefaultValues();CommandList[191].ID=191;if (_CommandList[192] == null) { _CommandList[192] = new CCommand(); };

            _CommandList[192] .SetDefaultValues();CommandList[192].ID=192;if (_CommandList[193] == null) { _CommandList[193] = new CCommand(); };

            _CommandList[193] .SetDefaultValues();CommandList[193].ID=193;if (_CommandList[194] == null) { _CommandList[194] = new CCommand(); };

            _CommandList[194] .SetDefaultValues();CommandList[194].ID=194;if (_CommandList[195] == null) { _CommandList[195] = new CCommand(); };

            _CommandList[195] .SetDefaultValues();CommandList[195].ID=195;if (_CommandList[196] == null) { _CommandList[196] = new CCommand(); };

            _CommandList[196] .SetDefaultValues();CommandList[196].ID=196;if (_CommandList[197] == null) { _CommandList[197] = new CCommand(); };

            _CommandList[197] .SetDefaultValues();CommandList[197].ID=197;if (_CommandList[198] == null) { _CommandList[198] = new CCommand(); };

            _CommandList[198] .SetDefaultValues();CommandList[198].ID=198;if (_CommandList[199] == null) { _CommandList[199] = new CCommand(); };

            _CommandList[199] .SetDefaultValues();CommandList[199].ID=199;if (_CommandList[200] == null) { _CommandList[200] = new CCommand(); };

            _CommandList[200] .SetDefaultValues();CommandList[200].ID=200;if (_CommandList[201] == null) { _CommandList[201] = new CCommand(); };

            _CommandList[201] .SetDefaultValues();CommandList[201].ID=201;if (_CommandList[202] == null) { _CommandList[202] = new CCommand(); };

            _CommandList[202] .SetDefaultValues();CommandList[202].ID=202;if (_CommandList[203] == null) { _CommandList[203] = new CCommand(); };

            _CommandList[203] .SetDefaultValues();CommandList[203].ID=203;if (_CommandList[204] == null) { _CommandList[204] = new CCommand(); };

            _CommandList[204] .SetDefaultValues();CommandList[204].ID=204;if (_CommandList[205] == null) { _CommandList[205] = new CCommand(); };

            _CommandList[205] .SetDefaultValues();CommandList[205].ID=205;if (_CommandList[206] == null) { _CommandList[206] = new CCommand(); };

            _CommandList[206] .SetDefaultValues();CommandList[206].ID=206;if (_CommandList[207] == null) { _CommandList[207] = new CCommand(); };

            _CommandList[207] .SetDefaultValues();CommandList[207].ID=207;if (_CommandList[208] == null) { _CommandList[208] = new CCommand(); };

            _CommandList[208] .SetDefaultValues();CommandList[208].ID=208;if (_CommandList[209] == null) { _CommandList[209] = new CCommand(); };

            _CommandList[209] .SetDefaultValues();CommandList[209].ID=209;if (_CommandList[210] == null) { _CommandList[210] = new CCommand(); };

            _CommandList[210] .SetDefaultValues();CommandList[210].ID=210;if (_CommandList[211] == null) { _CommandList[211] = new CCommand(); };

            _CommandList[211] .SetDefaultValues();CommandList[211].ID=211;if (_CommandList[212] == null) { _CommandList[212] = new CCommand(); };

            _CommandList[212] .SetDefaultValues();CommandList[212].ID=212;if (_CommandList[213] == null) { _CommandList[213] = new CCommand(); };

            _CommandList[213] .SetDefaultValues();CommandList[213].ID=213;if (_CommandList[214] == null) { _CommandList[214] = new CCommand(); };

            _CommandList[214] .SetDefaultValues();CommandList[214].ID=214;if (_CommandList[215] == null) { _CommandList[215] = new CCommand(); };

            _CommandList[215] .SetDefaultValues();CommandList[215].ID=215;if (_CommandList[216] == null) { _CommandList[216] = new CCommand(); };

            _CommandList[216] .SetDefaultValues();CommandList[216].ID=216;if (_CommandList[217] == null) { _CommandList[217] = new CCommand(); };

            _CommandList[217] .SetDefaultValues();CommandList[217].ID=217;if (_CommandList[218] == null) { _CommandList[218] = new CCommand(); };

            _CommandList[218] .SetDefaultValues();CommandList[218].ID=218;if (_CommandList[219] == null) { _CommandList[219] = new CCommand(); };

            _CommandList[219] .SetDefaultValues();CommandList[219].ID=219;if (_CommandList[220] == null) { _CommandList[220] = new CCommand(); };

            _CommandList[220] .SetDefaultValues();CommandList[220].ID=220;if (_CommandList[221] == null) { _CommandList[221] = new CCommand(); };

            _CommandList[221] .SetDefaultValues();CommandList[221].ID=221;if (_CommandList[222] == null) { _CommandList[222] = new CCommand(); };

            _CommandList[222] .SetDefaultValues();CommandList[222].ID=222;if (_CommandList[223] == null) { _CommandList[223] = new CCommand(); };

            _CommandList[223] .SetDefaultValues();CommandList[223].ID=223;if (_CommandList[224] == null) { _CommandList[224] = new CCommand(); };

            _CommandList[224] .SetDefaultValues();CommandList[224].ID=224;if (_CommandList[225] == null) { _CommandList[225] = new CCommand(); };

            _CommandList[225] .SetDefaultValues();CommandList[225].ID=225;if (_CommandList[226] == null) { _CommandList[226] = new CCommand(); };

            _CommandList[226] .SetDefaultValues();CommandList[226].ID=226;if (_CommandList[227] == null) { _CommandList[227] = new CCommand(); };

            _CommandList[227] .SetDefaultValues();CommandList[227].ID=227;if (_CommandList[228] == null) { _CommandList[228] = new CCommand(); };

            _CommandList[228] .SetDefaultValues();CommandList[228].ID=228;if (_CommandList[229] == null) { _CommandList[229] = new CCommand(); };

            _CommandList[229] .SetDefaultValues();CommandList[229].ID=229;if (_CommandList[230] == null) { _CommandList[230] = new CCommand(); };

            _CommandList[230] .SetDefaultValues();CommandList[230].ID=230;if (_CommandList[231] == null) { _CommandList[231] = new CCommand(); };

            _CommandList[231] .SetDefaultValues();CommandList[231].ID=231;if (_CommandList[232] == null) { _CommandList[232] = new CCommand(); };

            _CommandList[232] .SetDefaultValues();CommandList[232].ID=232;if (_CommandList[233] == null) { _CommandList[233] = new CCommand(); };

            _CommandList[233] .SetDefaultValues();CommandList[233].ID=233;if (_CommandList[234] == null) { _CommandList[234] = new CCommand(); };

            _CommandList[234] .SetDefaultValues();CommandList[234].ID=234;if (_CommandList[235] == null) { _CommandList[235] = new CCommand(); };

            _CommandList[235] .SetDefaultValues();CommandList[235].ID=235;if (_CommandList[236] == null) { _CommandList[236] = new CCommand(); };

            _CommandList[236] .SetDefaultValues();CommandList[236].ID=236;if (_CommandList[237] == null) { _CommandList[237] = new CCommand(); };

            _CommandList[237] .SetDefaultValues();CommandList[237].ID=237;if (_CommandList[238] == null) { _CommandList[238] = new CCommand(); };

            _CommandList[238] .SetDefaultValues();CommandList[238].ID=238;if (_CommandList[239] == null) { _CommandList[239] = new CCommand(); };

            _CommandList[239] .SetDefaultValues();CommandList[239].ID=239;if (_CommandList[240] == null) { _CommandList[240] = new CCommand(); };

            _CommandList[240] .SetDefaultValues();CommandList[240].ID=240;if (_CommandList[241] == null) { _CommandList[241] = new CCommand(); };

            _CommandList[241] .SetDefaultValues();CommandList[241].ID=241;if (_CommandList[242] == null) { _CommandList[242] = new CCommand(); };

            _CommandList[242] .SetDefaultValues();CommandList[242].ID=242;if (_CommandList[243] == null) { _CommandList[243] = new CCommand(); };

            // Each slot costs one call into CCommand's own SetDefaultValues, so a full run of this
            // method makes 255 such calls, plus one each for SNMP and LocationID. Whatever work a
            // single command reset does is multiplied by the size of the table.
            _CommandList[243] .SetDefaultValues();CommandList[243].ID=243;if (_CommandList[244] == null) { _CommandList[244] = new CCommand(); };

            _CommandList[244] .SetDefaultValues();CommandList[244].ID=244;if (_CommandList[245] == null) { _CommandList[245] = new CCommand(); };

            _CommandList[245] .SetDefaultValues();CommandList[245].ID=245;if (_CommandList[246] == null) { _CommandList[246] = new CCommand(); };

            _CommandList[246] .SetDefaultValues();CommandList[246].ID=246;if (_CommandList[247] == null) { _CommandList[247] = new CCommand(); };

            _CommandList[247] .SetDefaultValues();CommandList[247].ID=247;if (_CommandList[248] == null) { _CommandList[248] = new CCommand(); };

            _CommandList[248] .SetDefaultValues();CommandList[248].ID=248;if (_CommandList[249] == null) { _CommandList[249] = new CCommand(); };

            _CommandList[249] .SetDefaultValues();CommandList[249].ID=249;if (_CommandList[250] == null) { _CommandList[250] = new CCommand(); };

            _CommandList[250] .SetDefaultValues();CommandList[250].ID=250;if (_CommandList[251] == null) { _CommandList[251] = new CCommand(); };

            _CommandList[251] .SetDefaultValues();CommandList[251].ID=251;if (_CommandList[252] == null) { _CommandList[252] = new CCommand(); };

            _CommandList[252] .SetDefaultValues();CommandList[252].ID=252;if (_CommandList[253] == null) { _CommandList[253] = new CCommand(); };

            // Slot 253 is reset and given ID 253. The check at the end of this line is the last
            // one in the chain, making sure slot 254 exists for the final reset on the next line.
            _CommandList[253] .SetDefaultValues();CommandList[253].ID=253;if (_CommandList[254] == null) { _CommandList[254] = new CCommand(); };

            // This is the final slot, so the line ends after the ID write with no further null
            // check. Any slots past index 254 that the table may hold are left exactly as they
            // were.
            _CommandList[254] .SetDefaultValues();CommandList[254].ID=254;

            


            // LocationID is reset last and, unlike SNMP and the command slots, is given no ID
            // here, so its ID is whatever its own reset leaves. It is dereferenced without a null
            // check, so it must already exist; a null here throws only after every other member
            // has been reset.
            LocationID .SetDefaultValues();

        }
        #endregion
    }

}
