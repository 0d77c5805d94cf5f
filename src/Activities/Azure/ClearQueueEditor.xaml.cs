/*
 * Editing pane presented for ClearQueueActivity, driven by three host events wired in the
 * constructor. ActivityChanged loads the activity parameters into the session control and opens
 * BlobExpander. ActivityValidating requires a queue name and then defers to the session control.
 * ActivityChanging writes the session control's values back into the parameters, and the typed
 * binder is simply the pane's DataContext.
 */
using System.Windows;
using System.Windows.Controls;
using BelveNex.Plugins.Azure.Activities.Azure;
using BelveNex.Plugins.Azure.Binders.AzureStorage;
using BelveNex.Plugins.Azure.UI.Controls;
using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;
using BelveNex.Plugins.UI.WPF.Controls;
using BelveNex.Resources.Plugins.Azure;

namespace BelveNex.Plugins.Azure.UI.Activities.Azure
{
	/// <summary>
	/// Interaction logic for ClearQueueEditor.xaml
	/// </summary>
	[ActivityPresentation(Presents = typeof(ClearQueueActivity), AutowireBinder = true)]
	public partial class ClearQueueEditor
	{
		public ClearQueueEditor()
		{
			// Named controls such as sessionCtrl exist only after this call, so it must come
			// before anything below touches them.
			InitializeComponent();

			//Tell the session control what pane we're on.
			sessionCtrl.ActivePane = this;

			ActivityChanged += ClearQueueEditor_ActivityChanged;
			ActivityChanging += ClearQueueEditor_ActivityChanging;
			ActivityValidating += ClearQueueEditor_ActivityValidating;
		}


		public ClearQueueBinder Binder
		{
			// The as cast gives null rather than throwing when DataContext holds some other type.
			get { return DataContext as ClearQueueBinder; }
			set { DataContext = value; }
		}

		void ClearQueueEditor_ActivityValidating( object sender, ActivityValidateEventArgs args )
		{
			// Starting invalid means every early return below leaves the activity rejected; only
			// passing all checks reaches the final assignment.
			args.IsValid = false;
			//Validate the top session control.
			if( !Validate( txtQueueName, !string.IsNullOrEmpty( txtQueueName.Text ), R.ErrorAzureMissingQueueName ) ) return;
			if( !sessionCtrl.Validate() ) return;
			args.IsValid = true;
		}

		void ClearQueueEditor_ActivityChanging( object sender, ActivityChangingEventArgs args )
		{
			var p = args.Parameters;
			// Only the session control copies its values into the parameters here.
			sessionCtrl.Save( p );
		}

		void ClearQueueEditor_ActivityChanged( object sender, ActivityChangedEventArgs args )
		{
			var p = args.Parameters;
			
			sessionCtrl.Load( p );
			BlobExpander.IsExpanded = true;
		}
	}
}
