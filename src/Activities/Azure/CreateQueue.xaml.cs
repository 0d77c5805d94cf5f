/*
 * Editor pane for the create-queue activity. The constructor hands this pane to the session
 * control and subscribes three handlers: ActivityChanging saves session settings into the event's
 * parameters, ActivityChanged loads them back and opens the expander, and ActivityValidating
 * checks the queue name and then the session. All state lives in the named controls and in
 * DataContext, which the Binder property exposes.
 */
using System;
using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;

namespace BelveNex.Plugins.Azure.UI.Activities.Azure
{
    /// <summary>
    /// Interaction logic for CreateQueueEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof(BelveNex.Plugins.Azure.Activities.Azure.CreateQueueActivity), AutowireBinder=true)]
    public partial class CreateQueueEditor : ActivityPropertyPane
    {
        public CreateQueueEditor()
        {
            InitializeComponent();
            this.sessionCtrl.ActivePane = this;
            ActivityChanged += new ActivityChangedEventHandler(CreateQueueEditor_ActivityChanged);
            ActivityChanging += new ActivityChangingEventHandler(CreateQueueEditor_ActivityChanging);
            ActivityValidating += new ActivityValidateEventHandler(CreateQueueEditor_ActivityValidating);
        }

        public BelveNex.Plugins.Azure.Binders.AzureStorage.CreateQueueBinder Binder
        {
            // The as cast yields null when DataContext holds anything other than this binder type.
            get { return this.DataContext as BelveNex.Plugins.Azure.Binders.AzureStorage.CreateQueueBinder; }
            set { this.DataContext = value; }
        }

        private void CreateQueueEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Starts invalid so that every early return below reports failure; only passing both
            // checks reaches the true assignment.
            args.IsValid = false;

            bool valid = Validate(txtQueueName, !String.IsNullOrEmpty(txtQueueName.Text), BelveNex.Resources.Plugins.Azure.R.ErrorAzureMissingQueueName);
            if (!valid) return;

            valid = this.sessionCtrl.Validate();
            if (!valid) return;

            args.IsValid = true;
        }

        private void CreateQueueEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            var param = args.Parameters;
            this.sessionCtrl.Save(param);            
        }

        private void CreateQueueEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            var param = args.Parameters;
            this.sessionCtrl.Load(param);
            this.BlobExpander.IsExpanded = true;
        }
    }
}
