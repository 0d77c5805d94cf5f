/*
 * Editor pane for setting queue metadata, which adds a metadata grid to the usual queue-name and
 * session controls. The constructor gives both the grid and the session control a reference to
 * this pane before subscribing handlers. On ActivityChanged the grid is fed the binder's Metadata
 * collection and session settings are loaded. On ActivityChanging only session settings are saved,
 * and validity needs just a queue name and a valid session.
 */
using System;
using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;

namespace BelveNex.Plugins.Azure.UI.Activities.Azure
{
    /// <summary>
    /// Interaction logic for SetQueueMetaDataEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof(BelveNex.Plugins.Azure.Activities.Azure.SetQueueMetaDataActivity), AutowireBinder=true)]
    public partial class SetQueueMetaDataEditor : ActivityPropertyPane
    {
        public SetQueueMetaDataEditor()
        {
            InitializeComponent();
            this.metaDataGrid.ParentPropertyPane = this;
            this.sessionCtrl.ActivePane = this;
            ActivityChanged += new ActivityChangedEventHandler(SetQueueMetaDataEditor_ActivityChanged);
            ActivityChanging += new ActivityChangingEventHandler(SetQueueMetaDataEditor_ActivityChanging);
            ActivityValidating += new ActivityValidateEventHandler(SetQueueMetaDataEditor_ActivityValidating);
        }

        public BelveNex.Plugins.Azure.Binders.AzureStorage.SetQueueMetaDataBinder Binder
        {
            get { return this.DataContext as BelveNex.Plugins.Azure.Binders.AzureStorage.SetQueueMetaDataBinder; }
            set { this.DataContext = value; }
        }

        private void SetQueueMetaDataEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Starts false so each early return reports invalid.
            args.IsValid = false;

            bool valid = Validate(txtQueueName, !String.IsNullOrEmpty(txtQueueName.Text), BelveNex.Resources.Plugins.Azure.R.ErrorAzureMissingQueueName);
            if (!valid) return;

            valid = this.sessionCtrl.Validate();
            if (!valid) return;

            args.IsValid = true;
        }

        private void SetQueueMetaDataEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            var param = args.Parameters;
            this.sessionCtrl.Save(param);
        }

        private void SetQueueMetaDataEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            var param = args.Parameters;
            
            // Reads through Binder, so DataContext must already hold a SetQueueMetaDataBinder when
            // the event fires; otherwise Binder is null and this line throws.
            this.metaDataGrid.dataGrid.ItemsSource = Binder.Metadata;

            this.sessionCtrl.Load(param);
            this.BlobExpander.IsExpanded = true;
        }
    }
}
