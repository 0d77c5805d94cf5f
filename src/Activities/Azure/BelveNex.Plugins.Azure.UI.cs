namespace BelveNex.Plugins.Azure.UI.Activities.Azure
{
    /// <summary>
    /// GetContainerPermissionsEditor
    /// </summary>
    [BelveNex.Plugins.UI.ActivityPresentation(Presents=typeof(BelveNex.Plugins.Azure.Activities.Azure.GetContainerPermissionsActivity), AutowireBinder=true)]
    public class GetContainerPermissionsEditor : BelveNex.Plugins.UI.WPF.ActivityPropertyPane, System.Windows.Markup.IComponentConnector
    {
        
        #line 26 "..\..\Activities\AzureStorage\GetContainerPermissionsEditor.xaml"
        internal BelveNex.Plugins.Azure.UI.Controls.CredentialsControl sessionCtrl;
        
        #line default
        #line hidden
        
        #line 31 "..\..\Activities\AzureStorage\GetContainerPermissionsEditor.xaml"
        internal System.Windows.Controls.Expander BlobExpander;
        
        #line default
        #line hidden
        
        #line 34 "..\..\Activities\AzureStorage\GetContainerPermissionsEditor.xaml"
        internal BelveNex.Plugins.UI.WPF.Controls.TextBox txtContainerName;
        
        #line default
        #line hidden
        
        #line 46 "..\..\Activities\AzureStorage\GetContainerPermissionsEditor.xaml"
        internal BelveNex.Plugins.UI.WPF.Controls.ComboBox cmbResultVariable;
        
        #line default
        #line hidden
        
        #line 79 "..\..\Activities\AzureStorage\GetContainerPermissionsEditor.xaml"
        internal BelveNex.Plugins.UI.WPF.Controls.TextBox txtDataset;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        /// <summary>
        /// GetContainerPermissionsEditor Constructor
        /// </summary>
        public GetContainerPermissionsEditor() : 
                base()
        {
            this.InitializeComponent();

			this.sessionCtrl.ActivePane = this;
			
            this.ActivityChanged += new BelveNex.Plugins.UI.ActivityChangedEventHandler(GetContainerPermissionsEditor_ActivityChanged);
            this.ActivityChanging += new BelveNex.Plugins.UI.ActivityChangingEventHandler(GetContainerPermissionsEditor_ActivityChanging);
            this.ActivityValidating += new BelveNex.Plugins.UI.ActivityValidateEventHandler(GetContainerPermissionsEditor_ActivityValidating);
        }

        public BelveNex.Plugins.Azure.Binders.AzureStorage.GetContainerPermissionsBinder Binder
        {
            get
            {
                return this.DataContext as BelveNex.Plugins.Azure.Binders.AzureStorage.GetContainerPermissionsBinder;
            }

            set
            {
                this.DataContext = value;
            }
        }
        
        /// <summary>
        /// Validate the parameters
        /// </summary>
        private void GetContainerPermissionsEditor_ActivityValidating(object sender, BelveNex.Plugins.UI.ActivityValidateEventArgs args)
        {
            // set it to false, so that returning early is easier
            args.IsValid = false;

            // Container name is required
            if (!Validate(this.txtContainerName, !string.IsNullOrEmpty(this.txtContainerName.Text), BelveNex.Resources.Plugins.Azure.R.ErrorAzureMissingContainertName))
            {
                return;
            }

            // Check for variable name
            if (!Validate(this.cmbResultVariable, !string.IsNullOrEmpty(this.cmbResultVariable.Text), BelveNex.Resources.Plugins.Azure.R.ErrorMissingDataset))
            {
                return;
            }

            if (!this.sessionCtrl.Validate())
            {
                return;
            }

            // args.IsValid will remain false if we don't get to this point
            args.IsValid = true;
        }

        /// <summary>
        /// Save the controls to the AMPs
        /// </summary>
        private void GetContainerPermissionsEditor_ActivityChanging(object sender, BelveNex.Plugins.UI.ActivityChangingEventArgs args)
        {
            AmlParam parms = args.Parameters;

            this.sessionCtrl.Save(parms);
        }

        /// <summary>
        /// Restore the controls from the AMPs
        /// </summary>
        private void GetContainerPermissionsEditor_ActivityChanged(object sender, BelveNex.Plugins.UI.ActivityChangedEventArgs args)
        {
            AmlParam parms = args.Parameters;
            
            this.sessionCtrl.Load(parms);
            this.BlobExpander.IsExpanded = true;
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelveNex.Plugins.Azure.UI;component/activities/azurestorage/getcontainerpermissionseditor." +
                    "xaml", System.UriKind.Relative);
            
            #line 1 "..\..\Activities\AzureStorage\GetContainerPermissionsEditor.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
            case 1:
            this.sessionCtrl = ((BelveNex.Plugins.Azure.UI.Controls.CredentialsControl)(target));
            return;
            case 2:
            this.BlobExpander = ((System.Windows.Controls.Expander)(target));
            return;
            case 3:
            this.txtContainerName = ((BelveNex.Plugins.UI.WPF.Controls.TextBox)(target));
            return;
            case 4:
            this.cmbResultVariable = ((BelveNex.Plugins.UI.WPF.Controls.ComboBox)(target));
            return;
            case 5:
            this.txtDataset = ((BelveNex.Plugins.UI.WPF.Controls.TextBox)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }

    /// <summary>
    /// ListBlobsEditor
    /// </summary>
    [BelveNex.Plugins.UI.ActivityPresentation(Presents=typeof(BelveNex.Plugins.Azure.Activities.Azure.ListBlobsActivity), AutowireBinder=true)]
    public class ListBlobsEditor : BelveNex.Plugins.UI.WPF.ActivityPropertyPane, System.Windows.Markup.IComponentConnector
    {
        
        #line 29 "..\..\Activities\AzureStorage\ListBlobsEditor.xaml"
        internal BelveNex.Plugins.Azure.UI.Controls.CredentialsControl sessionCtrl;
        
        #line default
        #line hidden
        
        #line 35 "..\..\Activities\AzureStorage\ListBlobsEditor.xaml"
        internal System.Windows.Controls.Expander BlobExpander;
        
        #line default
        #line hidden
        
        #line 38 "..\..\Activities\AzureStorage\ListBlobsEditor.xaml"
        internal System.Windows.Controls.Label lblContainerName;
        
        #line default
        #line hidden
        
        #line 41 "..\..\Activities\AzureStorage\ListBlobsEditor.xaml"
        internal BelveNex.Plugins.UI.WPF.Controls.TextBox txtContainerName;
        
        #line default
        #line hidden
        
        #line 52 "..\..\Activities\AzureStorage\ListBlobsEditor.xaml"
        internal System.Windows.Controls.ComboBox cmbListingDetails;
        
        #line default
        #line hidden
        
        #line 65 "..\..\Activities\AzureStorage\ListBlobsEditor.xaml"
        internal System.Windows.Controls.CheckBox chbUseFlatListing;
        
        #line default
        #line hidden
        
        #line 69 "..\..\Activities\AzureStorage\ListBlobsEditor.xaml"
        internal System.Windows.Controls.Label lblContainerDataset;
        
        #line default
        #line hidden
        
        #line 72 "..\..\Activities\AzureStorage\ListBlobsEditor.xaml"
        internal BelveNex.Plugins.UI.WPF.Controls.TextBox txtBlobsDataset;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        /// <summary>
        /// ListBlobsEditor Constructor
        /// </summary>
        public ListBlobsEditor() : 
                base()
        {
            this.InitializeComponent();
            this.sessionCtrl.ActivePane = this;

            this.ActivityChanged += new BelveNex.Plugins.UI.ActivityChangedEventHandler(ListBlobsEditor_ActivityChanged);
            this.ActivityChanging += new BelveNex.Plugins.UI.ActivityChangingEventHandler(ListBlobsEditor_ActivityChanging);
            this.ActivityValidating += new BelveNex.Plugins.UI.ActivityValidateEventHandler(ListBlobsEditor_ActivityValidating);
        }

        public BelveNex.Plugins.Azure.Binders.AzureStorage.ListBlobsBinder Binder
        {
            get
            {
                return this.DataContext as BelveNex.Plugins.Azure.Binders.AzureStorage.ListBlobsBinder;
            }

            set
            {
                this.DataContext = value;
            }
        }

        /// <summary>
        /// Validate the parameters
        /// </summary>
        private void ListBlobsEditor_ActivityValidating(object sender, BelveNex.Plugins.UI.ActivityValidateEventArgs args)
        {
            // set it to false, so that returning early is easier
            args.IsValid = false;

            // Dataset name is required
            if (!base.Validate(this.txtBlobsDataset, !string.IsNullOrEmpty(this.txtBlobsDataset.Text), BelveNex.Resources.Plugins.Azure.R.ErrorAzureMissngDomainDataset))
            {
                return;
            }

            // Container Name is required
            if (!base.Validate(this.txtContainerName, !string.IsNullOrEmpty(this.txtContainerName.Text), BelveNex.Resources.Plugins.Azure.R.ErrorAzureMissingContainertName))
            {
                return;
            }
            if (!this.sessionCtrl.Validate())
            {
                return;
            }

            // args.IsValid will remain false if we don't get to this point
            args.IsValid = true;
        }

        /// <summary>
        /// Save the controls to the AMPs
        /// </summary>
        private void ListBlobsEditor_ActivityChanging(object sender, BelveNex.Plugins.UI.ActivityChangingEventArgs args)
        {
            AmlParam parms = args.Parameters;
            this.sessionCtrl.Save(parms);

        }

        /// <summary>
        /// Restore the controls from the AMPs
        /// </summary>
        private void ListBlobsEditor_ActivityChanged(object sender, BelveNex.Plugins.UI.ActivityChangedEventArgs args)
        {
            AmlParam parms = args.Parameters;
            this.sessionCtrl.Load(parms);
            this.BlobExpander.IsExpanded = true;

        }

        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelveNex.Plugins.Azure.UI;component/activities/azurestorage/listblobseditor.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\Activities\AzureStorage\ListBlobsEditor.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
            case 1:
            this.sessionCtrl = ((BelveNex.Plugins.Azure.UI.Controls.CredentialsControl)(target));
            return;
            case 2:
            this.BlobExpander = ((System.Windows.Controls.Expander)(target));
            return;
            case 3:
            this.lblContainerName = ((System.Windows.Controls.Label)(target));
            return;
            case 4:
            this.txtContainerName = ((BelveNex.Plugins.UI.WPF.Controls.TextBox)(target));
            return;
            case 5:
            this.cmbListingDetails = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 6:
            this.chbUseFlatListing = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 7:
            this.lblContainerDataset = ((System.Windows.Controls.Label)(target));
            return;
            case 8:
            this.txtBlobsDataset = ((BelveNex.Plugins.UI.WPF.Controls.TextBox)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }

    /// <summary>
    /// UploadBlobEditor
    /// </summary>
    [BelveNex.Plugins.UI.ActivityPresentation(Presents=typeof(BelveNex.Plugins.Azure.Activities.Azure.UploadBlobActivity), AutowireBinder=true)]
    public class UploadBlobEditor : BelveNex.Plugins.UI.WPF.ActivityPropertyPane, System.Windows.Markup.IComponentConnector
    {
        
        #line 26 "..\..\Activities\AzureStorage\UploadBlobEditor.xaml"
        internal BelveNex.Plugins.Azure.UI.Controls.CredentialsControl sessionCtrl;
        
        #line default
        #line hidden
        
        #line 31 "..\..\Activities\AzureStorage\UploadBlobEditor.xaml"
        internal System.Windows.Controls.Expander BlobExpander;
        
        #line default
        #line hidden
        
        #line 34 "..\..\Activities\AzureStorage\UploadBlobEditor.xaml"
        internal System.Windows.Controls.Label lblContainerName;
        
        #line default
        #line hidden
        
        #line 37 "..\..\Activities\AzureStorage\UploadBlobEditor.xaml"
        internal BelveNex.Plugins.UI.WPF.Controls.TextBox txtContainerName;
        
        #line default
        #line hidden
        
        #line 49 "..\..\Activities\AzureStorage\UploadBlobEditor.xaml"
        internal System.Windows.Controls.RadioButton rdbFile;
        
        #line default
        #line hidden
        
        #line 50 "..\..\Activities\AzureStorage\UploadBlobEditor.xaml"
        internal BelveNex.Plugins.UI.WPF.Controls.TextBox txtFile;
        
        #line default
        #line hidden
        
        #line 53 "..\..\Activities\AzureStorage\UploadBlobEditor.xaml"
        internal System.Windows.Controls.RadioButton rdbText;
        
        #line default
        #line hidden
        
        #line 54 "..\..\Activities\AzureStorage\UploadBlobEditor.xaml"
        internal BelveNex.Plugins.UI.WPF.Controls.TextBox txtBlobContent;
        
        #line default
        #line hidden
        
        #line 57 "..\..\Activities\AzureStorage\UploadBlobEditor.xaml"
        internal BelveNex.Plugins.UI.WPF.Controls.TextBox txtBlobName;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        /// <summary>
        /// UploadBlobEditor Constructor
        /// </summary>
        public UploadBlobEditor() : 
                base()
        {
            this.InitializeComponent();
            this.sessionCtrl.ActivePane = this;

            this.ActivityChanged += new BelveNex.Plugins.UI.ActivityChangedEventHandler(PutBlobEditor_ActivityChanged);
            this.ActivityChanging += new BelveNex.Plugins.UI.ActivityChangingEventHandler(PutBlobEditor_ActivityChanging);
            this.ActivityValidating += new BelveNex.Plugins.UI.ActivityValidateEventHandler(PutBlobEditor_ActivityValidating);
        }

        public BelveNex.Plugins.Azure.Binders.AzureStorage.UploadBlobBinder Binder
        {
            get
            {
                return this.DataContext as BelveNex.Plugins.Azure.Binders.AzureStorage.UploadBlobBinder;
            }

            set
            {
                this.DataContext = value;
            }
        }

        /// <summary>
        /// Validate the parameters
        /// </summary>
        private void PutBlobEditor_ActivityValidating(object sender, BelveNex.Plugins.UI.ActivityValidateEventArgs args)
        {
            // set it to false, so that returning early is easier
            args.IsValid = false;

            // Container name is required
            if (!base.Validate(this.txtContainerName, !string.IsNullOrEmpty(this.txtContainerName.Text), BelveNex.Resources.Plugins.Azure.R.ErrorAzureMissingContainerName))
            {
                return;
            }

            if (this.rdbFile.IsChecked == true)
            {
                if (!base.Validate(this.txtFile, !string.IsNullOrEmpty(this.txtFile.Text), BelveNex.Resources.Plugins.Azure.R.ErrorAzureMissingFile))
                {
                    return;
                }
            }
            else
            {
                // Blob Content is required
                if (!base.Validate(this.txtBlobContent, !string.IsNullOrEmpty(this.txtBlobContent.Text), BelveNex.Resources.Plugins.Azure.R.ErrorAzureMissingBlobContents))
                {
                    return;
                }

                // Blob name is required
                if (!base.Validate(this.txtBlobName, !string.IsNullOrEmpty(this.txtBlobName.Text), BelveNex.Resources.Plugins.Azure.R.ErrorAzureMissingBlobName))
                {
                    return;
                }
            }

            if (!this.sessionCtrl.Validate())
            {
                return;
            }

            // args.IsValid will remain false if we don't get to this point
            args.IsValid = true;
        }
        
        /// <summary>
        /// Save the controls to the AMPs
        /// </summary>
        private void PutBlobEditor_ActivityChanging(object sender, BelveNex.Plugins.UI.ActivityChangingEventArgs args)
        {
            AmlParam parms = args.Parameters;

            this.sessionCtrl.Save(parms);
        }

        /// <summary>
        /// Restore the controls from the AMPs
        /// </summary>
        private void PutBlobEditor_ActivityChanged(object sender, BelveNex.Plugins.UI.ActivityChangedEventArgs args)
        {
            AmlParam parms = args.Parameters;

            this.sessionCtrl.Load(parms);
            this.BlobExpander.IsExpanded = true;
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelveNex.Plugins.Azure.UI;component/activities/azurestorage/uploadblobeditor.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\Activities\AzureStorage\UploadBlobEditor.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
            case 1:
            this.sessionCtrl = ((BelveNex.Plugins.Azure.UI.Controls.CredentialsControl)(target));
            return;
            case 2:
            this.BlobExpander = ((System.Windows.Controls.Expander)(target));
            return;
            case 3:
            this.lblContainerName = ((System.Windows.Controls.Label)(target));
            return;
            case 4:
            this.txtContainerName = ((BelveNex.Plugins.UI.WPF.Controls.TextBox)(target));
            return;
            case 5:
            this.rdbFile = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 6:
            this.txtFile = ((BelveNex.Plugins.UI.WPF.Controls.TextBox)(target));
            return;
            case 7:
            this.rdbText = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 8:
            this.txtBlobContent = ((BelveNex.Plugins.UI.WPF.Controls.TextBox)(target));
            return;
            case 9:
            this.txtBlobName = ((BelveNex.Plugins.UI.WPF.Controls.TextBox)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }

    /// <summary>
    /// CopyBlobEditor
    /// </summary>
    [BelveNex.Plugins.UI.ActivityPresentation(Presents=typeof(BelveNex.Plugins.Azure.Activities.Azure.CopyBlobActivity), AutowireBinder=true)]
    public class CopyBlobEditor : BelveNex.Plugins.UI.WPF.ActivityPropertyPane, System.Windows.Markup.IComponentConnector
    {
        
        #line 26 "..\..\Activities\AzureStorage\CopyBlobEditor.xaml"
        internal BelveNex.Plugins.Azure.UI.Controls.CredentialsControl sessionCtrl;
        
        #line default
        #line hidden
        
        #line 31 "..\..\Activities\AzureStorage\CopyBlobEditor.xaml"
        internal System.Windows.Controls.Expander BlobExpander;
        
        #line default
        #line hidden
        
        #line 35 "..\..\Activities\AzureStorage\CopyBlobEditor.xaml"
        internal BelveNex.Plugins.UI.WPF.Controls.TextBox txtSourceContainer;
        
        #line default
        #line hidden
        
        #line 38 "..\..\Activities\AzureStorage\CopyBlobEditor.xaml"
        internal BelveNex.Plugins.UI.WPF.Controls.TextBox txtSourceBlob;
        
        #line default
        #line hidden
        
        #line 42 "..\..\Activities\AzureStorage\CopyBlobEditor.xaml"
        internal BelveNex.Plugins.UI.WPF.Controls.TextBox txtDestinationContainer;
        
        #line default
        #line hidden
        
        #line 45 "..\..\Activities\AzureStorage\CopyBlobEditor.xaml"
        internal BelveNex.Plugins.UI.WPF.Controls.TextBox txtDestinationBlob;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        /// <summary>
        /// CopyBlobEditor Constructor
        /// </summary>
        public CopyBlobEditor() : 
                base()
        {
            this.InitializeComponent();
            this.sessionCtrl.ActivePane = this;
            

            this.ActivityChanged += new BelveNex.Plugins.UI.ActivityChangedEventHandler(CopyBlobEditor_ActivityChanged);
            this.ActivityChanging += new BelveNex.Plugins.UI.ActivityChangingEventHandler(CopyBlobEditor_ActivityChanging);
            this.ActivityValidating += new BelveNex.Plugins.UI.ActivityValidateEventHandler(CopyBlobEditor_ActivityValidating);
        }

        public BelveNex.Plugins.Azure.Binders.AzureStorage.CopyBlobBinder Binder
        {
            get
            {
                return this.DataContext as BelveNex.Plugins.Azure.Binders.AzureStorage.CopyBlobBinder;
            }

            set
            {
                this.DataContext = value;
            }
        }
        /// <summary>
        /// Validate the parameters
        /// </summary>
        private void CopyBlobEditor_ActivityValidating(object sender, BelveNex.Plugins.UI.ActivityValidateEventArgs args)
        {
            // set it to false, so that returning early is easier
            args.IsValid = false;

            // Source container is required
            if (!Validate(this.txtSourceContainer, !string.IsNullOrEmpty(this.txtSourceContainer.Text), BelveNex.Resources.Plugins.Azure.R.ErrorAzureMissingSourceContainer))
            {
                return;
            }

            // Source blob is required
            if (!Validate(this.txtSourceBlob, !string.IsNullOrEmpty(this.txtSourceBlob.Text), BelveNex.Resources.Plugins.Azure.R.ErrorAzureMissingSourceBlob))
            {
                return;
            }

            // Destination container is required
            if (!Validate(this.txtDestinationContainer, !string.IsNullOrEmpty(this.txtDestinationContainer.Text), BelveNex.Resources.Plugins.Azure.R.ErrorAzureMissingDestinationContainer))
            {
                return;
            }

            // Destination blob is required
            if (!Validate(this.txtDestinationBlob, !string.IsNullOrEmpty(this.txtDestinationBlob.Text), BelveNex.Resources.Plugins.Azure.R.ErrorAzureMissingDestinationBlob))
            {
                return;
            }

            if (!this.sessionCtrl.Validate())
            {
                return;
            }

            // args.IsValid will remain false if we don't get to this point
            args.IsValid = true;
        }

        /// <summary>
        /// Save the controls to the AMPs
        /// </summary>
        private void CopyBlobEditor_ActivityChanging(object sender, BelveNex.Plugins.UI.ActivityChangingEventArgs args)
        {
            AmlParam parms = args.Parameters;
            this.sessionCtrl.Save(parms);
        }

        /// <summary>
        /// Restore the controls from the AMPs
        /// </summary>
        private void CopyBlobEditor_ActivityChanged(object sender, BelveNex.Plugins.UI.ActivityChangedEventArgs args)
        {
            AmlParam parms = args.Parameters;
            this.sessionCtrl.Load(parms);
            this.BlobExpander.IsExpanded = true;
        }

        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelveNex.Plugins.Azure.UI;component/activities/azurestorage/copyblobeditor.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\Activities\AzureStorage\CopyBlobEditor.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
            case 1:
            this.sessionCtrl = ((BelveNex.Plugins.Azure.UI.Controls.CredentialsControl)(target));
            return;
            case 2:
            this.BlobExpander = ((System.Windows.Controls.Expander)(target));
            return;
            case 3:
            this.txtSourceContainer = ((BelveNex.Plugins.UI.WPF.Controls.TextBox)(target));
            return;
            case 4:
            this.txtSourceBlob = ((BelveNex.Plugins.UI.WPF.Controls.TextBox)(target));
            return;
            case 5:
            this.txtDestinationContainer = ((BelveNex.Plugins.UI.WPF.Controls.TextBox)(target));
            return;
            case 6:
            this.txtDestinationBlob = ((BelveNex.Plugins.UI.WPF.Controls.TextBox)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }

    /// <summary>
    /// DeleteBlobEditor
    /// </summary>
    [BelveNex.Plugins.UI.ActivityPresentation(Presents=typeof(BelveNex.Plugins.Azure.Activities.Azure.DeleteBlobActivity), AutowireBinder=true)]
    public class DeleteBlobEditor : BelveNex.Plugins.UI.WPF.ActivityPropertyPane, System.Windows.Markup.IComponentConnector
    {
        
        #line 26 "..\..\Activities\AzureStorage\DeleteBlobEditor.xaml"
        internal BelveNex.Plugins.Azure.UI.Controls.CredentialsControl sessionCtrl;
        
        #line default
        #line hidden
        
        #line 31 "..\..\Activities\AzureStorage\DeleteBlobEditor.xaml"
        internal System.Windows.Controls.Expander BlobExpander;
        
        #line default
        #line hidden
        
        #line 34 "..\..\Activities\AzureStorage\DeleteBlobEditor.xaml"
        internal System.Windows.Controls.Label lblContainerName;
        
        #line default
        #line hidden
        
        #line 37 "..\..\Activities\AzureStorage\DeleteBlobEditor.xaml"
        internal BelveNex.Plugins.UI.WPF.Controls.TextBox txtContainerName;
        
        #line default
        #line hidden
        
        #line 46 "..\..\Activities\AzureStorage\DeleteBlobEditor.xaml"
        internal System.Windows.Controls.Label lblBlobName;
        
        #line default
        #line hidden
        
        #line 49 "..\..\Activities\AzureStorage\DeleteBlobEditor.xaml"
        internal BelveNex.Plugins.UI.WPF.Controls.TextBox txtBlobName;
        
        #line default
        #line hidden
        
        #line 58 "..\..\Activities\AzureStorage\DeleteBlobEditor.xaml"
        internal System.Windows.Controls.ComboBox cmbDeleteSnapshotsOption;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        /// <summary>
        /// DeleteBlobEditor Constructor
        /// </summary>
        public DeleteBlobEditor() : 
                base()
        {
            this.InitializeComponent();

			this.sessionCtrl.ActivePane = this;

            this.ActivityChanged += new BelveNex.Plugins.UI.ActivityChangedEventHandler(DeleteBlobEditor_ActivityChanged);
            this.ActivityChanging += new BelveNex.Plugins.UI.ActivityChangingEventHandler(DeleteBlobEditor_ActivityChanging);
            this.ActivityValidating += new BelveNex.Plugins.UI.ActivityValidateEventHandler(DeleteBlobEditor_ActivityValidating);
        }

        public BelveNex.Plugins.Azure.Binders.AzureStorage.DeleteBlobBinder Binder
        {
            get
            {
                return this.DataContext as BelveNex.Plugins.Azure.Binders.AzureStorage.DeleteBlobBinder;
            }

            set
            {
                this.DataContext = value;
            }
        }
        
        /// <summary>
        /// Validate the parameters
        /// </summary>
        private void DeleteBlobEditor_ActivityValidating(object sender, BelveNex.Plugins.UI.ActivityValidateEventArgs args)
        {
            // set it to false, so that returning early is easier
            args.IsValid = false;

            // Container name is required
            if (!base.Validate(this.txtContainerName, !string.IsNullOrEmpty(this.txtContainerName.Text), BelveNex.Resources.Plugins.Azure.R.ErrorAzureMissingContainertName))
            {
                return;
            }
            
            // Blob name is required
            if (!base.Validate(this.txtBlobName, !string.IsNullOrEmpty(this.txtBlobName.Text), BelveNex.Resources.Plugins.Azure.R.ErrorAzureMissingBlobName))
            {
                return;
            }

            if (!this.sessionCtrl.Validate())
            {
                return;
            }
            
            // args.IsValid will remain false if we don't get to this point
            args.IsValid = true;
        }

        /// <summary>
        /// Save the controls to the AMPs
        /// </summary>
        private void DeleteBlobEditor_ActivityChanging(object sender, BelveNex.Plugins.UI.ActivityChangingEventArgs args)
        {
            AmlParam parms = args.Parameters;

            this.sessionCtrl.Save(parms);
        }

        /// <summary>
        /// Restore the controls from the AMPs
        /// </summary>
        private void DeleteBlobEditor_ActivityChanged(object sender, BelveNex.Plugins.UI.ActivityChangedEventArgs args)
        {
            AmlParam parms = args.Parameters;
            this.sessionCtrl.Load(parms);
            this.BlobExpander.IsExpanded = true;
        }

        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelveNex.Plugins.Azure.UI;component/activities/azurestorage/deleteblobeditor.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\Activities\AzureStorage\DeleteBlobEditor.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
            case 1:
            this.sessionCtrl = ((BelveNex.Plugins.Azure.UI.Controls.CredentialsControl)(target));
            return;
            case 2:
            this.BlobExpander = ((System.Windows.Controls.Expander)(target));
            return;
            case 3:
            this.lblContainerName = ((System.Windows.Controls.Label)(target));
            return;
            case 4:
            this.txtContainerName = ((BelveNex.Plugins.UI.WPF.Controls.TextBox)(target));
            return;
            case 5:
            this.lblBlobName = ((System.Windows.Controls.Label)(target));
            return;
            case 6:
            this.txtBlobName = ((BelveNex.Plugins.UI.WPF.Controls.TextBox)(target));
            return;
            case 7:
            this.cmbDeleteSnapshotsOption = ((System.Windows.Controls.ComboBox)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }

    /// <summary>
    /// SetBlobPropertiesEditor
    /// </summary>
    [BelveNex.Plugins.UI.ActivityPresentation(Presents=typeof(BelveNex.Plugins.Azure.Activities.Azure.SetBlobPropertiesActivity), AutowireBinder=true)]
    public class SetBlobPropertiesEditor : BelveNex.Plugins.UI.WPF.ActivityPropertyPane, System.Windows.Markup.IComponentConnector
    {
        
        #line 26 "..\..\Activities\AzureStorage\SetBlobPropertiesEditor.xaml"
        internal BelveNex.Plugins.Azure.UI.Controls.CredentialsControl sessionCtrl;
        
        #line default
        #line hidden
        
        #line 31 "..\..\Activities\AzureStorage\SetBlobPropertiesEditor.xaml"
        internal System.Windows.Controls.Expander BlobExpander;
        
        #line default
        #line hidden
        
        #line 36 "..\..\Activities\AzureStorage\SetBlobPropertiesEditor.xaml"
        internal BelveNex.Plugins.UI.WPF.Controls.TextBox txtContainerName;
        
        #line default
        #line hidden
        
        #line 39 "..\..\Activities\AzureStorage\SetBlobPropertiesEditor.xaml"
        internal BelveNex.Plugins.UI.WPF.Controls.TextBox txtBlobName;
        
        #line default
        #line hidden
        
        #line 51 "..\..\Activities\AzureStorage\SetBlobPropertiesEditor.xaml"
        internal BelveNex.Plugins.UI.WPF.Controls.TextBox txtContentType;
        
        #line default
        #line hidden
        
        #line 54 "..\..\Activities\AzureStorage\SetBlobPropertiesEditor.xaml"
        internal BelveNex.Plugins.UI.WPF.Controls.TextBox txtContentEncoding;
        
        #line default
        #line hidden
        
        #line 57 "..\..\Activities\AzureStorage\SetBlobPropertiesEditor.xaml"
        internal BelveNex.Plugins.UI.WPF.Controls.TextBox txtContentLanaguage;
        
        #line default
        #line hidden
        
        #line 60 "..\..\Activities\AzureStorage\SetBlobPropertiesEditor.xaml"
        internal BelveNex.Plugins.UI.WPF.Controls.TextBox txtContentMD5;
        
        #line default
        #line hidden
        
        #line 63 "..\..\Activities\AzureStorage\SetBlobPropertiesEditor.xaml"
        internal BelveNex.Plugins.UI.WPF.Controls.TextBox txtCacheControl;
        
        #line default
        #line hidden
        
        #line 69 "..\..\Activities\AzureStorage\SetBlobPropertiesEditor.xaml"
        internal System.Windows.Controls.Expander advancedExpander;
        
        #line default
        #line hidden
        
        #line 73 "..\..\Activities\AzureStorage\SetBlobPropertiesEditor.xaml"
        internal BelveNex.Plugins.Azure.UI.Controls.MetaDataGrid metaDataGrid;
        
        #line default
        #line hidden
        
        #line 110 "..\..\Activities\AzureStorage\SetBlobPropertiesEditor.xaml"
        internal System.Windows.Controls.CheckBox chbClearMetadata;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        /// <summary>
        /// SetBlobPropertiesEditor Constructor
        /// </summary>
        public SetBlobPropertiesEditor() : 
                base()
        {
            this.InitializeComponent();     
            this.metaDataGrid.ParentPropertyPane = this;
            this.sessionCtrl.ActivePane = this;

            this.ActivityChanged += new BelveNex.Plugins.UI.ActivityChangedEventHandler(SetBlobPropertiesEditor_ActivityChanged);
            this.ActivityChanging += new BelveNex.Plugins.UI.ActivityChangingEventHandler(SetBlobPropertiesEditor_ActivityChanging);
            this.ActivityValidating += new BelveNex.Plugins.UI.ActivityValidateEventHandler(SetBlobPropertiesEditor_ActivityValidating);
        }

        public BelveNex.Plugins.Azure.Binders.AzureStorage.SetBlobPropertiesBinder Binder
        {
            get
            {
                return this.DataContext as BelveNex.Plugins.Azure.Binders.AzureStorage.SetBlobPropertiesBinder;
            }

            set
            {
                this.DataContext = value;
            }
        }
        
        /// <summary>
        /// Validate the parameters
        /// </summary>
        private void SetBlobPropertiesEditor_ActivityValidating(object sender, BelveNex.Plugins.UI.ActivityValidateEventArgs args)
        {
            // set it to false, so that returning early is easier
            args.IsValid = false;

            // Container name is required
            if (!base.Validate(this.txtContainerName, !string.IsNullOrEmpty(this.txtContainerName.Text), BelveNex.Resources.Plugins.Azure.R.ErrorAzureMissingContainerName))
            {
                return;
            }

            // Blob name is required
            if (!base.Validate(this.txtBlobName, !string.IsNullOrEmpty(this.txtBlobName.Text), BelveNex.Resources.Plugins.Azure.R.ErrorAzureMissingBlobName))
            {
                return;
            }

            if (!this.sessionCtrl.Validate())
            {
                return;
            }

            // args.IsValid will remain false if we don't get to this point
            args.IsValid = true;
        }
        
        /// <summary>
        /// Save the controls to the AMPs
        /// </summary>
        private void SetBlobPropertiesEditor_ActivityChanging(object sender, BelveNex.Plugins.UI.ActivityChangingEventArgs args)
        {
            AmlParam parms = args.Parameters;
            this.sessionCtrl.Save(parms);
        }
        
        /// <summary>
        /// Restore the controls from the AMPs
        /// </summary>
        private void SetBlobPropertiesEditor_ActivityChanged(object sender, BelveNex.Plugins.UI.ActivityChangedEventArgs args)
        {
            AmlParam parms = args.Parameters;
            this.metaDataGrid.dataGrid.ItemsSource = this.Binder.Metadata;

            this.sessionCtrl.Load(parms);
            this.BlobExpander.IsExpanded = true;
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelveNex.Plugins.Azure.UI;component/activities/azurestorage/setblobpropertieseditor" +
                    ".xaml", System.UriKind.Relative);
            
            #line 1 "..\..\Activities\AzureStorage\SetBlobPropertiesEditor.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        internal System.Delegate _CreateDelegate(System.Type delegateType, string handler)
        {
            return System.Delegate.CreateDelegate(delegateType, this, handler);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
            case 1:
            this.sessionCtrl = ((BelveNex.Plugins.Azure.UI.Controls.CredentialsControl)(target));
            return;
            case 2:
            this.BlobExpander = ((System.Windows.Controls.Expander)(target));
            return;
            case 3:
            this.txtContainerName = ((BelveNex.Plugins.UI.WPF.Controls.TextBox)(target));
            return;
            case 4:
            this.txtBlobName = ((BelveNex.Plugins.UI.WPF.Controls.TextBox)(target));
            return;
            case 5:
            this.txtContentType = ((BelveNex.Plugins.UI.WPF.Controls.TextBox)(target));
            return;
            case 6:
            this.txtContentEncoding = ((BelveNex.Plugins.UI.WPF.Controls.TextBox)(target));
            return;
            case 7:
            this.txtContentLanaguage = ((BelveNex.Plugins.UI.WPF.Controls.TextBox)(target));
            return;
            case 8:
            this.txtContentMD5 = ((BelveNex.Plugins.UI.WPF.Controls.TextBox)(target));
            return;
            case 9:
            this.txtCacheControl = ((BelveNex.Plugins.UI.WPF.Controls.TextBox)(target));
            return;
            case 10:
            this.advancedExpander = ((System.Windows.Controls.Expander)(target));
            return;
            case 11:
            this.metaDataGrid = ((BelveNex.Plugins.Azure.UI.Controls.MetaDataGrid)(target));
            return;
            case 12:
            this.chbClearMetadata = ((System.Windows.Controls.CheckBox)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}
