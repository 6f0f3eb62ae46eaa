/*
 * Holds one result row: a selection flag and seven text values, each kept in a private field
 * behind a property. Every setter except HangFireId's passes its field by reference, the new value
 * and a name fetched by number from App.Threading.Strings to the inherited SetProperty helper.
 */
namespace SilviA.ViewModel
{
    /// <summary>
    /// SetProperty comes from the EventHandlingHelperClass base, and all setters but one depend on
    /// it.
    /// </summary>
    public class UnicumResults : SilviA.Classes.EventHandlingHelperClass
    {
        #region Fields
        private bool _isSelected;
        private string _objectUserId;
        private string _objectName;
        private string _machineId;
        private string _contractNumber;
        private string _status;
        private string _uniqueKey;
        private string _hangFireId;
        #endregion

        #region Constructors
        /// <summary>
        /// Leaves every string null and IsSelected false until a setter runs.
        /// </summary>
        public UnicumResults() { }
        #endregion

        #region Properties
        public bool IsSelected
        {
            get { return _isSelected; }
            // The name is looked up again on each assignment, since GetString is called inside the
            // setter.
            set { SetProperty(ref _isSelected, value, global::App.Threading.Strings.GetString(79755)); }
        }

        public string ObjectUserId
        {
            get { return _objectUserId; }
            set { SetProperty(ref _objectUserId, value, global::App.Threading.Strings.GetString(79425)); }
        }

        public string ObjectName
        {
            get { return _objectName; }
            set { SetProperty(ref _objectName, value, global::App.Threading.Strings.GetString(79450)); }
        }

        public string MachineId
        {
            get { return _machineId; }
            set { SetProperty(ref _machineId, value, global::App.Threading.Strings.GetString(79776)); }
        }

        public string ContractNumber
        {
            get { return _contractNumber; }
            set { SetProperty(ref _contractNumber, value, global::App.Threading.Strings.GetString(79471)); }
        }

        public string Status
        {
            get { return _status; }
            set { SetProperty(ref _status, value, global::App.Threading.Strings.GetString(79795)); }
        }

        public string UniqueKey
        {
            get { return _uniqueKey; }
            set { SetProperty(ref _uniqueKey, value, global::App.Threading.Strings.GetString(79808)); }
        }

        public string HangFireId
        {
            get { return _hangFireId; }
            // Assigns the field directly and skips SetProperty, so whatever that helper does on a
            // change does not happen here.
            set { _hangFireId = value; }
        }

        #endregion
    }
}
