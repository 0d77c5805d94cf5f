// Stand-in for the host's plugin SDK: the attributes, presentations and activity events that the
// plugin names. The host itself, which loads plugins and stores activities, is not part of it.
using System;
using System.Drawing;

namespace BelveNex.Plugins
{
    /// <summary>
    /// The parameters of the activity that a pane shows; the host keeps them.
    /// </summary>
    public class AmlParam
    {
    }
}

namespace BelveNex.Plugins.UI
{
    [AttributeUsage(AttributeTargets.Class)]
    public class PluginAttribute : Attribute
    {
        public Type DefinedBy { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class PluginPresentationAttribute : Attribute
    {
        public Type Ui { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ActionPresentationAttribute : Attribute
    {
        public Type Presents { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ActivityPresentationAttribute : Attribute
    {
        public Type Presents { get; set; }
        public bool AutowireBinder { get; set; }
    }

    public class AmPresentation
    {
    }

    public abstract class ActionPresentation
    {
        public abstract Icon ActionIcon16 { get; }
        public abstract Icon ActionIcon32 { get; }
        public abstract Icon ActionIcon48 { get; }
        public abstract Icon ActionIcon64 { get; }
    }

    public static class IconHelper
    {
        public static Icon GetSize16(Icon icon) { return new Icon(icon, 16, 16); }
        public static Icon GetSize32(Icon icon) { return new Icon(icon, 32, 32); }
        public static Icon GetSize48(Icon icon) { return new Icon(icon, 48, 48); }
        public static Icon GetSize64(Icon icon) { return new Icon(icon, 64, 64); }
    }

    public delegate void ActivityChangedEventHandler(object sender, ActivityChangedEventArgs args);
    public delegate void ActivityChangingEventHandler(object sender, ActivityChangingEventArgs args);
    public delegate void ActivityValidateEventHandler(object sender, ActivityValidateEventArgs args);

    public class ActivityChangedEventArgs : EventArgs
    {
        public ActivityChangedEventArgs(AmlParam parameters) { Parameters = parameters; }
        public AmlParam Parameters { get; private set; }
    }

    public class ActivityChangingEventArgs : EventArgs
    {
        public ActivityChangingEventArgs(AmlParam parameters) { Parameters = parameters; }
        public AmlParam Parameters { get; private set; }
    }

    public class ActivityValidateEventArgs : EventArgs
    {
        public bool IsValid { get; set; }
    }
}
