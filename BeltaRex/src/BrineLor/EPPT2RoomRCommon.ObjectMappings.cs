/*
 * Fills three lookup tables held in fields of this partial class: integer codes to endpoint text
 * names, logical component types to data types, and data types to routable types, with a reverse
 * table from routable types to data types. Each init method clears its tables before adding
 * entries, so a repeat call rebuilds the tables from empty. The second and third tables chain
 * together. A logical component resolves to a data type, and that data type is then a key in the
 * forward routable table for every logical entry except GPIO. No shown code calls these methods,
 * so the tables are empty until something does.
 */
using Common;
using static Common.Utahsystem;
using RenneMex;
using static RenneMex.Constants;
using System.Xml.XPath;

namespace BrineLor
{
    public partial class EPPT2RoomRCommon
    {
        /// <summary>
        /// Keys are the integer codes and values are the text names, so this table goes from code
        /// to name only. Finding a code from a name means scanning the values. It holds 24 entries
        /// over codes 1 to 26, with 11 and 12 absent, so a lookup of 11 or 12 finds nothing.
        /// </summary>
        private void InitEPTTextToEPTMapping()
        {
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
            // Codes 25 and 26 are added between 10 and 13, out of numeric order. Their keys do not
            // clash with any other code here.
            _EPTTextToEPTMapping.Add(25, "DANTE_RX");
            _EPTTextToEPTMapping.Add(26, "DANTE_TX");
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

        /// <summary>
        /// Holds 17 entries, one per logical component type, so no component resolves to two data
        /// types.
        /// </summary>
        internal void InitLogicalToObjectMapping()
        {
            _LogicalToObjectMapping.Clear();
            // Traced example: MIC resolves here to D_MIC_GAIN, and the forward routable table then
            // maps D_MIC_GAIN to RoutableType.D_MIC_GAIN.
            _LogicalToObjectMapping.Add(LogicalComponentType.RNDIS_TX,      EDataType.D_RNDIS_GAIN);
            _LogicalToObjectMapping.Add(LogicalComponentType.USB_TX,        EDataType.D_USB_TX_GAIN);
            _LogicalToObjectMapping.Add(LogicalComponentType.USB_RX,        EDataType.D_USB_RX_GAIN);
            // The Dante pairs cross direction names. DANTE_TX maps to DANTE_RX_GAIN, DANTE_RX
            // (below) maps to DANTE_TX_GAIN, and DANTE_RATE maps to DANTE_RX_VOLUME.
            _LogicalToObjectMapping.Add(LogicalComponentType.DANTE_TX,      EDataType.DANTE_RX_GAIN);
            _LogicalToObjectMapping.Add(LogicalComponentType.BFM,           EDataType.BFM_SP_LEVEL);
            _LogicalToObjectMapping.Add(LogicalComponentType.SPK,           EDataType.D_SPEAKER_GAIN);
            _LogicalToObjectMapping.Add(LogicalComponentType.MIC,           EDataType.D_MIC_GAIN);
            _LogicalToObjectMapping.Add(LogicalComponentType.FARSIDE_RX,    EDataType.TELCO_RX_GAIN);
            _LogicalToObjectMapping.Add(LogicalComponentType.FARSIDE_TX,    EDataType.TELCO_TX_GAIN);
            _LogicalToObjectMapping.Add(LogicalComponentType.VLRX,          EDataType.D_VOIP_RX_GAIN);
            _LogicalToObjectMapping.Add(LogicalComponentType.VLTX,          EDataType.D_VOIP_TX_GAIN);
            _LogicalToObjectMapping.Add(LogicalComponentType.DANTE_RX,      EDataType.DANTE_TX_GAIN);
            _LogicalToObjectMapping.Add(LogicalComponentType.DANTE_RATE,    EDataType.DANTE_RX_VOLUME);
            _LogicalToObjectMapping.Add(LogicalComponentType.SPK1,          EDataType.D_GARDENIA_REF1_GAIN);
            _LogicalToObjectMapping.Add(LogicalComponentType.SPK2,          EDataType.D_GARDENIA_REF2_GAIN);
            _LogicalToObjectMapping.Add(LogicalComponentType.SGEN,          EDataType.D_SGEN_GAIN);
            // GPIO_UPDATE has no key in the forward routable table, so a chained lookup from GPIO
            // ends at the data type.
            _LogicalToObjectMapping.Add(LogicalComponentType.GPIO,          EDataType.GPIO_UPDATE);
        }

        /// <summary>
        /// Each pair added to the forward table is also added reversed to the reverse table, apart
        /// from the virtual reference case. That gives 19 forward entries and 20 reverse entries.
        /// Both tables are cleared together so they stay in step.
        /// </summary>
        internal void InitObjectToRoutableMapping()
        {
            _ObjectToRoutableMapping.Clear();
            _RoutableToObjectMapping.Clear();

            _ObjectToRoutableMapping.Add(EDataType.D_RNDIS_GAIN,        RoutableType.RNDIS_GAIN);
            _RoutableToObjectMapping.Add(RoutableType.RNDIS_GAIN,       EDataType.D_RNDIS_GAIN);

            _ObjectToRoutableMapping.Add(EDataType.D_USB_TX_GAIN,       RoutableType.USB_TX_GAIN);
            _RoutableToObjectMapping.Add(RoutableType.USB_TX_GAIN,      EDataType.D_USB_TX_GAIN);

            _ObjectToRoutableMapping.Add(EDataType.D_USB_RX_GAIN,       RoutableType.USB_RX_GAIN);
            _RoutableToObjectMapping.Add(RoutableType.USB_RX_GAIN,      EDataType.D_USB_RX_GAIN);

            _ObjectToRoutableMapping.Add(EDataType.DANTE_RX_GAIN,       RoutableType.DANTE_RX_GAIN);
            _RoutableToObjectMapping.Add(RoutableType.DANTE_RX_GAIN,    EDataType.DANTE_RX_GAIN);

            // No entry in the logical table resolves to the PLINK input or output gain types, so
            // they are reached only from the data type or routable side.
            _ObjectToRoutableMapping.Add(EDataType.PLINK_INPUT_GAIN,    RoutableType.PLINK_INPUT_GAIN);
            _RoutableToObjectMapping.Add(RoutableType.PLINK_INPUT_GAIN, EDataType.PLINK_INPUT_GAIN);

            _ObjectToRoutableMapping.Add(EDataType.BFM_SP_LEVEL,            RoutableType.BFM_SP_LEVEL);
            _RoutableToObjectMapping.Add(RoutableType.BFM_SP_LEVEL,         EDataType.BFM_SP_LEVEL);

            _ObjectToRoutableMapping.Add(EDataType.D_SPEAKER_GAIN,      RoutableType.D_SPEAKER_GAIN);
            _RoutableToObjectMapping.Add(RoutableType.D_SPEAKER_GAIN,   EDataType.D_SPEAKER_GAIN);

            _ObjectToRoutableMapping.Add(EDataType.D_MIC_GAIN,          RoutableType.D_MIC_GAIN);
            _RoutableToObjectMapping.Add(RoutableType.D_MIC_GAIN,       EDataType.D_MIC_GAIN);

            _ObjectToRoutableMapping.Add(EDataType.TELCO_RX_GAIN,       RoutableType.TELCO_RX_GAIN);
            _RoutableToObjectMapping.Add(RoutableType.TELCO_RX_GAIN,    EDataType.TELCO_RX_GAIN);

            _ObjectToRoutableMapping.Add(EDataType.PLINK_OUTPUT_GAIN,   RoutableType.PLINK_OUTPUT_GAIN);
            _RoutableToObjectMapping.Add(RoutableType.PLINK_OUTPUT_GAIN, EDataType.PLINK_OUTPUT_GAIN);

            // Special case:  One rmr EDataType maps to two routables...
            _ObjectToRoutableMapping.Add(EDataType.D_VIRTUAL_REF_GAIN,  RoutableType.VIRTUAL_REF1_GAIN);
            _RoutableToObjectMapping.Add(RoutableType.VIRTUAL_REF1_GAIN, EDataType.D_VIRTUAL_REF_GAIN);
            // This second reverse key gives both virtual reference routables the same data type.
            // No logical component maps to that data type.
            _RoutableToObjectMapping.Add(RoutableType.VIRTUAL_REF2_GAIN, EDataType.D_VIRTUAL_REF_GAIN);

            _ObjectToRoutableMapping.Add(EDataType.TELCO_TX_GAIN,       RoutableType.TELCO_TX_GAIN);
            _RoutableToObjectMapping.Add(RoutableType.TELCO_TX_GAIN,    EDataType.TELCO_TX_GAIN);

            _ObjectToRoutableMapping.Add(EDataType.D_VOIP_RX_GAIN,      RoutableType.VOIP_RX_GAIN);
            _RoutableToObjectMapping.Add(RoutableType.VOIP_RX_GAIN,     EDataType.D_VOIP_RX_GAIN);

            _ObjectToRoutableMapping.Add(EDataType.D_VOIP_TX_GAIN,      RoutableType.VOIP_TX_GAIN);
            _RoutableToObjectMapping.Add(RoutableType.VOIP_TX_GAIN,     EDataType.D_VOIP_TX_GAIN);

            _ObjectToRoutableMapping.Add(EDataType.DANTE_TX_GAIN,       RoutableType.DANTE_TX_GAIN);
            _RoutableToObjectMapping.Add(RoutableType.DANTE_TX_GAIN,    EDataType.DANTE_TX_GAIN);

            _ObjectToRoutableMapping.Add(EDataType.DANTE_RX_VOLUME,     RoutableType.DANTE_RX_VOLUME);
            _RoutableToObjectMapping.Add(RoutableType.DANTE_RX_VOLUME,  EDataType.DANTE_RX_VOLUME);

            // Unlike the virtual reference, each gardenia reference has its own data type, so REF1
            // and REF2 each round-trip to themselves. They are reached from logical SPK1 and SPK2.
            _ObjectToRoutableMapping.Add(EDataType.D_GARDENIA_REF1_GAIN,     RoutableType.GARDENIA_REF1_GAIN);
            _RoutableToObjectMapping.Add(RoutableType.GARDENIA_REF1_GAIN,    EDataType.D_GARDENIA_REF1_GAIN);

            _ObjectToRoutableMapping.Add(EDataType.D_GARDENIA_REF2_GAIN,     RoutableType.GARDENIA_REF2_GAIN);
            _RoutableToObjectMapping.Add(RoutableType.GARDENIA_REF2_GAIN,    EDataType.D_GARDENIA_REF2_GAIN);

            // Last pair. Like every pair except the virtual reference, it is added symmetrically,
            // so routable to data type to routable returns SGEN_GAIN.
            _ObjectToRoutableMapping.Add(EDataType.D_SGEN_GAIN,         RoutableType.SGEN_GAIN);
            _RoutableToObjectMapping.Add(RoutableType.SGEN_GAIN,        EDataType.D_SGEN_GAIN);
        }
    }
}
