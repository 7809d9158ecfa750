/*
 * Builds lookup tables that translate between type vocabularies: integer codes to text labels,
 * logical component types to data types, and data types to routable types and back. Each Init
 * method empties its tables before filling them, so running it again rebuilds the tables rather
 * than stacking new entries on old ones. The data types act as the shared middle step: a logical
 * type maps to a data type, which the routable tables map onward. For example,
 * LogicalComponentType.GAIN gives TYPE_GAIN, which gives RoutableType.Gain. The methods do not
 * depend on one another, but any reader of a table finds it empty or stale until that table's Init
 * method has run.
 */
using System;

using Utahsystem = Common.Utahsystem;
using Protocol = RenneMex;
using Constants = RenneMex.Constants;

namespace BraveRex
{
    partial class EPPT2RoomRCommon
    {

        /// <summary>
        /// Keys are integer codes and values are their text labels, so a lookup goes from number to
        /// label.
        /// </summary>
        private void InitEPTTextToEPTMapping()
        {
            // Emptying first lets a repeated call start from nothing, so no code is added twice.
            _EPTTextToEPTMapping.Clear();

            _EPTTextToEPTMapping.Add(1, "MIC");
            _EPTTextToEPTMapping.Add(2, "INPUT");
            _EPTTextToEPTMapping.Add(3, "TELCO_RX");
            _EPTTextToEPTMapping.Add(4, "TELCO_TX");
            _EPTTextToEPTMapping.Add(5, "VOIP_RX");
            _EPTTextToEPTMapping.Add(6, "VOIP_TX");
            _EPTTextToEPTMapping.Add(7, "OUTPUT");
            _EPTTextToEPTMapping.Add(8, "SPEAKER");
            _EPTTextToEPTMapping.Add(9, "PROC");
            _EPTTextToEPTMapping.Add(10, "FADER");
            // There is no key 11, so a lookup for 11 finds no entry here. The codes are not
            // contiguous and cannot stand in for a zero-based or dense index.
            _EPTTextToEPTMapping.Add(12, "DANTE");
            _EPTTextToEPTMapping.Add(13, "BFM");
            _EPTTextToEPTMapping.Add(14, "USB_RX");
            _EPTTextToEPTMapping.Add(15, "USB_TX");
            _EPTTextToEPTMapping.Add(16, "VIRTUAL_REF");
            _EPTTextToEPTMapping.Add(17, "GARDENIA_REF");
            _EPTTextToEPTMapping.Add(18, "PLINKIN");
            _EPTTextToEPTMapping.Add(19, "PLINKOUT");
            _EPTTextToEPTMapping.Add(20, "UA");
            _EPTTextToEPTMapping.Add(21, "GPIO");
            _EPTTextToEPTMapping.Add(22, "SGEN");
            _EPTTextToEPTMapping.Add(23, "PLINK_REF");
            _EPTTextToEPTMapping.Add(24, "SRMIC");


        }


        /* Logical COmponentTYpe mapping */
        internal void InitLogicalToObjectMapping()
        {
            // This is cleared for the same reason as the code table, so each call leaves exactly
            // the pairs listed below.
            _LogicalToObjectMapping.Clear();

            // Each logical type maps to the data type with the same suffix. The data types
            // TYPE_OUTPUT, TYPE_USB and TYPE_HID have no logical type pointing at them, so they
            // can only be reached through the routable tables.
            _LogicalToObjectMapping.Add(Common.Utahsystem.LogicalComponentType.GARDENIA, Constants.EDataType.TYPE_GARDENIA);
            _LogicalToObjectMapping.Add(Common.Utahsystem.LogicalComponentType.AUTOMIXER, Constants.EDataType.TYPE_AUTOMIXER);
            _LogicalToObjectMapping.Add(Common.Utahsystem.LogicalComponentType.DEC, Constants.EDataType.TYPE_DEC);
            _LogicalToObjectMapping.Add(Common.Utahsystem.LogicalComponentType.DELAY, Constants.EDataType.TYPE_DELAY);
            _LogicalToObjectMapping.Add(Common.Utahsystem.LogicalComponentType.DRC, Constants.EDataType.TYPE_DRC);
            _LogicalToObjectMapping.Add(Common.Utahsystem.LogicalComponentType.ENC, Constants.EDataType.TYPE_ENC);
            _LogicalToObjectMapping.Add(Common.Utahsystem.LogicalComponentType.GAIN, Constants.EDataType.TYPE_GAIN);
            _LogicalToObjectMapping.Add(Common.Utahsystem.LogicalComponentType.GEQ, Constants.EDataType.TYPE_GEQ);
            _LogicalToObjectMapping.Add(Common.Utahsystem.LogicalComponentType.LCR, Constants.EDataType.TYPE_LCR);

            _LogicalToObjectMapping.Add(Common.Utahsystem.LogicalComponentType.LOGIC, Constants.EDataType.TYPE_LOGIC);
            _LogicalToObjectMapping.Add(Common.Utahsystem.LogicalComponentType.MDAD, Constants.EDataType.TYPE_MDAD);
            _LogicalToObjectMapping.Add(Common.Utahsystem.LogicalComponentType.MDSP, Constants.EDataType.TYPE_MDSP);
            _LogicalToObjectMapping.Add(Common.Utahsystem.LogicalComponentType.MATH, Constants.EDataType.TYPE_MATH);
            _LogicalToObjectMapping.Add(Common.Utahsystem.LogicalComponentType.MATRIX, Constants.EDataType.TYPE_MATRIX);
            _LogicalToObjectMapping.Add(Common.Utahsystem.LogicalComponentType.MDNR, Constants.EDataType.TYPE_MDNR);
            _LogicalToObjectMapping.Add(Common.Utahsystem.LogicalComponentType.MDSQUELCH, Constants.EDataType.TYPE_MDSQUELCH);

            // Undefined still resolves to a data type, TYPE_UNDEFINED. Neither routable table
            // holds TYPE_UNDEFINED, so a chain that starts from Undefined stops at the data type.
            _LogicalToObjectMapping.Add(Common.Utahsystem.LogicalComponentType.Undefined, Constants.EDataType.TYPE_UNDEFINED);

        }



        /* Object Mapping */
        internal void InitObjectToRoutableMapping()
        {

            // Both directions are cleared together so that they are rebuilt in step and neither
            // keeps entries the other has lost.
            _ObjectToRoutableMapping.Clear();
            _RoutableToObjectMapping.Clear();

            // this is the 1:1 maping between RmrProtocol to ObjectBase located in Common

            _ObjectToRoutableMapping.Add(Constants.EDataType.TYPE_GARDENIA, Utahsystem.RoutableType.GARDENIA);
            // Entries go in as forward and reverse pairs, so for these types a data type maps to a
            // routable type and back to the same data type.
            _RoutableToObjectMapping.Add(Utahsystem.RoutableType.GARDENIA, Constants.EDataType.TYPE_GARDENIA);

            _ObjectToRoutableMapping.Add(Constants.EDataType.TYPE_AUTOMIXER, Utahsystem.RoutableType.Automixer);
            _RoutableToObjectMapping.Add(Utahsystem.RoutableType.Automixer, Constants.EDataType.TYPE_AUTOMIXER);

            _ObjectToRoutableMapping.Add(Constants.EDataType.TYPE_DEC, Utahsystem.RoutableType.DEC);
            _RoutableToObjectMapping.Add(Utahsystem.RoutableType.DEC, Constants.EDataType.TYPE_DEC);

            _ObjectToRoutableMapping.Add(Constants.EDataType.TYPE_DELAY, Utahsystem.RoutableType.Delay);
            _RoutableToObjectMapping.Add(Utahsystem.RoutableType.Delay, Constants.EDataType.TYPE_DELAY);

            // TYPE_OUTPUT appears here but not in the logical table, so this pair is reachable
            // only from a data type or a routable type.
            _ObjectToRoutableMapping.Add(Constants.EDataType.TYPE_OUTPUT, Utahsystem.RoutableType.Output);
            _RoutableToObjectMapping.Add(Utahsystem.RoutableType.Output, Constants.EDataType.TYPE_OUTPUT);

            _ObjectToRoutableMapping.Add(Constants.EDataType.TYPE_DRC, Utahsystem.RoutableType.DRC);
            _RoutableToObjectMapping.Add(Utahsystem.RoutableType.DRC, Constants.EDataType.TYPE_DRC);

            _ObjectToRoutableMapping.Add(Constants.EDataType.TYPE_ENC, Utahsystem.RoutableType.ENC);
            _RoutableToObjectMapping.Add(Utahsystem.RoutableType.ENC, Constants.EDataType.TYPE_ENC);

            _ObjectToRoutableMapping.Add(Constants.EDataType.TYPE_GAIN, Utahsystem.RoutableType.Gain);
            _RoutableToObjectMapping.Add(Utahsystem.RoutableType.Gain, Constants.EDataType.TYPE_GAIN);

            _ObjectToRoutableMapping.Add(Constants.EDataType.TYPE_GEQ, Utahsystem.RoutableType.GEQ);
            _RoutableToObjectMapping.Add(Utahsystem.RoutableType.GEQ, Constants.EDataType.TYPE_GEQ);

            _ObjectToRoutableMapping.Add(Constants.EDataType.TYPE_USB, Utahsystem.RoutableType.Usb);
            _RoutableToObjectMapping.Add(Utahsystem.RoutableType.Usb, Constants.EDataType.TYPE_USB);

            _ObjectToRoutableMapping.Add(Constants.EDataType.TYPE_HID, Utahsystem.RoutableType.HID);
            _RoutableToObjectMapping.Add(Utahsystem.RoutableType.HID, Constants.EDataType.TYPE_HID);
            // This entry exists only in the reverse direction. USBAudio resolves to TYPE_HID, and
            // TYPE_HID maps forward to HID. A round trip from USBAudio therefore comes back as
            // HID, not USBAudio. As a result the reverse table ends with 20 entries against 19 in
            // the forward table.
            _RoutableToObjectMapping.Add(Utahsystem.RoutableType.USBAudio, Constants.EDataType.TYPE_HID);

            _ObjectToRoutableMapping.Add(Constants.EDataType.TYPE_LCR, Utahsystem.RoutableType.LCR);
            _RoutableToObjectMapping.Add(Utahsystem.RoutableType.LCR, Constants.EDataType.TYPE_LCR);

            _ObjectToRoutableMapping.Add(Constants.EDataType.TYPE_LOGIC, Utahsystem.RoutableType.Logic);
            _RoutableToObjectMapping.Add(Utahsystem.RoutableType.Logic, Constants.EDataType.TYPE_LOGIC);

            _ObjectToRoutableMapping.Add(Constants.EDataType.TYPE_MDAD, Utahsystem.RoutableType.MdAD);
            _RoutableToObjectMapping.Add(Utahsystem.RoutableType.MdAD, Constants.EDataType.TYPE_MDAD);

            _ObjectToRoutableMapping.Add(Constants.EDataType.TYPE_MDSP, Utahsystem.RoutableType.MdSP);
            _RoutableToObjectMapping.Add(Utahsystem.RoutableType.MdSP, Constants.EDataType.TYPE_MDSP);

            _ObjectToRoutableMapping.Add(Constants.EDataType.TYPE_MATH, Utahsystem.RoutableType.Math);
            _RoutableToObjectMapping.Add(Utahsystem.RoutableType.Math, Constants.EDataType.TYPE_MATH);

            _ObjectToRoutableMapping.Add(Constants.EDataType.TYPE_MATRIX, Utahsystem.RoutableType.Matrix);
            _RoutableToObjectMapping.Add(Utahsystem.RoutableType.Matrix, Constants.EDataType.TYPE_MATRIX);

            _ObjectToRoutableMapping.Add(Constants.EDataType.TYPE_MDNR, Utahsystem.RoutableType.MdNR);
            _RoutableToObjectMapping.Add(Utahsystem.RoutableType.MdNR, Constants.EDataType.TYPE_MDNR);

            // This is the last pair. A data type missing from these tables, such as
            // TYPE_UNDEFINED, has no routable counterpart in either direction.
            _ObjectToRoutableMapping.Add(Constants.EDataType.TYPE_MDSQUELCH, Utahsystem.RoutableType.MdSquelch);
            _RoutableToObjectMapping.Add(Utahsystem.RoutableType.MdSquelch, Constants.EDataType.TYPE_MDSQUELCH);

        }

    }
}
