using BelveNex.Plugins.Azure.Actions;
using BelveNex.Plugins.Azure.Constructs;

namespace Belvenex.Plugins.AzureStorage.Constructs
{
    /// <summary>
    /// The connection settings that CredentialsControl builds from its form.
    /// </summary>
    public class AzureStorgeConfigConstruct
    {
        public HttpProtocol Protocol { get; set; }
        public int Timeout { get; set; }
        public ProxyConstruct Proxy { get; set; }
    }
}

namespace BelveNex.Plugins.Azure.Constructs
{
    /// <summary>
    /// The proxy that a connection goes through.
    /// </summary>
    public class ProxyConstruct
    {
        public ProxyType Type { get; set; }
        public string Server { get; set; }
        public int Port { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
    }
}
