/*
 * Holds the form state of the table and entity panes on top of the inherited connection fields.
 * Keys and queries are plain strings, and the two panes that edit entity properties get an
 * ObservableCollection of Property rows, which reports added and removed rows to a bound grid.
 */
using System.Collections.ObjectModel;
using BelveNex.Plugins.Azure.Data;

namespace BelveNex.Plugins.Azure.Binders.AzureStorage
{
    public class CreateTableBinder : CredentialsControlBinder
    {
        public string TableName { get; set; }
    }

    public class DeleteTableBinder : CredentialsControlBinder
    {
        public string TableName { get; set; }
    }

    public class ListTablesBinder : CredentialsControlBinder
    {
        public string Prefix { get; set; }
        public string Dataset { get; set; }
    }

    public class InsertEntityBinder : CredentialsControlBinder
    {
        public InsertEntityBinder()
        {
            PropertyGrid = new ObservableCollection<Property>();
        }

        public string TableName { get; set; }
        public string PartitionKey { get; set; }
        public string RowKey { get; set; }
        /// <summary>
        /// This collection is named PropertyGrid, while UpdateEntityBinder's is named Property, so
        /// bindings on the two panes need different paths.
        /// </summary>
        public ObservableCollection<Property> PropertyGrid { get; set; }
    }

    public class UpdateEntityBinder : CredentialsControlBinder
    {
        public UpdateEntityBinder()
        {
            Property = new ObservableCollection<Property>();
        }

        public string TableName { get; set; }
        public string PartitionKey { get; set; }
        public string RowKey { get; set; }
        /// <summary>
        /// Stored apart from PartitionKey and RowKey; nothing here requires them to be set or to
        /// differ.
        /// </summary>
        public string NewPartitionKey { get; set; }
        public string NewRowKey { get; set; }
        public ObservableCollection<Property> Property { get; set; }
    }

    public class DeleteEntityBinder : CredentialsControlBinder
    {
        public string TableName { get; set; }
        public string PartitionKey { get; set; }
        public string RowKey { get; set; }
    }

    public class DeleteEntitiesBinder : CredentialsControlBinder
    {
        public string TableName { get; set; }
        /// <summary>
        /// Query is a free string, with no parsing or check here.
        /// </summary>
        public string Query { get; set; }
    }

    public class ListEntitiesBinder : CredentialsControlBinder
    {
        public string TableName { get; set; }
        public string Query { get; set; }
        public string Dataset { get; set; }
    }

    public class DownloadEntitiesBinder : CredentialsControlBinder
    {
        public string TableName { get; set; }
        public string File { get; set; }
        /// <summary>
        /// Overwrite and the flags below all start false on a new binder.
        /// </summary>
        public bool Overwrite { get; set; }
        public bool IncludeColumnTypes { get; set; }
        public bool UseColumnHeader { get; set; }
        public bool IncludeNullValues { get; set; }
    }

    public class UploadEntitiesBinder : CredentialsControlBinder
    {
        public string TableName { get; set; }
        public string File { get; set; }
        public bool UseColumnHeader { get; set; }
    }
}
