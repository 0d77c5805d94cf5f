/*
 * Editing pane presented for UpdateEntityActivity, pairing a session control with a property grid
 * fed from the binder. The constructor gives both controls this pane and wires the host events.
 * ActivityChanged binds the grid to the binder's Property collection, loads the session control
 * and opens BlobExpander. ActivityValidating requires table name, partition key and row key before
 * the session control validates. ActivityChanging writes the session control back into the
 * parameters.
 */
using System.Windows;
using System.Windows.Controls;
using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;
using BelveNex.Plugins.UI.WPF.Controls;
using BelveNex.Resources.Plugins.Azure;
using BelveNex.Plugins.Azure.Binders.AzureStorage;
using BelveNex.Plugins.Azure.Activities.Azure;
using BelveNex.Plugins.Azure.UI.Controls;

namespace BelveNex.Plugins.Azure.UI.Activities.Azure
{
	/// <summary>
	/// Interaction logic for UpdateEntityEditor.xaml
	/// </summary>
	[ActivityPresentation(Presents = typeof(UpdateEntityActivity), AutowireBinder = true)]
	public partial class UpdateEntityEditor
	{
		public UpdateEntityEditor()
		{
			InitializeComponent();

			// The grid holds this pane as its parent.
			propertyGrid.ParentPropertyPane = this;

			//Tell the session control what pane we're on.
			sessionCtrl.ActivePane = this;

			ActivityChanged += UpdateEntityEditor_ActivityChanged;
			ActivityChanging += UpdateEntityEditor_ActivityChanging;
			ActivityValidating += UpdateEntityEditor_ActivityValidating;
		}


		public UpdateEntityBinder Binder
		{
			get { return DataContext as UpdateEntityBinder; }
			set { DataContext = value; }
		}

		void UpdateEntityEditor_ActivityValidating( object sender, ActivityValidateEventArgs args )
		{
			// Starts invalid, so the first failed check leaves the activity rejected.
			args.IsValid = false;
			//Validate the top session control.
			if( !Validate( txtTableName, !string.IsNullOrEmpty( txtTableName.Text ), R.ErrorAzureMissingTableName ) ) return;
			if( !Validate( txtPartitionKey, !string.IsNullOrEmpty( txtPartitionKey.Text ), R.ErrorMissingPartitionKey ) ) return;
			// Reached only when the table name and partition key are both non-empty; the row key
			// is the last field checked before the session control.
			if( !Validate( txtRowKey, !string.IsNullOrEmpty( txtRowKey.Text ), R.ErrorMissingRowKey ) ) return;
			if( !sessionCtrl.Validate() ) return;
			args.IsValid = true;
		}

		void UpdateEntityEditor_ActivityChanging( object sender, ActivityChangingEventArgs args )
		{
			var p = args.Parameters;
			// Only the session control saves into the parameters; the grid rows are not copied
			// here.
			sessionCtrl.Save( p );
		}

		void UpdateEntityEditor_ActivityChanged( object sender, ActivityChangedEventArgs args )
		{
			var p = args.Parameters;
			// Rebinding on each change makes the grid show the Property collection of whichever
			// binder is current.
			propertyGrid.dataGrid.ItemsSource = Binder.Property;
			sessionCtrl.Load( p );
			BlobExpander.IsExpanded = true;
		}
	}
}
