/*
 * Property pane for the shared access signature activity. When an activity is shown, it clears the
 * start and expiry time controls, refills them from the binder's stored expressions and then loads
 * the session control. When the activity changes, it copies those expressions back into the
 * binder, for custom policies only, before saving the session. Validation requires container, blob
 * and result variable names, plus a policy name when the container policy option is chosen.
 */
using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;
using BelveNex.Plugins.Azure.Activities.Azure;
using BelveNex.Plugins.Azure.Binders.AzureStorage;
using BelveNex.Resources.Plugins.Azure;
using BelveNex.Plugins.Azure.Actions;
using R = BelveNex.Resources.Plugins.Azure.R;

namespace BelveNex.Plugins.Azure.UI.Activities.Azure
{
    [ActivityPresentation(Presents = typeof(GetSharedAccessSignatureActivity),AutowireBinder=true)]
    public partial class GetSharedAccessSignatureEditor : ActivityPropertyPane
    {
        public GetSharedAccessSignatureEditor()
        {
            InitializeComponent();

            this.sessionCtrl.ActivePane = this;
            ActivityChanged += GetSharedAccessSignatureEditor_ActivityChanged;
            ActivityChanging += GetSharedAccessSignatureEditor_ActivityChanging;
            ActivityValidating += GetSharedAccessSignatureEditor_ActivityValidating;
        }

        public GetSharedAccessSignatureBinder Binder
        {
            get { return DataContext as GetSharedAccessSignatureBinder; }
            set { DataContext = value; }
        }

        void GetSharedAccessSignatureEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Each failed check returns immediately with IsValid still false; the session control
            // is consulted only after all field checks pass.
            args.IsValid = false;
            if(!Validate(txtContainerName, !string.IsNullOrEmpty(txtContainerName.Text), R.ErrorAzureMissingContainertName)) return;
            if(!Validate(txtBlobName, !string.IsNullOrEmpty(txtBlobName.Text), R.ErrorAzureMissingBlobName)) return;
            // A null IsChecked counts as not selected, so the policy name is then optional.
            if(rdbContainerPolicy.IsChecked == true)
            {
                if(!Validate(txtPolicy, !string.IsNullOrEmpty(txtPolicy.Text), R.ErrorAzureMissingPolicy)) return;
            }
            if(!Validate(cmbResultVariable, !string.IsNullOrEmpty(cmbResultVariable.Text), R.ErrorMissingResultVariable)) return;
            if(!sessionCtrl.Validate()) return;
            args.IsValid = true;
        }

        void GetSharedAccessSignatureEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            var param = args.Parameters;
            // Start and expiry times are written to the binder only for a custom policy; for other
            // policy types the binder keeps the values it already holds. This needs DataContext to
            // hold a GetSharedAccessSignatureBinder, since Binder is read without a null check.
            if(this.Binder.PolicyType == PolicyType.CustomPolicy)
            {
                Binder.StartTime = startTime.Expression;
                Binder.ExpiryTime = expiryTime.Expression;
            }
            this.sessionCtrl.Save(param);
        }

        void GetSharedAccessSignatureEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            // Build your UI from the activity parameters

            var param = args.Parameters;

            // Both controls are cleared first, so an activity with no stored times does not show
            // the previous activity's values.
            this.startTime.Reset();
            this.expiryTime.Reset();

            // Blank or whitespace-only expressions such as "  " leave the control in its reset
            // state.
            if(!string.IsNullOrWhiteSpace(this.Binder.StartTime))
            {
                this.startTime.Expression = this.Binder.StartTime;
            }
            if(!string.IsNullOrWhiteSpace(this.Binder.ExpiryTime))
            {
                this.expiryTime.Expression = this.Binder.ExpiryTime;
            }

            this.sessionCtrl.Load(param);
            this.BlobExpander.IsExpanded = true;
        }
    }
}
