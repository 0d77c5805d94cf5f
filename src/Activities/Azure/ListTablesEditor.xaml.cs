/*
 * Editor pane that checks one dataset text box and hands session settings to an embedded session
 * control. The constructor wires three pane events. Validation needs a non-empty dataset name and
 * then a passing session-control check, and it stops at the first failure. The changing event
 * saves session values into the event's parameters, and the changed event loads them from its
 * parameters and expands the blob section. The dataset name never passes through the parameters in
 * these handlers.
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
    /// Interaction logic for ListTablesEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof(ListTablesActivity), AutowireBinder = true)]
    public partial class ListTablesEditor : ActivityPropertyPane
    {
        public ListTablesEditor()
        {
            InitializeComponent();
            // This must come after InitializeComponent, because sessionCtrl is a XAML-named field
            // that stays null until then.
            sessionCtrl.ActivePane = this;
            ActivityChanged += ListTablesEditor_ActivityChanged;
            ActivityChanging += ListTablesEditor_ActivityChanging;
            ActivityValidating += ListTablesEditor_ActivityValidating;
        }

        #region Properties

        /// <summary>
        /// The as-cast yields null when DataContext holds something other than a ListTablesBinder.
        /// </summary>
        public ListTablesBinder Binder
        {
            get
            {
                return DataContext as ListTablesBinder;
            }
            set
            {
                DataContext = value;
            }
        }

        #endregion

        #region Event Handlers

        private void ListTablesEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // IsValid is set false before any check, so each early return leaves the pane invalid.
            bool valid = false;
            args.IsValid = valid;

            // Ensure dataset name is valid
            valid = Validate(txtDataset, !string.IsNullOrEmpty(txtDataset.Text), R.ErrorMissingDataset);
            // A null or empty dataset name stops validation here; text of only spaces passes
            // IsNullOrEmpty.
            if (!valid)
            {
                return;
            }

            // Ensure session control
            valid = sessionCtrl.Validate();
            // Reached only with a non-empty dataset name, so at most one problem is flagged per
            // validation.
            if (!valid)
            {
                return;
            }

            // Yipee everything is valid
            args.IsValid = valid;
        }

        private void ListTablesEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            // Only sessionCtrl writes into these parameters here.
            AmlParam param = args.Parameters;

            // Store the session properties
            sessionCtrl.Save(param);
        }

        private void ListTablesEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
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
