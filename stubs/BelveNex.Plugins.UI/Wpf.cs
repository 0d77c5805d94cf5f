// Stand-in for the host's WPF property pane. The host shows an activity with OnActivityChanged,
// checks it with OnActivityValidating when the user presses OK, and stores it with OnActivityChanging.
using System.Windows.Controls;

namespace BelveNex.Plugins.UI.WPF
{
    /// <summary>
    /// Marks a plugin whose presentation is written in WPF.
    /// </summary>
    public class WpfUi
    {
    }

    public class ActivityPropertyPane : UserControl
    {
        public event ActivityChangedEventHandler ActivityChanged;
        public event ActivityChangingEventHandler ActivityChanging;
        public event ActivityValidateEventHandler ActivityValidating;

        public void OnActivityChanged(AmlParam parameters)
        {
            if (ActivityChanged != null) ActivityChanged(this, new ActivityChangedEventArgs(parameters));
        }

        public bool OnActivityValidating()
        {
            var args = new ActivityValidateEventArgs { IsValid = true };
            if (ActivityValidating != null) ActivityValidating(this, args);
            return args.IsValid;
        }

        public void OnActivityChanging(AmlParam parameters)
        {
            if (ActivityChanging != null) ActivityChanging(this, new ActivityChangingEventArgs(parameters));
        }

        /// <summary>
        /// Returns the condition; when it is false, shows the message on the control and focuses it.
        /// </summary>
        public bool Validate(Control control, bool condition, string message)
        {
            if (!condition)
            {
                control.ToolTip = new ToolTip { Content = message, PlacementTarget = control, IsOpen = true };
                control.Focus();
            }
            return condition;
        }

        /// <summary>
        /// The host opens its expression builder for the sender here; this stand-in has none.
        /// </summary>
        public void LaunchExpressionBuilder(object sender)
        {
        }
    }
}
