/*
 * Copies another CGlobalSystem's ID, data buffer, location strings, SNMP settings, 255 commands
 * and location ID into this instance, building new buffer, settings, command and location objects
 * rather than reusing the source's references.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace RenneMex
{
    public partial class CGlobalSystem : IRRoomRObj, INotifyPropertyChanged
    {
        public void SetValues(CGlobalSystem globalsystem)
        {
            ID = globalsystem.ID;

            // The new buffer takes its size from the source array's length, while FutureDataLength
            // is copied separately and is not recalculated from that array.
            _GlobalSystem.FutureData = new byte[globalsystem.FutureData.Length];
            globalsystem.FutureData.CopyTo(FutureData, 0);
            FutureDataLength = globalsystem.FutureDataLength;

            CountryString = globalsystem.CountryString;
            StateString = globalsystem.StateString;
            CityString = globalsystem.CityString;
            CompanyString = globalsystem.CompanyString;
            BuildingString = globalsystem.BuildingString;
            RegionString = globalsystem.RegionString;

            SNMP = new CSNMPSettings(globalsystem.SNMP);
            // Exactly 255 command slots are copied, so both CommandList collections must hold at
            // least 255 entries.
            for (int index = 0; index < 255; index++)
            {
                CommandList[index] = new CCommand(globalsystem.CommandList[index]);
            }
            LocationID = new CLocationID(globalsystem.LocationID);
        }
    }
}
