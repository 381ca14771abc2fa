/*
 * Base for view models that raise property-change notifications; derived classes pass the changed
 * property's name to OnPropertyChanged.
 */
using System.ComponentModel;

namespace ZalroNo.DataHandling;

public abstract class ViewModelBase : INotifyPropertyChanged
{
    public event PropertyChangedEventHandler? PropertyChanged;
    protected void OnPropertyChanged(string info)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(info));
    }
}
