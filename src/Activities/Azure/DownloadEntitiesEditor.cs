/*
 * Editing pane presented for DownloadEntitiesActivity, built on the same event pattern as the
 * other storage editors. On ActivityChanged the session control loads the parameters and
 * BlobExpander opens. ActivityValidating needs both a table name and a file, checked in that
 * order, before the session control validates itself. ActivityChanging saves the session control
 * back into the parameters. DataContext holds the binder.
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
	/// Interaction logic for DownloadEntitiesEditor.xaml
	/// </summary>
	[ActivityPresentation(Presents = typeof(DownloadEntitiesActivity), AutowireBinder = true)]
	public partial class DownloadEntitiesEditor
	{
		public DownloadEntitiesEditor()
		{
			// Creates the named controls, so the session control is only available after this
			// call.
			InitializeComponent();
			//Tell the session control what pane we're on.
			sessionCtrl.ActivePane = this;

			ActivityChanged += DownloadEntitiesEditor_ActivityChanged;
			ActivityChanging += DownloadEntitiesEditor_ActivityChanging;
			ActivityValidating += DownloadEntitiesEditor_ActivityValidating;
		}


		public DownloadEntitiesBinder Binder
		{
			// Yields null if DataContext is not a DownloadEntitiesBinder.
			get { return DataContext as DownloadEntitiesBinder; }
			set { DataContext = value; }
		}

		void DownloadEntitiesEditor_ActivityValidating( object sender, ActivityValidateEventArgs args )
		{
			// Starts false, so returning early at any check leaves the activity invalid.
			args.IsValid = false;
			//Validate the top session control.
			if( !Validate( txtTableName, !string.IsNullOrEmpty( txtTableName.Text ), R.ErrorAzureMissingTableName ) ) return;
			// The file check runs only once the table name has passed; an empty table name stops
			// validation before this.
			if( !Validate( txtFile, !string.IsNullOrEmpty( txtFile.Text ), R.ErrorAzureMissingFile ) ) return;
			if( !sessionCtrl.Validate() ) return;
			args.IsValid = true;
		}

		void DownloadEntitiesEditor_ActivityChanging( object sender, ActivityChangingEventArgs args )
		{
			var p = args.Parameters;
			// Only the session control's values are written into the parameters here.
			sessionCtrl.Save( p );
		}

		void DownloadEntitiesEditor_ActivityChanged( object sender, ActivityChangedEventArgs args )
		{
			var p = args.Parameters;
			// Loads before the expander opens, so its fields hold the current activity's values
			// when shown.
			sessionCtrl.Load( p );
			BlobExpander.IsExpanded = true;
		}
	}
}
