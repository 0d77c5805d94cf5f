/*
 * Property pane for listing containers. It accepts the activity only with a non-empty dataset name
 * and valid connection settings. When the activity is loaded or changed, it moves the credential
 * fields between the binder and the form through sessionCtrl.
 */
using System.Windows;
using System.Windows.Controls;

using BelveNex.Plugins.Azure.Activities.Azure;
using BelveNex.Plugins.Azure.Binders.AzureStorage;
using BelveNex.Plugins.UI;

using BelveNex.Plugins.Azure.Constructs;
using BelveNex.Plugins.Azure.Actions;
using Belvenex.Plugins.AzureStorage.Constructs;
using BelveNex.Resources.Plugins.Azure;

namespace BelveNex.Plugins.Azure.UI.Activities.Azure
{
    /// <summary>
    /// Interaction logic for ListContainersEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof (ListContainersActivity), AutowireBinder = true)]
    public partial class ListContainersEditor
    {
        #region Constructors

        public ListContainersEditor()
        {
            InitializeComponent();
            // Gives the credentials control the pane whose Validate method it uses for its field
            // checks and error messages.
            sessionCtrl.ActivePane = this;

          
            this.ActivityChanged += BlobListContainersEditor_ActivityChanged;
            this.ActivityChanging += BlobListContainersEditor_ActivityChanging;
            this.ActivityValidating += BlobListContainersEditor_ActivityValidating;
          
        }

        #endregion

        #region Properties

        public ListContainersBinder Binder
        {
            get { return DataContext as ListContainersBinder; }
            set { DataContext = value; }
        }

        #endregion

        #region Methods
        //验证
        void BlobListContainersEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            args.IsValid = false;

            // Only emptiness is checked, and the dataset text is not otherwise parsed here. This
            // check runs before the connection checks.
            if (!Validate(txtDataset, !string.IsNullOrEmpty(txtDataset.Text), R.ErrorMissingDataset)) return;

            if (!sessionCtrl.Validate()) return;

            args.IsValid = true;
        }
        //activity改变
        void BlobListContainersEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            var p = args.Parameters;
            // Copies the password boxes into the binder. The p argument is not read by
            // CredentialsControl.Save.
            sessionCtrl.Save(p);
           
        }
        //将数据展示到form 表单
        void BlobListContainersEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            var p = args.Parameters;
            sessionCtrl.Load(p);
            // The blob settings section is opened whenever an activity is loaded.
            BlobExpander.IsExpanded = true;
        }
        #endregion
    }
}
