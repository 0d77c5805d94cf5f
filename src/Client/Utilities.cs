namespace BelveNex.Plugins.Azure.Client
{
    public static class Utilities
    {
        /// <summary>
        /// The property types that a table entity can hold.
        /// </summary>
        public static string[] GetBuildInTypes()
        {
            return new[] { "String", "Int32", "Int64", "Double", "Boolean", "DateTime", "Guid", "Binary" };
        }
    }
}
