using System;

namespace Common.Enumerations
{
    /// <summary>
    /// The products (apps and device families) the console offers. Each member is one bit, so a
    /// mask of available apps can be tested with HasFlag and counted with
    /// CommonMethods.GetSetBitCount. ConvergeMatrix, TimpNR and Sundance have the same bits as in
    /// Utahsystem.EFileTypes.
    /// </summary>
    [Flags]
    public enum EActiveProduct
    {
        None = 0,
        ConvergeMatrix = 0x01,
        TimpNR = 0x02,
        Sundance = 0x04,
        Unknown = 0x08,
        Generic = 0x10,
        SqaAssetDirector = 0x20,
        AVoIP = 0x40,
        SoundMasking = 0x80,
        RoomreadyPlus = 0x100,
        RoomReady_Commercial = 0x200,
        CCM = 0x400,
        CCP2 = 0x800,
        Pro64 = 0x1000,
        CCUHD = 0x2000,
        Fusion = 0x4000,
        Minuzu = 0x8000,
        Lornedex = 0x10000
    }
}
