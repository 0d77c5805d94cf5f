namespace BelveNex.Plugins.Azure
{
    /// <summary>
    /// The Azure Storage plugin that AzurePluginPresentation presents.
    /// </summary>
    public class AzurePlugin
    {
    }
}
