/*
 * Property pane for the update-container activity, with two grid controls for the binder's
 * metadata and shared access policy collections. The constructor gives both grids and the session
 * control a reference to this pane. When an activity is shown, the grids are pointed at the
 * binder's collections before the session parameters load, and changes save the session state
 * back. Validation needs only a container name and a valid session.
 */
using System.Windows;
using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;
using BelveNex.Plugins.UI.WPF.Controls;
using BelveNex.Plugins.Azure.Activities.Azure;
using BelveNex.Plugins.Azure.Binders.AzureStorage;
using BelveNex.Resources.Plugins.Azure;
using R = BelveNex.Resources.Plugins.Azure.R;

namespace BelveNex.Plugins.Azure.UI.Activities.Azure
{
    [ActivityPresentation(Presents = typeof(UpdateContainerActivity),AutowireBinder=true)]
    public partial class UpdateContainerEditor : ActivityPropertyPane
    {
        public UpdateContainerEditor()
        {
            InitializeComponent();

            // Both grids get this pane as their parent before any activity is loaded, so they are
            // linked from the first event on.
            metaDataGrid.ParentPropertyPane = this;
            sapDataGrid.ParentPropertyPane = this;
            this.sessionCtrl.ActivePane = this;
            ActivityChanged += UpdateContainerEditor_ActivityChanged;
            ActivityChanging += UpdateContainerEditor_ActivityChanging;
            ActivityValidating += UpdateContainerEditor_ActivityValidating;
        }

        public UpdateContainerBinder Binder
        {
            get { return DataContext as UpdateContainerBinder; }
            set { DataContext = value; }
        }

        void UpdateContainerEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Only an empty container name or a failing session check leaves IsValid false; text
            // made only of spaces passes.
            args.IsValid = false;
            if(!Validate(txtContainerName, !string.IsNullOrEmpty(txtContainerName.Text), R.ErrorAzureMissingContainertName)) return;
            if(!sessionCtrl.Validate()) return;
            args.IsValid = true;
        }

        void UpdateContainerEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            var param = args.Parameters;

            this.sessionCtrl.Save(param);
        }

        /// <summary>
        /// Binds the grids straight to the binder's collections, so grid edits act on those
        /// collection objects. This requires DataContext to hold an UpdateContainerBinder, since
        /// Binder is dereferenced without a check.
        /// </summary>
        void UpdateContainerEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            // Build your UI from the activity parameters

            metaDataGrid.dataGrid.ItemsSource = Binder.Metadata;
            sapDataGrid.dataGrid.ItemsSource = Binder.SharedAccessPolicy;
            var param = args.Parameters;

            this.sessionCtrl.Load(param);
            this.BlobExpander.IsExpanded = true;
        }
    }
}
