// Stand-in for the OLE DB Excel providers (Microsoft.Jet.OLEDB.4.0 and Microsoft.ACE.OLEDB.12.0),
// compiled only into builds that are not for Windows, where Mono has no OLE DB. The workbook is
// read and written through NPOI. Only the members and SQL statements the form uses are provided.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    /// <summary>
    /// Runs CREATE TABLE and INSERT INTO ... VALUES (?, ...) on an Excel workbook.
    /// </summary>
    public sealed class OleDbCommand : IDisposable
    {
        private const string TableName = @"(?:\[(?<table>[^\]]+)\]|(?<table>[\w$]+))";

        private static readonly Regex CreateTable = new Regex(
            @"^\s*CREATE\s+TABLE\s+" + TableName + @"\s*\((?<columns>.*)\)\s*;?\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private static readonly Regex ColumnDefinition = new Regex(
            @"^\s*(?:\[(?<name>[^\]]+)\]|(?<name>\w+))\s+(?<type>\w+)\s*(?:\(\s*\d+\s*\))?\s*$",
            RegexOptions.IgnoreCase);

        private static readonly Regex Insert = new Regex(
            @"^\s*INSERT\s+INTO\s+" + TableName + @"\s*\((?<columns>[^)]*)\)\s*VALUES\s*\((?<values>[^)]*)\)\s*;?\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private static readonly Regex ColumnName = new Regex(
            @"^\s*(?:\[(?<name>[^\]]+)\]|(?<name>\w+))\s*$");

        private readonly string commandText;
        private readonly OleDbConnection connection;
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        /// <summary>
        /// Creates a command for the given SQL on the given connection.
        /// </summary>
        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            commandText = cmdText;
            this.connection = connection;
        }

        /// <summary>
        /// The values for the "?" placeholders, bound by position; their names are ignored.
        /// </summary>
        public OleDbParameterCollection Parameters
        {
            get { return parameters; }
        }

        /// <summary>
        /// Runs the statement and returns the number of rows inserted (0 for CREATE TABLE).
        /// </summary>
        public int ExecuteNonQuery()
        {
            ExcelWorkbook workbook = connection != null ? connection.Workbook : null;
            if (workbook == null)
            {
                throw new InvalidOperationException("ExecuteNonQuery requires an open and available Connection. The connection's current state is closed.");
            }

            string sql = commandText ?? string.Empty;

            Match match = CreateTable.Match(sql);
            if (match.Success)
            {
                List<string> names = new List<string>();
                List<bool> numeric = new List<bool>();
                foreach (string definition in match.Groups["columns"].Value.Split(','))
                {
                    Match column = ColumnDefinition.Match(definition);
                    if (!column.Success)
                    {
                        throw new InvalidOperationException("Syntax error in field definition: " + definition.Trim());
                    }
                    names.Add(column.Groups["name"].Value);
                    numeric.Add(IsNumericType(column.Groups["type"].Value));
                }
                workbook.CreateTable(match.Groups["table"].Value, names, numeric);
                return 0;
            }

            match = Insert.Match(sql);
            if (match.Success)
            {
                List<string> names = new List<string>();
                foreach (string name in match.Groups["columns"].Value.Split(','))
                {
                    Match column = ColumnName.Match(name);
                    if (!column.Success)
                    {
                        throw new InvalidOperationException("Syntax error in INSERT INTO statement.");
                    }
                    names.Add(column.Groups["name"].Value);
                }

                string[] placeholders = match.Groups["values"].Value.Split(',');
                if (placeholders.Length != names.Count)
                {
                    throw new InvalidOperationException("Number of query values and destination fields are not the same.");
                }
                foreach (string placeholder in placeholders)
                {
                    if (placeholder.Trim() != "?")
                    {
                        throw new NotSupportedException("Only \"?\" placeholders are supported in the VALUES list.");
                    }
                }
                if (parameters.Count < placeholders.Length)
                {
                    throw new InvalidOperationException("No value given for one or more required parameters.");
                }

                object[] values = new object[names.Count];
                for (int i = 0; i < values.Length; i++)
                {
                    values[i] = parameters[i].Value;
                }
                workbook.Insert(match.Groups["table"].Value, names, values);
                return 1;
            }

            throw new NotSupportedException("This statement is not supported by the Excel stand-in: " + sql);
        }

        /// <summary>
        /// Does nothing; present because OleDbCommand is disposable.
        /// </summary>
        public void Dispose()
        {
        }

        private static bool IsNumericType(string type)
        {
            switch (type.ToLowerInvariant())
            {
                case "integer":
                case "int":
                case "long":
                case "short":
                case "smallint":
                case "byte":
                case "double":
                case "float":
                case "real":
                case "single":
                case "currency":
                case "money":
                case "decimal":
                case "numeric":
                    return true;
                case "string":
                case "text":
                case "char":
                case "varchar":
                case "memo":
                case "longtext":
                    return false;
                default:
                    throw new NotSupportedException("Column type not supported by the Excel stand-in: " + type);
            }
        }
    }

    /// <summary>
    /// One value for a "?" placeholder.
    /// </summary>
    public sealed class OleDbParameter
    {
        /// <summary>
        /// Creates a parameter with a name (ignored when binding) and a value.
        /// </summary>
        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        /// <summary>
        /// The name given when the parameter was added.
        /// </summary>
        public string ParameterName { get; set; }

        /// <summary>
        /// The value; null or DBNull.Value leaves the cell empty.
        /// </summary>
        public object Value { get; set; }
    }

    /// <summary>
    /// The parameters of an OleDbCommand, in the order added.
    /// </summary>
    public sealed class OleDbParameterCollection
    {
        private readonly List<OleDbParameter> items = new List<OleDbParameter>();

        /// <summary>
        /// The number of parameters.
        /// </summary>
        public int Count
        {
            get { return items.Count; }
        }

        /// <summary>
        /// The parameter at the given position.
        /// </summary>
        public OleDbParameter this[int index]
        {
            get { return items[index]; }
        }

        /// <summary>
        /// Adds a parameter at the end.
        /// </summary>
        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            OleDbParameter parameter = new OleDbParameter(parameterName, value);
            items.Add(parameter);
            return parameter;
        }
    }
}
