// Stand-in for the Jet 4.0 OLE DB provider, a Windows component that Mono lacks (its own
// System.Data.OleDb throws NotImplementedException). It opens the file that Data Source names and
// holds it until closed; it reads no tables, as nothing here reads them. Built only off Windows.
using System.Data.Common;
using System.IO;

namespace System.Data.OleDb
{
    internal sealed class OleDbConnection : IDisposable
    {
        private readonly string dataSource;
        private FileStream file;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            dataSource = Convert.ToString(builder["Data Source"]);
        }

        // Throws with the reason when the file can't be opened, as the provider does
        public void Open()
        {
            file = new FileStream(dataSource, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
        }

        public void Close()
        {
            if (file != null)
            {
                file.Dispose();
                file = null;
            }
        }

        public void Dispose()
        {
            Close();
        }
    }

    internal sealed class OleDbCommand : IDisposable
    {
        public OleDbConnection Connection { get; set; }

        public void Dispose()
        {
        }
    }

    internal sealed class OleDbDataReader
    {
    }
}
