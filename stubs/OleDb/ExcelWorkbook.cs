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
    /// the column names. Each statement that changes it writes the file, as the providers do.
    /// </summary>
    internal sealed class ExcelWorkbook
    {
        private readonly string path;
        private readonly bool jet;
        private readonly Dictionary<string, Dictionary<string, bool>> declaredNumeric =
            new Dictionary<string, Dictionary<string, bool>>(StringComparer.OrdinalIgnoreCase);
        private IWorkbook workbook;

        /// <summary>
        /// Reads the file if it exists (its format is taken from its content). A new file is
        /// .xls (Jet) or .xlsx (ACE).
        /// </summary>
        public ExcelWorkbook(string path, bool jet)
        {
            this.path = path;
            this.jet = jet;
            if (File.Exists(path))
            {
                // Read into memory so the file is not held open between statements.
                workbook = WorkbookFactory.Create(new MemoryStream(File.ReadAllBytes(path)));
            }
        }

        /// <summary>
        /// Adds a sheet whose first row holds the given column names.
        /// </summary>
        public void CreateTable(string table, IList<string> names, IList<bool> numeric)
        {
            string sheetName = SheetName(table);
            IWorkbook target = workbook ?? (jet ? (IWorkbook)new HSSFWorkbook() : new XSSFWorkbook());
            if (target.GetSheet(sheetName) != null)
            {
                throw new InvalidOperationException(string.Format("Table '{0}' already exists.", sheetName));
            }

            ISheet sheet = target.CreateSheet(sheetName);
            IRow header = sheet.CreateRow(0);
            Dictionary<string, bool> types = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < names.Count; i++)
            {
                header.CreateCell(i).SetCellValue(names[i]);
                types[names[i]] = numeric[i];
            }
            Save(target, () => target.RemoveSheetAt(target.GetSheetIndex(sheet)));
            workbook = target;
            declaredNumeric[sheetName] = types;
        }

        /// <summary>
        /// Appends a row below the last used row, each value under the header cell of its column.
        /// Columns of a sheet not created on this connection take numbers for all but strings.
        /// </summary>
        public void Insert(string table, IList<string> names, IList<object> values)
        {
            ISheet sheet = GetSheet(table);
            Dictionary<string, bool> types;
            declaredNumeric.TryGetValue(sheet.SheetName, out types);

            int[] columns = new int[names.Count];
            object[] cells = new object[names.Count];
            for (int i = 0; i < names.Count; i++)
            {
                columns[i] = FindColumn(sheet.GetRow(0), names[i]);
                if (columns[i] < 0)
                {
                    throw new InvalidOperationException(string.Format("The INSERT INTO statement contains the following unknown field name: '{0}'.", names[i]));
                }

                bool numeric;
                if (types == null || !types.TryGetValue(names[i], out numeric))
                {
                    numeric = !(values[i] is string);
                }
                string text = Convert.ToString(values[i], CultureInfo.InvariantCulture);
                if (numeric && text.Trim().Length > 0)
                {
                    cells[i] = Convert.ToDouble(values[i], CultureInfo.InvariantCulture);
                }
                else if (!numeric && text.Length > 0)
                {
                    cells[i] = text;
                }
            }

            IRow row = sheet.CreateRow(sheet.LastRowNum + 1);
            for (int i = 0; i < names.Count; i++)
            {
                if (cells[i] is double)
                {
                    row.CreateCell(columns[i]).SetCellValue((double)cells[i]);
                }
                else if (cells[i] != null)
                {
                    row.CreateCell(columns[i]).SetCellValue((string)cells[i]);
                }
            }
            Save(workbook, () => sheet.RemoveRow(row));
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
                width = Math.Max(width, sheet.GetRow(r) == null ? 0 : (int)sheet.GetRow(r).LastCellNum);
            }

            List<object[]> rows = new List<object[]>();
            for (int r = 0; r <= sheet.LastRowNum; r++)
            {
                object[] values = new object[width];
                for (int c = 0; c < width; c++)
                {
                    values[c] = ReadCell(sheet.GetRow(r) == null ? null : sheet.GetRow(r).GetCell(c));
                }
                rows.Add(values);
            }

            DataTable result = new DataTable();
            for (int c = 0; c < width; c++)
            {
                string name = Convert.ToString(rows[0][c], CultureInfo.InvariantCulture).Trim();
                if (name.Length == 0 || result.Columns.Contains(name))
                {
                    name = "F" + (c + 1).ToString(CultureInfo.InvariantCulture);
                }
                Type type = null;
                for (int r = 1; r < rows.Count; r++)
                {
                    if (rows[r][c] != DBNull.Value)
                    {
                        type = type == null || type == rows[r][c].GetType() ? rows[r][c].GetType() : typeof(string);
                    }
                }
                result.Columns.Add(name, type ?? typeof(string));
            }
            for (int r = 1; r < rows.Count; r++)
            {
                DataRow row = result.NewRow();
                for (int c = 0; c < width; c++)
                {
                    bool text = rows[r][c] != DBNull.Value && result.Columns[c].DataType == typeof(string);
                    row[c] = text ? Convert.ToString(rows[r][c], CultureInfo.InvariantCulture) : rows[r][c];
                }
                result.Rows.Add(row);
            }
            return result;
        }

        // Writes the workbook to the file; if that fails, undoes the statement's change.
        private void Save(IWorkbook target, Action undo)
        {
            try
            {
                using (FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write))
                {
                    target.Write(stream);
                }
            }
            catch
            {
                undo();
                throw;
            }
        }

        // "[Delegates$]" and "[Delegates]" both name the sheet "Delegates".
        private static string SheetName(string table)
        {
            return table.EndsWith("$", StringComparison.Ordinal) ? table.Substring(0, table.Length - 1) : table;
        }

        private ISheet GetSheet(string table)
        {
            ISheet sheet = workbook == null ? null : workbook.GetSheet(SheetName(table));
            if (sheet == null)
            {
                throw new InvalidOperationException(string.Format("Could not find the object '{0}'. Make sure the object exists and that you spell its name and the path name correctly.", table));
            }
            return sheet;
        }

        private static int FindColumn(IRow header, string name)
        {
            for (int c = 0; header != null && c < header.LastCellNum; c++)
            {
                if (string.Equals(Convert.ToString(ReadCell(header.GetCell(c)), CultureInfo.InvariantCulture).Trim(), name, StringComparison.OrdinalIgnoreCase))
                {
                    return c;
                }
            }
            return -1;
        }

        private static object ReadCell(ICell cell)
        {
            CellType type = cell == null ? CellType.Blank : cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            switch (type)
            {
                case CellType.Numeric:
                    return cell.NumericCellValue;
                case CellType.String:
                    return cell.StringCellValue.Length == 0 ? (object)DBNull.Value : cell.StringCellValue;
                case CellType.Boolean:
                    return cell.BooleanCellValue;
                default:
                    return DBNull.Value;
            }
        }
    }
}
