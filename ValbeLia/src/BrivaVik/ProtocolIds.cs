namespace BrivaVik
{
    // The id names that the BrivaVik commands use: a command type is its Constants.EPayloadType
    // value, and the version that every BrivaVik command writes is 1.

    public enum C1PktTypes : uint
    {
        TYPE_OF_EPO_COMMAND = (uint)Constants.EPayloadType.EPOCmd
    }

    public static class C1Pushbutton
    {
        public enum EProductTypes : byte
        {
            eRoomR = 1
        }
    }

    public enum EPAPayloadType : byte
    {
        PAYLOAD_TYPE_EPA_COMMAND_UPLOAD = (byte)Constants.EPayloadType.UPLOADCmd
    }

    public static class APPROOMBASE
    {
        public enum eEPATimp2TimpDataIdentifer : ushort
        {
            METERTABLE = (ushort)Constants.EPayloadType.METERTABLECmd
        }
    }
}
