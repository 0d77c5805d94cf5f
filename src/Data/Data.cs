namespace Belvenex.Plugins.AzureStorage.Data
{
    /// <summary>
    /// A row of MetaDataGrid: one metadata header and its value.
    /// </summary>
    public class MetaData
    {
        public string Header { get; set; }
        public string value { get; set; }
    }

    /// <summary>
    /// A stored access policy of a container, a row of SAPGrid.
    /// </summary>
    public class SharedAccessPolicy
    {
        public string Identifier { get; set; }
        public string StartTime { get; set; }
        public string ExpiryTime { get; set; }
        public string Permissions { get; set; }
    }
}

namespace BelveNex.Plugins.Azure.Data
{
    /// <summary>
    /// A row of PropertyDataGrid: a property of a table entity.
    /// </summary>
    public class Property
    {
        public string Name { get; set; }
        public string Type { get; set; }
        public string Value { get; set; }
    }
}
