/*
 * Edits a blob-download activity: container and blob names, where the result goes, and the session
 * to use. Field values reach the DownloadBlobBinder through the DataContext. The session part is
 * handled by sessionCtrl, which loads from the activity parameters in ActivityChanged and saves to
 * them in ActivityChanging.
 */
using BelveNex.Plugins.Azure.Activities.Azure;
using BelveNex.Plugins.Azure.Binders.AzureStorage;
using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;
using R = BelveNex.Resources.Plugins.Azure.R;

namespace BelveNex.Plugins.Azure.UI.Activities.Azure
{
    /// <summary>
    /// Interaction logic for DownloadBlobEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof(DownloadBlobActivity), AutowireBinder = true)]
    public partial class DownloadBlobEditor
    {
        /// <summary>
        /// create configuration editor winow
        /// </summary>
        public DownloadBlobEditor()
        {
            InitializeComponent();
            // Set in the constructor so the session control already has its pane when the first
            // activity event arrives.
            sessionCtrl.ActivePane = this;
            ActivityChanged += DownloadBlobEditor_ActivityChanged;
            ActivityChanging += DownloadBlobEditor_ActivityChanging;
            ActivityValidating += DownloadBlobEditor_ActivityValidating;
        }
        /// <summary>
        /// Binder
        /// </summary>
        public DownloadBlobBinder Binder
        {
            get { return DataContext as DownloadBlobBinder; }
            set { DataContext = value; }
        }
        /// <summary>
        /// acitivtiy validating
        /// </summary>
        private void DownloadBlobEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Starts invalid; each failed check returns early and leaves it that way.
            args.IsValid = false;

            if (!Validate(txtContainerName,
                !string.IsNullOrEmpty(txtContainerName.Text),
                R.ErrorAzureMissingContainertName)) return;

            if (!Validate(txtBlobName,
                !string.IsNullOrEmpty(txtBlobName.Text),
                R.ErrorAzureMissingBlobName)) return;

            // The radio button chooses the result target. With rdbStoreFile checked, a file path
            // is required; otherwise a result variable is required, and the unused target is not
            // checked. A null IsChecked falls to the variable branch.
            if (rdbStoreFile.IsChecked == true)
            {
                if (!Validate(txtFile,
                    !string.IsNullOrEmpty(txtFile.Text),
                    R.ErrorAzureMissingFile)) return;
            }
            else
            {
                if (!Validate(cmbResultVariable,
                    !string.IsNullOrEmpty(cmbResultVariable.Text),
                    R.ErrorMissingResultVariable)) return;
            }

            // The session control's own check runs only after every field above is filled.
            if (!sessionCtrl.Validate()) return;

            args.IsValid = true;
        }
        /// <summary>
        /// acitivity changing 
        /// </summary>
        private void DownloadBlobEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            var parameters = args.Parameters;

            // The session control writes its values into the activity's parameter set as the
            // editor is left.
            sessionCtrl.Save(parameters);
        }
        /// <summary>
        /// acitivity changed... fill values
        /// </summary>
        private void DownloadBlobEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            var parameters = args.Parameters;

            // Restores the session control from the same parameter set that ActivityChanging saves
            // into.
            sessionCtrl.Load(parameters);

            // Opens the blob section each time an activity is loaded.
            BlobExpander.IsExpanded = true;
        }
    }
}
