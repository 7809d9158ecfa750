/*
 * Builds two name tables that turn numeric identifiers into text, one pair of Add calls at a time.
 * The block table maps an EEPT value plus a block number to a block name. The parameter table maps
 * that same EEPT value, the block name and a parameter number to a parameter name. To name a
 * parameter from numbers alone, a caller first resolves the block name and then uses that string
 * as the middle key component. Both tables belong to the class, and InitTextMapping fills them
 * with nothing else shared, so lookups only find these entries after it has run.
 */
using System;

namespace BrineLor
{
	public partial class EPPT2RoomRCommon
	{
		/// <summary>
		/// Fills both tables with one fixed set of rows, grouped by EEPT value and then by block.
		/// Each group has a block row followed by the parameter rows that use the block's name. The
		/// method neither clears nor checks the tables first, so a second call would add every key
		/// again. Tuple keys compare by value, component by component. The string component
		/// compares case-sensitively, so a lookup with "level" will not find a row stored under
		/// "LEVEL". As a worked trace, (SIMPLJ, 7) gives "BF", and then (SIMPLJ, "BF", 2) gives
		/// "DIR".
		/// </summary>
		private void InitTextMapping()
		{
			//===========================================
			// SIMPLJ
			//===========================================
			// LEVEL
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.SIMPLJ, 1), "LEVEL");
			// SIMPLJ's LEVEL block uses parameter numbers 1, 2, 5, 6 and 7. Numbers 3 and 4 have
			// no row, so a lookup of (SIMPLJ, "LEVEL", 3) finds nothing rather than a placeholder
			// name. The middle component "LEVEL" must match the block row's text exactly, or these
			// rows can never be reached from a block number.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "LEVEL", 1), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "LEVEL", 2), "MUTE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "LEVEL", 5), "MAX_GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "LEVEL", 6), "MIN_GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "LEVEL", 7), "LABEL");
			// NC1
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.SIMPLJ, 2), "NC");
			// The comment above says NC1, but the stored block text is "NC". Only the stored text
			// matters, because the parameter keys below are built from "NC". Renaming the block
			// row without renaming these two keys would leave ENABLE and DEPTH unreachable through
			// block number 2.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "NC", 1), "ENABLE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "NC", 2), "DEPTH");
			// ALC
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.SIMPLJ, 3), "ALC");
			// ALC has a single parameter, ENABLE, at number 1. The same block name and parameter
			// appear under TEL at block 8. Because the EEPT value is part of both keys, the two
			// copies never collide.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "ALC", 1), "ENABLE");
			// NLP
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.SIMPLJ, 4), "NLP");
			// NLP's only parameter is named "SETTING". That text also names DSCP's parameter under
			// CP. Values may repeat freely across rows, since only the keys have to be distinct.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "NLP", 1), "SETTING");
			// GARDENIA
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.SIMPLJ, 5), "GARDENIA");
			// GARDENIA here is block 5 with one parameter. Under PTOP_MIC the same name is block 2
			// with four parameters. A block name therefore says nothing about its number or its
			// parameter list outside its own EEPT value.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "GARDENIA", 1), "ENABLE");
			// REFGAIN
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.SIMPLJ, 6), "REFGAIN");
			// REFGAIN's one parameter is GAIN at number 1. This is the same number GAIN has in
			// most LEVEL blocks, but the match is not enforced anywhere.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "REFGAIN", 1), "GAIN");
			// BF
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.SIMPLJ, 7), "BF");
			// BF is the largest SIMPLJ block, with parameters numbered contiguously from 1 to 18.
			// A trace: block 7 resolves to "BF", and parameter 11 under it resolves to "NAME".
			// Parameter 19 would find nothing.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "BF", 1), "BF_LED");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "BF", 2), "DIR");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "BF", 3), "DIR_ENABLE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "BF", 4), "BF_MODE");
			// The six zone parameters run from 5 to 10, so zone n sits at parameter n + 4. For
			// example, ZONE_3 is parameter 7. Inserting a parameter before them would shift these
			// numbers and break the pattern.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "BF", 5), "ZONE_1");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "BF", 6), "ZONE_2");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "BF", 7), "ZONE_3");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "BF", 8), "ZONE_4");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "BF", 9), "ZONE_5");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "BF", 10), "ZONE_6");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "BF", 11), "NAME");
			// MUTE_ON and MUTE_OFF are separate numbered entries, 12 and 13. They are unrelated to
			// the MUTE parameter that LEVEL blocks use.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "BF", 12), "MUTE_ON");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "BF", 13), "MUTE_OFF");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "BF", 14), "SER_NUMBER");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "BF", 15), "PCB_NUMBER");
			// The three version parameters, 16 to 18, close the BF block. Any new BF parameter
			// would need number 19 or higher to avoid a duplicate key.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "BF", 16), "MDO_VERSION");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "BF", 17), "MC_VERSION");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "BF", 18), "FPGA_VERSION");
			// INPUT_CHANNEL
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.SIMPLJ, 8), "INPUT_CHANNEL");
			// INPUT_CHANNEL and OUTPUT_CHANNEL both use START at 1 and COUNT at 2. Only the
			// block-name component of the key tells the two apart.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "INPUT_CHANNEL", 1), "START");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "INPUT_CHANNEL", 2), "COUNT");
			// OUTPUT_CHANNEL
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.SIMPLJ, 9), "OUTPUT_CHANNEL");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "OUTPUT_CHANNEL", 1), "START");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "OUTPUT_CHANNEL", 2), "COUNT");
			//FILTER_1
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.SIMPLJ, 10), "FILTER_1");
			// Filter blocks in SIMPLJ sit at blocks 10 to 13, so FILTER_n is block n + 9. Each
			// filter block repeats the same seven-parameter layout, from TYPE at 1 to ENABLE at 7.
			// That layout is written out separately for every filter block of every EEPT value, so
			// changing it means editing each copy.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "FILTER_1", 1), "TYPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "FILTER_1", 2), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "FILTER_1", 3), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "FILTER_1", 4), "SLOPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "FILTER_1", 5), "SFT");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "FILTER_1", 6), "BW");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "FILTER_1", 7), "ENABLE");
			//FILTER_2
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.SIMPLJ, 11), "FILTER_2");
			// FILTER_2 repeats FILTER_1's parameter numbers exactly. The key differs only in the
			// string "FILTER_2", which must match the text given to block 11.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "FILTER_2", 1), "TYPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "FILTER_2", 2), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "FILTER_2", 3), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "FILTER_2", 4), "SLOPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "FILTER_2", 5), "SFT");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "FILTER_2", 6), "BW");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "FILTER_2", 7), "ENABLE");
			//FILTER_3
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.SIMPLJ, 12), "FILTER_3");
			// FILTER_3 resolves from block 12. For example, (SIMPLJ, 12) gives "FILTER_3", and
			// then (SIMPLJ, "FILTER_3", 6) gives "BW".
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "FILTER_3", 1), "TYPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "FILTER_3", 2), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "FILTER_3", 3), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "FILTER_3", 4), "SLOPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "FILTER_3", 5), "SFT");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "FILTER_3", 6), "BW");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "FILTER_3", 7), "ENABLE");
			//FILTER_4
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.SIMPLJ, 13), "FILTER_4");
			// FILTER_4 at block 13 is the last SIMPLJ filter. A lookup of block 14 leads to
			// GATING, not to another filter.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "FILTER_4", 1), "TYPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "FILTER_4", 2), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "FILTER_4", 3), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "FILTER_4", 4), "SLOPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "FILTER_4", 5), "SFT");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "FILTER_4", 6), "BW");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "FILTER_4", 7), "ENABLE");
			// GATING
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.SIMPLJ, 14), "GATING");
			// GATING holds eleven contiguous parameters. The identical list, with identical
			// numbers, appears under PTOP_MIC and MIC_IN at block 6, while here it is block 14.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "GATING", 1), "GROUP");
			// "NONE" is an ordinary stored name at number 2. A lookup of (SIMPLJ, "GATING", 2)
			// therefore succeeds and returns the text "NONE", which is not the same as finding no
			// entry.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "GATING", 2), "NONE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "GATING", 3), "MODE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "GATING", 4), "CHAIRMAN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "GATING", 5), "PA_ADAPT");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "GATING", 6), "ADAPT_AMB");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "GATING", 7), "AMB_LEVEL");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "GATING", 8), "OFF_ATTEN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "GATING", 9), "GATE_RATIO");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "GATING", 10), "HOLD_TIME");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "GATING", 11), "DECAY_RATE");
			// EBUSS
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.SIMPLJ, 15), "EBUSS");
			// SIMPLJ's EBUSS block has only CHAN at parameter 1. Under PTOP_SPK, LINE_OUT and
			// LVLM, the EBUSS block instead has only REF_CHAN at parameter 2, with no parameter 1.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLJ, "EBUSS", 1), "CHAN");

			//===========================================
			// CP
			//===========================================
			//UNIT
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.CP, 1), "UNIT");
			// CP's block numbers run contiguously from 1 to 14. UNIT at block 1 has eight
			// parameters, numbered 1 to 8.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "UNIT", 1), "IP");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "UNIT", 2), "MODEL");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "UNIT", 3), "SN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "UNIT", 4), "MAC");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "UNIT", 5), "DID");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "UNIT", 6), "NAME");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "UNIT", 7), "LED");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "UNIT", 8), "UNCFG_DID_OFFSET");

			//RSVD2
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.CP, 2), "RSVD2");
			// RSVD2, RSVD3 and RSVD4 each hold one parameter called RESERVED at number 1. Their
			// block names differ, so keys such as (CP, "RSVD2", 1) and (CP, "RSVD3", 1) stay
			// distinct even though the names they return are the same.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "RSVD2", 1), "RESERVED");

			//RSVD3
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.CP, 3), "RSVD3");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "RSVD3", 1), "RESERVED");

			//RSVD4
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.CP, 4), "RSVD4");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "RSVD4", 1), "RESERVED");

			// SERIAL_PORT
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.CP, 5), "SERIAL_PORT");
			// SERIAL_PORT's six parameters run from 1 to 6 with no gaps.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "SERIAL_PORT", 1), "BAUD_RATE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "SERIAL_PORT", 2), "DATA_BITS");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "SERIAL_PORT", 3), "STOP_BITS");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "SERIAL_PORT", 4), "PARITY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "SERIAL_PORT", 5), "FLOW_CONTROL");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "SERIAL_PORT", 6), "ECHO");

			//ETHERNET_PORT
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.CP, 6), "ETHERNET_PORT");
			// ETHERNET_PORT and VLAN share five address names, but VLAN numbers them three higher.
			// STATIC_IP is 2 here and 5 under VLAN, and ALT_DNS_IP is 6 here and 9 under VLAN.
			// DHCP_ENABLE is 1 here but 10 under VLAN, so a number from one block cannot be reused
			// in the other.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "ETHERNET_PORT", 1), "DHCP_ENABLE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "ETHERNET_PORT", 2), "STATIC_IP");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "ETHERNET_PORT", 3), "SUBNET_MASK");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "ETHERNET_PORT", 4), "GATEWAY_IP");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "ETHERNET_PORT", 5), "DNS_IP");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "ETHERNET_PORT", 6), "ALT_DNS_IP");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "ETHERNET_PORT", 7), "DOMAIN_NAME");
			// IP_ASSIGN_MODE_CHANGE at number 8 closes this block. It has no counterpart in VLAN.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "ETHERNET_PORT", 8), "IP_ASSIGN_MODE_CHANGE");

			//DANTE
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.CP, 7), "DANTE");
			// DANTE's entries pair up by suffix, as MAC 1 and 2, IP 3 and 4, and link status 5 and
			// 6. BDNAME1 at 7 has no partner with the suffix 2.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "DANTE", 1), "MAC_ADDRESS1");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "DANTE", 2), "MAC_ADDRESS2");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "DANTE", 3), "IP_ADDRESS1");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "DANTE", 4), "IP_ADDRESS2");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "DANTE", 5), "LINK_STATUS1");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "DANTE", 6), "LINK_STATUS2");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "DANTE", 7), "BDNAME1");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "DANTE", 8), "CHANNELS");

			//NOTIFICATION
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.CP, 8), "NOTIFICATION");
			// NOTIFICATION is a block name under CP (block 8), SCM_CPU (block 2), TEL (block 4)
			// and SIMPLESIP (block 4). Each has its own parameter list, and the keys stay apart
			// through the EEPT component.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "NOTIFICATION", 1), "BUTTON");

			//VLAN
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.CP, 9), "VLAN");
			// VLAN's eleven parameters are contiguous. VLAN_IP at 11 is the only one with no
			// ETHERNET_PORT counterpart.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "VLAN", 1), "ENABLE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "VLAN", 2), "LLDP_ENABLE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "VLAN", 3), "ID");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "VLAN", 4), "PRIORITY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "VLAN", 5), "STATIC_IP");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "VLAN", 6), "SUBNET_MASK");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "VLAN", 7), "GATEWAY_IP");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "VLAN", 8), "DNS_IP");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "VLAN", 9), "ALT_DNS_IP");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "VLAN", 10), "DHCP_ENABLE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "VLAN", 11), "VLAN_IP");

			//VOIP_CFG
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.CP, 10), "VOIP_CFG");
			// VOIP_CFG's parameters run from 1 to 5. The tables store only their names, never
			// their values.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "VOIP_CFG", 1), "ENABLE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "VOIP_CFG", 2), "URL");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "VOIP_CFG", 3), "USERNAME");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "VOIP_CFG", 4), "PASSWORD");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "VOIP_CFG", 5), "AUTO");

			//DSCP
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.CP, 11), "DSCP");
			// DSCP at block 11 has one parameter, SETTING, the same text NLP uses under SIMPLJ.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "DSCP", 1), "SETTING");

			//RSVD5
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.CP, 12), "RSVD5");
			// RSVD5 sits at block 12, not right after RSVD4. The number in a reserved block's name
			// therefore does not predict its block number.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "RSVD5", 1), "RESERVED");

			//AVAHI
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.CP, 13), "AVAHI");
			// AVAHI has ENABLE at 1. A lookup of any other parameter number in this block finds
			// nothing.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "AVAHI", 1), "ENABLE");

			//REPORT
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.CP, 14), "REPORT");
			// REPORT at block 14 is CP's last block, with two parameters. CP block 15 has no row.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "REPORT", 1), "BSTATUS");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.CP, "REPORT", 2), "BCLOCK");
			//===========================================
			// GMIC
			//===========================================
			// LEVEL
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.GMIC, 1), "LEVEL");
			// GMIC's LEVEL block has MUTE at parameter 1, while most other LEVEL blocks put GAIN
			// at 1 and MUTE at 2. So (GMIC, "LEVEL", 1) gives "MUTE", but (SIMPLJ, "LEVEL", 1)
			// gives "GAIN".
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.GMIC, "LEVEL", 1), "MUTE");
			//===========================================
			// GSPK
			//===========================================
			// LEVEL
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.GSPK, 1), "LEVEL");
			// GSPK mirrors GMIC, with one LEVEL block and MUTE as parameter 1.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.GSPK, "LEVEL", 1), "MUTE");
			//===========================================
			// LVLR
			//===========================================
			// LEVEL (0xA01)
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.LVLR, 1), "LEVEL");
			// LVLR puts MAX_GAIN at 6 and MIN_GAIN at 7, one above SIMPLJ's 5 and 6. The same name
			// maps to different numbers across EEPT values, so each must be read from its own
			// rows.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LVLR, "LEVEL", 1), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LVLR, "LEVEL", 2), "MUTE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LVLR, "LEVEL", 6), "MAX_GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LVLR, "LEVEL", 7), "MIN_GAIN");
			//===========================================
			// PIN
			//===========================================
			// PIN
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PIN, 1), "PIN");
			// The block is named PIN like the EEPT value. The key still separates the two uses, as
			// (PIN, 1) for the block and (PIN, "PIN", n) for its parameters.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PIN, "PIN", 1), "MODE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PIN, "PIN", 2), "STATE");
			//===========================================
			// PTOP_MIC
			//===========================================
			// LEVEL (0x0101)
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PTOP_MIC, 1), "LEVEL");
			// PTOP_MIC's LEVEL block uses parameters 1 to 4 and 7 to 9, leaving 5 and 6 without
			// rows. MAX_GAIN is 7 here, against 5 in SIMPLJ, 6 in LVLR and 10 in TEL.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "LEVEL", 1), "GAIN_FINE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "LEVEL", 2), "MUTE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "LEVEL", 3), "PHAN_PWR");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "LEVEL", 4), "GAIN_COARSE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "LEVEL", 7), "MAX_GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "LEVEL", 8), "MIN_GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "LEVEL", 9), "TYPE");
			// GARDENIA
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PTOP_MIC, 2), "GARDENIA");
			// For PTOP_MIC, block 2 is GARDENIA. MIC_IN has no blocks 2 and 3, so those numbers find
			// nothing for MIC_IN.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "GARDENIA", 1), "ENABLE");
			// PTOP_MIC's GARDENIA block adds NLP, PTT and PTT_THR after ENABLE. That gives it four
			// parameters, against one under SIMPLJ.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "GARDENIA", 2), "NLP");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "GARDENIA", 3), "PTT");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "GARDENIA", 4), "PTT_THR");
			// NC
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PTOP_MIC, 3), "NC");
			// NC is block 3 here but block 2 under SIMPLJ and block 5 under TEL. ENABLE and DEPTH
			// keep parameter numbers 1 and 2 in all three.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "NC", 1), "ENABLE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "NC", 2), "DEPTH");
			// AGC2
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PTOP_MIC, 4), "AGC");
			// The comment above says AGC2, but the stored block text and every key here use "AGC".
			// AGC, AGC_ALC and GATING occupy blocks 4, 5 and 6, the same numbers MIC_IN uses.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "AGC", 1), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "AGC", 2), "TARGET_LEVEL");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "AGC", 3), "RESPONSE_TIME");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "AGC", 4), "THRESHOLD");
			// AGC ALC
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PTOP_MIC, 5), "AGC_ALC");
			// AGC_ALC is a separate block from AGC, with its own single MODE parameter. Its key
			// string must be "AGC_ALC" exactly.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "AGC_ALC", 1), "MODE");
			//GATING
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PTOP_MIC, 6), "GATING");
			// GATING here is block 6 with the same eleven parameter numbers as SIMPLJ's block 14.
			// Only the block number differs.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "GATING", 1), "GROUP");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "GATING", 2), "NONE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "GATING", 3), "MODE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "GATING", 4), "CHAIRMAN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "GATING", 5), "PA_ADAPT");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "GATING", 6), "ADAPT_AMB");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "GATING", 7), "AMB_LEVEL");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "GATING", 8), "OFF_ATTEN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "GATING", 9), "GATE_RATIO");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "GATING", 10), "HOLD_TIME");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "GATING", 11), "DECAY_RATE");
			// FILTER_1
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PTOP_MIC, 7), "FILTER_1");
			// PTOP_MIC filters occupy blocks 7 to 10, so FILTER_n is block n + 6. For example,
			// (PTOP_MIC, 9) gives "FILTER_3".
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "FILTER_1", 1), "TYPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "FILTER_1", 2), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "FILTER_1", 3), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "FILTER_1", 4), "SLOPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "FILTER_1", 5), "SFT");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "FILTER_1", 6), "BW");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "FILTER_1", 7), "ENABLE");
			// FILTER_2
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PTOP_MIC, 8), "FILTER_2");
			// FILTER_2 under PTOP_MIC is block 8. It is keyed by the string "FILTER_2", so it
			// shares nothing with SIMPLJ's FILTER_2 except its names.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "FILTER_2", 1), "TYPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "FILTER_2", 2), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "FILTER_2", 3), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "FILTER_2", 4), "SLOPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "FILTER_2", 5), "SFT");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "FILTER_2", 6), "BW");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "FILTER_2", 7), "ENABLE");
			// FILTER_3
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PTOP_MIC, 9), "FILTER_3");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "FILTER_3", 1), "TYPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "FILTER_3", 2), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "FILTER_3", 3), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "FILTER_3", 4), "SLOPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "FILTER_3", 5), "SFT");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "FILTER_3", 6), "BW");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "FILTER_3", 7), "ENABLE");
			// FILTER_4
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PTOP_MIC, 10), "FILTER_4");
			// FILTER_4 at block 10 is the last PTOP_MIC filter. Block 11 is EBUSS.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "FILTER_4", 1), "TYPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "FILTER_4", 2), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "FILTER_4", 3), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "FILTER_4", 4), "SLOPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "FILTER_4", 5), "SFT");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "FILTER_4", 6), "BW");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "FILTER_4", 7), "ENABLE");
			// EBUSS
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PTOP_MIC, 11), "EBUSS");
			// PTOP_MIC's EBUSS block has CHAN at 1, matching SIMPLJ and MIC_IN rather than the
			// REF_CHAN form the output-side entries use.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_MIC, "EBUSS", 1), "CHAN");
			//===========================================
			// PTOP_SPK
			//===========================================
			// LEVEL (0x0701)
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PTOP_SPK, 1), "LEVEL");
			// PTOP_SPK's LEVEL block uses 1 to 4 and 7 to 9, like PTOP_MIC. Parameters 3 and 4 are
			// POLARITY and MICLINE rather than microphone settings.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "LEVEL", 1), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "LEVEL", 2), "MUTE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "LEVEL", 3), "POLARITY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "LEVEL", 4), "MICLINE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "LEVEL", 7), "MAX_GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "LEVEL", 8), "MIN_GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "LEVEL", 9), "TYPE");
			// FILTER_1
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PTOP_SPK, 2), "FILTER_1");
			// PTOP_SPK filters sit at blocks 2 to 5, so FILTER_n is block n + 1. FILTER_1 is
			// therefore block 10 in SIMPLJ, 7 in PTOP_MIC, 2 here and 4 in PA_OUT.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "FILTER_1", 1), "TYPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "FILTER_1", 2), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "FILTER_1", 3), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "FILTER_1", 4), "SLOPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "FILTER_1", 5), "SFT");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "FILTER_1", 6), "BW");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "FILTER_1", 7), "ENABLE");
			// FILTER_2
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PTOP_SPK, 3), "FILTER_2");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "FILTER_2", 1), "TYPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "FILTER_2", 2), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "FILTER_2", 3), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "FILTER_2", 4), "SLOPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "FILTER_2", 5), "SFT");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "FILTER_2", 6), "BW");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "FILTER_2", 7), "ENABLE");
			// FILTER_3
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PTOP_SPK, 4), "FILTER_3");
			// FILTER_3 here resolves from block 4. As a trace, (PTOP_SPK, 4) gives "FILTER_3", and
			// then parameter 2 gives "FCY".
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "FILTER_3", 1), "TYPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "FILTER_3", 2), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "FILTER_3", 3), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "FILTER_3", 4), "SLOPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "FILTER_3", 5), "SFT");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "FILTER_3", 6), "BW");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "FILTER_3", 7), "ENABLE");
			// FILTER_4
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PTOP_SPK, 5), "FILTER_4");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "FILTER_4", 1), "TYPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "FILTER_4", 2), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "FILTER_4", 3), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "FILTER_4", 4), "SLOPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "FILTER_4", 5), "SFT");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "FILTER_4", 6), "BW");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "FILTER_4", 7), "ENABLE");
			// GRAPHICEQ
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PTOP_SPK, 6), "GRAPHICEQ");
			// GRAPHICEQ puts ENABLE at 1 and band gain k at parameter k + 1. GAIN_1 is 2 and
			// GAIN_10 is 11.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "GRAPHICEQ", 1), "ENABLE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "GRAPHICEQ", 2), "GAIN_1");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "GRAPHICEQ", 3), "GAIN_2");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "GRAPHICEQ", 4), "GAIN_3");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "GRAPHICEQ", 5), "GAIN_4");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "GRAPHICEQ", 6), "GAIN_5");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "GRAPHICEQ", 7), "GAIN_6");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "GRAPHICEQ", 8), "GAIN_7");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "GRAPHICEQ", 9), "GAIN_8");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "GRAPHICEQ", 10), "GAIN_9");
			// GAIN_10 at 11 is the last band. Parameter 12 of this block has no row.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "GRAPHICEQ", 11), "GAIN_10");
			// LIMITER
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PTOP_SPK, 7), "LIMITER");
			// LIMITER has ENABLE at 1 and THRESHOLD at 2. The same layout recurs under LINE_OUT
			// block 7.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "LIMITER", 1), "ENABLE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "LIMITER", 2), "THRESHOLD");
			// DELAY
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PTOP_SPK, 8), "DELAY");
			// DELAY is block 8 here and under LINE_OUT, but block 2 under PA_OUT. Its parameters
			// ENABLE and VALUE keep numbers 1 and 2 in each.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "DELAY", 1), "ENABLE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "DELAY", 2), "VALUE");
			// COMPRESSOR
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PTOP_SPK, 9), "COMPRESSOR");
			// COMPRESSOR's nine parameters match exactly under PTOP_SPK, PA_OUT and LINE_OUT.
			// "DELAY" is both this block's parameter 9 and a block name, and since the two tables
			// are separate the two uses never meet.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "COMPRESSOR", 1), "ENABLE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "COMPRESSOR", 2), "GROUP");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "COMPRESSOR", 3), "POST_GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "COMPRESSOR", 4), "THRESHOLD");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "COMPRESSOR", 5), "ATTACK");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "COMPRESSOR", 6), "RATIO");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "COMPRESSOR", 7), "RELEASE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "COMPRESSOR", 8), "DELAY_ENABLE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "COMPRESSOR", 9), "DELAY");
			// EBUSS
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PTOP_SPK, 10), "EBUSS");
			// EBUSS here has only REF_CHAN at 2, so (PTOP_SPK, "EBUSS", 1) finds nothing.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PTOP_SPK, "EBUSS", 2), "REF_CHAN");
			//===========================================
			// TRI
			//===========================================
			// LVL
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.TRI, 1), "LEVEL");
			// TRI's LEVEL block uses 1, 2, 5 and 6. That is the same four-row layout later used by
			// USB_SINK, USB_SOURCE, TTO, RAN and WEB.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TRI, "LEVEL", 1), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TRI, "LEVEL", 2), "MUTE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TRI, "LEVEL", 5), "MAX_GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TRI, "LEVEL", 6), "MIN_GAIN");
			//===========================================
			// PA_OUT
			//===========================================
			// LEVEL
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PA_OUT, 1), "LEVEL");
			// PA_OUT's LEVEL block uses 1, 2, 6, 7 and 8. LABEL here is parameter 8, while under
			// SIMPLJ it is 7.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "LEVEL", 1), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "LEVEL", 2), "MUTE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "LEVEL", 6), "MAX_GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "LEVEL", 7), "MIN_GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "LEVEL", 8), "LABEL");
			// DELAY
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PA_OUT, 2), "DELAY");
			// PA_OUT places DELAY at block 2 and COMPRESSOR at block 3, ahead of its filters,
			// unlike PTOP_SPK and LINE_OUT.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "DELAY", 1), "ENABLE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "DELAY", 2), "VALUE");
			// COMPRESSOR
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PA_OUT, 3), "COMPRESSOR");
			// This compressor list is identical to PTOP_SPK's, but it is keyed under PA_OUT.
			// Changing one list does not change the other.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "COMPRESSOR", 1), "ENABLE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "COMPRESSOR", 2), "GROUP");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "COMPRESSOR", 3), "POST_GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "COMPRESSOR", 4), "THRESHOLD");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "COMPRESSOR", 5), "ATTACK");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "COMPRESSOR", 6), "RATIO");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "COMPRESSOR", 7), "RELEASE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "COMPRESSOR", 8), "DELAY_ENABLE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "COMPRESSOR", 9), "DELAY");
			// FILTER_1
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PA_OUT, 4), "FILTER_1");
			// PA_OUT's fifteen filters occupy blocks 4 to 18, so FILTER_n is block n + 3.
			// FILTER_15 resolves from block 18, and block 19 has no row.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_1", 1), "TYPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_1", 2), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_1", 3), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_1", 4), "SLOPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_1", 5), "SFT");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_1", 6), "BW");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_1", 7), "ENABLE");
			// FILTER_2
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PA_OUT, 5), "FILTER_2");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_2", 1), "TYPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_2", 2), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_2", 3), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_2", 4), "SLOPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_2", 5), "SFT");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_2", 6), "BW");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_2", 7), "ENABLE");
			// FILTER_3
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PA_OUT, 6), "FILTER_3");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_3", 1), "TYPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_3", 2), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_3", 3), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_3", 4), "SLOPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_3", 5), "SFT");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_3", 6), "BW");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_3", 7), "ENABLE");
			// FILTER_4
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PA_OUT, 7), "FILTER_4");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_4", 1), "TYPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_4", 2), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_4", 3), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_4", 4), "SLOPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_4", 5), "SFT");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_4", 6), "BW");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_4", 7), "ENABLE");
			// FILTER_5
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PA_OUT, 8), "FILTER_5");
			// FILTER_5 at block 8 begins the filters that only PA_OUT has. No other EEPT value
			// defines more than four filter blocks.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_5", 1), "TYPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_5", 2), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_5", 3), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_5", 4), "SLOPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_5", 5), "SFT");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_5", 6), "BW");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_5", 7), "ENABLE");
			// FILTER_6
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PA_OUT, 9), "FILTER_6");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_6", 1), "TYPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_6", 2), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_6", 3), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_6", 4), "SLOPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_6", 5), "SFT");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_6", 6), "BW");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_6", 7), "ENABLE");
			// FILTER_7
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PA_OUT, 10), "FILTER_7");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_7", 1), "TYPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_7", 2), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_7", 3), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_7", 4), "SLOPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_7", 5), "SFT");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_7", 6), "BW");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_7", 7), "ENABLE");
			// FILTER_8
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PA_OUT, 11), "FILTER_8");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_8", 1), "TYPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_8", 2), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_8", 3), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_8", 4), "SLOPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_8", 5), "SFT");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_8", 6), "BW");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_8", 7), "ENABLE");
			// FILTER_9
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PA_OUT, 12), "FILTER_9");
			// FILTER_9 resolves from block 12, which is 9 + 3.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_9", 1), "TYPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_9", 2), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_9", 3), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_9", 4), "SLOPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_9", 5), "SFT");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_9", 6), "BW");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_9", 7), "ENABLE");
			// FILTER_10
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PA_OUT, 13), "FILTER_10");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_10", 1), "TYPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_10", 2), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_10", 3), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_10", 4), "SLOPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_10", 5), "SFT");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_10", 6), "BW");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_10", 7), "ENABLE");
			// FILTER_11
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PA_OUT, 14), "FILTER_11");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_11", 1), "TYPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_11", 2), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_11", 3), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_11", 4), "SLOPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_11", 5), "SFT");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_11", 6), "BW");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_11", 7), "ENABLE");
			// FILTER_12
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PA_OUT, 15), "FILTER_12");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_12", 1), "TYPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_12", 2), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_12", 3), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_12", 4), "SLOPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_12", 5), "SFT");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_12", 6), "BW");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_12", 7), "ENABLE");
			// FILTER_13
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PA_OUT, 16), "FILTER_13");
			// FILTER_13 resolves from block 16. Its parameters use the same seven numbers as every
			// other filter block.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_13", 1), "TYPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_13", 2), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_13", 3), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_13", 4), "SLOPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_13", 5), "SFT");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_13", 6), "BW");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_13", 7), "ENABLE");
			// FILTER_14
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PA_OUT, 17), "FILTER_14");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_14", 1), "TYPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_14", 2), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_14", 3), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_14", 4), "SLOPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_14", 5), "SFT");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_14", 6), "BW");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_14", 7), "ENABLE");
			// FILTER_15
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PA_OUT, 18), "FILTER_15");
			// FILTER_15 at block 18 is the last filter. The next PA_OUT block, FBE_INIT, is 20,
			// which leaves 19 unassigned.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_15", 1), "TYPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_15", 2), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_15", 3), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_15", 4), "SLOPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_15", 5), "SFT");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_15", 6), "BW");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FILTER_15", 7), "ENABLE");
			// FBE_INIT
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PA_OUT, 20), "FBE_INIT");
			// FBE_INIT at block 20 has one parameter, ACTUAL_FIXED_NODES. Its counterpart
			// MAX_REQ_FIXED_NODES is parameter 2 of the FBE block at 0.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_INIT", 1), "ACTUAL_FIXED_NODES");
			// FBE_NODE_1
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PA_OUT, 21), "FBE_NODE_1");
			// FBE_NODE_n sits at block n + 20, so FBE_NODE_1 is 21 and FBE_NODE_16 is 36. Each
			// node has FCY at 1, Q at 2 and DEPTH at 3.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_1", 1), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_1", 2), "Q");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_1", 3), "DEPTH");
			// FBE_NODE_2
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PA_OUT, 22), "FBE_NODE_2");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_2", 1), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_2", 2), "Q");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_2", 3), "DEPTH");
			// FBE_NODE_3
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PA_OUT, 23), "FBE_NODE_3");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_3", 1), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_3", 2), "Q");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_3", 3), "DEPTH");
			// FBE_NODE_4
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PA_OUT, 24), "FBE_NODE_4");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_4", 1), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_4", 2), "Q");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_4", 3), "DEPTH");
			// FBE_NODE_5
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PA_OUT, 25), "FBE_NODE_5");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_5", 1), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_5", 2), "Q");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_5", 3), "DEPTH");
			// FBE_NODE_6
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PA_OUT, 26), "FBE_NODE_6");
			// FBE_NODE_6 resolves from block 26. For example, (PA_OUT, "FBE_NODE_6", 3) gives
			// "DEPTH".
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_6", 1), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_6", 2), "Q");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_6", 3), "DEPTH");
			// FBE_NODE_7
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PA_OUT, 27), "FBE_NODE_7");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_7", 1), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_7", 2), "Q");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_7", 3), "DEPTH");
			// FBE_NODE_8
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PA_OUT, 28), "FBE_NODE_8");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_8", 1), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_8", 2), "Q");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_8", 3), "DEPTH");
			// FBE_NODE_9
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PA_OUT, 29), "FBE_NODE_9");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_9", 1), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_9", 2), "Q");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_9", 3), "DEPTH");
			// FBE_NODE_10
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PA_OUT, 30), "FBE_NODE_10");
			// FBE_NODE_10 resolves from block 30. Its parameters use the same three numbers as
			// each other node.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_10", 1), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_10", 2), "Q");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_10", 3), "DEPTH");
			// FBE_NODE_11
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PA_OUT, 31), "FBE_NODE_11");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_11", 1), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_11", 2), "Q");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_11", 3), "DEPTH");
			// FBE_NODE_12
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PA_OUT, 32), "FBE_NODE_12");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_12", 1), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_12", 2), "Q");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_12", 3), "DEPTH");
			// FBE_NODE_13
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PA_OUT, 33), "FBE_NODE_13");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_13", 1), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_13", 2), "Q");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_13", 3), "DEPTH");
			// FBE_NODE_14
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PA_OUT, 34), "FBE_NODE_14");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_14", 1), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_14", 2), "Q");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_14", 3), "DEPTH");
			// FBE_NODE_15
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PA_OUT, 35), "FBE_NODE_15");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_15", 1), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_15", 2), "Q");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_15", 3), "DEPTH");
			// FBE_NODE_16
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PA_OUT, 36), "FBE_NODE_16");
			// FBE_NODE_16 at block 36 is the highest PA_OUT block number. Block 37 has no row.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_16", 1), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_16", 2), "Q");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE_NODE_16", 3), "DEPTH");
			// FBE
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.PA_OUT, 0), "FBE");
			// FBE is keyed by block 0, the lowest number here. SCM_CPU's CLOCK also uses 0. FBE
			// puts Q at 6, while the nodes put it at 2, and since the block names differ these
			// keys do not clash.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE", 1), "TARGET_GAIN_BF");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE", 2), "MAX_REQ_FIXED_NODES");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE", 3), "DEPTH_MODE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE", 4), "MODE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE", 5), "RING_ELIMINATION");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE", 6), "Q");
			// ENABLE at 7 is FBE's last parameter. A lookup of (PA_OUT, "FBE", 8) finds nothing.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.PA_OUT, "FBE", 7), "ENABLE");
			//===========================================
			// FILTER
			//===========================================
			// LEVEL
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.FILTER, 1), "LEVEL");
			// The FILTER EEPT value's LEVEL block has its own four-parameter order, with ENABLE at
			// 3 and GAIN at 4. This is not the seven-parameter filter layout, where GAIN is 3 and
			// ENABLE is 7.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.FILTER, "LEVEL", 1), "TYPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.FILTER, "LEVEL", 2), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.FILTER, "LEVEL", 3), "ENABLE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.FILTER, "LEVEL", 4), "GAIN");
			//===========================================
			// LINE_OUT
			//===========================================
			// LEVEL
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.LINE_OUT, 1), "LEVEL");
			// LINE_OUT's LEVEL block uses 1 to 3, 7 and 8. Unlike PTOP_SPK, it has no MICLINE at 4
			// and no TYPE at 9.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "LEVEL", 1), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "LEVEL", 2), "MUTE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "LEVEL", 3), "POLARITY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "LEVEL", 7), "MAX_GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "LEVEL", 8), "MIN_GAIN");
			// FILTER_1
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.LINE_OUT, 2), "FILTER_1");
			// LINE_OUT's blocks 2 to 10 carry the same names and numbers as PTOP_SPK's blocks 2 to
			// 10. They are still separate rows keyed by LINE_OUT.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "FILTER_1", 1), "TYPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "FILTER_1", 2), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "FILTER_1", 3), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "FILTER_1", 4), "SLOPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "FILTER_1", 5), "SFT");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "FILTER_1", 6), "BW");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "FILTER_1", 7), "ENABLE");
			// FILTER_2
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.LINE_OUT, 3), "FILTER_2");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "FILTER_2", 1), "TYPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "FILTER_2", 2), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "FILTER_2", 3), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "FILTER_2", 4), "SLOPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "FILTER_2", 5), "SFT");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "FILTER_2", 6), "BW");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "FILTER_2", 7), "ENABLE");
			// FILTER_3
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.LINE_OUT, 4), "FILTER_3");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "FILTER_3", 1), "TYPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "FILTER_3", 2), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "FILTER_3", 3), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "FILTER_3", 4), "SLOPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "FILTER_3", 5), "SFT");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "FILTER_3", 6), "BW");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "FILTER_3", 7), "ENABLE");
			// FILTER_4
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.LINE_OUT, 5), "FILTER_4");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "FILTER_4", 1), "TYPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "FILTER_4", 2), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "FILTER_4", 3), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "FILTER_4", 4), "SLOPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "FILTER_4", 5), "SFT");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "FILTER_4", 6), "BW");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "FILTER_4", 7), "ENABLE");
			// GRAPHICEQ
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.LINE_OUT, 6), "GRAPHICEQ");
			// GRAPHICEQ repeats PTOP_SPK's layout, with ENABLE at 1 and GAIN_k at k + 1, this time
			// under LINE_OUT block 6.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "GRAPHICEQ", 1), "ENABLE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "GRAPHICEQ", 2), "GAIN_1");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "GRAPHICEQ", 3), "GAIN_2");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "GRAPHICEQ", 4), "GAIN_3");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "GRAPHICEQ", 5), "GAIN_4");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "GRAPHICEQ", 6), "GAIN_5");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "GRAPHICEQ", 7), "GAIN_6");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "GRAPHICEQ", 8), "GAIN_7");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "GRAPHICEQ", 9), "GAIN_8");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "GRAPHICEQ", 10), "GAIN_9");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "GRAPHICEQ", 11), "GAIN_10");
			// LIMITER
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.LINE_OUT, 7), "LIMITER");
			// LIMITER under LINE_OUT is block 7, with ENABLE at 1 and THRESHOLD at 2.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "LIMITER", 1), "ENABLE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "LIMITER", 2), "THRESHOLD");
			// DELAY
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.LINE_OUT, 8), "DELAY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "DELAY", 1), "ENABLE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "DELAY", 2), "VALUE");
			// COMPRESSOR
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.LINE_OUT, 9), "COMPRESSOR");
			// LINE_OUT's COMPRESSOR at block 9 uses the same nine parameter numbers as the other
			// two compressor blocks.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "COMPRESSOR", 1), "ENABLE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "COMPRESSOR", 2), "GROUP");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "COMPRESSOR", 3), "POST_GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "COMPRESSOR", 4), "THRESHOLD");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "COMPRESSOR", 5), "ATTACK");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "COMPRESSOR", 6), "RATIO");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "COMPRESSOR", 7), "RELEASE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "COMPRESSOR", 8), "DELAY_ENABLE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "COMPRESSOR", 9), "DELAY");
			// EBUSS
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.LINE_OUT, 10), "EBUSS");
			// As under PTOP_SPK, EBUSS here has only REF_CHAN at 2 and no parameter 1.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LINE_OUT, "EBUSS", 2), "REF_CHAN");
			//===========================================
			// MIC_IN
			//===========================================
			// LEVEL
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.MIC_IN, 1), "LEVEL");
			// MIC_IN's LEVEL block matches PTOP_MIC's numbers, with 1 to 4 and 7 to 9 used and 5
			// and 6 absent.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "LEVEL", 1), "GAIN_FINE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "LEVEL", 2), "MUTE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "LEVEL", 3), "PHAN_PWR");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "LEVEL", 4), "GAIN_COARSE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "LEVEL", 7), "MAX_GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "LEVEL", 8), "MIN_GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "LEVEL", 9), "TYPE");
			// AGC
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.MIC_IN, 4), "AGC");
			// MIC_IN's first block after LEVEL is AGC at 4, because blocks 2 and 3 are not defined
			// here. AGC's four parameters match PTOP_MIC's.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "AGC", 1), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "AGC", 2), "TARGET_LEVEL");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "AGC", 3), "RESPONSE_TIME");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "AGC", 4), "THRESHOLD");
			// AGC ALC
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.MIC_IN, 5), "AGC_ALC");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "AGC_ALC", 1), "MODE");
			// GATING
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.MIC_IN, 6), "GATING");
			// MIC_IN's GATING at block 6 has the same eleven parameters as the GATING blocks under
			// SIMPLJ and PTOP_MIC.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "GATING", 1), "GROUP");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "GATING", 2), "NONE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "GATING", 3), "MODE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "GATING", 4), "CHAIRMAN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "GATING", 5), "PA_ADAPT");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "GATING", 6), "ADAPT_AMB");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "GATING", 7), "AMB_LEVEL");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "GATING", 8), "OFF_ATTEN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "GATING", 9), "GATE_RATIO");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "GATING", 10), "HOLD_TIME");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "GATING", 11), "DECAY_RATE");
			// FILTER_1
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.MIC_IN, 7), "FILTER_1");
			// MIC_IN filters sit at blocks 7 to 10, the same numbers as PTOP_MIC. FILTER_n is
			// block n + 6.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "FILTER_1", 1), "TYPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "FILTER_1", 2), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "FILTER_1", 3), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "FILTER_1", 4), "SLOPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "FILTER_1", 5), "SFT");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "FILTER_1", 6), "BW");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "FILTER_1", 7), "ENABLE");
			// FILTER_2
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.MIC_IN, 8), "FILTER_2");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "FILTER_2", 1), "TYPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "FILTER_2", 2), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "FILTER_2", 3), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "FILTER_2", 4), "SLOPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "FILTER_2", 5), "SFT");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "FILTER_2", 6), "BW");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "FILTER_2", 7), "ENABLE");
			// FILTER_3
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.MIC_IN, 9), "FILTER_3");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "FILTER_3", 1), "TYPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "FILTER_3", 2), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "FILTER_3", 3), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "FILTER_3", 4), "SLOPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "FILTER_3", 5), "SFT");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "FILTER_3", 6), "BW");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "FILTER_3", 7), "ENABLE");
			// FILTER_4
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.MIC_IN, 10), "FILTER_4");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "FILTER_4", 1), "TYPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "FILTER_4", 2), "FCY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "FILTER_4", 3), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "FILTER_4", 4), "SLOPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "FILTER_4", 5), "SFT");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "FILTER_4", 6), "BW");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "FILTER_4", 7), "ENABLE");
			// EBUSS
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.MIC_IN, 11), "EBUSS");
			// MIC_IN's EBUSS at block 11 has CHAN at 1, so (MIC_IN, 11) followed by parameter 1
			// gives "CHAN".
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.MIC_IN, "EBUSS", 1), "CHAN");
			//===========================================
			// SCM_CPU
			//===========================================
			// SYSTEM
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.SCM_CPU, 1), "SYSTEM");
			// SYSTEM puts SW_RESYNC at 3 and HW_RESYNC at 4, while NOTIFICATION below puts them at
			// 1 and 2. The same name maps to a different number depending on the block.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SCM_CPU, "SYSTEM", 1), "SFTYMUTE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SCM_CPU, "SYSTEM", 2), "MASTER");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SCM_CPU, "SYSTEM", 3), "SW_RESYNC");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SCM_CPU, "SYSTEM", 4), "HW_RESYNC");
			// NOTIFICATION
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.SCM_CPU, 2), "NOTIFICATION");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SCM_CPU, "NOTIFICATION", 1), "SW_RESYNC");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SCM_CPU, "NOTIFICATION", 2), "HW_RESYNC");
			// RSVD3
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.SCM_CPU, 3), "RSVD3");
			// SCM_CPU's RSVD3 and RSVD4 use block numbers 3 and 4. They are keyed by SCM_CPU, so
			// they do not clash with CP's blocks of the same names.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SCM_CPU, "RSVD3", 1), "RESERVED");
			// RSVD4
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.SCM_CPU, 4), "RSVD4");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SCM_CPU, "RSVD4", 1), "RESERVED");
			// CLOCK
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.SCM_CPU, 0), "CLOCK");
			// CLOCK is block 0 for SCM_CPU, and the next block after RSVD4 is LOCATION at 6. That
			// means (SCM_CPU, 5) finds no block name.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SCM_CPU, "CLOCK", 1), "TIME_ZONE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SCM_CPU, "CLOCK", 2), "DAYLIGHT_SAVING");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SCM_CPU, "CLOCK", 3), "NTP_IP1");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SCM_CPU, "CLOCK", 4), "NTP_IP2");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SCM_CPU, "CLOCK", 5), "NTP_ENABLE");
			// LOCATION
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.SCM_CPU, 6), "LOCATION");
			// LOCATION's eight text fields run from 1 to 8 in order.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SCM_CPU, "LOCATION", 1), "COUNTRY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SCM_CPU, "LOCATION", 2), "STATE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SCM_CPU, "LOCATION", 3), "CITY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SCM_CPU, "LOCATION", 4), "COMPANY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SCM_CPU, "LOCATION", 5), "BUILDING");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SCM_CPU, "LOCATION", 6), "ROOM");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SCM_CPU, "LOCATION", 7), "REGION");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SCM_CPU, "LOCATION", 8), "SITE_NAME");
			// DISCOVERY
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.SCM_CPU, 7), "DISCOVERY");
			// DISCOVERY at block 7 has ID at 1 and VIRTUAL_ID at 2.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SCM_CPU, "DISCOVERY", 1), "ID");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SCM_CPU, "DISCOVERY", 2), "VIRTUAL_ID");
			// SMTP
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.SCM_CPU, 8), "SMTP");
			// SMTP's two parameters are EMAIL_GROUP at 1 and EMAIL_ROUTING at 2.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SCM_CPU, "SMTP", 1), "EMAIL_GROUP");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SCM_CPU, "SMTP", 2), "EMAIL_ROUTING");
			// ADMIN
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.SCM_CPU, 9), "ADMIN");
			// ADMIN holds only the names USERNAME and PASSWORD for parameters 1 and 2. No values
			// appear in these tables.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SCM_CPU, "ADMIN", 1), "USERNAME");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SCM_CPU, "ADMIN", 2), "PASSWORD");
			//===========================================
			// TEL
			//===========================================
			// LEVEL (0x0301)
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.TEL, 1), "LEVEL");
			// TEL's LEVEL block uses 1 to 7 and then 10 to 12, leaving 8 and 9 without rows.
			// MAX_GAIN is therefore 10 here, the highest number for that name anywhere in these
			// tables.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TEL, "LEVEL", 1), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TEL, "LEVEL", 2), "MUTE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TEL, "LEVEL", 3), "DIAL_TONE_LEVEL");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TEL, "LEVEL", 4), "BOOST_LEVEL");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TEL, "LEVEL", 5), "DTMF_LEVEL");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TEL, "LEVEL", 6), "AUDIBLE_CONNECT_LEVEL");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TEL, "LEVEL", 7), "REDUCTION_ENABLE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TEL, "LEVEL", 10), "MAX_GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TEL, "LEVEL", 11), "MIN_GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TEL, "LEVEL", 12), "LABEL");
			// SETTINGS
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.TEL, 2), "SETTINGS");
			// TEL's SETTINGS block has fourteen contiguous parameters. Its block name matches
			// SIMPLESIP's SETTINGS block, but the EEPT component keeps them apart.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TEL, "SETTINGS", 1), "AUTO_ANSWER_RINGS");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TEL, "SETTINGS", 2), "AUTO_DISCONNECT_MODE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TEL, "SETTINGS", 3), "RING_TYPE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TEL, "SETTINGS", 4), "ADAPT");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TEL, "SETTINGS", 5), "HOOK_FLASH_DURATION");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TEL, "SETTINGS", 6), "RING_LEVEL");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TEL, "SETTINGS", 7), "HOOK_ENABLE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TEL, "SETTINGS", 8), "HOOK_LEVEL");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TEL, "SETTINGS", 9), "RING_CAD_CUST");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TEL, "SETTINGS", 10), "RING_ON_TIME");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TEL, "SETTINGS", 11), "RING_OFF_TIME");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TEL, "SETTINGS", 12), "COUNTRY_CODE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TEL, "SETTINGS", 13), "LAST_DIALED_DIGITS");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TEL, "SETTINGS", 14), "LOCAL_NUMBER");
			// KEY 
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.TEL, 3), "KEY");
			// TEL and SIMPLESIP both have a KEY block with overlapping names at different numbers.
			// KEY_REDIAL is 4 here but 9 under SIMPLESIP, and KEY_DIGIT_PRESSED is 6 here but 7
			// there. Only KEY_CALL shares number 1.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TEL, "KEY", 1), "KEY_CALL");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TEL, "KEY", 2), "KEY_HOOK_FLASH");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TEL, "KEY", 3), "KEY_SPEED_DIAL");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TEL, "KEY", 4), "KEY_REDIAL");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TEL, "KEY", 5), "KEY_HOOK");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TEL, "KEY", 6), "KEY_DIGIT_PRESSED");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TEL, "KEY", 7), "KEY_DIGIT_RELEASED");
			// NOTIFICATION
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.TEL, 4), "NOTIFICATION");
			// CALLER_ID is parameter 2 in both NOTIFICATION and INQUIRE. HOOK, however, is 4 here
			// and 5 in INQUIRE, so the two blocks do not share one numbering.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TEL, "NOTIFICATION", 1), "INCOMING_CALL");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TEL, "NOTIFICATION", 2), "CALLER_ID");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TEL, "NOTIFICATION", 3), "CALL_DURATION");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TEL, "NOTIFICATION", 4), "HOOK");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TEL, "NOTIFICATION", 5), "RING");
			// NC2
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.TEL, 5), "NC");
			// The comment above says NC2, but the stored text is "NC", and TEL's noise block is
			// block 5. ENABLE and DEPTH keep numbers 1 and 2.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TEL, "NC", 1), "ENABLE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TEL, "NC", 2), "DEPTH");
			// EC_BLOCK
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.TEL, 6), "EC");
			// The comment above says EC_BLOCK, but the block text and key string are "EC". Only
			// the stored "EC" links this parameter row to block 6.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TEL, "EC", 1), "ENABLE");
			// CE1
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.TEL, 7), "CE");
			// The comment above says CE1, but the block text is "CE". Its single ENABLE parameter
			// is keyed by that text.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TEL, "CE", 1), "ENABLE");
			// ALC
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.TEL, 8), "ALC");
			// ALC here is TEL block 8. It is the same name and parameter as SIMPLJ's block 3,
			// under a different EEPT key.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TEL, "ALC", 1), "ENABLE");
			// INQUIRE
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.TEL, 9), "INQUIRE");
			// INQUIRE at block 9 is TEL's last block, with five parameters. TEL block 10 has no
			// row.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TEL, "INQUIRE", 1), "DIGITS_DIALED_SINCE_OFF_HOOK");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TEL, "INQUIRE", 2), "CALLER_ID");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TEL, "INQUIRE", 3), "DIRECTION");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TEL, "INQUIRE", 4), "OFF_HOOK_DURATION");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TEL, "INQUIRE", 5), "HOOK");
			//===========================================
			// USB_SINK
			//===========================================
			// LEVEL (0x0401)
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.USB_SINK, 1), "LEVEL");
			// USB_SINK's LEVEL block uses 1, 2, 5 and 6, the same four-row layout as TRI.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.USB_SINK, "LEVEL", 1), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.USB_SINK, "LEVEL", 2), "MUTE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.USB_SINK, "LEVEL", 5), "MAX_GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.USB_SINK, "LEVEL", 6), "MIN_GAIN");
			//===========================================
			// USB_SOURCE
			//===========================================
			// LEVEL (0x0E01)
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.USB_SOURCE, 1), "LEVEL");
			// USB_SOURCE uses the same four LEVEL numbers as USB_SINK. Its rows are keyed by
			// USB_SOURCE, so the two sets stay separate.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.USB_SOURCE, "LEVEL", 1), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.USB_SOURCE, "LEVEL", 2), "MUTE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.USB_SOURCE, "LEVEL", 5), "MAX_GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.USB_SOURCE, "LEVEL", 6), "MIN_GAIN");
			//===========================================
			// TTO
			//===========================================
			// LVL
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.TTO, 1), "LEVEL");
			// TTO's LEVEL block repeats the 1, 2, 5, 6 layout.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TTO, "LEVEL", 1), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TTO, "LEVEL", 2), "MUTE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TTO, "LEVEL", 5), "MAX_GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.TTO, "LEVEL", 6), "MIN_GAIN");
			//===========================================
			// SIMPLESIP
			//===========================================
			// KEY
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.SIMPLESIP, 1), "KEY");
			// SIMPLESIP's KEY block runs contiguously from 1 to 15. It is block 1 here, while
			// TEL's KEY is block 3.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLESIP, "KEY", 1), "KEY_CALL");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLESIP, "KEY", 2), "KEY_REJECT");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLESIP, "KEY", 3), "KEY_HOLD");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLESIP, "KEY", 4), "KEY_TRANSFER");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLESIP, "KEY", 5), "KEY_BLIND_TRANSFER");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLESIP, "KEY", 6), "KEY_CONFERENCE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLESIP, "KEY", 7), "KEY_DIGIT_PRESSED");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLESIP, "KEY", 8), "KEY_DIGIT_RELEASED");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLESIP, "KEY", 9), "KEY_REDIAL");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLESIP, "KEY", 10), "KEY_PARTY");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLESIP, "KEY", 11), "KEY_HOOK");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLESIP, "KEY", 12), "KEY_MUTE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLESIP, "KEY", 13), "KEY_FORWARD");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLESIP, "KEY", 14), "KEY_DO_NOT_DISTURB");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLESIP, "KEY", 15), "KEY_PLAY_RINGTONE");
			// INQUIRE
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.SIMPLESIP, 2), "INQUIRE");
			// INQUIRE and INQUIRE_RESULT list the same four names at the same numbers. Only the
			// block-name component separates (SIMPLESIP, "INQUIRE", 1) from (SIMPLESIP,
			// "INQUIRE_RESULT", 1).
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLESIP, "INQUIRE", 1), "REG_STATUS");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLESIP, "INQUIRE", 2), "ACTIVE_PARTIES");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLESIP, "INQUIRE", 3), "CFW_STATUS");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLESIP, "INQUIRE", 4), "DND_STATUS");
			// INQUIRE_RESULT
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.SIMPLESIP, 3), "INQUIRE_RESULT");
			// INQUIRE_RESULT is block 3. Its text must stay distinct from "INQUIRE", or the two
			// blocks' parameter keys would collide.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLESIP, "INQUIRE_RESULT", 1), "REG_STATUS");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLESIP, "INQUIRE_RESULT", 2), "ACTIVE_PARTIES");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLESIP, "INQUIRE_RESULT", 3), "CFW_STATUS");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLESIP, "INQUIRE_RESULT", 4), "DND_STATUS");
			// NOTIFICATION
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.SIMPLESIP, 4), "NOTIFICATION");
			// NOTIFICATION's seven parameters run from 1 to 7. "ERROR" is both parameter 4 here
			// and the name of block 5, which the separate tables allow.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLESIP, "NOTIFICATION", 1), "STATE_CHANGE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLESIP, "NOTIFICATION", 2), "INDICATION");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLESIP, "NOTIFICATION", 3), "MESSAGE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLESIP, "NOTIFICATION", 4), "ERROR");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLESIP, "NOTIFICATION", 5), "REG_FAILED");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLESIP, "NOTIFICATION", 6), "REG_SUCCEED");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLESIP, "NOTIFICATION", 7), "UNREG_SUCCEED");
			// ERROR
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.SIMPLESIP, 5), "ERROR");
			// The ERROR block has one parameter, ERR_INFO, at number 1.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLESIP, "ERROR", 1), "ERR_INFO");
			// SETTING
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.SIMPLESIP, 6), "SETTINGS");
			// The comment above says SETTING, but the stored block text is "SETTINGS", and these
			// keys must use that exact spelling to be reached from block 6.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLESIP, "SETTINGS", 1), "UA_ENABLE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLESIP, "SETTINGS", 2), "USERNAME");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLESIP, "SETTINGS", 3), "PASSWORD");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLESIP, "SETTINGS", 4), "SEC_USERNAME");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLESIP, "SETTINGS", 5), "SEC_PASSWORD");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLESIP, "SETTINGS", 6), "DISPLAY_NAME");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLESIP, "SETTINGS", 7), "ACTIVE_RINGTONE");
			// LABEL at 8 closes SIMPLESIP's SETTINGS block, which is the highest SIMPLESIP block
			// at 6.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.SIMPLESIP, "SETTINGS", 8), "LABEL");
			//===========================================
			// LVLM
			//===========================================
			// MIRROR
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.LVLM, 2), "MIRROR");
			// LVLM has no block 1, so (LVLM, 1) finds nothing. MIRROR at block 2 holds OUTPUT at 1
			// and SPEAKER at 2.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LVLM, "MIRROR", 1), "OUTPUT");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LVLM, "MIRROR", 2), "SPEAKER");
			// EBUSS
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.LVLM, 3), "EBUSS");
			// LVLM's EBUSS at block 3 has only REF_CHAN at 2, like the EBUSS blocks of PTOP_SPK
			// and LINE_OUT.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.LVLM, "EBUSS", 2), "REF_CHAN");
			//===========================================
			// RAN
			//===========================================
			// LVL
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.RAN, 1), "LEVEL");
			// RAN's LEVEL block uses the 1, 2, 5, 6 layout. (RAN, "LEVEL", 3) has no row.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.RAN, "LEVEL", 1), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.RAN, "LEVEL", 2), "MUTE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.RAN, "LEVEL", 5), "MAX_GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.RAN, "LEVEL", 6), "MIN_GAIN");
			//===========================================
			// WEB
			//===========================================
			// LVL
			_BlockNumberToText.Add(new Tuple<EEPT, UInt16>(EEPT.WEB, 1), "LEVEL");
			// WEB is the last group and uses the same four LEVEL numbers as TRI, USB_SINK,
			// USB_SOURCE, TTO and RAN. A new group added after it needs its own EEPT component to
			// avoid repeating these keys.
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.WEB, "LEVEL", 1), "GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.WEB, "LEVEL", 2), "MUTE");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.WEB, "LEVEL", 5), "MAX_GAIN");
			_ParameterNumberToText.Add(new Tuple<EEPT, string, UInt16>(EEPT.WEB, "LEVEL", 6), "MIN_GAIN");
		}
	}
}
