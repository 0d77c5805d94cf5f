/*
 * Property pane for the get-all-messages activity, driven by three host events. When an activity
 * is shown it loads the activity's parameters into the shared session control. When the activity
 * changes it saves the session control's state back. Before accepting the activity it checks the
 * queue name, the dataset and, when saving is on, the folder. The binder lives in DataContext, so
 * the XAML bindings and the Binder property read the same object.
 */
using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;
using BelveNex.Plugins.Azure.Activities.Azure;
using BelveNex.Plugins.Azure.Binders.AzureStorage;
using BelveNex.Resources.Plugins.Azure;
using R = BelveNex.Resources.Plugins.Azure.R;

namespace BelveNex.Plugins.Azure.UI.Activities.Azure
{
    [ActivityPresentation(Presents = typeof(GetAllMessagesActivity),AutowireBinder=true)]
    public partial class GetAllMessagesEditor : ActivityPropertyPane
    {
        public GetAllMessagesEditor()
        {
            InitializeComponent();

            // Set before the handlers are attached, so the session control already has its owning
            // pane when the first Load, Save or Validate reaches it.
            this.sessionCtrl.ActivePane = this;
            ActivityChanged += GetAllMessagesEditor_ActivityChanged;
            ActivityChanging += GetAllMessagesEditor_ActivityChanging;
            ActivityValidating += GetAllMessagesEditor_ActivityValidating;
        }

        public GetAllMessagesBinder Binder
        {
            get { return DataContext as GetAllMessagesBinder; }
            set { DataContext = value; }
        }

        void GetAllMessagesEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Starts invalid and becomes valid only after every check passes; each failed check
            // returns at once, so later fields go unchecked. IsNullOrEmpty lets text of only
            // spaces, such as "  ", through.
            args.IsValid = false;

            if(!Validate(txtQueueName, !string.IsNullOrEmpty(txtQueueName.Text), R.ErrorAzureMissingQueueName)) return;
            if(!Validate(txtDataset, !string.IsNullOrEmpty(txtDataset.Text), R.ErrorMissingDataset)) return;
            // IsChecked is a nullable bool, so a null state counts as unchecked and skips the
            // folder check.
            if(chbSaveMessage.IsChecked == true)
            {
                if(!Validate(txtFolder, !string.IsNullOrEmpty(txtFolder.Text), R.ErrorMissingFolder)) return;
            }
            if(!sessionCtrl.Validate()) return;
            args.IsValid = true;
        }

        void GetAllMessagesEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            var param = args.Parameters;

            this.sessionCtrl.Save(param);
        }

        void GetAllMessagesEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            // Build your UI from the activity parameters

            var param = args.Parameters;

            this.sessionCtrl.Load(param);
            this.BlobExpander.IsExpanded = true;
        }
    }
}
