/*
 * Bindable list row whose icons and count raise PropertyChanged when set, so a bound view
 * refreshes on change. Name is a plain property and raises no notification.
 */
using System;
using System.ComponentModel;

using Xamarin.Forms;
using Foundation;

namespace com.humid
{
    /// <summary>
    /// Asks the linker to keep every member, since the members are reached only through bindings.
    /// </summary>
    [Preserve(AllMembers = true)]
    public class ListItem : INotifyPropertyChanged
    {
        /// <summary>
        /// This nested delegate hides System.Action by name inside the class.
        /// </summary>
        public delegate void Action();

        /// <summary>
        /// Setting Name after binding does not notify the view.
        /// </summary>
        public string Name { get; set; }

        private ImageSource leftIcon;
        public ImageSource LeftIcon
        {
            get => leftIcon;
            set
            {
                leftIcon = value;
                // Raised after the field is stored, so handlers read the new value. The
                // null-conditional call skips raising when nothing is subscribed.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(LeftIcon)));
            }
        }

        private ImageSource rightIcon;
        public ImageSource RightIcon
        {
            get => rightIcon;

            set
            {
                rightIcon = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(RightIcon)));
            }
        }

        private int count;
        public int Count
        {
            get => count;

            set
            {
                count = value;
                // Raised on every set, even when the value is unchanged.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Count)));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
