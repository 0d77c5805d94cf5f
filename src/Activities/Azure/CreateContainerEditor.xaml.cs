/*
 * Property pane for creating a container. The constructor wires three activity events:
 * ActivityChanged fills the form from the binder, and ActivityChanging copies the credential
 * fields back through sessionCtrl. ActivityValidating rejects the activity until a container name
 * and valid connection settings are present. Once loaded, the metadata grid edits the binder's
 * Metadata collection directly.
 */
using System.Windows;
using System.Windows.Controls;

using BelveNex.Plugins.Azure.Activities.Azure;
using BelveNex.Plugins.Azure.Binders.AzureStorage;
using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF.Controls;

using BelveNex.Plugins.Azure.Actions;
using Belvenex.Plugins.AzureStorage.Data;
using BelveNex.Plugins.Azure.Constructs;
using BelveNex.Resources.Plugins.Azure;

namespace BelveNex.Plugins.Azure.UI.Activities.Azure
{
    /// <summary>
    /// Interaction logic for CreateContainerEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof (CreateContainerActivity), AutowireBinder = true)]
    public partial class CreateContainerEditor
    {
        #region Constructors

        public CreateContainerEditor()
        {
            InitializeComponent();
            // The grid calls LaunchExpressionBuilder on this pane from its cell buttons, so it
            // needs this reference before any row is edited.
            metaDataGrid.ParentPropertyPane = this;
            sessionCtrl.ActivePane = this;
            this.ActivityChanged += BlobCreateContainerEditor_ActivityChanged;
            this.ActivityChanging += BlobCreateContainerEditor_ActivityChanging;
            this.ActivityValidating += BlobCreateContainerEditor_ActivityValidating;

           


        }
       

        #endregion

        #region Properties

        public CreateContainerBinder Binder
        {
            get { return DataContext as CreateContainerBinder; }
            set { DataContext = value; }
        }

        #endregion

        #region Methods
        //验证
        void BlobCreateContainerEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // IsValid starts false, so every early return below leaves the activity rejected. The
            // container name is checked before the credentials, so its message is the one shown
            // first.
            args.IsValid = false;
            if (!Validate(txtContainerName, !string.IsNullOrEmpty(txtContainerName.Text), R.ErrorAzureMissingContainertName)) return;

            if (!sessionCtrl.Validate()) return;

            args.IsValid = true;
        }
        //activity改变
        void BlobCreateContainerEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            var p = args.Parameters;
            sessionCtrl.Save(p);
          
        }
        //将数据展示到form 表单
        void BlobCreateContainerEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            var p = args.Parameters;
            // Pointing the grid at Binder.Metadata replaces the grid's own Data collection, so
            // rows added or deleted in the grid change the binder's list.
            metaDataGrid.dataGrid.ItemsSource = Binder.Metadata; ;

            sessionCtrl.Load(p);
            BlobExpander.IsExpanded = true;
        }
        #endregion
    }
}
