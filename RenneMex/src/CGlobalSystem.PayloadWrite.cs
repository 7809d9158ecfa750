/*
 * Packs one global-system record into a single flat byte array inside the outer payload. The array
 * holds an ID, a time blob, that blob's length, six location strings, an SNMP block, 255
 * command-list blocks and a location-ID block, written back to back. GetPayloadData first collects
 * each piece as its own sub-payload, then adds their header lengths to size one array, then copies
 * every piece in at a running offset. The sum and the copy sequence must list the same pieces in
 * the same order, because nothing in this code records where a piece starts. Any exception inside
 * the packing is turned into a false return.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;

namespace RenneMex {
    public partial class CGlobalSystem : IRRoomRObj, INotifyPropertyChanged {

        /// <summary>
        /// Returns true only when the try block runs to its end, and false when any step inside it
        /// throws. payload is assigned on every path, but after a false it carries the header
        /// InitPayload gave it, since the closing CalculatePayloadLength is skipped. Its Payload is
        /// either the array InitPayload left there or, if the failure came after allocation, the
        /// new array partly written. The method is virtual, so a derived class can replace the
        /// whole layout. Any such override has to keep the byte layout in step with whatever later
        /// reads these bytes.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload) {
            // ret starts true and only the catch changes it, so the single return reports whether
            // the try ran to its end. There is no partial-success value. A failure while gathering
            // command list 0 and a failure while copying the location ID look the same to the
            // caller.
            bool ret = true;

            // This call sits outside the try so that payload is definitely assigned on every path,
            // as an out parameter must be. An exception thrown by this call is not caught here and
            // reaches the caller instead of producing false.
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.GlobalSystem, 7);
            // The block works in three phases that must stay in this order: gather every
            // sub-payload, add their lengths into totalSize, then allocate and copy. Allocating
            // before gathering would leave totalSize unknown. Copying before the allocation would
            // write into the array InitPayload left in payload.Payload, which has no room for the
            // pieces, so CopyTo would throw and the method would return false.
            try {
                // TimePayload is built by hand from InitPayload and then filled. The string pieces
                // below, by contrast, come ready-made from CreateStringPayload.
                C1Packet.SPayload TimePayload;
                // Tagged BinaryBlob rather than carrying text, and filled by hand because
                // FutureData is a byte array, which CreateStringPayload does not take. The
                // arguments are passed to InitPayload as they stand. The header length InitPayload
                // sets here describes the initial contents, which is why the length is
                // recalculated after the swap below.
                C1Packet.InitPayload(out TimePayload, (ushort)Constants.EDataType.BinaryBlob, 1);

                // The content of this piece is _GlobalSystem.FutureData as it stands at this
                // moment.
                TimePayload.Payload = _GlobalSystem.FutureData;
                // Needed after the buffer swap. The size sum and the offset advance both read
                // TimePayload.Header.PayloadLength, so the header must describe FutureData rather
                // than the empty array InitPayload set.
                C1Packet.CalculatePayloadLength(ref TimePayload);

                // Each location string becomes its own piece through CreateStringPayload, and the
                // result is used as returned. No CalculatePayloadLength call follows, unlike
                // TimePayload, so the sum and copy phases rely on the header length this helper
                // sets. The six strings are read in the order Country, State, City, Company,
                // Building, Region. The copy phase writes them in that same order.
                C1Packet.SPayload CountryPayload = C1Packet.CreateStringPayload(_GlobalSystem.CountryString);
                // If any of these strings is null or cannot be converted, the outcome depends on
                // CreateStringPayload. An exception from it lands in the catch before anything is
                // allocated, and the method returns false.
                C1Packet.SPayload StatePayload = C1Packet.CreateStringPayload(_GlobalSystem.StateString);
                C1Packet.SPayload CityPayload = C1Packet.CreateStringPayload(_GlobalSystem.CityString);
                C1Packet.SPayload CompanyPayload = C1Packet.CreateStringPayload(_GlobalSystem.CompanyString);
                C1Packet.SPayload BuildingPayload = C1Packet.CreateStringPayload(_GlobalSystem.BuildingString);
                C1Packet.SPayload RegionPayload = C1Packet.CreateStringPayload(_GlobalSystem.RegionString);

                // The SNMP block is produced by the _SNMP object's own GetPayloadData and copied
                // in whole, as it returns it. Only an exception from that call changes this
                // method's result, because its bool return value is not read here. If _SNMP is
                // null, the call throws NullReferenceException, and the method returns false
                // before any allocation.
                C1Packet.SPayload SNMPData;
                _SNMP.GetPayloadData(out SNMPData);

                // _CommandList is read at fixed indices 0 through 254, so it must hold at least
                // 255 entries. Indexing past its end throws, as does calling through a null entry,
                // and the catch turns either into false before any byte of the outer array is
                // written. Entries past index 254, if the list has any, are not packed at all.
                C1Packet.SPayload CmdList_0;
                // Each command-list entry is kept in its own local because the sum and the copy
                // phases both read every result after all 255 calls have returned. Each entry
                // serializes itself through its own GetPayloadData, and its bool return is ignored
                // here just as SNMP's is.
                _CommandList[0].GetPayloadData(out CmdList_0);
                C1Packet.SPayload CmdList_1;
                _CommandList[1].GetPayloadData(out CmdList_1);
                C1Packet.SPayload CmdList_2;
                _CommandList[2].GetPayloadData(out CmdList_2);
                C1Packet.SPayload CmdList_3;
                _CommandList[3].GetPayloadData(out CmdList_3);
                C1Packet.SPayload CmdList_4;
                _CommandList[4].GetPayloadData(out CmdList_4);
                C1Packet.SPayload CmdList_5;
                _CommandList[5].GetPayloadData(out CmdList_5);
                C1Packet.SPayload CmdList_6;
                _CommandList[6].GetPayloadData(out CmdList_6);
                C1Packet.SPayload CmdList_7;
                _CommandList[7].GetPayloadData(out CmdList_7);
                C1Packet.SPayload CmdList_8;
                _CommandList[8].GetPayloadData(out CmdList_8);
                C1Packet.SPayload CmdList_9;
                _CommandList[9].GetPayloadData(out CmdList_9);
                C1Packet.SPayload CmdList_10;
                _CommandList[10].GetPayloadData(out CmdList_10);
                C1Packet.SPayload CmdList_11;
                _CommandList[11].GetPayloadData(out CmdList_11);
                C1Packet.SPayload CmdList_12;
                _CommandList[12].GetPayloadData(out CmdList_12);
                C1Packet.SPayload CmdList_13;
                _CommandList[13].GetPayloadData(out CmdList_13);
                C1Packet.SPayload CmdList_14;
                _CommandList[14].GetPayloadData(out CmdList_14);
                C1Packet.SPayload CmdList_15;
                _CommandList[15].GetPayloadData(out CmdList_15);
                C1Packet.SPayload CmdList_16;
                _CommandList[16].GetPayloadData(out CmdList_16);
                C1Packet.SPayload CmdList_17;
                _CommandList[17].GetPayloadData(out CmdList_17);
                C1Packet.SPayload CmdList_18;
                _CommandList[18].GetPayloadData(out CmdList_18);
                C1Packet.SPayload CmdList_19;
                _CommandList[19].GetPayloadData(out CmdList_19);
                C1Packet.SPayload CmdList_20;
                _CommandList[20].GetPayloadData(out CmdList_20);
                C1Packet.SPayload CmdList_21;
                _CommandList[21].GetPayloadData(out CmdList_21);
                C1Packet.SPayload CmdList_22;
                _CommandList[22].GetPayloadData(out CmdList_22);
                C1Packet.SPayload CmdList_23;
                _CommandList[23].GetPayloadData(out CmdList_23);
                C1Packet.SPayload CmdList_24;
                _CommandList[24].GetPayloadData(out CmdList_24);
                C1Packet.SPayload CmdList_25;
                _CommandList[25].GetPayloadData(out CmdList_25);
                C1Packet.SPayload CmdList_26;
                _CommandList[26].GetPayloadData(out CmdList_26);
                C1Packet.SPayload CmdList_27;
                _CommandList[27].GetPayloadData(out CmdList_27);
                C1Packet.SPayload CmdList_28;
                _CommandList[28].GetPayloadData(out CmdList_28);
                C1Packet.SPayload CmdList_29;
                _CommandList[29].GetPayloadData(out CmdList_29);
                C1Packet.SPayload CmdList_30;
                // The order of these calls decides only when each child is asked for its data. The
                // byte order in the output is set separately by the copy sequence below, which
                // also runs from 0 to 254. Reordering one without the other would not change the
                // sum, but it would put the pieces in the array in a different order.
                _CommandList[30].GetPayloadData(out CmdList_30);
                C1Packet.SPayload CmdList_31;
                _CommandList[31].GetPayloadData(out CmdList_31);
                C1Packet.SPayload CmdList_32;
                _CommandList[32].GetPayloadData(out CmdList_32);
                C1Packet.SPayload CmdList_33;
                _CommandList[33].GetPayloadData(out CmdList_33);
                C1Packet.SPayload CmdList_34;
                _CommandList[34].GetPayloadData(out CmdList_34);
                C1Packet.SPayload CmdList_35;
                _CommandList[35].GetPayloadData(out CmdList_35);
                C1Packet.SPayload CmdList_36;
                _CommandList[36].GetPayloadData(out CmdList_36);
                C1Packet.SPayload CmdList_37;
                _CommandList[37].GetPayloadData(out CmdList_37);
                C1Packet.SPayload CmdList_38;
                _CommandList[38].GetPayloadData(out CmdList_38);
                C1Packet.SPayload CmdList_39;
                _CommandList[39].GetPayloadData(out CmdList_39);
                C1Packet.SPayload CmdList_40;
                _CommandList[40].GetPayloadData(out CmdList_40);
                C1Packet.SPayload CmdList_41;
                _CommandList[41].GetPayloadData(out CmdList_41);
                C1Packet.SPayload CmdList_42;
                _CommandList[42].GetPayloadData(out CmdList_42);
                C1Packet.SPayload CmdList_43;
                _CommandList[43].GetPayloadData(out CmdList_43);
                C1Packet.SPayload CmdList_44;
                _CommandList[44].GetPayloadData(out CmdList_44);
                C1Packet.SPayload CmdList_45;
                _CommandList[45].GetPayloadData(out CmdList_45);
                C1Packet.SPayload CmdList_46;
                _CommandList[46].GetPayloadData(out CmdList_46);
                C1Packet.SPayload CmdList_47;
                _CommandList[47].GetPayloadData(out CmdList_47);
                C1Packet.SPayload CmdList_48;
                _CommandList[48].GetPayloadData(out CmdList_48);
                C1Packet.SPayload CmdList_49;
                _CommandList[49].GetPayloadData(out CmdList_49);
                C1Packet.SPayload CmdList_50;
                _CommandList[50].GetPayloadData(out CmdList_50);
                C1Packet.SPayload CmdList_51;
                _CommandList[51].GetPayloadData(out CmdList_51);
                C1Packet.SPayload CmdList_52;
                _CommandList[52].GetPayloadData(out CmdList_52);
                C1Packet.SPayload CmdList_53;
                _CommandList[53].GetPayloadData(out CmdList_53);
                C1Packet.SPayload CmdList_54;
                _CommandList[54].GetPayloadData(out CmdList_54);
                C1Packet.SPayload CmdList_55;
                _CommandList[55].GetPayloadData(out CmdList_55);
                C1Packet.SPayload CmdList_56;
                _CommandList[56].GetPayloadData(out CmdList_56);
                C1Packet.SPayload CmdList_57;
                _CommandList[57].GetPayloadData(out CmdList_57);
                C1Packet.SPayload CmdList_58;
                _CommandList[58].GetPayloadData(out CmdList_58);
                C1Packet.SPayload CmdList_59;
                _CommandList[59].GetPayloadData(out CmdList_59);
                C1Packet.SPayload CmdList_60;
                _CommandList[60].GetPayloadData(out CmdList_60);
                C1Packet.SPayload CmdList_61;
                _CommandList[61].GetPayloadData(out CmdList_61);
                C1Packet.SPayload CmdList_62;
                _CommandList[62].GetPayloadData(out CmdList_62);
                C1Packet.SPayload CmdList_63;
                _CommandList[63].GetPayloadData(out CmdList_63);
                C1Packet.SPayload CmdList_64;
                _CommandList[64].GetPayloadData(out CmdList_64);
                C1Packet.SPayload CmdList_65;
                _CommandList[65].GetPayloadData(out CmdList_65);
                C1Packet.SPayload CmdList_66;
                _CommandList[66].GetPayloadData(out CmdList_66);
                C1Packet.SPayload CmdList_67;
                _CommandList[67].GetPayloadData(out CmdList_67);
                C1Packet.SPayload CmdList_68;
                _CommandList[68].GetPayloadData(out CmdList_68);
                C1Packet.SPayload CmdList_69;
                _CommandList[69].GetPayloadData(out CmdList_69);
                C1Packet.SPayload CmdList_70;
                _CommandList[70].GetPayloadData(out CmdList_70);
                C1Packet.SPayload CmdList_71;
                _CommandList[71].GetPayloadData(out CmdList_71);
                C1Packet.SPayload CmdList_72;
                _CommandList[72].GetPayloadData(out CmdList_72);
                C1Packet.SPayload CmdList_73;
                _CommandList[73].GetPayloadData(out CmdList_73);
                C1Packet.SPayload CmdList_74;
                _CommandList[74].GetPayloadData(out CmdList_74);
                C1Packet.SPayload CmdList_75;
                _CommandList[75].GetPayloadData(out CmdList_75);
                C1Packet.SPayload CmdList_76;
                _CommandList[76].GetPayloadData(out CmdList_76);
                C1Packet.SPayload CmdList_77;
                _CommandList[77].GetPayloadData(out CmdList_77);
                C1Packet.SPayload CmdList_78;
                _CommandList[78].GetPayloadData(out CmdList_78);
                C1Packet.SPayload CmdList_79;
                _CommandList[79].GetPayloadData(out CmdList_79);
                C1Packet.SPayload CmdList_80;
                _CommandList[80].GetPayloadData(out CmdList_80);
                C1Packet.SPayload CmdList_81;
                _CommandList[81].GetPayloadData(out CmdList_81);
                C1Packet.SPayload CmdList_82;
                _CommandList[82].GetPayloadData(out CmdList_82);
                C1Packet.SPayload CmdList_83;
                _CommandList[83].GetPayloadData(out CmdList_83);
                C1Packet.SPayload CmdList_84;
                _CommandList[84].GetPayloadData(out CmdList_84);
                C1Packet.SPayload CmdList_85;
                _CommandList[85].GetPayloadData(out CmdList_85);
                C1Packet.SPayload CmdList_86;
                _CommandList[86].GetPayloadData(out CmdList_86);
                C1Packet.SPayload CmdList_87;
                _CommandList[87].GetPayloadData(out CmdList_87);
                C1Packet.SPayload CmdList_88;
                _CommandList[88].GetPayloadData(out CmdList_88);
                C1Packet.SPayload CmdList_89;
                _CommandList[89].GetPayloadData(out CmdList_89);
                C1Packet.SPayload CmdList_90;
                _CommandList[90].GetPayloadData(out CmdList_90);
                C1Packet.SPayload CmdList_91;
                _CommandList[91].GetPayloadData(out CmdList_91);
                C1Packet.SPayload CmdList_92;
                _CommandList[92].GetPayloadData(out CmdList_92);
                C1Packet.SPayload CmdList_93;
                _CommandList[93].GetPayloadData(out CmdList_93);
                C1Packet.SPayload CmdList_94;
                _CommandList[94].GetPayloadData(out CmdList_94);
                C1Packet.SPayload CmdList_95;
                _CommandList[95].GetPayloadData(out CmdList_95);
                C1Packet.SPayload CmdList_96;
                _CommandList[96].GetPayloadData(out CmdList_96);
                C1Packet.SPayload CmdList_97;
                _CommandList[97].GetPayloadData(out CmdList_97);
                C1Packet.SPayload CmdList_98;
                _CommandList[98].GetPayloadData(out CmdList_98);
                C1Packet.SPayload CmdList_99;
                _CommandList[99].GetPayloadData(out CmdList_99);
                C1Packet.SPayload CmdList_100;
                _CommandList[100].GetPayloadData(out CmdList_100);
                C1Packet.SPayload CmdList_101;
                _CommandList[101].GetPayloadData(out CmdList_101);
                C1Packet.SPayload CmdList_102;
                _CommandList[102].GetPayloadData(out CmdList_102);
                C1Packet.SPayload CmdList_103;
                _CommandList[103].GetPayloadData(out CmdList_103);
                C1Packet.SPayload CmdList_104;
                _CommandList[104].GetPayloadData(out CmdList_104);
                C1Packet.SPayload CmdList_105;
                _CommandList[105].GetPayloadData(out CmdList_105);
                C1Packet.SPayload CmdList_106;
                _CommandList[106].GetPayloadData(out CmdList_106);
                C1Packet.SPayload CmdList_107;
                _CommandList[107].GetPayloadData(out CmdList_107);
                C1Packet.SPayload CmdList_108;
                _CommandList[108].GetPayloadData(out CmdList_108);
                C1Packet.SPayload CmdList_109;
                _CommandList[109].GetPayloadData(out CmdList_109);
                C1Packet.SPayload CmdList_110;
                _CommandList[110].GetPayloadData(out CmdList_110);
                C1Packet.SPayload CmdList_111;
                _CommandList[111].GetPayloadData(out CmdList_111);
                C1Packet.SPayload CmdList_112;
                _CommandList[112].GetPayloadData(out CmdList_112);
                C1Packet.SPayload CmdList_113;
                _CommandList[113].GetPayloadData(out CmdList_113);
                C1Packet.SPayload CmdList_114;
                _CommandList[114].GetPayloadData(out CmdList_114);
                C1Packet.SPayload CmdList_115;
                _CommandList[115].GetPayloadData(out CmdList_115);
                C1Packet.SPayload CmdList_116;
                _CommandList[116].GetPayloadData(out CmdList_116);
                C1Packet.SPayload CmdList_117;
                _CommandList[117].GetPayloadData(out CmdList_117);
                C1Packet.SPayload CmdList_118;
                _CommandList[118].GetPayloadData(out CmdList_118);
                C1Packet.SPayload CmdList_119;
                _CommandList[119].GetPayloadData(out CmdList_119);
                C1Packet.SPayload CmdList_120;
                _CommandList[120].GetPayloadData(out CmdList_120);
                C1Packet.SPayload CmdList_121;
                _CommandList[121].GetPayloadData(out CmdList_121);
                C1Packet.SPayload CmdList_122;
                _CommandList[122].GetPayloadData(out CmdList_122);
                C1Packet.SPayload CmdList_123;
                _CommandList[123].GetPayloadData(out CmdList_123);
                C1Packet.SPayload CmdList_124;
                _CommandList[124].GetPayloadData(out CmdList_124);
                C1Packet.SPayload CmdList_125;
                _CommandList[125].GetPayloadData(out CmdList_125);
                C1Packet.SPayload CmdList_126;
                _CommandList[126].GetPayloadData(out CmdList_126);
                C1Packet.SPayload CmdList_127;
                // Entry 127 is reached only after entries 0 through 126 returned without throwing.
                // If any earlier entry throws, the later ones are never asked for their data on
                // that call.
                _CommandList[127].GetPayloadData(out CmdList_127);
                C1Packet.SPayload CmdList_128;
                _CommandList[128].GetPayloadData(out CmdList_128);
                C1Packet.SPayload CmdList_129;
                _CommandList[129].GetPayloadData(out CmdList_129);
                C1Packet.SPayload CmdList_130;
                _CommandList[130].GetPayloadData(out CmdList_130);
                C1Packet.SPayload CmdList_131;
                _CommandList[131].GetPayloadData(out CmdList_131);
                C1Packet.SPayload CmdList_132;
                _CommandList[132].GetPayloadData(out CmdList_132);
                C1Packet.SPayload CmdList_133;
                _CommandList[133].GetPayloadData(out CmdList_133);
                C1Packet.SPayload CmdList_134;
                _CommandList[134].GetPayloadData(out CmdList_134);
                C1Packet.SPayload CmdList_135;
                _CommandList[135].GetPayloadData(out CmdList_135);
                C1Packet.SPayload CmdList_136;
                _CommandList[136].GetPayloadData(out CmdList_136);
                C1Packet.SPayload CmdList_137;
                _CommandList[137].GetPayloadData(out CmdList_137);
                C1Packet.SPayload CmdList_138;
                _CommandList[138].GetPayloadData(out CmdList_138);
                C1Packet.SPayload CmdList_139;
                _CommandList[139].GetPayloadData(out CmdList_139);
                C1Packet.SPayload CmdList_140;
                _CommandList[140].GetPayloadData(out CmdList_140);
                C1Packet.SPayload CmdList_141;
                _CommandList[141].GetPayloadData(out CmdList_141);
                C1Packet.SPayload CmdList_142;
                _CommandList[142].GetPayloadData(out CmdList_142);
                C1Packet.SPayload CmdList_143;
                _CommandList[143].GetPayloadData(out CmdList_143);
                C1Packet.SPayload CmdList_144;
                _CommandList[144].GetPayloadData(out CmdList_144);
                C1Packet.SPayload CmdList_145;
                _CommandList[145].GetPayloadData(out CmdList_145);
                C1Packet.SPayload CmdList_146;
                _CommandList[146].GetPayloadData(out CmdList_146);
                C1Packet.SPayload CmdList_147;
                _CommandList[147].GetPayloadData(out CmdList_147);
                C1Packet.SPayload CmdList_148;
                _CommandList[148].GetPayloadData(out CmdList_148);
                C1Packet.SPayload CmdList_149;
                _CommandList[149].GetPayloadData(out CmdList_149);
                C1Packet.SPayload CmdList_150;
                _CommandList[150].GetPayloadData(out CmdList_150);
                C1Packet.SPayload CmdList_151;
                _CommandList[151].GetPayloadData(out CmdList_151);
                C1Packet.SPayload CmdList_152;
                _CommandList[152].GetPayloadData(out CmdList_152);
                C1Packet.SPayload CmdList_153;
                _CommandList[153].GetPayloadData(out CmdList_153);
                C1Packet.SPayload CmdList_154;
                _CommandList[154].GetPayloadData(out CmdList_154);
                C1Packet.SPayload CmdList_155;
                _CommandList[155].GetPayloadData(out CmdList_155);
                C1Packet.SPayload CmdList_156;
                _CommandList[156].GetPayloadData(out CmdList_156);
                C1Packet.SPayload CmdList_157;
                _CommandList[157].GetPayloadData(out CmdList_157);
                C1Packet.SPayload CmdList_158;
                _CommandList[158].GetPayloadData(out CmdList_158);
                C1Packet.SPayload CmdList_159;
                _CommandList[159].GetPayloadData(out CmdList_159);
                C1Packet.SPayload CmdList_160;
                _CommandList[160].GetPayloadData(out CmdList_160);
                C1Packet.SPayload CmdList_161;
                _CommandList[161].GetPayloadData(out CmdList_161);
                C1Packet.SPayload CmdList_162;
                _CommandList[162].GetPayloadData(out CmdList_162);
                C1Packet.SPayload CmdList_163;
                _CommandList[163].GetPayloadData(out CmdList_163);
                C1Packet.SPayload CmdList_164;
                _CommandList[164].GetPayloadData(out CmdList_164);
                C1Packet.SPayload CmdList_165;
                _CommandList[165].GetPayloadData(out CmdList_165);
                C1Packet.SPayload CmdList_166;
                _CommandList[166].GetPayloadData(out CmdList_166);
                C1Packet.SPayload CmdList_167;
                _CommandList[167].GetPayloadData(out CmdList_167);
                C1Packet.SPayload CmdList_168;
                _CommandList[168].GetPayloadData(out CmdList_168);
                C1Packet.SPayload CmdList_169;
                _CommandList[169].GetPayloadData(out CmdList_169);
                C1Packet.SPayload CmdList_170;
                _CommandList[170].GetPayloadData(out CmdList_170);
                C1Packet.SPayload CmdList_171;
                _CommandList[171].GetPayloadData(out CmdList_171);
                C1Packet.SPayload CmdList_172;
                _CommandList[172].GetPayloadData(out CmdList_172);
                C1Packet.SPayload CmdList_173;
                _CommandList[173].GetPayloadData(out CmdList_173);
                C1Packet.SPayload CmdList_174;
                _CommandList[174].GetPayloadData(out CmdList_174);
                C1Packet.SPayload CmdList_175;
                _CommandList[175].GetPayloadData(out CmdList_175);
                C1Packet.SPayload CmdList_176;
                _CommandList[176].GetPayloadData(out CmdList_176);
                C1Packet.SPayload CmdList_177;
                _CommandList[177].GetPayloadData(out CmdList_177);
                C1Packet.SPayload CmdList_178;
                _CommandList[178].GetPayloadData(out CmdList_178);
                C1Packet.SPayload CmdList_179;
                _CommandList[179].GetPayloadData(out CmdList_179);
                C1Packet.SPayload CmdList_180;
                _CommandList[180].GetPayloadData(out CmdList_180);
                C1Packet.SPayload CmdList_181;
                _CommandList[181].GetPayloadData(out CmdList_181);
                C1Packet.SPayload CmdList_182;
                _CommandList[182].GetPayloadData(out CmdList_182);
                C1Packet.SPayload CmdList_183;
                _CommandList[183].GetPayloadData(out CmdList_183);
                C1Packet.SPayload CmdList_184;
                _CommandList[184].GetPayloadData(out CmdList_184);
                C1Packet.SPayload CmdList_185;
                _CommandList[185].GetPayloadData(out CmdList_185);
                C1Packet.SPayload CmdList_186;
                _CommandList[186].GetPayloadData(out CmdList_186);
                C1Packet.SPayload CmdList_187;
                _CommandList[187].GetPayloadData(out CmdList_187);
                C1Packet.SPayload CmdList_188;
                _CommandList[188].GetPayloadData(out CmdList_188);
                C1Packet.SPayload CmdList_189;
                _CommandList[189].GetPayloadData(out CmdList_189);
                C1Packet.SPayload CmdList_190;
                _CommandList[190].GetPayloadData(out CmdList_190);
                C1Packet.SPayload CmdList_191;
                _CommandList[191].GetPayloadData(out CmdList_191);
                C1Packet.SPayload CmdList_192;
                _CommandList[192].GetPayloadData(out CmdList_192);
                C1Packet.SPayload CmdList_193;
                _CommandList[193].GetPayloadData(out CmdList_193);
                C1Packet.SPayload CmdList_194;
                _CommandList[194].GetPayloadData(out CmdList_194);
                C1Packet.SPayload CmdList_195;
                _CommandList[195].GetPayloadData(out CmdList_195);
                C1Packet.SPayload CmdList_196;
                _CommandList[196].GetPayloadData(out CmdList_196);
                C1Packet.SPayload CmdList_197;
                _CommandList[197].GetPayloadData(out CmdList_197);
                C1Packet.SPayload CmdList_198;
                _CommandList[198].GetPayloadData(out CmdList_198);
                C1Packet.SPayload CmdList_199;
                _CommandList[199].GetPayloadData(out CmdList_199);
                C1Packet.SPayload CmdList_200;
                _CommandList[200].GetPayloadData(out CmdList_200);
                C1Packet.SPayload CmdList_201;
                _CommandList[201].GetPayloadData(out CmdList_201);
                C1Packet.SPayload CmdList_202;
                _CommandList[202].GetPayloadData(out CmdList_202);
                C1Packet.SPayload CmdList_203;
                _CommandList[203].GetPayloadData(out CmdList_203);
                C1Packet.SPayload CmdList_204;
                _CommandList[204].GetPayloadData(out CmdList_204);
                C1Packet.SPayload CmdList_205;
                _CommandList[205].GetPayloadData(out CmdList_205);
                C1Packet.SPayload CmdList_206;
                _CommandList[206].GetPayloadData(out CmdList_206);
                C1Packet.SPayload CmdList_207;
                _CommandList[207].GetPayloadData(out CmdList_207);
                C1Packet.SPayload CmdList_208;
                _CommandList[208].GetPayloadData(out CmdList_208);
                C1Packet.SPayload CmdList_209;
                _CommandList[209].GetPayloadData(out CmdList_209);
                C1Packet.SPayload CmdList_210;
                _CommandList[210].GetPayloadData(out CmdList_210);
                C1Packet.SPayload CmdList_211;
                _CommandList[211].GetPayloadData(out CmdList_211);
                C1Packet.SPayload CmdList_212;
                _CommandList[212].GetPayloadData(out CmdList_212);
                C1Packet.SPayload CmdList_213;
                _CommandList[213].GetPayloadData(out CmdList_213);
                C1Packet.SPayload CmdList_214;
                _CommandList[214].GetPayloadData(out CmdList_214);
                C1Packet.SPayload CmdList_215;
                _CommandList[215].GetPayloadData(out CmdList_215);
                C1Packet.SPayload CmdList_216;
                _CommandList[216].GetPayloadData(out CmdList_216);
                C1Packet.SPayload CmdList_217;
                _CommandList[217].GetPayloadData(out CmdList_217);
                C1Packet.SPayload CmdList_218;
                _CommandList[218].GetPayloadData(out CmdList_218);
                C1Packet.SPayload CmdList_219;
                _CommandList[219].GetPayloadData(out CmdList_219);
                C1Packet.SPayload CmdList_220;
                _CommandList[220].GetPayloadData(out CmdList_220);
                C1Packet.SPayload CmdList_221;
                _CommandList[221].GetPayloadData(out CmdList_221);
                C1Packet.SPayload CmdList_222;
                _CommandList[222].GetPayloadData(out CmdList_222);
                C1Packet.SPayload CmdList_223;
                _CommandList[223].GetPayloadData(out CmdList_223);
                C1Packet.SPayload CmdList_224;
                _CommandList[224].GetPayloadData(out CmdList_224);
                C1Packet.SPayload CmdList_225;
                _CommandList[225].GetPayloadData(out CmdList_225);
                C1Packet.SPayload CmdList_226;
                _CommandList[226].GetPayloadData(out CmdList_226);
                C1Packet.SPayload CmdList_227;
                _CommandList[227].GetPayloadData(out CmdList_227);
                C1Packet.SPayload CmdList_228;
                _CommandList[228].GetPayloadData(out CmdList_228);
                C1Packet.SPayload CmdList_229;
                _CommandList[229].GetPayloadData(out CmdList_229);
                C1Packet.SPayload CmdList_230;
                _CommandList[230].GetPayloadData(out CmdList_230);
                C1Packet.SPayload CmdList_231;
                _CommandList[231].GetPayloadData(out CmdList_231);
                C1Packet.SPayload CmdList_232;
                _CommandList[232].GetPayloadData(out CmdList_232);
                C1Packet.SPayload CmdList_233;
                _CommandList[233].GetPayloadData(out CmdList_233);
                C1Packet.SPayload CmdList_234;
                _CommandList[234].GetPayloadData(out CmdList_234);
                C1Packet.SPayload CmdList_235;
                _CommandList[235].GetPayloadData(out CmdList_235);
                C1Packet.SPayload CmdList_236;
                _CommandList[236].GetPayloadData(out CmdList_236);
                C1Packet.SPayload CmdList_237;
                _CommandList[237].GetPayloadData(out CmdList_237);
                C1Packet.SPayload CmdList_238;
                _CommandList[238].GetPayloadData(out CmdList_238);
                C1Packet.SPayload CmdList_239;
                _CommandList[239].GetPayloadData(out CmdList_239);
                C1Packet.SPayload CmdList_240;
                _CommandList[240].GetPayloadData(out CmdList_240);
                C1Packet.SPayload CmdList_241;
                _CommandList[241].GetPayloadData(out CmdList_241);
                C1Packet.SPayload CmdList_242;
                _CommandList[242].GetPayloadData(out CmdList_242);
                C1Packet.SPayload CmdList_243;
                _CommandList[243].GetPayloadData(out CmdList_243);
                C1Packet.SPayload CmdList_244;
                _CommandList[244].GetPayloadData(out CmdList_244);
                C1Packet.SPayload CmdList_245;
                _CommandList[245].GetPayloadData(out CmdList_245);
                C1Packet.SPayload CmdList_246;
                _CommandList[246].GetPayloadData(out CmdList_246);
                C1Packet.SPayload CmdList_247;
                _CommandList[247].GetPayloadData(out CmdList_247);
                C1Packet.SPayload CmdList_248;
                _CommandList[248].GetPayloadData(out CmdList_248);
                C1Packet.SPayload CmdList_249;
                _CommandList[249].GetPayloadData(out CmdList_249);
                C1Packet.SPayload CmdList_250;
                _CommandList[250].GetPayloadData(out CmdList_250);
                C1Packet.SPayload CmdList_251;
                _CommandList[251].GetPayloadData(out CmdList_251);
                C1Packet.SPayload CmdList_252;
                _CommandList[252].GetPayloadData(out CmdList_252);
                C1Packet.SPayload CmdList_253;
                _CommandList[253].GetPayloadData(out CmdList_253);
                C1Packet.SPayload CmdList_254;
                // Index 254 is the last command-list entry read. Changing how many entries are
                // packed means editing three places in step: these calls, the terms of the
                // totalSize sum and the copy-and-advance pairs. A piece counted in the sum but
                // never copied leaves unused bytes at the end. A piece copied but not counted
                // overruns the array and makes the method return false.
                _CommandList[254].GetPayloadData(out CmdList_254);
                C1Packet.SPayload LocationIDPayload;
                // The location-ID block is gathered last and written last, right after command
                // list 254. If _LocationID is null, this call throws NullReferenceException and
                // the method returns false without allocating.
                _LocationID.GetPayloadData(out LocationIDPayload);

                // dataIndex is the write cursor into payload.Payload. It starts at 0 and advances
                // by 4 for each BitConverter field and by Header.PayloadLength for each piece.
                // Each write lands at the sum of every earlier length, so a change in one piece's
                // size moves the offsets of every piece after it.
                uint dataIndex = 0;

                // The two literal 4s reserve room for the two values written with BitConverter,
                // _GlobalSystem.ID and _GlobalSystem.FutureDataLength, which carry no payload
                // header of their own. Every other term is a piece's Header.PayloadLength, the
                // same value later used to advance dataIndex. For example, take a time piece of 8,
                // six strings of 5 each, SNMP of 12, 255 command lists of 2 each and a location ID
                // of 4. That gives 4 + 8 + 4 + 30 + 12 + 510 + 4 = 572 bytes.
                uint totalSize = 4 + TimePayload.Header.PayloadLength +
                                4 + CountryPayload.Header.PayloadLength +
                                StatePayload.Header.PayloadLength +
                                CityPayload.Header.PayloadLength +
                                CompanyPayload.Header.PayloadLength +
                                BuildingPayload.Header.PayloadLength +
                                RegionPayload.Header.PayloadLength +
                                SNMPData.Header.PayloadLength +
                                CmdList_0.Header.PayloadLength +
                                CmdList_1.Header.PayloadLength +
                                CmdList_2.Header.PayloadLength +
                                CmdList_3.Header.PayloadLength +
                                CmdList_4.Header.PayloadLength +
                                CmdList_5.Header.PayloadLength +
                                CmdList_6.Header.PayloadLength +
                                CmdList_7.Header.PayloadLength +
                                CmdList_8.Header.PayloadLength +
                                CmdList_9.Header.PayloadLength +
                                CmdList_10.Header.PayloadLength +
                                CmdList_11.Header.PayloadLength +
                                CmdList_12.Header.PayloadLength +
                                CmdList_13.Header.PayloadLength +
                                CmdList_14.Header.PayloadLength +
                                CmdList_15.Header.PayloadLength +
                                CmdList_16.Header.PayloadLength +
                                CmdList_17.Header.PayloadLength +
                                CmdList_18.Header.PayloadLength +
                                CmdList_19.Header.PayloadLength +
                                CmdList_20.Header.PayloadLength +
                                CmdList_21.Header.PayloadLength +
                                CmdList_22.Header.PayloadLength +
                                CmdList_23.Header.PayloadLength +
                                CmdList_24.Header.PayloadLength +
                                CmdList_25.Header.PayloadLength +
                                CmdList_26.Header.PayloadLength +
                                CmdList_27.Header.PayloadLength +
                                CmdList_28.Header.PayloadLength +
                                CmdList_29.Header.PayloadLength +
                                CmdList_30.Header.PayloadLength +
                                CmdList_31.Header.PayloadLength +
                                CmdList_32.Header.PayloadLength +
                                CmdList_33.Header.PayloadLength +
                                CmdList_34.Header.PayloadLength +
                                CmdList_35.Header.PayloadLength +
                                CmdList_36.Header.PayloadLength +
                                CmdList_37.Header.PayloadLength +
                                CmdList_38.Header.PayloadLength +
                                CmdList_39.Header.PayloadLength +
                                CmdList_40.Header.PayloadLength +
                                CmdList_41.Header.PayloadLength +
                                CmdList_42.Header.PayloadLength +
                                CmdList_43.Header.PayloadLength +
                                CmdList_44.Header.PayloadLength +
                                CmdList_45.Header.PayloadLength +
                                CmdList_46.Header.PayloadLength +
                                CmdList_47.Header.PayloadLength +
                                CmdList_48.Header.PayloadLength +
                                CmdList_49.Header.PayloadLength +
                                CmdList_50.Header.PayloadLength +
                                CmdList_51.Header.PayloadLength +
                                CmdList_52.Header.PayloadLength +
                                CmdList_53.Header.PayloadLength +
                                CmdList_54.Header.PayloadLength +
                                CmdList_55.Header.PayloadLength +
                                CmdList_56.Header.PayloadLength +
                                CmdList_57.Header.PayloadLength +
                                CmdList_58.Header.PayloadLength +
                                CmdList_59.Header.PayloadLength +
                                CmdList_60.Header.PayloadLength +
                                CmdList_61.Header.PayloadLength +
                                CmdList_62.Header.PayloadLength +
                                CmdList_63.Header.PayloadLength +
                                CmdList_64.Header.PayloadLength +
                                CmdList_65.Header.PayloadLength +
                                CmdList_66.Header.PayloadLength +
                                CmdList_67.Header.PayloadLength +
                                CmdList_68.Header.PayloadLength +
                                CmdList_69.Header.PayloadLength +
                                CmdList_70.Header.PayloadLength +
                                CmdList_71.Header.PayloadLength +
                                CmdList_72.Header.PayloadLength +
                                CmdList_73.Header.PayloadLength +
                                CmdList_74.Header.PayloadLength +
                                CmdList_75.Header.PayloadLength +
                                CmdList_76.Header.PayloadLength +
                                CmdList_77.Header.PayloadLength +
                                CmdList_78.Header.PayloadLength +
                                CmdList_79.Header.PayloadLength +
                                CmdList_80.Header.PayloadLength +
                                CmdList_81.Header.PayloadLength +
                                CmdList_82.Header.PayloadLength +
                                CmdList_83.Header.PayloadLength +
                                CmdList_84.Header.PayloadLength +
                                CmdList_85.Header.PayloadLength +
                                CmdList_86.Header.PayloadLength +
                                CmdList_87.Header.PayloadLength +
                                CmdList_88.Header.PayloadLength +
                                CmdList_89.Header.PayloadLength +
                                CmdList_90.Header.PayloadLength +
                                CmdList_91.Header.PayloadLength +
                                CmdList_92.Header.PayloadLength +
                                CmdList_93.Header.PayloadLength +
                                CmdList_94.Header.PayloadLength +
                                CmdList_95.Header.PayloadLength +
                                CmdList_96.Header.PayloadLength +
                                CmdList_97.Header.PayloadLength +
                                CmdList_98.Header.PayloadLength +
                                CmdList_99.Header.PayloadLength +
                                CmdList_100.Header.PayloadLength +
                                CmdList_101.Header.PayloadLength +
                                CmdList_102.Header.PayloadLength +
                                CmdList_103.Header.PayloadLength +
                                CmdList_104.Header.PayloadLength +
                                CmdList_105.Header.PayloadLength +
                                CmdList_106.Header.PayloadLength +
                                CmdList_107.Header.PayloadLength +
                                CmdList_108.Header.PayloadLength +
                                CmdList_109.Header.PayloadLength +
                                CmdList_110.Header.PayloadLength +
                                CmdList_111.Header.PayloadLength +
                                CmdList_112.Header.PayloadLength +
                                CmdList_113.Header.PayloadLength +
                                CmdList_114.Header.PayloadLength +
                                CmdList_115.Header.PayloadLength +
                                CmdList_116.Header.PayloadLength +
                                CmdList_117.Header.PayloadLength +
                                CmdList_118.Header.PayloadLength +
                                CmdList_119.Header.PayloadLength +
                                CmdList_120.Header.PayloadLength +
                                CmdList_121.Header.PayloadLength +
                                CmdList_122.Header.PayloadLength +
                                CmdList_123.Header.PayloadLength +
                                CmdList_124.Header.PayloadLength +
                                CmdList_125.Header.PayloadLength +
                                CmdList_126.Header.PayloadLength +
                                CmdList_127.Header.PayloadLength +
                                CmdList_128.Header.PayloadLength +
                                CmdList_129.Header.PayloadLength +
                                CmdList_130.Header.PayloadLength +
                                CmdList_131.Header.PayloadLength +
                                CmdList_132.Header.PayloadLength +
                                CmdList_133.Header.PayloadLength +
                                CmdList_134.Header.PayloadLength +
                                CmdList_135.Header.PayloadLength +
                                CmdList_136.Header.PayloadLength +
                                CmdList_137.Header.PayloadLength +
                                CmdList_138.Header.PayloadLength +
                                CmdList_139.Header.PayloadLength +
                                CmdList_140.Header.PayloadLength +
                                CmdList_141.Header.PayloadLength +
                                CmdList_142.Header.PayloadLength +
                                CmdList_143.Header.PayloadLength +
                                CmdList_144.Header.PayloadLength +
                                CmdList_145.Header.PayloadLength +
                                CmdList_146.Header.PayloadLength +
                                CmdList_147.Header.PayloadLength +
                                CmdList_148.Header.PayloadLength +
                                CmdList_149.Header.PayloadLength +
                                CmdList_150.Header.PayloadLength +
                                CmdList_151.Header.PayloadLength +
                                CmdList_152.Header.PayloadLength +
                                CmdList_153.Header.PayloadLength +
                                CmdList_154.Header.PayloadLength +
                                CmdList_155.Header.PayloadLength +
                                CmdList_156.Header.PayloadLength +
                                CmdList_157.Header.PayloadLength +
                                CmdList_158.Header.PayloadLength +
                                CmdList_159.Header.PayloadLength +
                                CmdList_160.Header.PayloadLength +
                                CmdList_161.Header.PayloadLength +
                                CmdList_162.Header.PayloadLength +
                                CmdList_163.Header.PayloadLength +
                                CmdList_164.Header.PayloadLength +
                                CmdList_165.Header.PayloadLength +
                                CmdList_166.Header.PayloadLength +
                                CmdList_167.Header.PayloadLength +
                                CmdList_168.Header.PayloadLength +
                                CmdList_169.Header.PayloadLength +
                                CmdList_170.Header.PayloadLength +
                                CmdList_171.Header.PayloadLength +
                                CmdList_172.Header.PayloadLength +
                                CmdList_173.Header.PayloadLength +
                                CmdList_174.Header.PayloadLength +
                                CmdList_175.Header.PayloadLength +
                                CmdList_176.Header.PayloadLength +
                                CmdList_177.Header.PayloadLength +
                                CmdList_178.Header.PayloadLength +
                                CmdList_179.Header.PayloadLength +
                                CmdList_180.Header.PayloadLength +
                                CmdList_181.Header.PayloadLength +
                                CmdList_182.Header.PayloadLength +
                                CmdList_183.Header.PayloadLength +
                                CmdList_184.Header.PayloadLength +
                                CmdList_185.Header.PayloadLength +
                                CmdList_186.Header.PayloadLength +
                                CmdList_187.Header.PayloadLength +
                                CmdList_188.Header.PayloadLength +
                                CmdList_189.Header.PayloadLength +
                                CmdList_190.Header.PayloadLength +
                                CmdList_191.Header.PayloadLength +
                                CmdList_192.Header.PayloadLength +
                                CmdList_193.Header.PayloadLength +
                                CmdList_194.Header.PayloadLength +
                                CmdList_195.Header.PayloadLength +
                                CmdList_196.Header.PayloadLength +
                                CmdList_197.Header.PayloadLength +
                                CmdList_198.Header.PayloadLength +
                                CmdList_199.Header.PayloadLength +
                                CmdList_200.Header.PayloadLength +
                                CmdList_201.Header.PayloadLength +
                                CmdList_202.Header.PayloadLength +
                                CmdList_203.Header.PayloadLength +
                                CmdList_204.Header.PayloadLength +
                                CmdList_205.Header.PayloadLength +
                                CmdList_206.Header.PayloadLength +
                                CmdList_207.Header.PayloadLength +
                                CmdList_208.Header.PayloadLength +
                                CmdList_209.Header.PayloadLength +
                                CmdList_210.Header.PayloadLength +
                                CmdList_211.Header.PayloadLength +
                                CmdList_212.Header.PayloadLength +
                                CmdList_213.Header.PayloadLength +
                                CmdList_214.Header.PayloadLength +
                                CmdList_215.Header.PayloadLength +
                                CmdList_216.Header.PayloadLength +
                                CmdList_217.Header.PayloadLength +
                                CmdList_218.Header.PayloadLength +
                                CmdList_219.Header.PayloadLength +
                                CmdList_220.Header.PayloadLength +
                                CmdList_221.Header.PayloadLength +
                                CmdList_222.Header.PayloadLength +
                                CmdList_223.Header.PayloadLength +
                                CmdList_224.Header.PayloadLength +
                                CmdList_225.Header.PayloadLength +
                                CmdList_226.Header.PayloadLength +
                                CmdList_227.Header.PayloadLength +
                                CmdList_228.Header.PayloadLength +
                                CmdList_229.Header.PayloadLength +
                                CmdList_230.Header.PayloadLength +
                                CmdList_231.Header.PayloadLength +
                                CmdList_232.Header.PayloadLength +
                                CmdList_233.Header.PayloadLength +
                                CmdList_234.Header.PayloadLength +
                                CmdList_235.Header.PayloadLength +
                                CmdList_236.Header.PayloadLength +
                                CmdList_237.Header.PayloadLength +
                                CmdList_238.Header.PayloadLength +
                                CmdList_239.Header.PayloadLength +
                                CmdList_240.Header.PayloadLength +
                                CmdList_241.Header.PayloadLength +
                                CmdList_242.Header.PayloadLength +
                                CmdList_243.Header.PayloadLength +
                                CmdList_244.Header.PayloadLength +
                                CmdList_245.Header.PayloadLength +
                                CmdList_246.Header.PayloadLength +
                                CmdList_247.Header.PayloadLength +
                                CmdList_248.Header.PayloadLength +
                                CmdList_249.Header.PayloadLength +
                                CmdList_250.Header.PayloadLength +
                                CmdList_251.Header.PayloadLength +
                                CmdList_252.Header.PayloadLength +
                                CmdList_253.Header.PayloadLength +
                                CmdList_254.Header.PayloadLength +
                                LocationIDPayload.Header.PayloadLength;

                // Allocates exactly totalSize bytes and replaces the array InitPayload put in
                // payload.Payload. From here on, a failure leaves this new, partly written array
                // in the out parameter. In the 572-byte example, the valid offsets are 0 to 571. A
                // copy whose bytes run past that end throws ArgumentException and ends the method
                // with false.
                payload.Payload = new byte[totalSize];

                // The ID goes first, at offset 0, in the machine's byte order as BitConverter
                // produces it (see BitConverter.IsLittleEndian). The fixed 4 used both here and in
                // totalSize matches GetBytes only when ID is a four-byte type, such as int or
                // uint. Because dataIndex is a uint, these CopyTo calls bind to the Array.CopyTo
                // overload that takes a long index.
                BitConverter.GetBytes(_GlobalSystem.ID).CopyTo(payload.Payload, dataIndex);
                // After the ID, the cursor is 4, where the time piece begins.
                dataIndex += 4;

                // The time piece is copied in as PayloadToByteArray renders it, starting at offset
                // 4. The cursor then advances by its header length, which the earlier
                // CalculatePayloadLength call set from FutureData. That is why that call has to
                // come before both the sum and this copy. With an 8-byte time piece, it fills
                // offsets 4 to 11.
                C1Packet.PayloadToByteArray(TimePayload).CopyTo(payload.Payload, dataIndex);
                dataIndex += TimePayload.Header.PayloadLength;

                // FutureDataLength is written after the time piece rather than before it, as four
                // more BitConverter bytes in machine byte order. In the example it sits at offsets
                // 12 to 15. It is a field separate from the header length TimePayload carries, and
                // nothing here compares the two values.
                BitConverter.GetBytes(_GlobalSystem.FutureDataLength).CopyTo(payload.Payload, dataIndex);
                // The cursor now points at the first string piece, 16 in the example. It equals 8
                // plus the time piece's header length.
                dataIndex += 4;

                // The six string pieces follow one another with no separator written between them.
                // Each is copied, then the cursor moves past it by its header length. With 5 bytes
                // each, Country fills 16 to 20, and the later pieces follow at five-byte steps.
                C1Packet.PayloadToByteArray(CountryPayload).CopyTo(payload.Payload, dataIndex);
                dataIndex += CountryPayload.Header.PayloadLength;

                // State starts where Country ended, 21 in the example. A string piece whose header
                // length is 0 adds no offset, so the next piece starts at the same cursor value.
                C1Packet.PayloadToByteArray(StatePayload).CopyTo(payload.Payload, dataIndex);
                dataIndex += StatePayload.Header.PayloadLength;

                // City follows State, at 26 in the example. The string pieces differ only in their
                // source text, so their sizes can vary from call to call with the _GlobalSystem
                // values. Each later offset varies with them.
                C1Packet.PayloadToByteArray(CityPayload).CopyTo(payload.Payload, dataIndex);
                dataIndex += CityPayload.Header.PayloadLength;

                // Company, at 31 in the example.
                C1Packet.PayloadToByteArray(CompanyPayload).CopyTo(payload.Payload, dataIndex);
                dataIndex += CompanyPayload.Header.PayloadLength;

                // Building, at 36 in the example.
                C1Packet.PayloadToByteArray(BuildingPayload).CopyTo(payload.Payload, dataIndex);
                dataIndex += BuildingPayload.Header.PayloadLength;

                // Region is the last string piece, at 41 to 45 in the example. Its advance below
                // leaves the cursor at 46, which is 4 + time length + 4 + the six string lengths.
                C1Packet.PayloadToByteArray(RegionPayload).CopyTo(payload.Payload, dataIndex);
                dataIndex += RegionPayload.Header.PayloadLength;

                // The SNMP block is copied whole right after the strings, at 46 to 57 with the
                // example's 12 bytes. Its internal layout is whatever _SNMP produced, and nothing
                // in this method looks inside it.
                C1Packet.PayloadToByteArray(SNMPData).CopyTo(payload.Payload, dataIndex);
                dataIndex += SNMPData.Header.PayloadLength;

                // The command lists are copied in ascending order, 0 to 254, each followed by an
                // advance of its own header length. With 2 bytes each and the example's start of
                // 58, entry n begins at 58 + 2n. So entry 0 fills 58 and 59, and entry 254 fills
                // 566 and 567.
                C1Packet.PayloadToByteArray(CmdList_0).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_0.Header.PayloadLength;
                // Entry 1 starts right after entry 0, at 60 in the example. Each entry's offset
                // depends on the lengths of every piece before it, not just on its index.
                C1Packet.PayloadToByteArray(CmdList_1).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_1.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_2).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_2.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_3).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_3.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_4).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_4.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_5).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_5.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_6).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_6.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_7).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_7.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_8).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_8.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_9).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_9.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_10).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_10.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_11).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_11.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_12).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_12.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_13).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_13.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_14).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_14.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_15).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_15.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_16).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_16.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_17).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_17.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_18).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_18.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_19).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_19.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_20).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_20.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_21).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_21.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_22).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_22.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_23).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_23.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_24).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_24.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_25).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_25.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_26).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_26.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_27).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_27.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_28).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_28.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_29).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_29.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_30).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_30.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_31).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_31.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_32).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_32.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_33).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_33.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_34).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_34.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_35).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_35.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_36).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_36.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_37).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_37.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_38).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_38.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_39).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_39.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_40).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_40.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_41).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_41.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_42).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_42.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_43).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_43.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_44).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_44.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_45).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_45.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_46).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_46.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_47).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_47.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_48).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_48.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_49).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_49.Header.PayloadLength;
                // Entry 50, at 58 + 100 = 158 in the example. A copy that would run past the
                // array's end throws ArgumentException. The method then returns false with the
                // array filled up to the last copy that fit.
                C1Packet.PayloadToByteArray(CmdList_50).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_50.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_51).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_51.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_52).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_52.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_53).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_53.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_54).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_54.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_55).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_55.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_56).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_56.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_57).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_57.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_58).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_58.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_59).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_59.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_60).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_60.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_61).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_61.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_62).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_62.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_63).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_63.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_64).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_64.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_65).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_65.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_66).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_66.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_67).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_67.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_68).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_68.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_69).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_69.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_70).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_70.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_71).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_71.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_72).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_72.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_73).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_73.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_74).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_74.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_75).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_75.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_76).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_76.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_77).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_77.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_78).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_78.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_79).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_79.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_80).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_80.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_81).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_81.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_82).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_82.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_83).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_83.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_84).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_84.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_85).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_85.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_86).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_86.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_87).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_87.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_88).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_88.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_89).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_89.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_90).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_90.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_91).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_91.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_92).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_92.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_93).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_93.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_94).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_94.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_95).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_95.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_96).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_96.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_97).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_97.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_98).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_98.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_99).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_99.Header.PayloadLength;
                // Entry 100, at 58 + 200 = 258 in the example. The cursor is a uint, and each
                // advance is a uint header length.
                C1Packet.PayloadToByteArray(CmdList_100).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_100.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_101).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_101.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_102).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_102.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_103).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_103.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_104).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_104.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_105).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_105.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_106).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_106.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_107).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_107.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_108).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_108.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_109).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_109.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_110).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_110.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_111).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_111.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_112).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_112.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_113).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_113.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_114).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_114.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_115).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_115.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_116).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_116.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_117).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_117.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_118).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_118.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_119).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_119.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_120).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_120.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_121).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_121.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_122).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_122.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_123).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_123.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_124).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_124.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_125).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_125.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_126).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_126.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_127).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_127.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_128).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_128.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_129).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_129.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_130).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_130.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_131).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_131.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_132).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_132.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_133).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_133.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_134).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_134.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_135).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_135.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_136).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_136.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_137).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_137.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_138).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_138.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_139).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_139.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_140).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_140.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_141).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_141.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_142).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_142.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_143).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_143.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_144).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_144.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_145).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_145.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_146).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_146.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_147).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_147.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_148).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_148.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_149).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_149.Header.PayloadLength;
                // Entry 150, at 58 + 300 = 358 in the example. The copies only read the locals
                // gathered earlier and make no further calls into the command-list objects. So the
                // bytes written match the lengths that went into totalSize, as long as each
                // PayloadToByteArray result has the length its header states.
                C1Packet.PayloadToByteArray(CmdList_150).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_150.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_151).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_151.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_152).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_152.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_153).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_153.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_154).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_154.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_155).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_155.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_156).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_156.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_157).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_157.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_158).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_158.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_159).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_159.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_160).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_160.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_161).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_161.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_162).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_162.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_163).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_163.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_164).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_164.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_165).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_165.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_166).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_166.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_167).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_167.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_168).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_168.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_169).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_169.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_170).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_170.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_171).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_171.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_172).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_172.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_173).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_173.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_174).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_174.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_175).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_175.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_176).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_176.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_177).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_177.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_178).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_178.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_179).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_179.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_180).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_180.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_181).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_181.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_182).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_182.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_183).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_183.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_184).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_184.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_185).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_185.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_186).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_186.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_187).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_187.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_188).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_188.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_189).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_189.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_190).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_190.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_191).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_191.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_192).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_192.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_193).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_193.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_194).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_194.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_195).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_195.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_196).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_196.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_197).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_197.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_198).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_198.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_199).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_199.Header.PayloadLength;
                // Entry 200, at 58 + 400 = 458 in the example.
                C1Packet.PayloadToByteArray(CmdList_200).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_200.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_201).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_201.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_202).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_202.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_203).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_203.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_204).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_204.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_205).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_205.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_206).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_206.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_207).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_207.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_208).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_208.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_209).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_209.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_210).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_210.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_211).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_211.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_212).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_212.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_213).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_213.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_214).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_214.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_215).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_215.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_216).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_216.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_217).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_217.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_218).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_218.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_219).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_219.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_220).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_220.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_221).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_221.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_222).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_222.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_223).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_223.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_224).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_224.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_225).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_225.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_226).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_226.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_227).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_227.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_228).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_228.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_229).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_229.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_230).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_230.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_231).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_231.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_232).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_232.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_233).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_233.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_234).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_234.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_235).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_235.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_236).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_236.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_237).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_237.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_238).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_238.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_239).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_239.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_240).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_240.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_241).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_241.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_242).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_242.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_243).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_243.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_244).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_244.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_245).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_245.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_246).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_246.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_247).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_247.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_248).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_248.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_249).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_249.Header.PayloadLength;
                // Entry 250, at 58 + 500 = 558 in the example. Four more entries follow before the
                // location ID.
                C1Packet.PayloadToByteArray(CmdList_250).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_250.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_251).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_251.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_252).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_252.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CmdList_253).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_253.Header.PayloadLength;
                // Entry 254 is the last command list, at 566 and 567 in the example. Its advance
                // leaves the cursor at 568, where the location ID begins.
                C1Packet.PayloadToByteArray(CmdList_254).CopyTo(payload.Payload, dataIndex);
                dataIndex += CmdList_254.Header.PayloadLength;
                // The location-ID block closes the array. In the example it fills 568 to 571,
                // ending exactly at totalSize 572. If this copy were moved or dropped without also
                // changing the sum, the array would end in unused zero bytes or overrun.
                C1Packet.PayloadToByteArray(LocationIDPayload).CopyTo(payload.Payload, dataIndex);
                // After this advance, dataIndex equals totalSize whenever every rendered piece
                // matched its header length. The cursor is not read again, so that equality is not
                // checked anywhere in this method.
                dataIndex += LocationIDPayload.Header.PayloadLength;

                // Runs only after the buffer is fully written, so the outer header describes the
                // packed array. If anything above throws, this line is skipped.
                C1Packet.CalculatePayloadLength(ref payload);

            } catch {
                // The bare catch takes every exception type. That includes exceptions from the
                // child GetPayloadData calls, from CreateStringPayload, from indexing
                // _CommandList, from the allocation and from any overrunning CopyTo. None is
                // logged or rethrown here, so the caller sees only false. The out parameter keeps
                // the header InitPayload set and whatever array payload.Payload held at the moment
                // of the throw.
                ret = false;
            }

            // A single exit for both outcomes. A caller should read payload's header and bytes
            // only when the result is true, since a false result comes back with a header that was
            // never recalculated.
            return (ret);
        }
    }
}
