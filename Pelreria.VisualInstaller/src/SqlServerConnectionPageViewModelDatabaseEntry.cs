using System.Data.SqlClient;
using Pelreria.Base.MVVM;

namespace Pelreria.VisualInstaller
{
    /// <summary>
    /// This class is a container for displaying  the  databases in ConsumSqlServerConnectionPageView
    /// </summary>
    public class SqlServerConnectionPageViewModelDatabaseEntry
    {
        public string DatabaseName { get; set; }

        /// <summary>
        /// Stores the name exactly as passed; null or empty names are not rejected here.
        /// </summary>
        public SqlServerConnectionPageViewModelDatabaseEntry(string dbName)
        {
            DatabaseName = dbName;
        }
    }
}
