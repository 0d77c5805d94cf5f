/*
 * Property pane for the snapshot-blob activity. Its handlers move parameters between the activity
 * and the session control on load and on change. Validation requires both a container and a blob
 * name before asking the session control to validate its own settings.
 */
using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;
using BelveNex.Plugins.Azure.Activities.Azure;
using BelveNex.Plugins.Azure.Binders.AzureStorage;
using BelveNex.Resources.Plugins.Azure;
using R = BelveNex.Resources.Plugins.Azure.R;

namespace BelveNex.Plugins.Azure.UI.Activities.Azure
{
    [ActivityPresentation(Presents = typeof(SnapshotBlobActivity),AutowireBinder=true)]
    public partial class SnapshotBlobEditor : ActivityPropertyPane
    {
        public SnapshotBlobEditor()
        {
            InitializeComponent();

            this.sessionCtrl.ActivePane = this;
            ActivityChanged += SnapshotBlobEditor_ActivityChanged;
            ActivityChanging += SnapshotBlobEditor_ActivityChanging;
            ActivityValidating += SnapshotBlobEditor_ActivityValidating;
        }

        public SnapshotBlobBinder Binder
        {
            get { return DataContext as SnapshotBlobBinder; }
            set { DataContext = value; }
        }

        void SnapshotBlobEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Checks run in the order container, blob, session; the first failure returns with
            // IsValid false, so later checks are skipped on that pass.
            args.IsValid = false;
            if(!Validate(txtContainerName, !string.IsNullOrEmpty(txtContainerName.Text), R.ErrorAzureMissingContainertName)) return;
            if(!Validate(txtBlobName, !string.IsNullOrEmpty(txtBlobName.Text), R.ErrorAzureMissingBlobName)) return;
            if(!sessionCtrl.Validate()) return;
            args.IsValid = true;
        }

        void SnapshotBlobEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            var param = args.Parameters;

            // Only the session control's state is written into the parameters here; the pane's
            // other fields are not copied in this handler.
            this.sessionCtrl.Save(param);
        }

        void SnapshotBlobEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            // Build your UI from the activity parameters

            var param = args.Parameters;

            // The session control is filled from the incoming parameters, then the blob section is
            // expanded on every activity change.
            this.sessionCtrl.Load(param);
            this.BlobExpander.IsExpanded = true;
        }
    }
}
