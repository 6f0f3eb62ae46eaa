using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace SilviA.Classes
{
    /// <summary>
    /// Base of the view models and rows: change notification and the change flag. A value that
    /// SetProperty stores counts as a change, so HasChanges is cleared by whoever fills the
    /// object, after filling it.
    /// </summary>
    public class EventHandlingHelperClass : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Set whenever SetProperty stores a new value; cleared only by assignment.
        /// </summary>
        public bool HasChanges { get; set; }

        /// <summary>
        /// Stores the value and raises PropertyChanged when it differs from the stored one.
        /// </summary>
        /// <returns>True if the value was changed; otherwise false.</returns>
        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value))
            {
                return false;
            }

            storage = value;
            HasChanges = true;
            OnPropertyChanged(propertyName);
            return true;
        }

        /// <summary>
        /// As SetProperty; with isViewState set the value is view state, such as a selection, and
        /// does not count as a change.
        /// </summary>
        protected bool SetProperty<T>(ref T storage, T value, bool isViewState, [CallerMemberName] string propertyName = null)
        {
            bool hasChanges = HasChanges;
            bool changed = SetProperty(ref storage, value, propertyName);
            if (isViewState)
            {
                HasChanges = hasChanges;
            }
            return changed;
        }

        public void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
