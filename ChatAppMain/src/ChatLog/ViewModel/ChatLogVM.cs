using System.Collections.ObjectModel;

namespace ChatLog.ViewModel
{
    /// <summary>
    /// The device's log lines, in the order they arrive. One instance is shared by the log screen
    /// and the admin screen's log panel.
    /// </summary>
    public class ChatLogVM : ViewModelSupport.ViewModelBase
    {
        private readonly ObservableCollection<string> _logs = new ObservableCollection<string>();

        public ObservableCollection<string> Logs
        {
            get { return _logs; }
        }

        public void OnLogComming(string log)
        {
            _logs.Add(log);
        }

        /// <summary>
        /// The device asks for its reset button to be pressed by hand.
        /// </summary>
        public void AlertManualReset()
        {
            _logs.Add(ChatFirmware.Properties.Resources.MANUAL_RESET);
        }
    }
}
