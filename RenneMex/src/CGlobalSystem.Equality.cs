/*
 * Gives CGlobalSystem value equality, a matching hash code and a validity check, reading the
 * fields of the wrapped _GlobalSystem record plus _SNMP, _CommandList and _LocationID. Equals
 * decides equality by content, not by reference, and GetHashCode uses only the ID so that it stays
 * consistent with Equals. IsValid passes each _GlobalSystem field to its own IsValid helper and
 * folds the answers into one boolean. No state is changed here, so these methods can be called in
 * any order.
 */
using System.ComponentModel;
using System;

namespace RenneMex
{
    public partial class CGlobalSystem : IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Two distinct instances holding the same data compare equal, so hash sets and
        /// dictionaries of CGlobalSystem match on content. FutureData itself is not compared, only
        /// FutureDataLength, so two records whose FutureData bytes differ but whose lengths match
        /// can still be equal. A null or non-CGlobalSystem argument fails the first type test and
        /// yields false.
        /// </summary>
        public override bool Equals(object other)
        {
            // The chain short-circuits from the top, so the cheap scalar and string fields are
            // checked before the SNMP settings and the command list. For example, if this ID is 3
            // and the other is 4, the result is false and _SNMP and _CommandList are never read.
            // The type test comes first so every later cast is guaranteed to succeed. Both
            // _CommandList collections must hold at least 255 entries (indices 0 to 254), or the
            // indexer throws. Entries past index 254 take no part, so lists differing only there
            // compare equal.
            return 
            other is CGlobalSystem &&
            _GlobalSystem.ID == ((CGlobalSystem)other)._GlobalSystem.ID &&
            _GlobalSystem.FutureDataLength == ((CGlobalSystem)other)._GlobalSystem.FutureDataLength &&
            _GlobalSystem.CountryString == ((CGlobalSystem)other)._GlobalSystem.CountryString &&
            _GlobalSystem.StateString == ((CGlobalSystem)other)._GlobalSystem.StateString &&
            _GlobalSystem.CityString == ((CGlobalSystem)other)._GlobalSystem.CityString &&
            _GlobalSystem.CompanyString == ((CGlobalSystem)other)._GlobalSystem.CompanyString &&
            _GlobalSystem.BuildingString == ((CGlobalSystem)other)._GlobalSystem.BuildingString &&
            _GlobalSystem.RegionString == ((CGlobalSystem)other)._GlobalSystem.RegionString &&
			_SNMP.Equals(((CGlobalSystem)other)._SNMP) &&
			_CommandList[0].Equals(((CGlobalSystem)other)._CommandList[0]) &&
			_CommandList[1].Equals(((CGlobalSystem)other)._CommandList[1]) &&
			_CommandList[2].Equals(((CGlobalSystem)other)._CommandList[2]) &&
			_CommandList[3].Equals(((CGlobalSystem)other)._CommandList[3]) &&
			_CommandList[4].Equals(((CGlobalSystem)other)._CommandList[4]) &&
			_CommandList[5].Equals(((CGlobalSystem)other)._CommandList[5]) &&
			_CommandList[6].Equals(((CGlobalSystem)other)._CommandList[6]) &&
			_CommandList[7].Equals(((CGlobalSystem)other)._CommandList[7]) &&
			_CommandList[8].Equals(((CGlobalSystem)other)._CommandList[8]) &&
			_CommandList[9].Equals(((CGlobalSystem)other)._CommandList[9]) &&
			_CommandList[10].Equals(((CGlobalSystem)other)._CommandList[10]) &&
			_CommandList[11].Equals(((CGlobalSystem)other)._CommandList[11]) &&
			_CommandList[12].Equals(((CGlobalSystem)other)._CommandList[12]) &&
			_CommandList[13].Equals(((CGlobalSystem)other)._CommandList[13]) &&
			_CommandList[14].Equals(((CGlobalSystem)other)._CommandList[14]) &&
			_CommandList[15].Equals(((CGlobalSystem)other)._CommandList[15]) &&
			_CommandList[16].Equals(((CGlobalSystem)other)._CommandList[16]) &&
			_CommandList[17].Equals(((CGlobalSystem)other)._CommandList[17]) &&
			_CommandList[18].Equals(((CGlobalSystem)other)._CommandList[18]) &&
			_CommandList[19].Equals(((CGlobalSystem)other)._CommandList[19]) &&
			_CommandList[20].Equals(((CGlobalSystem)other)._CommandList[20]) &&
			_CommandList[21].Equals(((CGlobalSystem)other)._CommandList[21]) &&
			_CommandList[22].Equals(((CGlobalSystem)other)._CommandList[22]) &&
			_CommandList[23].Equals(((CGlobalSystem)other)._CommandList[23]) &&
			_CommandList[24].Equals(((CGlobalSystem)other)._CommandList[24]) &&
			_CommandList[25].Equals(((CGlobalSystem)other)._CommandList[25]) &&
			_CommandList[26].Equals(((CGlobalSystem)other)._CommandList[26]) &&
			_CommandList[27].Equals(((CGlobalSystem)other)._CommandList[27]) &&
			_CommandList[28].Equals(((CGlobalSystem)other)._CommandList[28]) &&
			_CommandList[29].Equals(((CGlobalSystem)other)._CommandList[29]) &&
			_CommandList[30].Equals(((CGlobalSystem)other)._CommandList[30]) &&
			_CommandList[31].Equals(((CGlobalSystem)other)._CommandList[31]) &&
			_CommandList[32].Equals(((CGlobalSystem)other)._CommandList[32]) &&
			_CommandList[33].Equals(((CGlobalSystem)other)._CommandList[33]) &&
			_CommandList[34].Equals(((CGlobalSystem)other)._CommandList[34]) &&
			_CommandList[35].Equals(((CGlobalSystem)other)._CommandList[35]) &&
			_CommandList[36].Equals(((CGlobalSystem)other)._CommandList[36]) &&
			_CommandList[37].Equals(((CGlobalSystem)other)._CommandList[37]) &&
			_CommandList[38].Equals(((CGlobalSystem)other)._CommandList[38]) &&
			_CommandList[39].Equals(((CGlobalSystem)other)._CommandList[39]) &&
			_CommandList[40].Equals(((CGlobalSystem)other)._CommandList[40]) &&
			_CommandList[41].Equals(((CGlobalSystem)other)._CommandList[41]) &&
			_CommandList[42].Equals(((CGlobalSystem)other)._CommandList[42]) &&
			_CommandList[43].Equals(((CGlobalSystem)other)._CommandList[43]) &&
			_CommandList[44].Equals(((CGlobalSystem)other)._CommandList[44]) &&
			_CommandList[45].Equals(((CGlobalSystem)other)._CommandList[45]) &&
			_CommandList[46].Equals(((CGlobalSystem)other)._CommandList[46]) &&
			_CommandList[47].Equals(((CGlobalSystem)other)._CommandList[47]) &&
			_CommandList[48].Equals(((CGlobalSystem)other)._CommandList[48]) &&
			_CommandList[49].Equals(((CGlobalSystem)other)._CommandList[49]) &&
			_CommandList[50].Equals(((CGlobalSystem)other)._CommandList[50]) &&
			_CommandList[51].Equals(((CGlobalSystem)other)._CommandList[51]) &&
			_CommandList[52].Equals(((CGlobalSystem)other)._CommandList[52]) &&
			_CommandList[53].Equals(((CGlobalSystem)other)._CommandList[53]) &&
			_CommandList[54].Equals(((CGlobalSystem)other)._CommandList[54]) &&
			_CommandList[55].Equals(((CGlobalSystem)other)._CommandList[55]) &&
			_CommandList[56].Equals(((CGlobalSystem)other)._CommandList[56]) &&
			_CommandList[57].Equals(((CGlobalSystem)other)._CommandList[57]) &&
			_CommandList[58].Equals(((CGlobalSystem)other)._CommandList[58]) &&
			_CommandList[59].Equals(((CGlobalSystem)other)._CommandList[59]) &&
			_CommandList[60].Equals(((CGlobalSystem)other)._CommandList[60]) &&
			_CommandList[61].Equals(((CGlobalSystem)other)._CommandList[61]) &&
			_CommandList[62].Equals(((CGlobalSystem)other)._CommandList[62]) &&
			_CommandList[63].Equals(((CGlobalSystem)other)._CommandList[63]) &&
			_CommandList[64].Equals(((CGlobalSystem)other)._CommandList[64]) &&
			_CommandList[65].Equals(((CGlobalSystem)other)._CommandList[65]) &&
			_CommandList[66].Equals(((CGlobalSystem)other)._CommandList[66]) &&
			_CommandList[67].Equals(((CGlobalSystem)other)._CommandList[67]) &&
			_CommandList[68].Equals(((CGlobalSystem)other)._CommandList[68]) &&
			_CommandList[69].Equals(((CGlobalSystem)other)._CommandList[69]) &&
			_CommandList[70].Equals(((CGlobalSystem)other)._CommandList[70]) &&
			_CommandList[71].Equals(((CGlobalSystem)other)._CommandList[71]) &&
			_CommandList[72].Equals(((CGlobalSystem)other)._CommandList[72]) &&
			_CommandList[73].Equals(((CGlobalSystem)other)._CommandList[73]) &&
			_CommandList[74].Equals(((CGlobalSystem)other)._CommandList[74]) &&
			_CommandList[75].Equals(((CGlobalSystem)other)._CommandList[75]) &&
			_CommandList[76].Equals(((CGlobalSystem)other)._CommandList[76]) &&
			_CommandList[77].Equals(((CGlobalSystem)other)._CommandList[77]) &&
			_CommandList[78].Equals(((CGlobalSystem)other)._CommandList[78]) &&
			_CommandList[79].Equals(((CGlobalSystem)other)._CommandList[79]) &&
			_CommandList[80].Equals(((CGlobalSystem)other)._CommandList[80]) &&
			_CommandList[81].Equals(((CGlobalSystem)other)._CommandList[81]) &&
			_CommandList[82].Equals(((CGlobalSystem)other)._CommandList[82]) &&
			_CommandList[83].Equals(((CGlobalSystem)other)._CommandList[83]) &&
			_CommandList[84].Equals(((CGlobalSystem)other)._CommandList[84]) &&
			_CommandList[85].Equals(((CGlobalSystem)other)._CommandList[85]) &&
			_CommandList[86].Equals(((CGlobalSystem)other)._CommandList[86]) &&
			_CommandList[87].Equals(((CGlobalSystem)other)._CommandList[87]) &&
			_CommandList[88].Equals(((CGlobalSystem)other)._CommandList[88]) &&
			_CommandList[89].Equals(((CGlobalSystem)other)._CommandList[89]) &&
			_CommandList[90].Equals(((CGlobalSystem)other)._CommandList[90]) &&
			_CommandList[91].Equals(((CGlobalSystem)other)._CommandList[91]) &&
			_CommandList[92].Equals(((CGlobalSystem)other)._CommandList[92]) &&
			_CommandList[93].Equals(((CGlobalSystem)other)._CommandList[93]) &&
			_CommandList[94].Equals(((CGlobalSystem)other)._CommandList[94]) &&
			_CommandList[95].Equals(((CGlobalSystem)other)._CommandList[95]) &&
			_CommandList[96].Equals(((CGlobalSystem)other)._CommandList[96]) &&
			_CommandList[97].Equals(((CGlobalSystem)other)._CommandList[97]) &&
			_CommandList[98].Equals(((CGlobalSystem)other)._CommandList[98]) &&
			_CommandList[99].Equals(((CGlobalSystem)other)._CommandList[99]) &&
			_CommandList[100].Equals(((CGlobalSystem)other)._CommandList[100]) &&
			_CommandList[101].Equals(((CGlobalSystem)other)._CommandList[101]) &&
			_CommandList[102].Equals(((CGlobalSystem)other)._CommandList[102]) &&
			_CommandList[103].Equals(((CGlobalSystem)other)._CommandList[103]) &&
			_CommandList[104].Equals(((CGlobalSystem)other)._CommandList[104]) &&
			_CommandList[105].Equals(((CGlobalSystem)other)._CommandList[105]) &&
			_CommandList[106].Equals(((CGlobalSystem)other)._CommandList[106]) &&
			_CommandList[107].Equals(((CGlobalSystem)other)._CommandList[107]) &&
			_CommandList[108].Equals(((CGlobalSystem)other)._CommandList[108]) &&
			_CommandList[109].Equals(((CGlobalSystem)other)._CommandList[109]) &&
			_CommandList[110].Equals(((CGlobalSystem)other)._CommandList[110]) &&
			_CommandList[111].Equals(((CGlobalSystem)other)._CommandList[111]) &&
			_CommandList[112].Equals(((CGlobalSystem)other)._CommandList[112]) &&
			_CommandList[113].Equals(((CGlobalSystem)other)._CommandList[113]) &&
			_CommandList[114].Equals(((CGlobalSystem)other)._CommandList[114]) &&
			_CommandList[115].Equals(((CGlobalSystem)other)._CommandList[115]) &&
			_CommandList[116].Equals(((CGlobalSystem)other)._CommandList[116]) &&
			_CommandList[117].Equals(((CGlobalSystem)other)._CommandList[117]) &&
			_CommandList[118].Equals(((CGlobalSystem)other)._CommandList[118]) &&
			_CommandList[119].Equals(((CGlobalSystem)other)._CommandList[119]) &&
			_CommandList[120].Equals(((CGlobalSystem)other)._CommandList[120]) &&
			_CommandList[121].Equals(((CGlobalSystem)other)._CommandList[121]) &&
			_CommandList[122].Equals(((CGlobalSystem)other)._CommandList[122]) &&
			_CommandList[123].Equals(((CGlobalSystem)other)._CommandList[123]) &&
			_CommandList[124].Equals(((CGlobalSystem)other)._CommandList[124]) &&
			_CommandList[125].Equals(((CGlobalSystem)other)._CommandList[125]) &&
			_CommandList[126].Equals(((CGlobalSystem)other)._CommandList[126]) &&
			_CommandList[127].Equals(((CGlobalSystem)other)._CommandList[127]) &&
			_CommandList[128].Equals(((CGlobalSystem)other)._CommandList[128]) &&
			_CommandList[129].Equals(((CGlobalSystem)other)._CommandList[129]) &&
			_CommandList[130].Equals(((CGlobalSystem)other)._CommandList[130]) &&
			_CommandList[131].Equals(((CGlobalSystem)other)._CommandList[131]) &&
			_CommandList[132].Equals(((CGlobalSystem)other)._CommandList[132]) &&
			_CommandList[133].Equals(((CGlobalSystem)other)._CommandList[133]) &&
			_CommandList[134].Equals(((CGlobalSystem)other)._CommandList[134]) &&
			_CommandList[135].Equals(((CGlobalSystem)other)._CommandList[135]) &&
			_CommandList[136].Equals(((CGlobalSystem)other)._CommandList[136]) &&
			_CommandList[137].Equals(((CGlobalSystem)other)._CommandList[137]) &&
			_CommandList[138].Equals(((CGlobalSystem)other)._CommandList[138]) &&
			_CommandList[139].Equals(((CGlobalSystem)other)._CommandList[139]) &&
			_CommandList[140].Equals(((CGlobalSystem)other)._CommandList[140]) &&
			_CommandList[141].Equals(((CGlobalSystem)other)._CommandList[141]) &&
			_CommandList[142].Equals(((CGlobalSystem)other)._CommandList[142]) &&
			_CommandList[143].Equals(((CGlobalSystem)other)._CommandList[143]) &&
			_CommandList[144].Equals(((CGlobalSystem)other)._CommandList[144]) &&
			_CommandList[145].Equals(((CGlobalSystem)other)._CommandList[145]) &&
			_CommandList[146].Equals(((CGlobalSystem)other)._CommandList[146]) &&
			_CommandList[147].Equals(((CGlobalSystem)other)._CommandList[147]) &&
			_CommandList[148].Equals(((CGlobalSystem)other)._CommandList[148]) &&
			_CommandList[149].Equals(((CGlobalSystem)other)._CommandList[149]) &&
			_CommandList[150].Equals(((CGlobalSystem)other)._CommandList[150]) &&
			_CommandList[151].Equals(((CGlobalSystem)other)._CommandList[151]) &&
			_CommandList[152].Equals(((CGlobalSystem)other)._CommandList[152]) &&
			_CommandList[153].Equals(((CGlobalSystem)other)._CommandList[153]) &&
			_CommandList[154].Equals(((CGlobalSystem)other)._CommandList[154]) &&
			_CommandList[155].Equals(((CGlobalSystem)other)._CommandList[155]) &&
			_CommandList[156].Equals(((CGlobalSystem)other)._CommandList[156]) &&
			_CommandList[157].Equals(((CGlobalSystem)other)._CommandList[157]) &&
			_CommandList[158].Equals(((CGlobalSystem)other)._CommandList[158]) &&
			_CommandList[159].Equals(((CGlobalSystem)other)._CommandList[159]) &&
			_CommandList[160].Equals(((CGlobalSystem)other)._CommandList[160]) &&
			_CommandList[161].Equals(((CGlobalSystem)other)._CommandList[161]) &&
			_CommandList[162].Equals(((CGlobalSystem)other)._CommandList[162]) &&
			_CommandList[163].Equals(((CGlobalSystem)other)._CommandList[163]) &&
			_CommandList[164].Equals(((CGlobalSystem)other)._CommandList[164]) &&
			_CommandList[165].Equals(((CGlobalSystem)other)._CommandList[165]) &&
			_CommandList[166].Equals(((CGlobalSystem)other)._CommandList[166]) &&
			_CommandList[167].Equals(((CGlobalSystem)other)._CommandList[167]) &&
			_CommandList[168].Equals(((CGlobalSystem)other)._CommandList[168]) &&
			_CommandList[169].Equals(((CGlobalSystem)other)._CommandList[169]) &&
			_CommandList[170].Equals(((CGlobalSystem)other)._CommandList[170]) &&
			_CommandList[171].Equals(((CGlobalSystem)other)._CommandList[171]) &&
			_CommandList[172].Equals(((CGlobalSystem)other)._CommandList[172]) &&
			_CommandList[173].Equals(((CGlobalSystem)other)._CommandList[173]) &&
			_CommandList[174].Equals(((CGlobalSystem)other)._CommandList[174]) &&
			_CommandList[175].Equals(((CGlobalSystem)other)._CommandList[175]) &&
			_CommandList[176].Equals(((CGlobalSystem)other)._CommandList[176]) &&
			_CommandList[177].Equals(((CGlobalSystem)other)._CommandList[177]) &&
			_CommandList[178].Equals(((CGlobalSystem)other)._CommandList[178]) &&
			_CommandList[179].Equals(((CGlobalSystem)other)._CommandList[179]) &&
			_CommandList[180].Equals(((CGlobalSystem)other)._CommandList[180]) &&
			_CommandList[181].Equals(((CGlobalSystem)other)._CommandList[181]) &&
			_CommandList[182].Equals(((CGlobalSystem)other)._CommandList[182]) &&
			_CommandList[183].Equals(((CGlobalSystem)other)._CommandList[183]) &&
			_CommandList[184].Equals(((CGlobalSystem)other)._CommandList[184]) &&
			_CommandList[185].Equals(((CGlobalSystem)other)._CommandList[185]) &&
			_CommandList[186].Equals(((CGlobalSystem)other)._CommandList[186]) &&
			_CommandList[187].Equals(((CGlobalSystem)other)._CommandList[187]) &&
			_CommandList[188].Equals(((CGlobalSystem)other)._CommandList[188]) &&
			_CommandList[189].Equals(((CGlobalSystem)other)._CommandList[189]) &&
			_CommandList[190].Equals(((CGlobalSystem)other)._CommandList[190]) &&
			_CommandList[191].Equals(((CGlobalSystem)other)._CommandList[191]) &&
			_CommandList[192].Equals(((CGlobalSystem)other)._CommandList[192]) &&
			_CommandList[193].Equals(((CGlobalSystem)other)._CommandList[193]) &&
			_CommandList[194].Equals(((CGlobalSystem)other)._CommandList[194]) &&
			_CommandList[195].Equals(((CGlobalSystem)other)._CommandList[195]) &&
			_CommandList[196].Equals(((CGlobalSystem)other)._CommandList[196]) &&
			_CommandList[197].Equals(((CGlobalSystem)other)._CommandList[197]) &&
			_CommandList[198].Equals(((CGlobalSystem)other)._CommandList[198]) &&
			_CommandList[199].Equals(((CGlobalSystem)other)._CommandList[199]) &&
			_CommandList[200].Equals(((CGlobalSystem)other)._CommandList[200]) &&
			_CommandList[201].Equals(((CGlobalSystem)other)._CommandList[201]) &&
			_CommandList[202].Equals(((CGlobalSystem)other)._CommandList[202]) &&
			_CommandList[203].Equals(((CGlobalSystem)other)._CommandList[203]) &&
			_CommandList[204].Equals(((CGlobalSystem)other)._CommandList[204]) &&
			_CommandList[205].Equals(((CGlobalSystem)other)._CommandList[205]) &&
			_CommandList[206].Equals(((CGlobalSystem)other)._CommandList[206]) &&
			_CommandList[207].Equals(((CGlobalSystem)other)._CommandList[207]) &&
			_CommandList[208].Equals(((CGlobalSystem)other)._CommandList[208]) &&
			_CommandList[209].Equals(((CGlobalSystem)other)._CommandList[209]) &&
			_CommandList[210].Equals(((CGlobalSystem)other)._CommandList[210]) &&
			_CommandList[211].Equals(((CGlobalSystem)other)._CommandList[211]) &&
			_CommandList[212].Equals(((CGlobalSystem)other)._CommandList[212]) &&
			_CommandList[213].Equals(((CGlobalSystem)other)._CommandList[213]) &&
			_CommandList[214].Equals(((CGlobalSystem)other)._CommandList[214]) &&
			_CommandList[215].Equals(((CGlobalSystem)other)._CommandList[215]) &&
			_CommandList[216].Equals(((CGlobalSystem)other)._CommandList[216]) &&
			_CommandList[217].Equals(((CGlobalSystem)other)._CommandList[217]) &&
			_CommandList[218].Equals(((CGlobalSystem)other)._CommandList[218]) &&
			_CommandList[219].Equals(((CGlobalSystem)other)._CommandList[219]) &&
			_CommandList[220].Equals(((CGlobalSystem)other)._CommandList[220]) &&
			_CommandList[221].Equals(((CGlobalSystem)other)._CommandList[221]) &&
			_CommandList[222].Equals(((CGlobalSystem)other)._CommandList[222]) &&
			_CommandList[223].Equals(((CGlobalSystem)other)._CommandList[223]) &&
			_CommandList[224].Equals(((CGlobalSystem)other)._CommandList[224]) &&
			_CommandList[225].Equals(((CGlobalSystem)other)._CommandList[225]) &&
			_CommandList[226].Equals(((CGlobalSystem)other)._CommandList[226]) &&
			_CommandList[227].Equals(((CGlobalSystem)other)._CommandList[227]) &&
			_CommandList[228].Equals(((CGlobalSystem)other)._CommandList[228]) &&
			_CommandList[229].Equals(((CGlobalSystem)other)._CommandList[229]) &&
			_CommandList[230].Equals(((CGlobalSystem)other)._CommandList[230]) &&
			_CommandList[231].Equals(((CGlobalSystem)other)._CommandList[231]) &&
			_CommandList[232].Equals(((CGlobalSystem)other)._CommandList[232]) &&
			_CommandList[233].Equals(((CGlobalSystem)other)._CommandList[233]) &&
			_CommandList[234].Equals(((CGlobalSystem)other)._CommandList[234]) &&
			_CommandList[235].Equals(((CGlobalSystem)other)._CommandList[235]) &&
			_CommandList[236].Equals(((CGlobalSystem)other)._CommandList[236]) &&
			_CommandList[237].Equals(((CGlobalSystem)other)._CommandList[237]) &&
			_CommandList[238].Equals(((CGlobalSystem)other)._CommandList[238]) &&
			_CommandList[239].Equals(((CGlobalSystem)other)._CommandList[239]) &&
			_CommandList[240].Equals(((CGlobalSystem)other)._CommandList[240]) &&
			_CommandList[241].Equals(((CGlobalSystem)other)._CommandList[241]) &&
			_CommandList[242].Equals(((CGlobalSystem)other)._CommandList[242]) &&
			_CommandList[243].Equals(((CGlobalSystem)other)._CommandList[243]) &&
			_CommandList[244].Equals(((CGlobalSystem)other)._CommandList[244]) &&
			_CommandList[245].Equals(((CGlobalSystem)other)._CommandList[245]) &&
			_CommandList[246].Equals(((CGlobalSystem)other)._CommandList[246]) &&
			_CommandList[247].Equals(((CGlobalSystem)other)._CommandList[247]) &&
			_CommandList[248].Equals(((CGlobalSystem)other)._CommandList[248]) &&
			_CommandList[249].Equals(((CGlobalSystem)other)._CommandList[249]) &&
			_CommandList[250].Equals(((CGlobalSystem)other)._CommandList[250]) &&
			_CommandList[251].Equals(((CGlobalSystem)other)._CommandList[251]) &&
			_CommandList[252].Equals(((CGlobalSystem)other)._CommandList[252]) &&
			_CommandList[253].Equals(((CGlobalSystem)other)._CommandList[253]) &&
			_CommandList[254].Equals(((CGlobalSystem)other)._CommandList[254]) &&
			_LocationID.Equals(((CGlobalSystem)other)._LocationID);        
		}
        /// <summary>
        /// Two objects with the same ID but a different CityString get the same hash and are then
        /// told apart by Equals, which is allowed. Changing ID while the object sits in a
        /// hash-based collection moves it to another bucket, and later lookups will not find it.
        /// </summary>
        public override int GetHashCode()
        {
            // This is derived from the identifier, which Equals compares, so equal records hash alike.
            return _GlobalSystem.ID.GetHashCode();
        }

        /// <summary>
        /// Declared virtual, so a derived type may replace the whole check. It reads only the
        /// _GlobalSystem fields, not _SNMP, _CommandList or _LocationID.
        /// </summary>
        public virtual bool IsValid()
        {
            // Each helper receives exactly one raw field, including FutureData, which Equals does
            // not compare directly, and the helpers are evaluated in the order listed.
            return  IsValidID(_GlobalSystem.ID) ||
                    IsValidFutureData(_GlobalSystem.FutureData) ||
                    IsValidFutureDataLength(_GlobalSystem.FutureDataLength) ||
                    IsValidCountryString(_GlobalSystem.CountryString) ||
                    IsValidStateString(_GlobalSystem.StateString) ||
                    IsValidCityString(_GlobalSystem.CityString) ||
                    IsValidCompanyString(_GlobalSystem.CompanyString) ||
                    IsValidBuildingString(_GlobalSystem.BuildingString) ||
                    IsValidRegionString(_GlobalSystem.RegionString);
        }
    }
}
