/*
 * Editor pane that checks three text boxes (table name, partition key, row key) and hands session
 * settings to an embedded session control. The constructor wires three pane events. Validation
 * checks the boxes in that order and then the session control, stopping at the first failure so
 * only one problem is flagged at a time. The changing event saves session values into the event's
 * parameters, and the changed event loads them from its parameters and expands the blob section.
 * The three key fields never pass through the parameters in these handlers.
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
    /// Interaction logic for DeleteEntityEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof(DeleteEntityActivity), AutowireBinder = true)]
    public partial class DeleteEntityEditor : ActivityPropertyPane
    {
        public DeleteEntityEditor()
        {
            InitializeComponent();
            // This needs InitializeComponent to have run first, since sessionCtrl is created by
            // the XAML and is null until then.
            sessionCtrl.ActivePane = this;
            ActivityChanged += DeleteEntityEditor_ActivityChanged;
            ActivityChanging += DeleteEntityEditor_ActivityChanging;
            ActivityValidating += DeleteEntityEditor_ActivityValidating;
        }

        #region Properties

        /// <summary>
        /// The as-cast returns null, not an exception, when DataContext is not a
        /// DeleteEntityBinder.
        /// </summary>
        public DeleteEntityBinder Binder
        {
            get
            {
                return DataContext as DeleteEntityBinder;
            }
            set
            {
                DataContext = value;
            }
        }

        #endregion

        #region Event Handlers

        private void DeleteEntityEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // IsValid starts false so any return before the last line reports failure.
            bool valid = false;
            args.IsValid = valid;

            // Ensure table name is valid
            valid = Validate(txtTableName, !string.IsNullOrEmpty(txtTableName.Text), R.ErrorAzureMissingTableName);
            // A null or empty table name ends validation here; whitespace-only text is not caught
            // by IsNullOrEmpty.
            if (!valid)
            {
                return;
            }

            // Ensure partitionkey is valid
            valid = Validate(txtPartitionKey, !string.IsNullOrEmpty(txtPartitionKey.Text), R.ErrorMissingPartitionKey);
            // Reached only when the table name is set; for example, with a table name but an empty
            // partition key, only the partition key is flagged and the row key is never checked.
            if (!valid)
            {
                return;
            }

            // Ensure rowkey is valid
            valid = Validate(txtRowKey, !string.IsNullOrEmpty(txtRowKey.Text), R.ErrorMissingRowKey);
            // Same rule for the row key: null or empty fails, spaces pass.
            if (!valid)
            {
                return;
            }

            // Ensure session control
            valid = sessionCtrl.Validate();
            // The session control is checked last, after all three text fields are non-empty.
            if (!valid)
            {
                return;
            }

            // Yipee everything is valid
            args.IsValid = valid;
        }

        private void DeleteEntityEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            // Only sessionCtrl writes into these parameters here.
            AmlParam param = args.Parameters;

            // Store the session properties
            sessionCtrl.Save(param);
        }

        private void DeleteEntityEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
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
