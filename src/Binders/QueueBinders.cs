/*
 * Holds the form state of the queue and message panes: each adds a queue name, or for
 * ListQueuesBinder a prefix, to the inherited connection fields.
 */
using System.Collections.ObjectModel;
using Belvenex.Plugins.AzureStorage.Data;

namespace BelveNex.Plugins.Azure.Binders.AzureStorage
{
    public class CreateQueueBinder : CredentialsControlBinder
    {
        public string QueueName { get; set; }
    }

    public class DeleteQueueBinder : CredentialsControlBinder
    {
        public string QueueName { get; set; }
    }

    /// <summary>
    /// ClearQueueEditor's Binder casts its DataContext to this type with as, so a DataContext of
    /// another type gives a null Binder.
    /// </summary>
    public class ClearQueueBinder : CredentialsControlBinder
    {
        public string QueueName { get; set; }
    }

    public class ListQueuesBinder : CredentialsControlBinder
    {
        public string Prefix { get; set; }
        public int ListingDetailsIndex { get; set; }
        public string Dataset { get; set; }
    }

    public class SetQueueMetaDataBinder : CredentialsControlBinder
    {
        public SetQueueMetaDataBinder()
        {
            // Created here so a bound metadata grid starts with an empty list.
            Metadata = new ObservableCollection<MetaData>();
        }

        public string QueueName { get; set; }
        public ObservableCollection<MetaData> Metadata { get; set; }
    }

    public class PutMessageBinder : CredentialsControlBinder
    {
        public string QueueName { get; set; }
        public bool FromText { get; set; }
        /// <summary>
        /// Here FromText is stored and FromFile derived, the reverse of UploadBlobBinder, so a new
        /// binder reads FromFile true.
        /// </summary>
        public bool FromFile { get { return !FromText; } set { FromText = !value; } }
        public string Content { get; set; }
        public string File { get; set; }
    }

    public class GetMessageBinder : CredentialsControlBinder
    {
        public string QueueName { get; set; }
        public string Dataset { get; set; }
    }

    public class PeekMessagesBinder : CredentialsControlBinder
    {
        public string QueueName { get; set; }
        public string Dataset { get; set; }
    }

    public class GetAllMessagesBinder : CredentialsControlBinder
    {
        public string QueueName { get; set; }
        public string Dataset { get; set; }
        /// <summary>
        /// Kept as a string, unparsed here, so any text is accepted until it is used.
        /// </summary>
        public string VisibilityTimeout { get; set; }
        public bool DeleteMessages { get; set; }
        public bool SaveMessage { get; set; }
        public string Folder { get; set; }
        /// <summary>
        /// An index defaulting to 0, with no range check.
        /// </summary>
        public int SaveModeIndex { get; set; }
    }

    public class DeleteMessageBinder : CredentialsControlBinder
    {
        public string QueueName { get; set; }
        public string MessageId { get; set; }
        public string PostReceipt { get; set; }
    }
}
