/*
 * Edits the settings of a session-creating activity: account name, access key, timeout, session
 * name and optional proxy details. Most fields reach the CreateSessionBinder through the
 * DataContext, but the two password boxes are copied by hand. ActivityChanged fills them from the
 * binder, ActivityChanging writes them back, and ActivityValidating checks the fields in a fixed
 * order before the activity is accepted.
 */
using System.Windows;
using System.Windows.Controls;
using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;
using BelveNex.Plugins.Azure.Activities.Azure;
using BelveNex.Plugins.Azure.Actions;
using BelveNex.Plugins.Azure.Client;
using BelveNex.Plugins.Azure.Binders.AzureStorage;

namespace BelveNex.Plugins.Azure.UI.Activities.Azure
{
    /// <summary>
    /// Interaction logic for CreateSessionEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof(CreateSessionActivity), AutowireBinder = true)]
    public partial class CreateSessionEditor
    {
        /// <summary>
        /// create configuration editor winow
        /// </summary>
        public CreateSessionEditor()
        {
            InitializeComponent();
            ActivityChanged += CreateSessionEditor_ActivityChanged;
            ActivityChanging += CreateSessionEditor_ActivityChanging;
            ActivityValidating += CreateSessionEditor_ActivityValidating;
        }
        /// <summary>
        /// Binder
        /// </summary>
        public CreateSessionBinder Binder
        {
            // Returns null when the DataContext is not a CreateSessionBinder, so the handlers that
            // read Binder need the autowired binder in place.
            get { return DataContext as CreateSessionBinder; }
            set { DataContext = value; }
        }
        /// <summary>
        /// acitivtiy validating
        /// </summary>
        private void CreateSessionEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Starts as invalid, so every early return below leaves the activity rejected; only
            // reaching the end sets it to true.
            args.IsValid = false;

            // Checks stop at the first empty field, so only one missing value is reported at a
            // time. Text of only spaces passes because IsNullOrEmpty is used; with both account
            // name and key empty, only the account name check fails.
            if (!Validate(txtAccountName, 
                !string.IsNullOrEmpty(txtAccountName.Text),
                BelveNex.Resources.Plugins.Azure.R.ErrorAzureStorageMissingAccountName))
            {
                return;
            }

            // A PasswordBox exposes its content through Password, not Text, so this check and the
            // proxy password check read Password.
            if (!Validate(txtAccessKeyID,
                !string.IsNullOrEmpty(txtAccessKeyID.Password),
                BelveNex.Resources.Plugins.Azure.R.ErrorAzureStorageMissingAccessKey))
            {
                return;
            }

            // Only presence is checked; the timeout text is not parsed here, so a non-numeric
            // value passes this step.
            if (!Validate(txtTimeout,
                !string.IsNullOrEmpty(txtTimeout.Text),
                BelveNex.Resources.Plugins.Azure.R.ErrorMissingTimeout))
            {
                return;
            }

            if (!Validate(txtSession,
                !string.IsNullOrEmpty(txtSession.Text),
                BelveNex.Resources.Plugins.Azure.R.ErrorMissingSession))
            {
                return;
            }

            // Proxy server and port are required only for a specified proxy; other
            // selections skip all proxy checks.
            if (cmbProxyType.SelectedIndex == (int)ProxyType.SpecifyProxy)
            {
                // The check above compares the selected index with the enum's number, so the items
                // of cmbProxyType must be in the same order as the ProxyType values.
                if (!Validate(txtProxyServer,
                    !string.IsNullOrEmpty(txtProxyServer.Text),
                    BelveNex.Resources.Plugins.Azure.R.ErrorMissingProxyServer))
                {
                    return;
                }

                if (!Validate(txtProxyPort,
                    !string.IsNullOrEmpty(txtProxyPort.Text),
                    BelveNex.Resources.Plugins.Azure.R.ErrorMissingProxyPort))
                {
                    return;
                }

                // IsChecked is a nullable bool, so == true treats both unchecked and indeterminate
                // as no authentication.
                if (chbUseProxyAuth.IsChecked == true)
                {
                    if (!Validate(txtProxyUsername,
                        !string.IsNullOrEmpty(txtProxyUsername.Text),
                        BelveNex.Resources.Plugins.Azure.R.ErrorMissingProxyUsername))
                    {
                        return;
                    }

                    if (!Validate(txtProxyPassword,
                        !string.IsNullOrEmpty(txtProxyPassword.Password),
                        BelveNex.Resources.Plugins.Azure.R.ErrorMissingProxyPassword))
                    {
                        return;
                    }
                }
            }

            args.IsValid = true;
        }
        /// <summary>
        /// acitivity changing 
        /// </summary>
        private void CreateSessionEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            // PasswordBox content is not data-bound, so the access key is copied into the binder
            // by hand each time the editor is left.
            Binder.AccessKey = txtAccessKeyID.Password;
            // The proxy password is written only for a specified proxy with authentication on;
            // otherwise Binder.ProxyPassword keeps its earlier value.
            if (Binder.ProxyType == ProxyType.SpecifyProxy && Binder.bUseAuth)
            {
                Binder.ProxyPassword = txtProxyPassword.Password;
            }
        }

        /// <summary>
        /// acitivity changed... fill values
        /// </summary>
        private void CreateSessionEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            // This reverses the copy in ActivityChanging by putting the binder's access key back
            // into the password box.
            txtAccessKeyID.Password = Binder.AccessKey;
            // The saved proxy password is shown only when a custom proxy has both a user and a
            // password that are not blank; otherwise the box is emptied, so that no earlier step's
            // password stays in it.
            txtProxyPassword.Password = string.Empty;
            if (Binder.ProxyType == ProxyType.SpecifyProxy && !string.IsNullOrWhiteSpace(Binder.ProxyUser)
                && !string.IsNullOrWhiteSpace(Binder.ProxyPassword))
            {
                txtProxyPassword.Password = Binder.ProxyPassword;
            }
            // Opens the credential section each time an activity is loaded.
            credentialExpander.IsExpanded = true;
        }
    }
}
