/*
 * Editor pane that checks one table-name text box and hands session settings to an embedded
 * session control. The constructor wires three pane events. Validation needs a non-empty table
 * name and then a passing session-control check, and it stops at the first failure. The changing
 * event saves session values into the event's parameters, and the changed event loads them from
 * its parameters and expands the blob section. These handlers never read or write the table name
 * through the parameters; only the session control does.
 */
using System.Windows;
using System.Windows.Controls;
using BelveNex.Plugins.Azure.Binders.AzureStorage;
using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;
using BelveNex.Resources.Plugins.Azure;
using BelveNex.Plugins.UI.WPF.Controls;
using BelveNex.Plugins.Azure.Activities.Azure;

namespace BelveNex.Plugins.Azure.UI.Activities.Azure
{
    /// <summary>
    /// Interaction logic for CreateTableEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof(CreateTableActivity), AutowireBinder = true)]
    public partial class CreateTableEditor : ActivityPropertyPane
    {
        public CreateTableEditor()
        {
            InitializeComponent();
            // This must follow InitializeComponent, which creates the XAML-named sessionCtrl;
            // before that call the field is null and this line would throw.
            sessionCtrl.ActivePane = this;
            ActivityChanged += CreateTableEditor_ActivityChanged;
            ActivityChanging += CreateTableEditor_ActivityChanging;
            ActivityValidating += CreateTableEditor_ActivityValidating;
        }

        #region Properties

        /// <summary>
        /// Typed view of DataContext; the as-cast gives null when DataContext holds anything other
        /// than a CreateTableBinder.
        /// </summary>
        public CreateTableBinder Binder
        {
            get
            {
                return DataContext as CreateTableBinder;
            }
            set
            {
                DataContext = value;
            }
        }

        #endregion

        #region Event Handlers

        private void CreateTableEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Marking the result invalid first means every early return below leaves IsValid
            // false; only reaching the end sets it true.
            bool valid = false;
            args.IsValid = valid;

            // Ensure table name is valid
            valid = Validate(txtTableName, !string.IsNullOrEmpty(txtTableName.Text), R.ErrorAzureMissingTableName);
            // A null or empty name stops here; a name made only of spaces passes IsNullOrEmpty and
            // goes on.
            if (!valid)
            {
                return;
            }

            // Ensure session control
            valid = sessionCtrl.Validate();
            // The session check runs only once the table name passes, so at most one problem is
            // flagged per validation.
            if (!valid)
            {
                return;
            }

            // Yipee everything is valid
            args.IsValid = valid;
        }

        private void CreateTableEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            // Only sessionCtrl writes into these parameters here.
            AmlParam param = args.Parameters;

            // Store the session properties
            sessionCtrl.Save(param);
        }

        private void CreateTableEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            // Load the activity properties into the control
            AmlParam param = args.Parameters;

            // Load the session properties
            sessionCtrl.Load(param);

            // Expand the Blob dataset properties
            BlobExpander.IsExpanded = true;
        }

        #endregion

    }
}
