/*
 * Editor pane for the get-message activity. Beyond the queue name it requires a dataset name,
 * checked after the queue name, and then defers to the session control. The ActivityChanging and
 * ActivityChanged handlers move session settings into and out of the event's parameters, and the
 * latter also expands the expander.
 */
using System;
using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;

namespace BelveNex.Plugins.Azure.UI.Activities.Azure
{
    /// <summary>
    /// Interaction logic for GetMessageEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof(BelveNex.Plugins.Azure.Activities.Azure.GetMessageActivity), AutowireBinder=true)]
    public partial class GetMessageEditor : ActivityPropertyPane
    {
        public GetMessageEditor()
        {
            InitializeComponent();
            this.sessionCtrl.ActivePane = this;
            ActivityChanged += new ActivityChangedEventHandler(GetMessageEditor_ActivityChanged);
            ActivityChanging += new ActivityChangingEventHandler(GetMessageEditor_ActivityChanging);
            ActivityValidating += new ActivityValidateEventHandler(GetMessageEditor_ActivityValidating);
        }

        /// <summary>
        /// Wraps DataContext: setting it replaces the pane's data context, and reading it gives
        /// null unless the context is a GetMessageBinder.
        /// </summary>
        public BelveNex.Plugins.Azure.Binders.AzureStorage.GetMessageBinder Binder
        {
            get { return this.DataContext as BelveNex.Plugins.Azure.Binders.AzureStorage.GetMessageBinder; }
            set { this.DataContext = value; }
        }

        private void GetMessageEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Stays false unless every check passes.
            args.IsValid = false;

            bool valid = Validate(txtQueueName, !String.IsNullOrEmpty(txtQueueName.Text), BelveNex.Resources.Plugins.Azure.R.ErrorAzureMissingQueueName);
            if (!valid) return;

            // Reached only when the queue name has text; an empty dataset name stops here and
            // leaves the activity invalid.
            valid = Validate(txtDataset, !String.IsNullOrEmpty(txtDataset.Text), BelveNex.Resources.Plugins.Azure.R.ErrorMissingDataset);
            if (!valid) return;

            valid = this.sessionCtrl.Validate();
            if (!valid) return;

            args.IsValid = true;
        }

        private void GetMessageEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            var param = args.Parameters;
            this.sessionCtrl.Save(param);
        }

        private void GetMessageEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            var param = args.Parameters;
            this.sessionCtrl.Load(param);
            this.BlobExpander.IsExpanded = true;
        }        
    }
}
