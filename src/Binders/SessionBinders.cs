using BelveNex.Plugins.Azure.Actions;

namespace BelveNex.Plugins.Azure.Binders.AzureStorage
{
    /// <summary>
    /// The connection that CredentialsControl shows. Every pane that holds a session control has a
    /// binder derived from this one, since the control reads the pane's DataContext as it.
    /// </summary>
    public class CredentialsControlBinder
    {
        public ConnectionType Provider { get; set; }
        public string SessionName { get; set; }
        public string Name { get; set; }
        public string Tip { get; set; }
        public string AccountName { get; set; }
        public string AccessKey { get; set; }
        public int HttpprotocolIndex { get; set; }
        public string Timeout { get; set; }
        public string BlobEndpoint { get; set; }
        public string QueueEndpoint { get; set; }
        public string TableEndpoint { get; set; }
        public ProxyType ProxyType { get; set; }
        public bool bUseAuth { get; set; }
        public string ProxyServer { get; set; }
        public string ProxyPort { get; set; }
        public string ProxyUser { get; set; }
        public string ProxyPassword { get; set; }
    }

    /// <summary>
    /// A session holds the same connection as a session control; SessionName names it.
    /// </summary>
    public class CreateSessionBinder : CredentialsControlBinder
    {
    }

    public class EndSessionBinder
    {
        public string SessionName { get; set; }
    }
}
