/*
 * Collects the plugin's validation messages as string constants and builds the action icon from a
 * resource embedded in this assembly. Panes pass a constant as the message of a failed check, as
 * ClearQueueEditor does with ErrorAzureMissingQueueName. Constants are compiled into the code that
 * uses them, so other assemblies keep the old text until rebuilt.
 */
using System.Drawing;

namespace BelveNex.Resources.Plugins.Azure
{
    /// <summary>
    /// The plugin's messages and icons.
    /// </summary>
    public static class R
    {
        /// <summary>
        /// Messages without the Azure prefix cover general fields such as name, session, timeout,
        /// dataset and proxy; the prefixed ones cover storage account, container, blob, message and
        /// table fields.
        /// </summary>
        public const string ErrorMissingName = "Enter a name.";
        public const string ErrorMissingSession = "Enter a session.";
        public const string ErrorMissingTimeout = "Enter a timeout.";
        public const string ErrorMissingDataset = "Enter a dataset.";
        public const string ErrorMissingResultVariable = "Enter a result variable.";
        public const string ErrorMissingFolder = "Enter a folder.";
        public const string ErrorMissingPartitionKey = "Enter a partition key.";
        public const string ErrorMissingRowKey = "Enter a row key.";
        public const string ErrorMissingProxyServer = "Enter a proxy server.";
        public const string ErrorMissingProxyPort = "Enter a proxy port.";
        public const string ErrorMissingProxyUsername = "Enter a proxy user name.";
        public const string ErrorMissingProxyPassword = "Enter a proxy password.";
        public const string ErrorAzureStorageMissingAccountName = "Enter a storage account name.";
        public const string ErrorAzureStorageMissingAccessKey = "Enter a storage access key.";
        public const string ErrorAzureMissingContainerName = "Enter a container name.";
        /// <summary>
        /// Defined as ErrorAzureMissingContainerName, so both names give one message and editing
        /// that constant changes both.
        /// </summary>
        public const string ErrorAzureMissingContainertName = ErrorAzureMissingContainerName;
        public const string ErrorAzureMissingBlobName = "Enter a blob name.";
        public const string ErrorAzureMissingBlobContents = "Enter the contents of the blob.";
        public const string ErrorAzureMissingFile = "Enter a file.";
        public const string ErrorAzureMissingSourceContainer = "Enter a source container.";
        public const string ErrorAzureMissingSourceBlob = "Enter a source blob.";
        public const string ErrorAzureMissingDestinationContainer = "Enter a destination container.";
        public const string ErrorAzureMissingDestinationBlob = "Enter a destination blob.";
        public const string ErrorAzureMissngDomainDataset = "Enter a dataset for the blobs.";
        public const string ErrorAzureMissingPolicy = "Enter a container policy.";
        public const string ErrorAzureMissingQueueName = "Enter a queue name.";
        public const string ErrorAzureMissingMessageContents = "Enter the contents of the message.";
        public const string ErrorAzureMissingMessageId = "Enter a message ID.";
        public const string ErrorAzureMissingPostReceipt = "Enter a pop receipt.";
        public const string ErrorAzureMissingTableName = "Enter a table name.";

        /// <summary>
        /// The Azure Storage action's icon.
        /// </summary>
        public static Icon ActionAzureStorge
        {
            // Each read opens the stream and builds a new Icon, so every caller gets its own
            // object; the name must match the embedded resource exactly, as
            // GetManifestResourceStream returns null otherwise and the Icon constructor then
            // throws.
            get { return new Icon(typeof(R).Assembly.GetManifestResourceStream("BelveNex.Resources.Plugins.Azure.ActionAzureStorge.ico")); }
        }
    }
}
