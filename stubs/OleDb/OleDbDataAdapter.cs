// Stand-in for the OLE DB Excel providers (Microsoft.Jet.OLEDB.4.0 and Microsoft.ACE.OLEDB.12.0),
// compiled only into builds that are not for Windows, where Mono has no OLE DB. The workbook is
// read and written through NPOI. Only the members and SQL statements the form uses are provided.
using System;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    /// <summary>
    /// Fills a DataSet from "SELECT * FROM [Sheet$]" on an Excel workbook.
    /// </summary>
    public sealed class OleDbDataAdapter : IDisposable
    {
        private static readonly Regex SelectAll = new Regex(
            @"^\s*SELECT\s+\*\s+FROM\s+(?:\[(?<table>[^\]]+)\]|(?<table>[\w$]+))\s*;?\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private readonly string selectCommandText;
        private readonly OleDbConnection connection;

        /// <summary>
        /// Creates an adapter for the given SELECT statement on the given connection.
        /// </summary>
        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            this.selectCommandText = selectCommandText;
            connection = selectConnection;
        }

        /// <summary>
        /// Adds the sheet's rows to the table "Table" of the DataSet and returns how many were
        /// added. A closed connection is opened for the call and closed again, as DbDataAdapter does.
        /// </summary>
        public int Fill(DataSet dataSet)
        {
            if (dataSet == null)
            {
                throw new ArgumentNullException("dataSet");
            }
            if (connection == null)
            {
                throw new InvalidOperationException("Fill: SelectCommand.Connection property has not been initialized.");
            }

            Match match = SelectAll.Match(selectCommandText ?? string.Empty);
            if (!match.Success)
            {
                throw new NotSupportedException("This statement is not supported by the Excel stand-in: " + selectCommandText);
            }

            bool openedHere = connection.State != ConnectionState.Open;
            if (openedHere)
            {
                connection.Open();
            }
            try
            {
                DataTable result = connection.Workbook.Select(match.Groups["table"].Value);
                DataTable target = dataSet.Tables["Table"];
                if (target == null)
                {
                    result.TableName = "Table";
                    dataSet.Tables.Add(result);
                }
                else
                {
                    target.Merge(result, false, MissingSchemaAction.Add);
                }
                return result.Rows.Count;
            }
            finally
            {
                if (openedHere)
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Does nothing; present because OleDbDataAdapter is disposable.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
