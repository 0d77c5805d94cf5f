/*
 * Editor pane for the put-message activity, whose message body comes either from typed text or
 * from a file. Validation requires a queue name, then either the content box or the file box
 * depending on the text radio button, and finally a valid session. Session settings are saved into
 * the event's parameters on ActivityChanging and loaded back, with the expander opened, on
 * ActivityChanged.
 */
using System;
using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;

namespace BelveNex.Plugins.Azure.UI.Activities.Azure
{
    /// <summary>
    /// Interaction logic for PutMessageEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof(BelveNex.Plugins.Azure.Activities.Azure.PutMessageActivity), AutowireBinder=true)]
    public partial class PutMessageEditor : ActivityPropertyPane
    {
        public PutMessageEditor()
        {
            InitializeComponent();
            this.sessionCtrl.ActivePane = this;
            ActivityChanged += new ActivityChangedEventHandler(PutMessageEditor_ActivityChanged);
            ActivityChanging += new ActivityChangingEventHandler(PutMessageEditor_ActivityChanging);
            ActivityValidating += new ActivityValidateEventHandler(PutMessageEditor_ActivityValidating);
        }

        public BelveNex.Plugins.Azure.Binders.AzureStorage.PutMessageBinder Binder
        {
            get { return this.DataContext as BelveNex.Plugins.Azure.Binders.AzureStorage.PutMessageBinder; }
            set { this.DataContext = value; }
        }

        private void PutMessageEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            args.IsValid = false;

            bool valid = Validate(txtQueueName, !String.IsNullOrEmpty(txtQueueName.Text), BelveNex.Resources.Plugins.Azure.R.ErrorAzureMissingQueueName);
            if (!valid) return;

            // IsChecked is a nullable bool, so only an explicit true selects the content check;
            // false or null falls to the file check, and the box not chosen is never validated.
            if (rdbText.IsChecked == true)
            {
                valid = Validate(txtContent, !String.IsNullOrEmpty(txtContent.Text), BelveNex.Resources.Plugins.Azure.R.ErrorAzureMissingMessageContents);
                if (!valid) return;
            }
            else
            {
                // With the text option off, an empty file box blocks validity even if content text
                // is present.
                valid = Validate(txtFile, !String.IsNullOrEmpty(txtFile.Text), BelveNex.Resources.Plugins.Azure.R.ErrorAzureMissingFile);
                if (!valid) return;
            }
            

            valid = this.sessionCtrl.Validate();
            if (!valid) return;

            args.IsValid = true;
        }
        
        private void PutMessageEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            var param = args.Parameters;
            this.sessionCtrl.Save(param);
        }

        private void PutMessageEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            var param = args.Parameters;
            this.sessionCtrl.Load(param);
            this.BlobExpander.IsExpanded = true;
        }
    }
}
