/*
 * Defines an int-backed enum that gives each payload type a distinct integer code, nested in the
 * partial Constants class.
 */
namespace AlmeLia
{
    public partial class Constants
    {
        public enum EPayloadType : int
        {
            /// <summary>
            /// Numbering starts at 1 and each later member is one more than the one before it, so
            /// EPRCmd is 2 and EPCFCmd is 3. Inserting, removing or reordering a member shifts
            /// every later code. The default value, 0, matches no member.
            /// </summary>
            EPCmd = 1,
            EPRCmd,
            EPCFCmd,
            RAMPCmd,
            FILTERCmd,
            MTXCmd,
            MTCFCmd,
            CLRMATRIXCmd,
            EBUSSATUCmd,
            MCCFCmd,
            WAITCmd,
            BOXCmd,
            BXCFCmd,
            UPLOADCmd,
            DNLOADCmd,
            LOADSTATCmd,
            VERSIONCmd,
            DELFILECmd,
            RESETCmd,
            FACTORYDEFAULTCmd,
            DEFAULTCMDCmd,
            SHUTDOWNCmd,
            MFGCmd,
            STACKCmd,
            HEARTBEATCmd,
            GPCmd,
            GPIOATUCmd,
            GPIOATU_INCmd,
            GPIOATU_OUTCmd,
            TIMEDEVENTSCmd,
            METERCmd,
            LEVELCmd,
            METERTABLECmd,
            LEVELTABLECmd,
            METERPRESENTCmd,
            LEVELPRESENTCmd,
            GATECmd,
            GATEREPORTCmd,
            VOIPUPDATECmd,
            SYSTEMCHECKCmd,
            SYSTEMCHECKSTATSCmd,
            DISCCmd,
            AUTHCmd,
            GGMUCmd,
            ROOMATUCmd,
            NAME_UPDATECmd,
            NAME_CREATECmd,
            MEMBER_UPDATECmd,
            SWDCmd,
            ROOMCmd,
            GGMICCmd,
            GGCFCmd,
            PLNCmd,
            EPOCmd,
            /// <summary>
            /// This last member has the value 55. Appending new members after it leaves all
            /// existing codes unchanged.
            /// </summary>
            TIMEDEVENTSCHECKCmd
        }
    }  
}
