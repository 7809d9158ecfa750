using System.Windows;
using System.Windows.Input;
using Common.Enumerations;

namespace Common.Interfaces
{
    public delegate void CloseAppDelegate();
    public delegate void OpenDocumentDelegate();
    public delegate void OpenMRUDocumentDelegate(string filePath);
    public delegate void ConnectDelegate(IDiscoveryDeviceInfo deviceInfo);
    public delegate void NewDocumentDelegate();
    public delegate void ChangeLanguageDelegate(ELanguage language);
    public delegate void AppNameDelegate(string appName);
    public delegate void ShowAboutDelegate();

    /// <summary>
    /// An app hosted by the shell: the shell shows LocationView, forwards its commands and
    /// document requests, asks before exit, and listens to the app's requests.
    /// </summary>
    public interface IChildAppVM
    {
        CommonAppInfo CmmAppInfo { get; }
        FrameworkElement LocationView { get; }
        ELanguage SelectedLanguage { get; set; }
        void CommonUpdateRequest();
        bool CommonCanExitApp();
        void CommonShutDown();
        void CommonNewDocument();
        bool CommonOpenDocument(string filePath);
        bool CommonConnect(IDiscoveryDeviceInfo deviceInfo);
        void CommandBinding_CanExecute(object sender, CanExecuteRoutedEventArgs e);
        void CommandBinding_Executed(object sender, ExecutedRoutedEventArgs e);
        event CloseAppDelegate CommonCloseAppEvent;
        event OpenDocumentDelegate CommonOpenDocumentEvent;
        event OpenMRUDocumentDelegate CommonOpenMRUDocumentEvent;
        event ConnectDelegate CommonConnectEvent;
        event NewDocumentDelegate CommonNewDocumentEvent;
        event ChangeLanguageDelegate CommonChangeLanguageEvent;
        event AppNameDelegate CommonAppNameEvent;
        event ShowAboutDelegate CommonShowAboutEvent;
    }
}
