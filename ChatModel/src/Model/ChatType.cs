namespace ChatModel.Model
{
    /// <summary>
    /// The numbers are model codes, not sequential, and the CT variants get separate values.
    /// </summary>
    public enum ChatType
    {
        Chat150 = 0x03,
        Chat50 = 0x04,
        Chat160 = 0x13,
        Chat60 = 0x14,
        Chat170 = 0x15,
        Chat70 = 0x16,
        Chat70CT = 0x30,
        Chat170CT = 0x31,
        Chat60U = 0x41,
        Chat70U = 0x42,
        ChatMic = 0xFFF4,
        Chat150C = 0x0D,
        Unknown = 0xFFFE,
        Other = 0xFFFF,
        // Not model codes: values the program sets itself, kept clear of the codes above and of
        // the 0xFFF0-0xFFFF range that a device arrival reads as unsupported.
        UnsupportedType = 0x10000,
        UnknownType = 0x10001,
        UnknownModel = 0x10002,
        TX_RF = 0x10003,
        RX_RF = 0x10004
    }
}
