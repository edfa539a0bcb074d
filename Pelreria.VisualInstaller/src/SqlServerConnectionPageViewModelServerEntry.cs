using Pelreria.Base.MVVM;

namespace Pelreria.VisualInstaller
{
    /// <summary>
    /// This class is a container for displaying  the servers in ConsumSqlServerConnectionPageView
    /// </summary>
    public class SqlServerConnectionPageViewModelServerEntry
    {
        public string ServerName { get; set; }

        /// <summary>
        /// Stores the server name exactly as passed; no validation or normalization happens here.
        /// </summary>
        public SqlServerConnectionPageViewModelServerEntry(string serverName)
        {
            ServerName = serverName;
        }
    }
}
