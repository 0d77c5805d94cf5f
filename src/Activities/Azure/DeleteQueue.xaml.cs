/*
 * Editor pane for the delete-queue activity. Its constructor ties the session control to this pane
 * and subscribes three handlers. They save session settings on ActivityChanging, reload them and
 * open the expander on ActivityChanged, and gate validity on a non-empty queue name followed by
 * the session control's own check.
 */
using System;
using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;

namespace BelveNex.Plugins.Azure.UI.Activities.Azure
{
    /// <summary>
    /// Interaction logic for DeleteQueueEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof(BelveNex.Plugins.Azure.Activities.Azure.DeleteQueueActivity), AutowireBinder=true)]
    public partial class DeleteQueueEditor : ActivityPropertyPane
    {
        public DeleteQueueEditor()
        {
            InitializeComponent();
            // Set right after the controls are built and before any handler is attached, so the
            // session control already has its pane when the first event arrives.
            this.sessionCtrl.ActivePane = this;
            ActivityChanged += new ActivityChangedEventHandler(DeleteQueueEditor_ActivityChanged);
            ActivityChanging += new ActivityChangingEventHandler(DeleteQueueEditor_ActivityChanging);
            ActivityValidating += new ActivityValidateEventHandler(DeleteQueueEditor_ActivityValidating);
        }

        public BelveNex.Plugins.Azure.Binders.AzureStorage.DeleteQueueBinder Binder
        {
            get { return this.DataContext as BelveNex.Plugins.Azure.Binders.AzureStorage.DeleteQueueBinder; }
            set { this.DataContext = value; }
        }

        private void DeleteQueueEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            args.IsValid = false;
            
            // A null or empty queue name fails here and the session control is never asked to
            // validate.
            bool valid = Validate(txtQueueName, !String.IsNullOrEmpty(txtQueueName.Text), BelveNex.Resources.Plugins.Azure.R.ErrorAzureMissingQueueName);
            if (!valid) return;

            valid = this.sessionCtrl.Validate();
            if (!valid) return;

            args.IsValid = true;
        }

        private void DeleteQueueEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            var param = args.Parameters;
            this.sessionCtrl.Save(param);
        }

        private void DeleteQueueEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            var param = args.Parameters;
            this.sessionCtrl.Load(param);
            this.BlobExpander.IsExpanded = true;
        }
    }
}
