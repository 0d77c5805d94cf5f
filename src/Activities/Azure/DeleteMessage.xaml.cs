/*
 * Editor pane for the delete-message activity. The constructor points the session control at this
 * pane and subscribes the three handlers. ActivityChanging saves session settings into the event's
 * parameters, and ActivityChanged loads them back and expands the expander. Validation requires
 * queue name, message id and receipt text, then a valid session.
 */
using System;
using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;

namespace BelveNex.Plugins.Azure.UI.Activities.Azure
{
    /// <summary>
    /// Interaction logic for DeleteMessageEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof(BelveNex.Plugins.Azure.Activities.Azure.DeleteMessageActivity), AutowireBinder=true)]
    public partial class DeleteMessageEditor : ActivityPropertyPane
    {
        public DeleteMessageEditor()
        {
            InitializeComponent();
            this.sessionCtrl.ActivePane = this;
            ActivityChanged += new ActivityChangedEventHandler(DeleteMessageEditor_ActivityChanged);
            ActivityChanging += new ActivityChangingEventHandler(DeleteMessageEditor_ActivityChanging);
            ActivityValidating += new ActivityValidateEventHandler(DeleteMessageEditor_ActivityValidating);
        }

        public BelveNex.Plugins.Azure.Binders.AzureStorage.DeleteMessageBinder Binder
        {
            get { return this.DataContext as BelveNex.Plugins.Azure.Binders.AzureStorage.DeleteMessageBinder; }
            set { this.DataContext = value; }
        }

        private void DeleteMessageEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Defaulting to false means any failed check leaves the activity invalid simply by
            // returning.
            args.IsValid = false;

            // Checks run in order and stop at the first failure, so with an empty queue name the
            // id and receipt fields are not examined; text of a single space is not empty and
            // passes.
            bool valid = Validate(txtQueueName, !String.IsNullOrEmpty(txtQueueName.Text), BelveNex.Resources.Plugins.Azure.R.ErrorAzureMissingQueueName);
            if (!valid) return;

            valid = Validate(txtId, !String.IsNullOrEmpty(txtId.Text), BelveNex.Resources.Plugins.Azure.R.ErrorAzureMissingMessageId);
            if (!valid) return;

            valid = Validate(txtPostReceipt, !String.IsNullOrEmpty(txtPostReceipt.Text), BelveNex.Resources.Plugins.Azure.R.ErrorAzureMissingPostReceipt);
            if (!valid) return;

            // Session settings are checked last, only once all three fields hold text.
            valid = this.sessionCtrl.Validate();
            if (!valid) return;

            args.IsValid = true;
        }

        private void DeleteMessageEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            var param = args.Parameters;
            this.sessionCtrl.Save(param);
        }

        private void DeleteMessageEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            var param = args.Parameters;
            this.sessionCtrl.Load(param);
            this.BlobExpander.IsExpanded = true;
        }       
    }
}
