/*
 * Raises PropertyChanged with the given property name, but only while the _SendNotification flag
 * is true, which lets SetPayloadData mute per-field events during a bulk load.
 */
using System.ComponentModel;

namespace AlmeLia
{
    public partial class SwdSettings : INotifyPropertyChanged
    {
        public virtual event PropertyChangedEventHandler PropertyChanged;

        // Create the OnPropertyChanged method to raise the event 
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && (this._SendNotification))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
