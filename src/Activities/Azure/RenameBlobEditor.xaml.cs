/*
 * Edits a blob-rename activity given by a source container and blob, a destination container and
 * blob, and the session used. Field values are held by the RenameBlobBinder through the
 * DataContext. The session part lives in sessionCtrl, which is loaded from the activity parameters
 * in ActivityChanged and saved to them in ActivityChanging.
 */
using BelveNex.Plugins.Azure.Activities.Azure;
using BelveNex.Plugins.Azure.Binders.AzureStorage;
using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;
using R = BelveNex.Resources.Plugins.Azure.R;

namespace BelveNex.Plugins.Azure.UI.Activities.Azure
{
    /// <summary>
    /// Interaction logic for RenameBlobEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof(RenameBlobActivity), AutowireBinder = true)]
    public partial class RenameBlobEditor
    {
        /// <summary>
        /// create configuration editor winow
        /// </summary>
        public RenameBlobEditor()
        {
            InitializeComponent();
            // Set in the constructor so the session control has its pane before the first activity
            // event.
            sessionCtrl.ActivePane = this;
            ActivityChanged += RenameBlobEditor_ActivityChanged;
            ActivityChanging += RenameBlobEditor_ActivityChanging;
            ActivityValidating += RenameBlobEditor_ActivityValidating;
        }
        /// <summary>
        /// Binder
        /// </summary>
        public RenameBlobBinder Binder
        {
            get { return DataContext as RenameBlobBinder; }
            set { DataContext = value; }
        }
        /// <summary>
        /// acitivtiy validating
        /// </summary>
        private void RenameBlobEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Starts invalid. Checks run source first, then destination, and the first empty field
            // ends validation with the activity rejected.
            args.IsValid = false;

            if (!Validate(txtSourceContainer,
                !string.IsNullOrEmpty(txtSourceContainer.Text),
                R.ErrorAzureMissingSourceContainer)) return;

            if (!Validate(txtSourceBlob,
                !string.IsNullOrEmpty(txtSourceBlob.Text),
                R.ErrorAzureMissingSourceBlob)) return;

            if (!Validate(txtDestinationContainer,
                !string.IsNullOrEmpty(txtDestinationContainer.Text),
                R.ErrorAzureMissingDestinationContainer)) return;

            if (!Validate(txtDestinationBlob,
                !string.IsNullOrEmpty(txtDestinationBlob.Text),
                R.ErrorAzureMissingDestinationBlob)) return;

            // The session check runs only when all four names are present.
            if (!sessionCtrl.Validate()) return;


            args.IsValid = true;
        }
        /// <summary>
        /// acitivity changing 
        /// </summary>
        private void RenameBlobEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            var parameters = args.Parameters;

            // Saves the session settings into the activity's parameter set as the editor is left;
            // Load in ActivityChanged reads them back.
            sessionCtrl.Save(parameters);
        }
        /// <summary>
        /// acitivity changed... fill values
        /// </summary>
        private void RenameBlobEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            var parameters = args.Parameters;

            sessionCtrl.Load(parameters);

            // Opens the blob section each time an activity is loaded.
            BlobExpander.IsExpanded = true;
        }
    }
}
