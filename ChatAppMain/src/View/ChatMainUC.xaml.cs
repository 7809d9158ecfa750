/*
 * A WPF control that, on its first load only, creates a chat model and a DFU wrapper, hands both
 * to the ChatBS singleton, starts device registration and enumeration, and tells the view model
 * when no device is attached. Its read-only properties forward to the view model found in
 * DataContext. Its sidebar radio buttons set which mini-app that view model shows.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ChatAppMain.ViewModel;

using ChatDevice.BusinessService;

namespace ChatAppMain.View
{
    public partial class ChatMainUC : UserControl
    {
        public ChatMainUC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Static, so the setup runs once per process even when this control is recreated or loaded
        /// again.
        /// </summary>
        private static bool _hasBeenLoaded = false;

        public static ClearDfuWrapper.ClearDfuW _ClearDfuWrapper;

        public ICommand NavCommand
        {
            // Throws NullReferenceException if DataContext is not a ChatMainVM.
            get { return (DataContext as ChatMainVM).NavCommand; }
        }

        public string Model
        {
            get { return (DataContext as ChatMainVM).Model; }
        }

        private void ChatMainUCLoaded(object sender, RoutedEventArgs e)
        {
            if (!_hasBeenLoaded)
            {
                // The model and the wrapper are passed to ChatBS before device registration
                // begins.
                ChatMainVM._ChatModel = new ChatModel.Model.Chat();

				ChatBS.Instance.SetChatModel(ChatMainVM._ChatModel);

                //Construct Dfu Wrapper component
                _ClearDfuWrapper = new ClearDfuWrapper.ClearDfuW();
				
                //Pass ClearDFU reference to Chat BS
                ChatBS.Instance.SetClearDfuW(_ClearDfuWrapper);

                // Register Device Connect/Disconnect notification
                ChatBS.Instance.RegisterAndEnumerateDevices();

                // Read right after enumeration, so it reflects whether a device was found at
                // startup.
                if (!ChatBS.IsDeviceAttached)
                {
                    (DataContext as ChatMainVM).NoDeviceAction();
                }

            }
            // Set outside the check, so every later Loaded event skips the setup.
            _hasBeenLoaded = true;
        }

        /// <summary>
        /// The sidebar buttons switch the mini-app's screen.
        /// </summary>
        private void SidebarRB_Checked(object sender, RoutedEventArgs e)
        {
            ChatMainVM vm = DataContext as ChatMainVM;
            // Returns with no change when DataContext is not a ChatMainVM.
            if (vm == null)
                return;
            // A sender that matches none of the three buttons leaves ActiveMiniApp unchanged.
            if (sender == AdminRB)
                vm.ActiveMiniApp = Enumerations.EActiveMiniApp.Admin;
            else if (sender == PresetRB)
                vm.ActiveMiniApp = Enumerations.EActiveMiniApp.Configuration;
            else if (sender == FirmwareRB)
                vm.ActiveMiniApp = Enumerations.EActiveMiniApp.Firmware;
        }
    }

}
