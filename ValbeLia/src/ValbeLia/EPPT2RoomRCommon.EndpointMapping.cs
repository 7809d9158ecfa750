using System;
using RenneMex;

namespace ValbeLia
{
    partial class EPPT2RoomRCommon
    {
        //Timplicity/APAU data to RoomR data/Datapoint relationship mapping
        /* Key: ushort pair corresponding to endpoint set in the ApTimplicity system
         * Value: Tuple <Constants.EDataType, Constants.EDataType> corresponding to datapoint and data type for the endpoint according with RoomR_V7
         */
        internal void InitEndpointMapping()
        {
            // Clearing first lets this method run again on the same instance. Dictionary.Add
            // throws ArgumentException on a key that is already present, so refilling without the
            // clear would fail on the first entry.
            _EndpointMapping.Clear();

            // Each key is (endpoint group, index within group) as ushorts. Tuple compares by
            // value, so a lookup with a newly built Tuple<ushort, ushort>(1, 3) finds the entry
            // added here. Both items must be ushort, because a Tuple<int, int> key is a different
            // type and will not match.
            Tuple<ushort, ushort> tkey = new Tuple<ushort, ushort>(1, 0);
            // Item1 is the room-controller type shared by the whole group. Item2 is the data type
            // for this single endpoint, and DTInvalid marks an endpoint with no typed datapoint of
            // its own.
            Tuple<Constants.EDataType, Constants.EDataType> tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTProportional, Constants.EDataType.DTInvalid);
            // Every key in this method must be unique. One repeated pair makes Add throw and stops
            // the rest of the table from being filled.
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(1, 1); //timplicity - Demand_Setpoint_Setting
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTProportional, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid} DemandSetback
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(1, 2); //timplicity - network address
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTProportional, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid} network address
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(1, 3); //timplicity - Stage_0_Selection
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTProportional, Constants.EDataType.DTIDAndCauseStage); //RmRv7 - DTIDAndCauseStage Occupancy State and Cause
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(1, 4); //timplicity - Fan_Mode_Selection
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTProportional, Constants.EDataType.DTFanControlSystem); //RmRv7 - DTFanControlSystem - fan control setting
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(1, 5); //timplicity - Logical_Fan_Actual_Speed_Level
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTProportional, Constants.EDataType.DTInvalid); //RmRv7 - DTInvalid - fan control feedback
            _EndpointMapping.Add(tkey, tvalue);

            // In group 1, only indices 3, 4 and 6 to 11 carry a data type other than DTInvalid.
            tkey = new Tuple<ushort, ushort>(1, 6); //timplicity - Sensor_Signals_Data_Block_Input_1_Status
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTProportional, Constants.EDataType.DTAnalogInputGerDef); //RmRv7 - DTAnalogInputGerDef - {42, DTAnalogInputGerDef} BTu Meter Data
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(1, 7); //timplicity - InputC
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTProportional, Constants.EDataType.DTTemperature); //RmRv7 - DTTemperature - {20, DTTemperature} String Temperature Spaceside
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(1, 8); //timplicity - String_Remote_Air_Sense_Sensor_0_Temperature
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTProportional, Constants.EDataType.DTTemperature); //RmRv7 - DTTemperature - {20, DTTemperature} String Temperature Spaceside
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(1, 9); //timplicity - String_Remote_Air_Sense_Sensor_1_Temperature
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTProportional, Constants.EDataType.DTTemperature); //RmRv7 - DTTemperature - {20, DTTemperature} String Temperature Spaceside
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(1, 10); //timplicity - String_Remote_Air_Sense_Sensor_2_Temperature
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTProportional, Constants.EDataType.DTTemperature); //RmRv7 - DTTemperature - {20, DTTemperature} String Temperature Spaceside
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(1, 11); //timplicity - Logical_Fan_Command_Speed_Level
            // Item1 and Item2 are both DTProportional here. This is the only entry in group 1
            // whose second type matches the group type.
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTProportional, Constants.EDataType.DTProportional); //RmRv7 - DTProportional - {14, DTProportional} Fan Control Speed Command
            _EndpointMapping.Add(tkey, tvalue);

            //Offline output

            tkey = new Tuple<ushort, ushort>(3, 0); //timplicity - network address
            // Group 2 has no entries, so a lookup for any (2, n) key finds nothing.
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTOffline, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid} network address
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(3, 1); //timplicity - Chilled_Water_Fault
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTOffline, Constants.EDataType.DTInvalid); //RmRv7 - DTOffline - {0, DTInvalid}
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(3, 2); //timplicity - Maintenance_Active
            // This is the only entry in group 3 whose first type is DTMaintenance rather than
            // DTOffline. A lookup by group type alone will not return this endpoint with the
            // DTOffline entries.
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTMaintenance, Constants.EDataType.DTInvalid); //RmRv7 - DTMaintenance - {0, DTInvalid}, maint = 112
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(3, 3); //timplicity - Hazardous_Condition_Output_SP_Active
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTOffline, Constants.EDataType.DTInvalid); //RmRv7 - DTOffline - {0, DTInvalid}
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(3, 4); //timplicity - Low_Temperature_Output_SP_Active
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTOffline, Constants.EDataType.DTInvalid); //RmRv7 - DTOffline - {0, DTInvalid}
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(3, 5); //timplicity - Sensor_Signals_Data_Block_Input_2_Status
            // Within group 3, only index 5 carries a second type, DTIDAndCauseStage.
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTOffline, Constants.EDataType.DTIDAndCauseStage); //RmRv7 - DTOffline - DTIDAndCauseStage String sensor timeout backup
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(3, 6); //timplicity - Sensor_T_Alarm
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTOffline, Constants.EDataType.DTInvalid); //RmRv7 - DTOffline - {0, DTInvalid}
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(3, 7); //timplicity - Sensor_T_Max
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTOffline, Constants.EDataType.DTInvalid); //RmRv7 - DTOffline - {0, DTInvalid}
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(3, 8); //timplicity - Sensor_T_Min
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTOffline, Constants.EDataType.DTInvalid); //RmRv7 - DTOffline - {0, DTInvalid}
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(3, 9); //timplicity - Unocc_Temperature_Output_SP_Active
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTOffline, Constants.EDataType.DTInvalid); //RmRv7 - DTOffline - {0, DTInvalid}
            _EndpointMapping.Add(tkey, tvalue);

            // Group 4 has only indices 0 and 1, and both carry DTAutoBooking with no second type.
            tkey = new Tuple<ushort, ushort>(4, 0); //timplicity - Auto_Booking
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTAutoBooking, Constants.EDataType.DTInvalid); //RmRv7 - DTAutoBooking - {17, DTInvalid}
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(4, 1); //timplicity - Demand_Override_Timer
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTAutoBooking, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid} autobook_cmd
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(5, 0); //timplicity - network_address
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTAfterhours, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid} network address
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(5, 1); //timplicity - Node_Assigned_Verified_Checkbox
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTAfterhours, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid}
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(6, 0); //timplicity - network address
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTAlphaOutput, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid} network address
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(6, 1); //timplicity - UNAssigned_Occ_Request
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTAlphaOutput, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid} prgm_unassign_rportid
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(7, 0); //timplicity - network address
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTAnalogOutput, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid} network address
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(7, 1); //timplicity - Analog_Output_Enable
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTAnalogOutput, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid}
            _EndpointMapping.Add(tkey, tvalue);

            // Indices 2 to 5 of group 7 all map to DTTemperature as the second type.
            tkey = new Tuple<ushort, ushort>(7, 2); //timplicity - Analog_Output_Demand
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTAnalogOutput, Constants.EDataType.DTTemperature); //RmRv7 - DTAnalogOutput - {20, DTTemperature} ao_demand
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(7, 3); //timplicity - Analog_Output_1_Demand_00 %
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTAnalogOutput, Constants.EDataType.DTTemperature); //RmRv7 - {20, DTTemperature} Demand Coil Output
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(7, 4); //timplicity - Analog_Output_2_Demand_00 %
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTAnalogOutput, Constants.EDataType.DTTemperature); //RmRv7 - {20, DTTemperature} Demand Coil Output
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(7, 5); //timplicity - Analog_Output_3_Demand_00 %
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTAnalogOutput, Constants.EDataType.DTTemperature); //RmRv7 - {20, DTTemperature} Demand Coil Output
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(7, 6); //timplicity - Analog_Output_Feedback
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTAnalogOutput, Constants.EDataType.DTCFM); //RmRv7 - {33, DTCFM} CFM Total
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(7, 7); //timplicity - Analog_Output_Feedback_Percent
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTAnalogOutput, Constants.EDataType.DTPercent); //RmRv7 - {35, DTPercent} FAN FAIL - Used by EnviroR
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(7, 8); //timplicity - Analog_Output_Lock
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTAnalogOutput, Constants.EDataType.DTActive); //RmRv7 - {32, DTActive} ao_lock
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(7, 9); //timplicity - Phase_Cut_Percent
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTAnalogOutput, Constants.EDataType.DTPhaseCut); //RmRv7 - {21, DTPhaseCut} Fan speed voltage output, triac
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(7, 10); //timplicity - AO_Man_Ovr_Timer
            // Index 10 closes group 7 with no second type.
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTAnalogOutput, Constants.EDataType.DTInvalid);
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(8, 0); //timplicity - Network address
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTImodeINT, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid} network address
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(8, 1); //timplicity - Internal_Mode
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTImodeINT, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid}
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(8, 2); //timplicity - Local_Configuration
            // Indices 2 to 5 of group 8 take DTTemperature as the second type, like indices 2 to 5
            // of group 7.
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTImodeINT, Constants.EDataType.DTTemperature); //RmRv7 - DTImodeINT - DTTemperature, imode_local_configuration_id_msb, mid 20, lsb 111
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(8, 3); //timplicity - Local_Identifier
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTImodeINT, Constants.EDataType.DTTemperature); //RmRv7 - DTImodeINT - DTTemperature, imode_local_identifier, mid 20, lsb 111
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(8, 4); //timplicity - Local_Program_ID
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTImodeINT, Constants.EDataType.DTTemperature); //RmRv7 - DTImodeINT - DTTemperature, imode_app_program_id_msb, mid 20 lsb 111
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(8, 5); //timplicity - Local_User_ID
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTImodeINT, Constants.EDataType.DTTemperature); //RmRv7 - DTImodeINT - DTTemperature, imode_lsb and imode_msb, mid 20 lsb 111
            _EndpointMapping.Add(tkey, tvalue);

            // Indices 6 to 10 of group 8 repeat the second types of group 7 at the same indices: 6
            // is DTCFM, 7 DTPercent, 8 DTActive, 9 DTPhaseCut and 10 DTInvalid. If one group
            // changes, check the other.
            tkey = new Tuple<ushort, ushort>(8, 6);
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTImodeINT, Constants.EDataType.DTCFM);
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(8, 7);
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTImodeINT, Constants.EDataType.DTPercent);
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(8, 8);
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTImodeINT, Constants.EDataType.DTActive);
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(8, 9);
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTImodeINT, Constants.EDataType.DTPhaseCut);
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(8, 10);
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTImodeINT, Constants.EDataType.DTInvalid);
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(9, 0); //timplicity - Network address
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTImodeEXT, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid} network address
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(9, 1); //timplicity - Internal_Mode
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTImodeEXT, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid}
            _EndpointMapping.Add(tkey, tvalue);

            // Group 9 goes from index 0 to 18 without gaps. Indices 4 to 18 all take
            // DTTemperature.
            tkey = new Tuple<ushort, ushort>(9, 2); //timplicity - Local_Application_ID
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTImodeEXT, Constants.EDataType.DTActive); //RmRv7 - DTImodeEXT - {32, DTActive}, Application ID
            _EndpointMapping.Add(tkey, tvalue);

            // Local_Configuration takes DTPhaseCut here in group 9 but DTTemperature in group 8 at
            // index 2.
            tkey = new Tuple<ushort, ushort>(9, 3); //timplicity - Local_Configuration
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTImodeEXT, Constants.EDataType.DTPhaseCut); //RmRv7 - DTImodeEXT - DTPhaseCut
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(9, 4); //timplicity - Local_Data_1
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTImodeEXT, Constants.EDataType.DTTemperature); //RmRv7 - DTImodeEXT - DTTemperature
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(9, 5); //timplicity - Local_Data_2
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTImodeEXT, Constants.EDataType.DTTemperature); //RmRv7 - DTImodeEXT - DTTemperature
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(9, 6); //timplicity - Local_Data_3
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTImodeEXT, Constants.EDataType.DTTemperature); //RmRv7 - DTImodeEXT - DTTemperature
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(9, 7); //timplicity - Local_ID_High_Byte
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTImodeEXT, Constants.EDataType.DTTemperature); //RmRv7 - DTImodeEXT - DTTemperature
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(9, 8); //timplicity - Local_ID_Low_Byte
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTImodeEXT, Constants.EDataType.DTTemperature); //RmRv7 - DTImodeEXT - DTTemperature
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(9, 9); //timplicity - Local_Data_1_LSB
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTImodeEXT, Constants.EDataType.DTTemperature); //RmRv7 - DTImodeEXT - DTTemperature
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(9, 10); //timplicity - Local_Data_1_Middle_Byte
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTImodeEXT, Constants.EDataType.DTTemperature); //RmRv7 - DTImodeEXT - DTTemperature
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(9, 11); //timplicity - Local_Data_1_MSB
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTImodeEXT, Constants.EDataType.DTTemperature); //RmRv7 - DTImodeEXT - DTTemperature
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(9, 12); //timplicity - Local_Data_2_LSB
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTImodeEXT, Constants.EDataType.DTTemperature); //RmRv7 - DTImodeEXT - DTTemperature
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(9, 13); //timplicity - Local_Data_2_Middle_Byte
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTImodeEXT, Constants.EDataType.DTTemperature); //RmRv7 - DTImodeEXT - DTTemperature
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(9, 14); //timplicity - Local_Data_2_MSB
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTImodeEXT, Constants.EDataType.DTTemperature); //RmRv7 - DTImodeEXT - DTTemperature
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(9, 15); //timplicity - Local_Data_3_LSB
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTImodeEXT, Constants.EDataType.DTTemperature); //RmRv7 - DTImodeEXT - DTTemperature
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(9, 16); //timplicity - Local_Data_3_Middle_Byte
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTImodeEXT, Constants.EDataType.DTTemperature); //RmRv7 - DTImodeEXT - DTTemperature
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(9, 17); //timplicity - Local_Data_3_MSB
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTImodeEXT, Constants.EDataType.DTTemperature); //RmRv7 - DTImodeEXT - DTTemperature
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(9, 18); //timplicity - Local_Program_ID
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTImodeEXT, Constants.EDataType.DTTemperature); //RmRv7 - DTImodeEXT - DTTemperature
            _EndpointMapping.Add(tkey, tvalue);

            // Group 11 has no entries. Group 10 holds only the address and the mode.
            tkey = new Tuple<ushort, ushort>(10, 0); //timplicity - Network address
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTImodeGD, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid} network address
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(10, 1); //timplicity - Internal_Mode
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTImodeGD, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid}
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(12, 0); //timplicity - External_Fan_Mode_status
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTMot, Constants.EDataType.DTInvalid); //RmRv7 - DTMot - {0, DTInvalid}, fan mode
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(12, 1); //timplicity - External_Occupancy_Status
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTMot, Constants.EDataType.DTInvalid); //RmRv7 - DTMot - {0, DTInvalid}, occupancy mode
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(13, 0); //timplicity - network address
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTSI, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid} network address
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(13, 1); //timplicity - Active_Profile
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTSI, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid}
            _EndpointMapping.Add(tkey, tvalue);

            // In group 13, only index 2 (start) carries DTIDAndCauseStage. Index 3 (stop) has
            // none.
            tkey = new Tuple<ushort, ushort>(13, 2); //timplicity - Daily_Start_Time_98_Per_Setting
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTSI, Constants.EDataType.DTIDAndCauseStage); //RmRv7 - DTSI - 96 profile start
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(13, 3); //timplicity - Daily_Stop_Time_98_Per_Setting
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTSI, Constants.EDataType.DTInvalid); //RmRv7 - DTSI - 96 profile end
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(13, 4); //timplicity - Monday_Profile_Selection
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTSI, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid}
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(13, 5); //timplicity - Tuesday_Profile_Selection
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTSI, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid}
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(13, 6); //timplicity - Wednesday_Profile_Selection
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTSI, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid}
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(13, 7); //timplicity - Thursday_Profile_Selection
            // Among the day entries of group 13, only index 7 carries a second type.
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTSI, Constants.EDataType.DTTheromostatBitmap); //RmRv7 - DTSI - {128, DTTheromostatBitmap}
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(13, 8); //timplicity - Friday_Profile_Selection
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTSI, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid}
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(13, 9); //timplicity - Saturday_Profile_Selection
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTSI, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid}
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(13, 10); //timplicity - Sunday_Profile_Selection
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTSI, Constants.EDataType.DTTemperature); //RmRv7 - DTSI - {20, DTTemperature}
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(13, 11); //timplicity - Sunday_Profile_Selection
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTSI, Constants.EDataType.DTTemperature); //RmRv7 - DTSI - {20, DTTemperature}
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(13, 12); //timplicity - Sunday_Profile_Selection
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTSI, Constants.EDataType.DTTemperature); //RmRv7 - DTSI - {20, DTTemperature}
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(13, 13); //timplicity - Sunday_Profile_Selection
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTSI, Constants.EDataType.DTTemperature); //RmRv7 - DTSI - {20, DTTemperature}
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(13, 14); //timplicity - Holiday_Profile_Selection
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTSI, Constants.EDataType.DTAnalogInputGerDef); //RmRv7 - DTSI - {42, DTAnalogInputGerDef}
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(13, 15); //timplicity - Warm_Up_Cool_Down_Number_00_To_98
            // Both items are DTSI here, the only entry of group 13 whose second type matches its
            // group type.
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTSI, Constants.EDataType.DTSI); //RmRv7 - DTSI - {36, DTSI} Warm up Cool Down Amount, Byte 1 (LSB)
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(14, 0); //timplicity - network address
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTSystemMode, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid} network address
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(14, 1); //timplicity - System_Mode
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTSystemMode, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid}
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(15, 0); //timplicity - network address
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTUNocc, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid} network address
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(15, 1); //timplicity - Active_Profile
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTUNocc, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid}
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(16, 0); //timplicity - network_address
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTVAV, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid} network address
            _EndpointMapping.Add(tkey, tvalue);

            // Group 16 has no index 1. A lookup for (16, 1) finds nothing.
            tkey = new Tuple<ushort, ushort>(16, 2); //timplicity - Cool_Setpoint_Active
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTVAV, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid}
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(16, 3); //timplicity - Heat_Setpoint_Active
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTVAV, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid}
            _EndpointMapping.Add(tkey, tvalue);

            // Groups 18 and 19 hold identical entries with DTDDC501_ETVOUT1 at indices 0 and 1, so
            // the group type alone cannot tell them apart.
            tkey = new Tuple<ushort, ushort>(18, 0); //timplicity - network address
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTDDC501_ETVOUT1, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid} network address
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(18, 1); //timplicity - Byte_1
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTDDC501_ETVOUT1, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid}
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(19, 0); //timplicity - network address
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTDDC501_ETVOUT1, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid} network address
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(19, 1); //timplicity - Byte_1
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTDDC501_ETVOUT1, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid}
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(20, 0); //timplicity - network_address
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTSTR_F120, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid} network address
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(20, 1); //timplicity - Byte_1 (LSB)
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTSTR_F120, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid}
            _EndpointMapping.Add(tkey, tvalue);

            // Group 20 skips index 3, so its keys are 0, 1, 2, 4, 5 and 6.
            tkey = new Tuple<ushort, ushort>(20, 2); //timplicity - Byte_3 (MSB)
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTSTR_F120, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid}
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(20, 4); //timplicity - Advanced_Setting
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTSTR_F120, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid}
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(20, 5); //timplicity - Byte_1
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTSTR_F120, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid}
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(20, 6); //timplicity - Byte_2
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTSTR_F120, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid}
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(21, 0); //timplicity - network_address
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTDDC121_501, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid} network address
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(21, 1); //timplicity - Data
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTDDC121_501, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid}
            _EndpointMapping.Add(tkey, tvalue);

            // Group 23 has no entries, and the next group added is 294.
            tkey = new Tuple<ushort, ushort>(22, 0); //timplicity - network_address
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTSwitchNOpen, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid} network address
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(22, 1); //timplicity - Current_Input_State
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTSwitchNOpen, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid}
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(294, 0); //timplicity - network address
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTVisualConnect, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid} network address
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(294, 1); //timplicity - Button_Status
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTVisualConnect, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid}
            _EndpointMapping.Add(tkey, tvalue);

            // Group 294 skips indices 2 to 4.
            tkey = new Tuple<ushort, ushort>(294, 5); //timplicity - GEN_OCC_REQ
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTVisualConnect, Constants.EDataType.DTDemandOccupancyRequest); //RmRv7 - {92, DTDemandOccupancyRequest} Demand occupancy request
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(294, 6); //timplicity - Generated_Presence_SP
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTVisualConnect, Constants.EDataType.DTFormated2bytes); //RmRv7 - {24, Generated Presence}
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(294, 7); //timplicity - gen_presence_cmd
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTVisualConnect, Constants.EDataType.DTDemandPresenceRequest); //RmRv7 - {93, DTDemandPresenceRequest} Mot command
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(294, 8); //timplicity - Generated_Presence_cmd
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTVisualConnect, Constants.EDataType.DTDemandPresenceRequest); //RmRv7 - {93, DTDemandPresenceRequest} Mot command again
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(294, 9); //timplicity - Is_Key_Card_Enabled
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTVisualConnect, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid} flag does nothing in APAU code
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(294, 10); //timplicity - Keycard_Op_Mode_Setting
            // Item2 here is DTSTR_F120, the type that groups 20 and 296 use as their group type.
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTVisualConnect, Constants.EDataType.DTSTR_F120); //DTVisualConnect - {110, DTSTR_F120}
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(294, 11); //timplicity - Visual_Connect_Key_Card_Inserted
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTVisualConnect, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid}
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(294, 12); //timplicity - SP_Vote_Enable
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTVisualConnect, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid} flag, not implemented
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(294, 13); //timplicity - SP_Vote_Settings
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTVisualConnect, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid} flag, not implemented
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(295, 0); //timplicity - network_address
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTGalaxySystem, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid} network address
            _EndpointMapping.Add(tkey, tvalue);

            // Group 295 skips indices 3 and 4.
            tkey = new Tuple<ushort, ushort>(295, 1); //timplicity - Network_Address
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTGalaxySystem, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid}
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(295, 2); //timplicity - Control_Nodes_Status
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTGalaxySystem, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid}
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(295, 5); //timplicity - Active_Profile_SP
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTGalaxySystem, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid} Reset to preset / ts system stpt cmd
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(295, 6); //timplicity - Active_Profile_Cmd_SP
            // This is the only entry in group 295 whose first type is DTSystemParameter rather
            // than DTGalaxySystem.
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTSystemParameter, Constants.EDataType.DTInvalid); //RmRv7 - DTSystemParameter - {0, DTInvalid} Put stage to preset command
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(295, 7); //timplicity - Active_Profile_Cmd_S
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTGalaxySystem, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid} Put stage to preset command
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(295, 8); //timplicity - Active_Profile_Cmd
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTGalaxySystem, Constants.EDataType.DTOccSchedule); //RmRv7 - {96, DTOccSchedule} Put RIU in Occupied command
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(295, 9); //timplicity - Active_Profile
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTGalaxySystem, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid}
            _EndpointMapping.Add(tkey, tvalue);

            // Group 296 uses the same group type as group 20, DTSTR_F120. Two groups therefore map
            // to one room-controller type.
            tkey = new Tuple<ushort, ushort>(296, 0); //timplicity - network address
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTSTR_F120, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid} network address
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(296, 1); //timplicity - byte_1_bits
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTSTR_F120, Constants.EDataType.DTInvalid); //RmRv7 - {0, DTInvalid}
            _EndpointMapping.Add(tkey, tvalue);

            // Group 24 is added after 296. The order of adds has no effect on lookups by key. Only
            // the uniqueness of keys matters.
            tkey = new Tuple<ushort, ushort>(24, 0); //timplicity - network address
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTP2RoomR, Constants.EDataType.DTInvalid); //RmRv7 - DTP2RoomR - {121, DTInvalid} network address
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(24, 1); //timplicity - resistance
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTP2RoomR, Constants.EDataType.DTInvalid); //RmRv7 - DTP2RoomR - {0, DTInvalid}
            _EndpointMapping.Add(tkey, tvalue);

            // Group 24 skips indices 2 and 3, so its keys are 0, 1 and 4 to 10.
            tkey = new Tuple<ushort, ushort>(24, 4); //timplicity - P2RoomR_Advanced_Setting
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTP2RoomR, Constants.EDataType.DTFanControlSystem); //RmRv7 - DTP2RoomR - DTFanControlSystem = P+ command for preset, setpt or A/C inhibit
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(24, 5); //timplicity - Split_Resolution_Checksum_MSB
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTP2RoomR, Constants.EDataType.DTInvalid); //RmRv7 - DTP2RoomR - {0, DTInvalid}
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(24, 6); //timplicity - PRoomR_Advanced_setting
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTP2RoomR, Constants.EDataType.DTAnalogInputGerDef); //RmRv7 - DTP2RoomR - {42, DTAnalogInputGerDef}
            _EndpointMapping.Add(tkey, tvalue);

            // Indices 7 to 10 of group 24 all take DTTemperature as the second type.
            tkey = new Tuple<ushort, ushort>(24, 7); //timplicity - Preset
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTP2RoomR, Constants.EDataType.DTTemperature); //RmRv7 - DTP2RoomR - {20, DTTemperature}
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(24, 8); //timplicity - Setpoint_Adjustment
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTP2RoomR, Constants.EDataType.DTTemperature); //RmRv7 - DTP2RoomR - {20, DTTemperature}
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(24, 9); //timplicity - Setpoint_Adjustment_Timeout
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTP2RoomR, Constants.EDataType.DTTemperature); //RmRv7 - DTP2RoomR - {20, DTTemperature}
            _EndpointMapping.Add(tkey, tvalue);

            tkey = new Tuple<ushort, ushort>(24, 10); //timplicity - P2RoomR_pre_parameters
            tvalue = new Tuple<Constants.EDataType, Constants.EDataType>(Constants.EDataType.DTP2RoomR, Constants.EDataType.DTTemperature); //RmRv7 - DTP2RoomR - {20, DTTemperature}
            _EndpointMapping.Add(tkey, tvalue);
        }
    }
}
