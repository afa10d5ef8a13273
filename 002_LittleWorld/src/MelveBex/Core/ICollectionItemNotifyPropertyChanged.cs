/*
 * Adds a second, item-level property-change event and a method that takes ready-made change
 * arguments.
 */
using System.ComponentModel;

namespace MelveBex.Core
{
    public interface ICollectionItemNotifyPropertyChanged : INotifyPropertyChanged
    {
        event PropertyChangedEventHandler CollectionItemPropertyChanged;

        void NotifyPropertyChanged(PropertyChangedEventArgs e);
    }
}
