/*
 * Edits an activity that ends a session. The only setting is the session, picked in cmbSession and
 * held by the EndSessionBinder through the DataContext. Validation requires a non-empty session,
 * ActivityChanged opens the credential section, and ActivityChanging copies nothing.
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
    /// Interaction logic for EndSessionEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof(EndSessionActivity), AutowireBinder = true)]
    public partial class EndSessionEditor
    {
        /// <summary>
        /// create configuration editor winow
        /// </summary>
        public EndSessionEditor()
        {
            InitializeComponent();
            ActivityChanged += EndSessionEditor_ActivityChanged;
            ActivityChanging += EndSessionEditor_ActivityChanging;
            ActivityValidating += EndSessionEditor_ActivityValidating;
        }
        /// <summary>
        /// Binder
        /// </summary>
        public EndSessionBinder Binder
        {
            get { return DataContext as EndSessionBinder; }
            set { DataContext = value; }
        }
        /// <summary>
        /// acitivtiy validating
        /// </summary>
        private void EndSessionEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Starts invalid, so an empty session text leaves the activity rejected.
            args.IsValid = false;

            // The combo box's Text is checked, so any non-empty text passes, whether selected or
            // typed.
            if (!Validate(cmbSession,
                !string.IsNullOrEmpty(cmbSession.Text),
                BelveNex.Resources.Plugins.Azure.R.ErrorMissingSession))
            {
                return;
            }

            args.IsValid = true;
        }
        /// <summary>
        /// acitivity changing 
        /// </summary>
        private void EndSessionEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
        }

        /// <summary>
        /// acitivity changed... fill values
        /// </summary>
        private void EndSessionEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            // Opens the credential section each time an activity is loaded.
            credentialExpander.IsExpanded = true;
        }
    }
}
