namespace BelveNex.Plugins.Azure.Actions
{
    /// <summary>
    /// The Azure Storage action, whose activities are the sessions, containers, blobs, queues,
    /// messages, tables and entities.
    /// </summary>
    public class AzureStorageAction
    {
    }

    /// <summary>
    /// How a pane reaches the account: through a session, picked by name, or with an account given
    /// in the pane. In the order of CredentialsControl's cmbProvider.
    /// </summary>
    public enum ConnectionType
    {
        Session,
        SpecifyAccount
    }

    /// <summary>
    /// In the order of cmbHttpProtocol's items.
    /// </summary>
    public enum HttpProtocol
    {
        Http,
        Https,
        ToString
    }

    /// <summary>
    /// In the order of cmbProxyType's items.
    /// </summary>
    public enum ProxyType
    {
        DefaultProxy,
        NoProxy,
        SpecifyProxy
    }

    /// <summary>
    /// Whether a shared access signature uses a policy stored on the container or its own times.
    /// </summary>
    public enum PolicyType
    {
        ContainerPolicy,
        CustomPolicy
    }
}
