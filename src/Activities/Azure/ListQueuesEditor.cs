/*
 * Property pane for the list-queues activity. Its handlers load the activity's parameters into the
 * session control when an activity is shown and save them back when it changes. The activity is
 * accepted only once a dataset is named and the session control validates.
 */
using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;
using BelveNex.Plugins.Azure.Activities.Azure;
using BelveNex.Plugins.Azure.Binders.AzureStorage;
using BelveNex.Resources.Plugins.Azure;
using R = BelveNex.Resources.Plugins.Azure.R;

namespace BelveNex.Plugins.Azure.UI.Activities.Azure
{
    [ActivityPresentation(Presents = typeof(ListQueuesActivity),AutowireBinder=true)]
    public partial class ListQueuesEditor : ActivityPropertyPane
    {
        public ListQueuesEditor()
        {
            InitializeComponent();

            // Assigned before the handlers are attached, so the session control has its owning
            // pane for every later Load, Save and Validate.
            this.sessionCtrl.ActivePane = this;
            ActivityChanged += ListQueuesEditor_ActivityChanged;
            ActivityChanging += ListQueuesEditor_ActivityChanging;
            ActivityValidating += ListQueuesEditor_ActivityValidating;
        }

        public ListQueuesBinder Binder
        {
            get { return DataContext as ListQueuesBinder; }
            set { DataContext = value; }
        }

        void ListQueuesEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            args.IsValid = false;
            // The dataset is the only field checked here. Any non-empty text, even spaces, passes,
            // while an empty one returns with IsValid still false.
            if(!Validate(txtDataset, !string.IsNullOrEmpty(txtDataset.Text), R.ErrorMissingDataset)) return;
            if(!sessionCtrl.Validate()) return;
            args.IsValid = true;
        }

        void ListQueuesEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            var param = args.Parameters;

            this.sessionCtrl.Save(param);
        }

        void ListQueuesEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            // Build your UI from the activity parameters

            var param = args.Parameters;

            this.sessionCtrl.Load(param);
            this.BlobExpander.IsExpanded = true;
        }
    }
}
