/*
 * Editing pane presented for DeleteEntitiesActivity, wired to the host's change, save and validate
 * events in its constructor. When an activity is shown, the session control is loaded from its
 * parameters and BlobExpander is opened. Validation requires a table name before the session
 * control is asked. Saving copies the session control's values into the parameters, while the
 * typed binder is read from and written to DataContext.
 */
using BelveNex.Plugins.Azure.Activities.Azure;
using BelveNex.Plugins.Azure.Binders.AzureStorage;
using BelveNex.Plugins.Azure.UI.Controls;
using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;
using BelveNex.Plugins.UI.WPF.Controls;
using BelveNex.Resources.Plugins.Azure;
using System.Windows;
using System.Windows.Controls;

namespace BelveNex.Plugins.Azure.UI.Activities.Azure
{
	/// <summary>
	/// Interaction logic for DeleteEntitiesEditor.xaml
	/// </summary>
	[ActivityPresentation(Presents = typeof(DeleteEntitiesActivity), AutowireBinder = true)]
	public partial class DeleteEntitiesEditor
	{
		public DeleteEntitiesEditor()
		{
			// Builds the named controls, so sessionCtrl is only usable after this line.
			InitializeComponent();

			//Tell the session control what pane we're on.
			sessionCtrl.ActivePane = this;

			ActivityChanged += DeleteEntitiesEditor_ActivityChanged;
			ActivityChanging += DeleteEntitiesEditor_ActivityChanging;
			ActivityValidating += DeleteEntitiesEditor_ActivityValidating;
		}


		public DeleteEntitiesBinder Binder
		{
			get { return DataContext as DeleteEntitiesBinder; }
			set { DataContext = value; }
		}

		void DeleteEntitiesEditor_ActivityValidating( object sender, ActivityValidateEventArgs args )
		{
			// Defaults to invalid so that any failed check below can simply return.
			args.IsValid = false;
			//Validate the top session control.
			if( !Validate( txtTableName, !string.IsNullOrEmpty( txtTableName.Text ), R.ErrorAzureMissingTableName ) ) return;
			// The session control is checked only after the table name passes, so the first
			// failing check stops the rest.
			if( !sessionCtrl.Validate() ) return;
			args.IsValid = true;
		}

		void DeleteEntitiesEditor_ActivityChanging( object sender, ActivityChangingEventArgs args )
		{
			var p = args.Parameters;
			// Writes the session control's values into the same parameters that ActivityChanged
			// loads from.
			sessionCtrl.Save( p );
		}

		void DeleteEntitiesEditor_ActivityChanged( object sender, ActivityChangedEventArgs args )
		{
			var p = args.Parameters;
			sessionCtrl.Load( p );
			// The expander is reopened each time an activity is loaded, whatever its earlier
			// state.
			BlobExpander.IsExpanded = true;
		}
	}
}
