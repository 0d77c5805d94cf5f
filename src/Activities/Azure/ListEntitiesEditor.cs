/*
 * Property pane for the list-entities activity, wired to the host through its changed, changing
 * and validating events. Showing an activity loads its parameters into the session control, and
 * changing it saves them back. Validation demands a table name and a dataset before handing off to
 * the session control's own check.
 */
using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;
using BelveNex.Plugins.UI.WPF.Controls;
using BelveNex.Plugins.Azure.Activities.Azure;
using BelveNex.Plugins.Azure.Binders.AzureStorage;
using BelveNex.Resources.Plugins.Azure;
using R = BelveNex.Resources.Plugins.Azure.R;

namespace BelveNex.Plugins.Azure.UI.Activities.Azure
{
    [ActivityPresentation(Presents = typeof(ListEntitiesActivity),AutowireBinder=true)]
    public partial class ListEntitiesEditor : ActivityPropertyPane
    {
        public ListEntitiesEditor()
        {
            InitializeComponent();

            this.sessionCtrl.ActivePane = this;
            ActivityChanged += ListEntitiesEditor_ActivityChanged;
            ActivityChanging += ListEntitiesEditor_ActivityChanging;
            ActivityValidating += ListEntitiesEditor_ActivityValidating;
        }

        public ListEntitiesBinder Binder
        {
            get { return DataContext as ListEntitiesBinder; }
            set { DataContext = value; }
        }

        void ListEntitiesEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Defaults to invalid. The first empty field returns early, so a missing table name
            // hides a missing dataset until it is filled in. Text of only spaces counts as filled.
            args.IsValid = false;
            if(!Validate(txtTableName, !string.IsNullOrEmpty(txtTableName.Text), R.ErrorAzureMissingTableName)) return;
            if(!Validate(txtDataset, !string.IsNullOrEmpty(txtDataset.Text), R.ErrorMissingDataset)) return;
            if(!sessionCtrl.Validate()) return;
            args.IsValid = true;
        }

        void ListEntitiesEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            var param = args.Parameters;

            this.sessionCtrl.Save(param);
        }

        void ListEntitiesEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            // Build your UI from the activity parameters

            var param = args.Parameters;

            this.sessionCtrl.Load(param);
            // The blob section is opened every time an activity is loaded, whatever state it was
            // left in.
            this.BlobExpander.IsExpanded = true;
        }
    }
}
