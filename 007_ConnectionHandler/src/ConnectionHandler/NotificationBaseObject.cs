/*
 * Base class that adds INotifyPropertyChanged. OnPropertyChanged raises PropertyChanged with the
 * given name, or the caller's member name when none is given, and does nothing without
 * subscribers.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ConnectionHandler
{
  public class NotificationBaseObject : INotifyPropertyChanged
  {
    #region Events
    public event PropertyChangedEventHandler PropertyChanged;
    #endregion Events

    #region Methodes
    protected void OnPropertyChanged([CallerMemberName()] string propertyName = null)
    {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
    #endregion Methodes

  } // NotificationBaseObject
} // namespace
