/*
 * Bindable record for one location: its id, name, address parts, a header text, the number of
 * sensors there and two flags for whether an edit or display dialog is shown. Every property
 * writes its field through Set, which then raises PropertyChanged so bound views refresh.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace com.humid
{
    public class LocationData : INotifyPropertyChanged
    {
        int id;
        string name;
        string header;
        string street;
        string streetNumber;
        string zipcode;
        string city;
        int sensorCount;
        bool editDialogVisible;
        bool displayDialogVisible;

        public int Id { get => id; set => Set(ref id, value); }
        public string Name { get => name; set => Set(ref name, value); }
        public string Header { get => header; set => Set(ref header, value); }
        public string Street { get => street; set => Set(ref street, value); }
        public string StreetNumber { get => streetNumber; set => Set(ref streetNumber, value); }
        public string Zipcode { get => zipcode; set => Set(ref zipcode, value); }
        public string City { get => city; set => Set(ref city, value); }
        public int SensorCount { get => sensorCount; set => Set(ref sensorCount, value); }
        public bool EditDialogVisible { get => editDialogVisible; set => Set(ref editDialogVisible, value); }
        public bool DisplayDialogVisible { get => displayDialogVisible; set => Set(ref displayDialogVisible, value); }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event on every assignment, even when the value is unchanged. CallerMemberName
        /// fills in the property, so setting City raises "City".
        /// </summary>
        void Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
