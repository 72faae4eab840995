/*
 * Holds the dates, sensor counts and project details for one report, and tells listeners such as
 * data bindings whenever any of them changes. Each property setter stores the new value in its
 * backing field and then calls OnPropertyChanged with its own name, which raises PropertyChanged.
 */
using System.ComponentModel;

namespace com.humid
{
    public class ReportData : INotifyPropertyChanged
    {
        string checkDate = "";
        int checkDrySensors = 0;
        int checkWetSensors = 0;
        /// <summary>
        /// The setters never compute the total from the dry and wet counts: setting dry to 3 and
        /// wet to 2 leaves the total at its old value until CheckTotalSensors is set.
        /// </summary>
        int checkTotalSensors = 0;

        string projectName = "";
        string projectCustomer = "";
        string projectStreet = "";
        string projectCity = "";
        /// <summary>
        /// Area is kept as text, so nothing here checks that it is a number.
        /// </summary>
        string projectSquareMeters = "";

        /// <summary>
        /// Set only through Initialized, which raises a notification like every other property.
        /// </summary>
        bool initialized = false;

        public string CheckDate {
            get
            {
                return checkDate;
            }
            set
            {
                // The event is raised on every assignment, even when the new value equals the old
                // one.
                checkDate = value;
                // The string must match the property name exactly, or listeners watching CheckDate
                // will not refresh.
                OnPropertyChanged("CheckDate");
            }
        }

        public int CheckDrySensors {
            get {
                return checkDrySensors;
            }
            set {
                checkDrySensors = value;
                OnPropertyChanged("CheckDrySensors");
            }
        }

        public int CheckWetSensors
        {
            get
            {
                return checkWetSensors;
            }
            set
            {
                checkWetSensors = value;
                OnPropertyChanged("CheckWetSensors");
            }
        }

        public int CheckTotalSensors
        {
            get
            {
                return checkTotalSensors;
            }
            set
            {
                checkTotalSensors = value;
                OnPropertyChanged("CheckTotalSensors");
            }
        }

        public string ProjectName {
            get
            {
                return projectName;
            }
            set
            {
                projectName = value;
                OnPropertyChanged("ProjectName");
            }
        }

        public string ProjectCustomer
        {
            get
            {
                return projectCustomer;
            }
            set
            {
                projectCustomer = value;
                OnPropertyChanged("ProjectCustomer");
            }
        }

        public string ProjectStreet
        {
            get
            {
                return projectStreet;
            }
            set
            {
                projectStreet = value;
                OnPropertyChanged("ProjectStreet");
            }
        }

        public string ProjectCity
        {
            get
            {
                return projectCity;
            }
            set
            {
                projectCity = value;
                OnPropertyChanged("ProjectCity");
            }
        }


        public string ProjectSquareMeters
        {
            get
            {
                return projectSquareMeters;
            }
            set
            {
                projectSquareMeters = value;
                OnPropertyChanged("ProjectSquareMeters");
            }
        }

        public bool Initialized {
            get
            {
                return initialized;
            }
            set
            {
                initialized = value;
                OnPropertyChanged("Initialized");
            }
        }

        /// <summary>
        /// Every setter above raises this event, with the changed property's name in the arguments.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        // Create the OnPropertyChanged method to raise the event
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // With no subscribers the event field is null, and invoking it would throw a
            // NullReferenceException.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }


    }
}
