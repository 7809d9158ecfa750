namespace Selection.ViewModel
{
    /// <summary>
    /// A device's health. The values rise with severity, so the most critical of several is the
    /// largest.
    /// </summary>
    public enum EDeviceStatus
    {
        Unknown,
        Good,
        Warning,
        Error
    }
}
