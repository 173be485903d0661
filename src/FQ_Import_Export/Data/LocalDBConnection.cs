using System;
using System.Configuration;
using System.Data.SqlClient;

namespace FQ_Import_Export
{
    /// <summary>
    /// An open connection to the company's SQL Server "Panel" database, named in App.config.
    /// </summary>
    public class LocalDBConnection : IDisposable
    {
        public LocalDBConnection()
        {
            PanelSQLConnection = new SqlConnection(ConfigurationManager.ConnectionStrings[PanelConnectionName].ConnectionString);
            PanelSQLConnection.Open();
        }

        public SqlConnection PanelSQLConnection { get; private set; }

        public void Dispose()
        {
            PanelSQLConnection.Close();
        }

        private const string PanelConnectionName = "PanelSQL";
    }
}
