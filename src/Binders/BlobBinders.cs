/*
 * Holds the form state of each container and blob pane as plain auto-properties added to the
 * connection fields inherited from CredentialsControlBinder. Grid collections are created in the
 * constructors so a bound grid starts empty, not null, and paired bool properties over one stored
 * value let two bindings express a single choice.
 */
using System.Collections.ObjectModel;
using Belvenex.Plugins.AzureStorage.Data;
using BelveNex.Plugins.Azure.Actions;

namespace BelveNex.Plugins.Azure.Binders.AzureStorage
{
    public class CreateContainerBinder : CredentialsControlBinder
    {
        public CreateContainerBinder()
        {
            Metadata = new ObservableCollection<MetaData>();
        }

        public string Container { get; set; }
        /// <summary>
        /// Stored as an int index, not an enum, so a new binder holds 0; nothing here limits the
        /// range.
        /// </summary>
        public int PublicAccesstypeIndex { get; set; }
        public ObservableCollection<MetaData> Metadata { get; set; }
    }

    public class DeleteContainerBinder : CredentialsControlBinder
    {
        public string Container { get; set; }
    }

    public class ListContainersBinder : CredentialsControlBinder
    {
        public string Prefix { get; set; }
        public int ListingDetailsIndex { get; set; }
        public string Dataset { get; set; }
    }

    public class UpdateContainerBinder : CredentialsControlBinder
    {
        public UpdateContainerBinder()
        {
            Metadata = new ObservableCollection<MetaData>();
            SharedAccessPolicy = new ObservableCollection<SharedAccessPolicy>();
        }

        public string Container { get; set; }
        /// <summary>
        /// Kept apart from PublicAccesstypeIndex, which keeps its value when this is false.
        /// </summary>
        public bool SetAccessLevel { get; set; }
        public int PublicAccesstypeIndex { get; set; }
        public ObservableCollection<MetaData> Metadata { get; set; }
        public ObservableCollection<SharedAccessPolicy> SharedAccessPolicy { get; set; }
        /// <summary>
        /// The two Clear flags are stored independently of the collections; the binder does not tie
        /// a flag to whether its collection is empty.
        /// </summary>
        public bool ClearMetadata { get; set; }
        public bool ClearSharedAccessPolicy { get; set; }
    }

    public class GetContainerPermissionsBinder : CredentialsControlBinder
    {
        public string Container { get; set; }
        public string ResultVariable { get; set; }
        public string Dataset { get; set; }
    }

    public class ListBlobsBinder : CredentialsControlBinder
    {
        public string Container { get; set; }
        public int ListingDetailsIndex { get; set; }
        public bool UseFlatListing { get; set; }
        public string Dataset { get; set; }
    }

    public class UploadBlobBinder : CredentialsControlBinder
    {
        public string Container { get; set; }
        public bool FromFile { get; set; }
        /// <summary>
        /// FromText has no storage of its own: it returns and sets the inverse of FromFile, so a
        /// new binder, with FromFile false, reads FromText true, and setting FromText false makes
        /// FromFile true.
        /// </summary>
        public bool FromText { get { return !FromFile; } set { FromFile = !value; } }
        public string File { get; set; }
        public string BlobContent { get; set; }
        public string BlobName { get; set; }
    }

    public class DownloadBlobBinder : CredentialsControlBinder
    {
        public string Container { get; set; }
        public string BlobName { get; set; }
        public bool StoreFile { get; set; }
        /// <summary>
        /// Same inversion over StoreFile: a new binder has StoreFile false, so StoreVariable reads
        /// true until either property is set.
        /// </summary>
        public bool StoreVariable { get { return !StoreFile; } set { StoreFile = !value; } }
        public string File { get; set; }
        public bool Overwrite { get; set; }
        public string ResultVariable { get; set; }
    }

    public class CopyBlobBinder : CredentialsControlBinder
    {
        /// <summary>
        /// RenameBlobBinder derives from this class, so a property added here also appears on the
        /// rename pane's binder.
        /// </summary>
        public string SourceContainer { get; set; }
        public string SourceBlob { get; set; }
        public string DestinationContainer { get; set; }
        public string DestinationBlob { get; set; }
    }

    /// <summary>
    /// A rename copies the blob, then deletes the source with its snapshots as chosen.
    /// </summary>
    public class RenameBlobBinder : CopyBlobBinder
    {
        /// <summary>
        /// The only field the rename adds to a copy; an int index defaulting to 0, as on
        /// DeleteBlobBinder.
        /// </summary>
        public int DeleteSnapshotsOptionIndex { get; set; }
    }

    public class DeleteBlobBinder : CredentialsControlBinder
    {
        public string Container { get; set; }
        public string BlobName { get; set; }
        public int DeleteSnapshotsOptionIndex { get; set; }
    }

    public class SnapshotBlobBinder : CredentialsControlBinder
    {
        public string Container { get; set; }
        public string BlobName { get; set; }
    }

    public class SetBlobPropertiesBinder : CredentialsControlBinder
    {
        public SetBlobPropertiesBinder()
        {
            Metadata = new ObservableCollection<MetaData>();
        }

        public string Container { get; set; }
        public string BlobName { get; set; }
        public string ContentType { get; set; }
        public string ContentEncoding { get; set; }
        public string ContentLanguage { get; set; }
        public string ContentMD5 { get; set; }
        public string CacheControl { get; set; }
        public ObservableCollection<MetaData> Metadata { get; set; }
        public bool ClearMetadata { get; set; }
    }

    public class GetSharedAccessSignatureBinder : CredentialsControlBinder
    {
        public string Container { get; set; }
        public string BlobName { get; set; }
        public PolicyType PolicyType { get; set; }
        /// <summary>
        /// A false value is ignored and only true changes PolicyType, so when one binding clears
        /// while the other sets, the clear cannot undo the new choice; a new binder reads
        /// IsContainerPolicy true, as ContainerPolicy is the enum's first member, 0.
        /// </summary>
        public bool IsContainerPolicy { get { return PolicyType == PolicyType.ContainerPolicy; } set { if (value) PolicyType = PolicyType.ContainerPolicy; } }
        public bool IsCustomPolicy { get { return PolicyType == PolicyType.CustomPolicy; } set { if (value) PolicyType = PolicyType.CustomPolicy; } }
        public string Policy { get; set; }
        public bool Read { get; set; }
        public bool Write { get; set; }
        public bool Delete { get; set; }
        public bool List { get; set; }
        /// <summary>
        /// Start and expiry times stay strings; nothing here parses or orders them.
        /// </summary>
        public string StartTime { get; set; }
        public string ExpiryTime { get; set; }
        public string ResultVariable { get; set; }
    }
}
