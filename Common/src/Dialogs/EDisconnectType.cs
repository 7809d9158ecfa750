namespace Common.Dialogs
{
    /// <summary>
    /// The choice made in DisconnectDlg: keep the connection, disconnect without saving, save to
    /// a local file or save to the device stack first.
    /// </summary>
    public enum EDisconnectType
    {
        Cancel,
        NoSave,
        SaveLocal,
        SaveToStack
    }
}
