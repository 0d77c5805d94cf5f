/*
 * Declares one empty class per activity, in session, container, blob, queue and table groups; only
 * each type's identity matters, as the value of ActivityPresentationAttribute.Presents.
 */
namespace BelveNex.Plugins.Azure.Activities.Azure
{
    // The activities of the Azure Storage action. The panes name them only to say which one each
    // presents; what an activity holds reaches the host through the pane's binder.
    public class CreateSessionActivity { }
    public class EndSessionActivity { }
    /// <summary>
    /// The example program picks a pane by this short name minus Activity, so renaming a class
    /// changes its command-line argument: CreateContainer here.
    /// </summary>
    public class CreateContainerActivity { }
    public class DeleteContainerActivity { }
    public class ListContainersActivity { }
    public class UpdateContainerActivity { }
    public class GetContainerPermissionsActivity { }
    /// <summary>
    /// Blob activities run from here through GetSharedAccessSignatureActivity.
    /// </summary>
    public class ListBlobsActivity { }
    public class UploadBlobActivity { }
    public class DownloadBlobActivity { }
    public class CopyBlobActivity { }
    public class RenameBlobActivity { }
    public class DeleteBlobActivity { }
    public class SnapshotBlobActivity { }
    public class SetBlobPropertiesActivity { }
    public class GetSharedAccessSignatureActivity { }
    /// <summary>
    /// Queue and message activities.
    /// </summary>
    public class CreateQueueActivity { }
    public class DeleteQueueActivity { }
    public class ClearQueueActivity { }
    public class ListQueuesActivity { }
    public class SetQueueMetaDataActivity { }
    public class PutMessageActivity { }
    public class GetMessageActivity { }
    public class PeekMessagesActivity { }
    public class GetAllMessagesActivity { }
    public class DeleteMessageActivity { }
    /// <summary>
    /// Table and entity activities follow to the end.
    /// </summary>
    public class CreateTableActivity { }
    public class DeleteTableActivity { }
    public class ListTablesActivity { }
    public class InsertEntityActivity { }
    public class UpdateEntityActivity { }
    public class DeleteEntityActivity { }
    /// <summary>
    /// DeleteEntitiesActivity is distinct from DeleteEntityActivity above; a pane's Presents must
    /// name the exact one.
    /// </summary>
    public class DeleteEntitiesActivity { }
    public class ListEntitiesActivity { }
    public class DownloadEntitiesActivity { }
    public class UploadEntitiesActivity { }
}
