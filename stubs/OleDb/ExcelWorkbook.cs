// Stand-in for the OLE DB Excel providers (Microsoft.Jet.OLEDB.4.0 and Microsoft.ACE.OLEDB.12.0),
// compiled only into builds that are not for Windows, where Mono has no OLE DB. The workbook is
// read and written through NPOI. Only the members and SQL statements the form uses are provided.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace System.Data.OleDb
{
    /// <summary>
    /// The workbook behind an open OleDbConnection: each sheet is a table whose first row holds
    /// the column names. Changes are kept in memory and written to the file by Save().
    /// </summary>
    internal sealed class ExcelWorkbook
    {
        private readonly string path;
        private readonly bool newFileIsXls;
        private readonly Dictionary<string, Dictionary<string, bool>> declaredNumeric =
            new Dictionary<string, Dictionary<string, bool>>(StringComparer.OrdinalIgnoreCase);
        private IWorkbook workbook;
        private bool changed;

        private ExcelWorkbook(string path, bool newFileIsXls, IWorkbook workbook)
        {
            this.path = path;
            this.newFileIsXls = newFileIsXls;
            this.workbook = workbook;
        }

        /// <summary>
        /// Reads the file if it exists (its format is taken from its content). A new file is .xls
        /// (HSSF) or .xlsx (XSSF) by its extension, else by the provider (Jet: .xls, ACE: .xlsx).
        /// </summary>
        public static ExcelWorkbook Open(string path, bool jetProvider)
        {
            string extension = Path.GetExtension(path).ToLowerInvariant();
            bool newFileIsXls = extension == ".xls" || (extension != ".xlsx" && extension != ".xlsm" && jetProvider);

            IWorkbook existing = null;
            if (File.Exists(path))
            {
                // Read into memory so the file is not held open between Open and Close.
                existing = WorkbookFactory.Create(new MemoryStream(File.ReadAllBytes(path)));
            }
            return new ExcelWorkbook(path, newFileIsXls, existing);
        }

        /// <summary>
        /// Adds a sheet whose first row holds the given column names and writes the file.
        /// </summary>
        public void CreateTable(string table, IList<string> names, IList<bool> numeric)
        {
            string sheetName = SheetName(table);
            if (FindSheet(sheetName) != null)
            {
                throw new InvalidOperationException(string.Format("Table '{0}' already exists.", sheetName));
            }

            bool newWorkbook = workbook == null;
            bool changedBefore = changed;
            if (newWorkbook)
            {
                workbook = newFileIsXls ? (IWorkbook)new HSSFWorkbook() : new XSSFWorkbook();
            }

            ISheet sheet = workbook.CreateSheet(sheetName);
            IRow header = sheet.CreateRow(0);
            Dictionary<string, bool> types = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < names.Count; i++)
            {
                header.CreateCell(i).SetCellValue(names[i]);
                types[names[i]] = numeric[i];
            }
            declaredNumeric[sheetName] = types;

            // The file is written now, as the providers create it here, so that a path that
            // cannot be written fails on this statement rather than on Close. A failed statement
            // leaves no sheet behind.
            changed = true;
            try
            {
                Save();
            }
            catch
            {
                declaredNumeric.Remove(sheetName);
                if (newWorkbook)
                {
                    workbook = null;
                }
                else
                {
                    workbook.RemoveSheetAt(workbook.GetSheetIndex(sheet));
                }
                changed = changedBefore;
                throw;
            }
        }

        /// <summary>
        /// Appends a row below the last used row, each value under the header cell of its column.
        /// </summary>
        public void Insert(string table, IList<string> names, IList<object> values)
        {
            ISheet sheet = GetSheet(table);
            IRow header = sheet.GetRow(0);
            Dictionary<string, bool> types;
            declaredNumeric.TryGetValue(sheet.SheetName, out types);

            int[] columns = new int[names.Count];
            for (int i = 0; i < names.Count; i++)
            {
                columns[i] = FindColumn(header, names[i]);
                if (columns[i] < 0)
                {
                    throw new InvalidOperationException(string.Format("The INSERT INTO statement contains the following unknown field name: '{0}'.", names[i]));
                }
            }

            IRow row = sheet.CreateRow(sheet.LastRowNum + 1);
            for (int i = 0; i < names.Count; i++)
            {
                object value = values[i];
                if (value == null || value == DBNull.Value)
                {
                    continue;
                }

                bool numeric;
                if (types == null || !types.TryGetValue(names[i], out numeric))
                {
                    numeric = IsNumber(value);
                }

                if (numeric)
                {
                    if (value is string && ((string)value).Trim().Length == 0)
                    {
                        continue;
                    }
                    double number;
                    try
                    {
                        number = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                    }
                    catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
                    {
                        throw new InvalidOperationException("Data type mismatch in criteria expression.", e);
                    }
                    row.CreateCell(columns[i]).SetCellValue(number);
                }
                else
                {
                    string text = Convert.ToString(value, CultureInfo.InvariantCulture);
                    if (text.Length > 0)
                    {
                        row.CreateCell(columns[i]).SetCellValue(text);
                    }
                }
            }
            changed = true;
        }

        /// <summary>
        /// Reads a sheet into a DataTable: column names from the first row, one row per later row.
        /// Empty cells give DBNull, numbers double, text string. A column holding values of more
        /// than one kind becomes a text column, as with IMEX=1.
        /// </summary>
        public DataTable Select(string table)
        {
            ISheet sheet = GetSheet(table);

            int width = 0;
            for (int r = 0; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row != null)
                {
                    width = Math.Max(width, (int)row.LastCellNum);
                }
            }

            List<object[]> rows = new List<object[]>();
            for (int r = 1; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                object[] values = new object[width];
                for (int c = 0; c < width; c++)
                {
                    values[c] = ReadCell(row != null ? row.GetCell(c) : null);
                }
                rows.Add(values);
            }

            DataTable result = new DataTable(sheet.SheetName + "$");
            IRow header = sheet.GetRow(0);
            for (int c = 0; c < width; c++)
            {
                object title = ReadCell(header != null ? header.GetCell(c) : null);
                string name = title == DBNull.Value ? string.Empty : Convert.ToString(title, CultureInfo.InvariantCulture).Trim();
                if (name.Length == 0 || result.Columns.Contains(name))
                {
                    name = "F" + (c + 1).ToString(CultureInfo.InvariantCulture);
                }
                result.Columns.Add(name, ColumnType(rows, c));
            }

            foreach (object[] values in rows)
            {
                for (int c = 0; c < width; c++)
                {
                    if (values[c] != DBNull.Value && result.Columns[c].DataType == typeof(string))
                    {
                        values[c] = Convert.ToString(values[c], CultureInfo.InvariantCulture);
                    }
                }
                result.Rows.Add(values);
            }
            return result;
        }

        /// <summary>
        /// Writes the workbook to its file if anything was changed.
        /// </summary>
        public void Save()
        {
            if (!changed || workbook == null)
            {
                return;
            }
            using (FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(stream);
            }
            changed = false;
        }

        // "[Delegates$]" and "[Delegates]" both name the sheet "Delegates".
        private static string SheetName(string table)
        {
            string name = table.Trim().Trim('\'');
            return name.EndsWith("$", StringComparison.Ordinal) ? name.Substring(0, name.Length - 1) : name;
        }

        private ISheet FindSheet(string sheetName)
        {
            if (workbook != null)
            {
                for (int i = 0; i < workbook.NumberOfSheets; i++)
                {
                    if (string.Equals(workbook.GetSheetName(i), sheetName, StringComparison.OrdinalIgnoreCase))
                    {
                        return workbook.GetSheetAt(i);
                    }
                }
            }
            return null;
        }

        private ISheet GetSheet(string table)
        {
            ISheet sheet = FindSheet(SheetName(table));
            if (sheet == null)
            {
                throw new InvalidOperationException(string.Format("Could not find the object '{0}'. Make sure the object exists and that you spell its name and the path name correctly.", table));
            }
            return sheet;
        }

        private static int FindColumn(IRow header, string name)
        {
            if (header != null)
            {
                foreach (ICell cell in header.Cells)
                {
                    object title = ReadCell(cell);
                    if (title != DBNull.Value
                        && string.Equals(Convert.ToString(title, CultureInfo.InvariantCulture).Trim(), name, StringComparison.OrdinalIgnoreCase))
                    {
                        return cell.ColumnIndex;
                    }
                }
            }
            return -1;
        }

        private static bool IsNumber(object value)
        {
            switch (Type.GetTypeCode(value.GetType()))
            {
                case TypeCode.Byte:
                case TypeCode.SByte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    return true;
                default:
                    return false;
            }
        }

        private static object ReadCell(ICell cell)
        {
            if (cell == null)
            {
                return DBNull.Value;
            }

            CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            switch (type)
            {
                case CellType.Numeric:
                    if (DateUtil.IsCellDateFormatted(cell))
                    {
                        return (object)cell.DateCellValue ?? DBNull.Value;
                    }
                    return cell.NumericCellValue;
                case CellType.String:
                    string text = cell.StringCellValue;
                    return string.IsNullOrEmpty(text) ? (object)DBNull.Value : text;
                case CellType.Boolean:
                    return cell.BooleanCellValue;
                default:
                    return DBNull.Value;
            }
        }

        // One kind of value in the column gives that type; none or several give string.
        private static Type ColumnType(List<object[]> rows, int column)
        {
            Type found = null;
            foreach (object[] values in rows)
            {
                object value = values[column];
                if (value == DBNull.Value)
                {
                    continue;
                }
                if (found == null)
                {
                    found = value.GetType();
                }
                else if (found != value.GetType())
                {
                    return typeof(string);
                }
            }
            return found ?? typeof(string);
        }
    }
}
