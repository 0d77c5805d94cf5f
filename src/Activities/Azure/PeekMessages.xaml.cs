/*
 * Editor pane for the peek-messages activity, with the same two required fields as the get-message
 * editor: a queue name and a dataset name. The constructor registers the session control's pane
 * and three handlers. The changing handler saves session settings into the event's parameters, the
 * changed handler loads them and expands the expander, and the validating handler checks fields
 * before the session.
 */
using System;
using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;

namespace BelveNex.Plugins.Azure.UI.Activities.Azure
{
    /// <summary>
    /// Interaction logic for PeekMessagesEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof(BelveNex.Plugins.Azure.Activities.Azure.PeekMessagesActivity), AutowireBinder=true)]
    public partial class PeekMessagesEditor : ActivityPropertyPane
    {
        public PeekMessagesEditor()
        {
            InitializeComponent();
            this.sessionCtrl.ActivePane = this;
            ActivityChanged += new ActivityChangedEventHandler(PeekMessagesEditor_ActivityChanged);
            ActivityChanging += new ActivityChangingEventHandler(PeekMessagesEditor_ActivityChanging);
            ActivityValidating += new ActivityValidateEventHandler(PeekMessagesEditor_ActivityValidating);
        }

        public BelveNex.Plugins.Azure.Binders.AzureStorage.PeekMessagesBinder Binder
        {
            get { return this.DataContext as BelveNex.Plugins.Azure.Binders.AzureStorage.PeekMessagesBinder; }
            set { this.DataContext = value; }
        }

        private void PeekMessagesEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Pessimistic default: each early return below leaves IsValid false without further
            // assignment.
            args.IsValid = false;

            bool valid = Validate(txtQueueName, !String.IsNullOrEmpty(txtQueueName.Text), BelveNex.Resources.Plugins.Azure.R.ErrorAzureMissingQueueName);
            if (!valid) return;

            valid = Validate(txtDataset, !String.IsNullOrEmpty(txtDataset.Text), BelveNex.Resources.Plugins.Azure.R.ErrorMissingDataset);
            if (!valid) return;

            // Runs only after both fields hold text, so for an empty dataset name the session
            // settings are never validated.
            valid = this.sessionCtrl.Validate();
            if (!valid) return;

            args.IsValid = true;
        }

        private void PeekMessagesEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            var param = args.Parameters;
            this.sessionCtrl.Save(param);
        }

        private void PeekMessagesEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            var param = args.Parameters;
            this.sessionCtrl.Load(param);
            // Expanded on every load, regardless of any earlier collapsed state.
            this.BlobExpander.IsExpanded = true;
        }
    }
}
