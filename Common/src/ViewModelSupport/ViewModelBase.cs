using System;
using System.ComponentModel;

namespace ViewModelSupport
{
    /// <summary>
    /// Base of the view models: raises PropertyChanged for a named property (string.Empty for all
    /// of them) and is disposed through the virtual Dispose(bool).
    /// </summary>
    public abstract class ViewModelBase : INotifyPropertyChanged, IDisposable
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
