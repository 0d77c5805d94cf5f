/*
 * Finds, by reflection over the plugin assembly, the plugin attribute, the action presentation and
 * the pane that presents the activity named on the command line, then shows that pane in a window
 * above an OK button. The pane's DataContext is a new instance of its Binder property's type. It
 * is set before OnActivityChanged loads a new AmlParam. OK runs validation, then
 * OnActivityChanging, then prints the binder.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media.Imaging;

using BelveNex.Plugins.Azure.UI;
using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;

namespace BelveNex.Plugins.Azure.Example
{
    /// <summary>
    /// Does the host's part for one activity: opens the pane that presents it with a new binder,
    /// validates it when OK is pressed, stores it, and prints what the binder holds.
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            // Any count but one prints the usage and returns 2.
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: BelveNex.Plugins.Azure.Example ACTIVITY (CreateContainer, say)");
                return 2;
            }
            var types = typeof(AzurePluginPresentation).Assembly.GetTypes();
            var plugin = types.Select(t => t.GetCustomAttribute<PluginAttribute>()).Single(a => a != null);
            var action = (ActionPresentation)Activator.CreateInstance(types.Single(t => t.GetCustomAttribute<ActionPresentationAttribute>() != null));
            // The argument plus Activity must equal the presented type's short name, so
            // CreateContainer finds the pane presenting CreateContainerActivity; two panes
            // presenting one activity make SingleOrDefault throw.
            var paneType = types.SingleOrDefault(t => t.GetCustomAttribute<ActivityPresentationAttribute>()?.Presents.Name == args[0] + "Activity");
            if (paneType == null)
            {
                Console.Error.WriteLine("No pane presents " + args[0] + "Activity.");
                return 2;
            }

            var app = new Application();
            // The host's label style, which the views name.
            app.Resources["ItemLabel"] = new Style(typeof(Label));

            // As AutowireBinder does: a new binder of the pane's Binder type is its DataContext.
            var pane = (ActivityPropertyPane)Activator.CreateInstance(paneType);
            var binder = Activator.CreateInstance(paneType.GetProperty("Binder").PropertyType);
            pane.DataContext = binder;
            var parameters = new AmlParam();
            pane.OnActivityChanged(parameters);

            var ok = new Button { Content = "OK", IsDefault = true };
            var panel = new DockPanel();
            DockPanel.SetDock(ok, Dock.Bottom);
            panel.Children.Add(ok);
            panel.Children.Add(new ScrollViewer { Content = pane });
            var window = new Window
            {
                Title = plugin.DefinedBy.Name + ": " + args[0],
                Icon = Imaging.CreateBitmapSourceFromHIcon(action.ActionIcon16.Handle, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions()),
                Content = panel,
                Width = 640,
                Height = 720
            };
            ok.Click += delegate
            {
                // On a failed check the window stays open, so OK can be pressed again.
                if (!pane.OnActivityValidating()) return;
                pane.OnActivityChanging(parameters);
                // Inherited properties are listed too, so a CreateContainerBinder also prints the
                // connection fields.
                foreach (var property in binder.GetType().GetProperties())
                    Console.WriteLine(property.Name + " = " + property.GetValue(binder));
                window.Close();
            };
            // Run returns the exit code when the window closes, and Main passes it on.
            return app.Run(window);
        }
    }
}
