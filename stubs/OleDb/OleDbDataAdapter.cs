// Stand-in for the OLE DB Excel providers (Microsoft.Jet.OLEDB.4.0 and Microsoft.ACE.OLEDB.12.0),
// compiled only into builds that are not for Windows, where Mono has no OLE DB. The workbook is
// read and written through NPOI. Only the members and SQL statements the form uses are provided.
using System;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    /// <summary>
    /// Fills a DataSet from "SELECT * FROM [Sheet$]" on an open Excel workbook connection.
    /// </summary>
    public sealed class OleDbDataAdapter
    {
        private static readonly Regex SelectAll = new Regex(@"^\s*SELECT\s+\*\s+FROM\s+\[(?<table>[^\]]+)\]\s*$", RegexOptions.IgnoreCase);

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
        /// Adds the sheet's rows to the DataSet as its table "Table" and returns how many they are.
        /// </summary>
        public int Fill(DataSet dataSet)
        {
            Match match = SelectAll.Match(selectCommandText);
            if (!match.Success)
            {
                throw new NotSupportedException("This statement is not supported by the Excel stand-in: " + selectCommandText);
            }
            if (connection.Workbook == null)
            {
                throw new InvalidOperationException("Fill requires an open connection.");
            }

            DataTable result = connection.Workbook.Select(match.Groups["table"].Value);
            result.TableName = "Table";
            dataSet.Tables.Add(result);
            return result.Rows.Count;
        }
    }
}
