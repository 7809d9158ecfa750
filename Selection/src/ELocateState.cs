namespace Selection
{
    /// <summary>
    /// Whether a device shows its locate pattern.
    /// </summary>
    public enum ELocateState
    {
        LocateOff,
        LocateOn
    }
}
