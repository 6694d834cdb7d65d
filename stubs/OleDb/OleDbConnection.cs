// Stand-in for the OLE DB Excel providers (Microsoft.Jet.OLEDB.4.0 and Microsoft.ACE.OLEDB.12.0),
// compiled only into builds that are not for Windows, where Mono has no OLE DB. The workbook is
// read and written through NPOI. Only the members and SQL statements the form uses are provided.
using System;
using System.Data;
using System.Data.Common;

namespace System.Data.OleDb
{
    /// <summary>
    /// A connection to one Excel workbook, named by "Data Source" in the connection string.
    /// </summary>
    public sealed class OleDbConnection : IDisposable
    {
        private readonly string connectionString;
        private ExcelWorkbook workbook;

        /// <summary>
        /// Creates a closed connection for the given OLE DB connection string.
        /// </summary>
        public OleDbConnection(string connectionString)
        {
            this.connectionString = connectionString;
        }

        /// <summary>
        /// Open after Open() and until Close() or Dispose(); otherwise Closed.
        /// </summary>
        public ConnectionState State
        {
            get { return workbook != null ? ConnectionState.Open : ConnectionState.Closed; }
        }

        internal ExcelWorkbook Workbook
        {
            get { return workbook; }
        }

        /// <summary>
        /// Reads the workbook if the file exists; a missing file is created by CREATE TABLE.
        /// </summary>
        public void Open()
        {
            if (workbook != null)
            {
                throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
            }

            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;

            string provider = GetValue(builder, "Provider");
            string dataSource = GetValue(builder, "Data Source");
            string extendedProperties = GetValue(builder, "Extended Properties");

            if (!provider.StartsWith("Microsoft.Jet.OLEDB.", StringComparison.OrdinalIgnoreCase)
                && !provider.StartsWith("Microsoft.ACE.OLEDB.", StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidOperationException(string.Format("The '{0}' provider is not registered on the local machine.", provider));
            }
            if (dataSource.Length == 0)
            {
                throw new InvalidOperationException("The connection string has no Data Source.");
            }
            if (!ReadsHeaderRow(extendedProperties))
            {
                throw new NotSupportedException("Only HDR=Yes is supported: the first row of a sheet holds the column names.");
            }

            bool jet = provider.StartsWith("Microsoft.Jet.OLEDB.", StringComparison.OrdinalIgnoreCase);
            workbook = ExcelWorkbook.Open(dataSource, jet);
        }

        /// <summary>
        /// Writes any changes to the workbook file and closes the connection.
        /// </summary>
        public void Close()
        {
            if (workbook != null)
            {
                try
                {
                    workbook.Save();
                }
                finally
                {
                    workbook = null;
                }
            }
        }

        /// <summary>
        /// Same as Close().
        /// </summary>
        public void Dispose()
        {
            Close();
        }

        private static string GetValue(DbConnectionStringBuilder builder, string key)
        {
            object value;
            return builder.TryGetValue(key, out value) && value != null ? value.ToString().Trim() : string.Empty;
        }

        // The Excel providers take HDR=Yes when HDR is not given.
        private static bool ReadsHeaderRow(string extendedProperties)
        {
            foreach (string part in extendedProperties.Split(';'))
            {
                string[] pair = part.Split(new[] { '=' }, 2);
                if (pair.Length == 2 && pair[0].Trim().Equals("HDR", StringComparison.OrdinalIgnoreCase))
                {
                    return pair[1].Trim().Equals("Yes", StringComparison.OrdinalIgnoreCase);
                }
            }
            return true;
        }
    }
}
