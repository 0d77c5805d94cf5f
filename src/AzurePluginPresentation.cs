/*
 * Registers the WPF presentation for AzurePlugin. It adds no members, and the fixed Guid with an
 * AutoDual class interface exposes it to COM.
 */
using System;
using System.Runtime.InteropServices;

using BelveNex.Plugins.Azure.UI;
using BelveNex.Plugins.UI;
using BelveNex.Plugins.Azure;
using BelveNex.Plugins.UI.WPF;

namespace BelveNex.Plugins.Azure.UI {
    [Plugin(DefinedBy = typeof (AzurePlugin))]
    [PluginPresentation(Ui = typeof (WpfUi))]
    
    [Guid("18FCAF5A-6CB6-4B3E-B83C-9173672738E4")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class AzurePluginPresentation : AmPresentation
    {
    }
}
