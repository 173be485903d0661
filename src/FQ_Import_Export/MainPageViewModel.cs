/*
 * Holds the login form's company ID, username, password, skip options and status text for WPF
 * binding. Each setter stores its value and then raises PropertyChanged with the property's name,
 * even when the value is unchanged. The IDataErrorInfo indexer returns a "required" message for
 * the company ID, username or password while it is null or empty.
 */
using System.ComponentModel;

namespace FQ_Import_Export
{
    public class MainPageViewModel : INotifyPropertyChanged, IDataErrorInfo
    {
        private string _companyLoginId;
        private string _username;
        private string _password;
        private bool _skipSupplementary;
        private bool _skipImages;
        private string _status;

        public event PropertyChangedEventHandler PropertyChanged;

        public string CompanyLoginId
        {
            get { return _companyLoginId; }
            // The name passed to OnPropertyChanged must match the property name exactly, because
            // bindings compare it as a string; renaming a property without changing its string
            // silently stops UI updates.
            set { _companyLoginId = value; OnPropertyChanged("CompanyLoginId"); }
        }

        public string Username
        {
            get { return _username; }
            set { _username = value; OnPropertyChanged("Username"); }
        }

        public string Password
        {
            get { return _password; }
            set { _password = value; OnPropertyChanged("Password"); }
        }

        public bool SkipSupplementary
        {
            get { return _skipSupplementary; }
            set { _skipSupplementary = value; OnPropertyChanged("SkipSupplementary"); }
        }

        public bool SkipImages
        {
            get { return _skipImages; }
            set { _skipImages = value; OnPropertyChanged("SkipImages"); }
        }

        public string Status
        {
            get { return _status; }
            set { _status = value; OnPropertyChanged("Status"); }
        }

        /// <summary>
        /// Null means no error for the object as a whole, so validation is reported only per
        /// property through the indexer.
        /// </summary>
        public string Error
        {
            get { return null; }
        }

        /// <summary>
        /// The switch compares names case-sensitively, so only the exact property names are
        /// checked; any other name, such as SkipImages, is treated as valid and gets null. For
        /// example, Username = "" gives "Username is required.", and a Password that was never set
        /// (null) gives "Password is required.".
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                switch (columnName)
                {
                    case "CompanyLoginId":
                        return string.IsNullOrEmpty(CompanyLoginId) ? "Company ID is required." : null;
                    case "Username":
                        return string.IsNullOrEmpty(Username) ? "Username is required." : null;
                    case "Password":
                        return string.IsNullOrEmpty(Password) ? "Password is required." : null;
                    default:
                        return null;
                }
            }
        }

        private void OnPropertyChanged(string propertyName)
        {
            // The handler is copied to a local first, so a subscriber that detaches between the
            // null check and the call cannot cause a null invocation.
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
