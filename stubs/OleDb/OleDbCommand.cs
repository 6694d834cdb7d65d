// Stand-in for the OLE DB Excel providers (Microsoft.Jet.OLEDB.4.0 and Microsoft.ACE.OLEDB.12.0),
// compiled only into builds that are not for Windows, where Mono has no OLE DB. The workbook is
// read and written through NPOI. Only the members and SQL statements the form uses are provided.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    /// <summary>
    /// Runs CREATE TABLE [t]([c] type, ...) and INSERT INTO [t$] (c, ...) VALUES (?, ...) on an
    /// open Excel workbook connection.
    /// </summary>
    public sealed class OleDbCommand
    {
        private static readonly Regex CreateTable = new Regex(
            @"^\s*CREATE\s+TABLE\s+\[(?<table>[^\]]+)\]\s*\((\s*\[(?<name>[^\]]+)\]\s+(?<type>\w+)\s*,?)+\)\s*$",
            RegexOptions.IgnoreCase);

        private static readonly Regex Insert = new Regex(
            @"^\s*INSERT\s+INTO\s+\[(?<table>[^\]]+)\]\s*\((\s*(?<name>\w+)\s*,?)+\)\s*VALUES\s*\((\s*(?<value>\?)\s*,?)+\)\s*$",
            RegexOptions.IgnoreCase);

        private readonly string commandText;
        private readonly OleDbConnection connection;

        /// <summary>
        /// Creates a command for the given SQL on the given connection.
        /// </summary>
        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            commandText = cmdText;
            this.connection = connection;
            Parameters = new OleDbParameterCollection();
        }

        /// <summary>
        /// The values for the "?" placeholders, bound by position; their names are ignored.
        /// </summary>
        public OleDbParameterCollection Parameters { get; private set; }

        /// <summary>
        /// Runs the statement and returns the number of rows inserted (0 for CREATE TABLE).
        /// </summary>
        public int ExecuteNonQuery()
        {
            ExcelWorkbook workbook = connection.Workbook;
            if (workbook == null)
            {
                throw new InvalidOperationException("ExecuteNonQuery requires an open and available Connection.");
            }

            Match match = CreateTable.Match(commandText);
            if (match.Success)
            {
                List<string> names = Captures(match, "name");
                List<bool> numeric = Captures(match, "type").Select(IsNumericType).ToList();
                workbook.CreateTable(match.Groups["table"].Value, names, numeric);
                return 0;
            }

            match = Insert.Match(commandText);
            if (match.Success)
            {
                List<string> names = Captures(match, "name");
                if (match.Groups["value"].Captures.Count != names.Count)
                {
                    throw new InvalidOperationException("Number of query values and destination fields are not the same.");
                }
                if (Parameters.Values.Count != names.Count)
                {
                    throw new InvalidOperationException("No value given for one or more required parameters.");
                }
                workbook.Insert(match.Groups["table"].Value, names, Parameters.Values);
                return 1;
            }

            throw new NotSupportedException("This statement is not supported by the Excel stand-in: " + commandText);
        }

        private static List<string> Captures(Match match, string group)
        {
            return match.Groups[group].Captures.Cast<Capture>().Select(capture => capture.Value).ToList();
        }

        private static bool IsNumericType(string type)
        {
            switch (type.ToLowerInvariant())
            {
                case "integer":
                case "double":
                    return true;
                case "string":
                case "text":
                    return false;
                default:
                    throw new NotSupportedException("Column type not supported by the Excel stand-in: " + type);
            }
        }
    }

    /// <summary>
    /// The parameters of an OleDbCommand, in the order added.
    /// </summary>
    public sealed class OleDbParameterCollection
    {
        private readonly List<object> values = new List<object>();

        internal List<object> Values
        {
            get { return values; }
        }

        /// <summary>
        /// Adds a value at the end; the name is ignored. Null or DBNull.Value leaves the cell empty.
        /// </summary>
        public void AddWithValue(string parameterName, object value)
        {
            values.Add(value);
        }
    }
}
