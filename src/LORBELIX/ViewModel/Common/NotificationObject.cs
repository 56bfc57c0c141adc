/*
 * Base class for the view models. RaisePropertyChanged fires PropertyChanged with the given
 * property name and does nothing when no handler is attached.
 */
using System.ComponentModel;

namespace LORBELIX.ViewModel.Common
{
    public abstract class NotificationObject : INotifyPropertyChanged
    {

        public event PropertyChangedEventHandler PropertyChanged;

        public void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
