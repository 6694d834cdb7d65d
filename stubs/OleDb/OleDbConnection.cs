// Stand-in for the OLE DB Excel providers (Microsoft.Jet.OLEDB.4.0 and Microsoft.ACE.OLEDB.12.0),
// compiled only into builds that are not for Windows, where Mono has no OLE DB. The workbook is
// read and written through NPOI. Only the members and SQL statements the form uses are provided.
using System;
using System.Data.Common;

namespace System.Data.OleDb
{
    /// <summary>
    /// A connection to one Excel workbook, named by "Data Source" in the connection string.
    /// </summary>
    public sealed class OleDbConnection : IDisposable
    {
        private readonly DbConnectionStringBuilder settings = new DbConnectionStringBuilder();

        /// <summary>
        /// Creates a closed connection for the given OLE DB connection string.
        /// </summary>
        public OleDbConnection(string connectionString)
        {
            settings.ConnectionString = connectionString;
        }

        /// <summary>
        /// Open after Open() and until Close() or Dispose(); otherwise Closed.
        /// </summary>
        public ConnectionState State
        {
            get { return Workbook != null ? ConnectionState.Open : ConnectionState.Closed; }
        }

        internal ExcelWorkbook Workbook { get; private set; }

        /// <summary>
        /// Reads the workbook if the file exists; a missing file is created by CREATE TABLE.
        /// </summary>
        public void Open()
        {
            string provider = Setting("Provider");
            bool jet = provider.StartsWith("Microsoft.Jet.OLEDB.", StringComparison.OrdinalIgnoreCase);
            if (!jet && !provider.StartsWith("Microsoft.ACE.OLEDB.", StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidOperationException(string.Format("The '{0}' provider is not registered on the local machine.", provider));
            }
            // The first row of a sheet always holds the column names (HDR=Yes, the default).
            if (Setting("Extended Properties").Replace(" ", string.Empty).IndexOf("HDR=No", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                throw new NotSupportedException("Only HDR=Yes is supported.");
            }
            Workbook = new ExcelWorkbook(Setting("Data Source"), jet);
        }

        /// <summary>
        /// Closes the connection; every statement has written the file already.
        /// </summary>
        public void Close()
        {
            Workbook = null;
        }

        /// <summary>
        /// Same as Close().
        /// </summary>
        public void Dispose()
        {
            Close();
        }

        private string Setting(string key)
        {
            object value;
            settings.TryGetValue(key, out value);
            return Convert.ToString(value);
        }
    }
}
