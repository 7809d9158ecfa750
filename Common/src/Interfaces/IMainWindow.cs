using Common.Enumerations;

namespace Common.Interfaces
{
    /// <summary>
    /// The shell's main window: the apps it offers decide the data, project and log paths.
    /// </summary>
    public interface IMainWindow
    {
        EActiveProduct AvailableApps { get; }
    }
}
