/*
 * Property pane for deleting a container, wired like the create pane but without a metadata grid.
 * Loading fills the credential fields from the binder and changing copies them back. Validating
 * requires a container name and then valid connection settings.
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
    /// Interaction logic for DeleteContainerEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof (DeleteContainerActivity), AutowireBinder = true)]
    public partial class DeleteContainerEditor
    {
        #region Constructors

        public DeleteContainerEditor()
        {
            InitializeComponent();
            // CredentialsControl.Validate calls ActivePane.Validate, so the pane must be set
            // before validation can run.
            sessionCtrl.ActivePane = this;
            this.ActivityChanged += BlobDeleteContainerEditor_ActivityChanged;
            this.ActivityChanging += BlobDeleteContainerEditor_ActivityChanging;
            this.ActivityValidating += BlobDeleteContainerEditor_ActivityValidating;

        }
        #endregion

        #region Properties

        public DeleteContainerBinder Binder
        {
            get { return DataContext as DeleteContainerBinder; }
            set { DataContext = value; }
        }

        #endregion

        #region Methods
        //验证
        void BlobDeleteContainerEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // IsValid stays false on any early return and becomes true only after both checks
            // pass.
            args.IsValid = false;
            if (!Validate(txtContainerName, !string.IsNullOrEmpty(txtContainerName.Text), R.ErrorAzureMissingContainertName)) return;

            if (!sessionCtrl.Validate()) return;

            args.IsValid = true;
        }
        //activity改变
        void BlobDeleteContainerEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            var p = args.Parameters;
            // The password boxes are filled and read by hand, so this copies the typed access key
            // and proxy password into the binder; CredentialsControl.Save does not read p.
            sessionCtrl.Save(p);
           
        }
        //将数据展示到form 表单
        void BlobDeleteContainerEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            var p = args.Parameters;

            sessionCtrl.Load(p);
            // The blob settings section is opened each time an activity is loaded, so the
            // connection fields are in view.
            BlobExpander.IsExpanded = true;
        }
        #endregion
    }
}
