/*
 * Exercises the delegate grid by driving the main form through FormDriver. Each test opens a fresh
 * form, connects, presses buttons and then compares the DataTable behind the grid with expected
 * rows, which Grid flattens to pipe-joined strings. Excel round trips use a temporary path from
 * WithTempFile that is deleted afterwards. Answer fills in the form's file dialogs from a timer
 * while the clicked handler waits in the modal dialog. ReadSheet and WriteXlsx use NPOI to inspect
 * an exported workbook or to build an import file directly.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

namespace DcnApiDemonstrator.Tests
{
    /// <summary>
    /// The delegate list on the "Example" tab: the grid filled from the system, append,
    /// update, remove all, export to an Excel file and import from one.
    /// </summary>
    public class DelegateListTests
    {
        /// <summary>
        /// These are the rows the grid holds after Connect, in the DataTable's column order: Id,
        /// Title, FirstName, MiddleName, LastName, GroupId, Country, Region, Pincode, the three
        /// language ids and CardId. An empty field such as "||" is a cell without a value.
        /// </summary>
        private static readonly string[] SystemDelegates =
        {
            "1|Ms|Anna||Berg|1|NL|North|1111|1|1|1|1001",
            "2|Mr|Carl|J|Dahl|1|SE|East|2222|2|2|1|1002",
            "3|Dr|Eva||Falk|1|DE|South|3333|3|3|3|1003",
            "4|Mr|Gus||Hale|2|UK|West|4444|1|1|1|1004",
            "5|Ms|Ida|K|Jung|2|AT|Centre|5555|3|3|1|0",
        };

        /// <summary>
        /// This is the export's header order, which differs from the grid's because GroupId is
        /// second and Title is sixth. The test at 73 looks up a column index here, so this order
        /// must match the written sheet exactly.
        /// </summary>
        private static readonly string[] ExportedColumns =
        {
            "Id", "GroupId", "FirstName", "MiddleName", "LastName", "Title", "Country", "Region", "Pincode",
            "DisplayLanguageId", "NativeLanguageId", "SpokenLanguageId", "CardId",
        };

        [Fact]
        public void ExportThenImportGivesTheSameRows()
        {
            FormDriver.Run(driver =>
            {
                driver.Connect();
                // The grid is checked first so that the later comparison proves the round trip
                // restores this exact starting state.
                Assert.Equal(SystemDelegates, Grid(driver));

                WithTempFile(".xls", path =>
                {
                    Answer(driver, "SaveExcelFileDialog", path, "btnExporttoexcel");

                    ISheet sheet = ReadSheet(path);
                    // Giving the path an .xls extension makes the export write the binary HSSF
                    // format rather than XSSF.
                    Assert.IsType<HSSFWorkbook>(sheet.Workbook);
                    Assert.Equal(ExportedColumns, sheet.GetRow(0).Cells.Select(cell => cell.StringCellValue));
                    // LastRowNum is zero-based, so 5 means the header row plus five delegate rows.
                    Assert.Equal(5, sheet.LastRowNum);
                    // Row 2 is delegate 2 in export order. Its grid row "2|Mr|...|1|SE" becomes
                    // "2|1|...|Mr|SE" here, because GroupId moves forward and Title moves back.
                    Assert.Equal("2|1|Carl|J|Dahl|Mr|SE|East|2222|2|2|1|1002", string.Join("|", sheet.GetRow(2).Cells.Select(cell => cell.ToString())));

                    string imported = Answer(driver, "ofdSelectExcelFile", path, "btnImportFromExcel");

                    Assert.EndsWith(", Delegate data imported from excel to UI \r\n", imported);
                    // After import the grid again holds exactly five rows in grid order, so the
                    // import maps the export's columns back and does not add to the rows already
                    // shown.
                    Assert.Equal(SystemDelegates, Grid(driver));
                });
            });
        }

        [Fact]
        public void ImportSkipsARowWithAnEmptyNumericCell()
        {
            FormDriver.Run(driver =>
            {
                driver.Connect();
                WithTempFile(".xls", path =>
                {
                    Answer(driver, "SaveExcelFileDialog", path, "btnExporttoexcel");
                    ISheet sheet = ReadSheet(path);
                    IRow carl = sheet.GetRow(2);
                    // Removing the cell leaves SpokenLanguageId with no value at all, which is
                    // different from zero.
                    carl.RemoveCell(carl.GetCell(Array.IndexOf(ExportedColumns, "SpokenLanguageId")));
                    // File.Create truncates the exported file before the edited workbook is
                    // written back. ReadSheet has already read the whole workbook into memory and
                    // closed its stream.
                    using (FileStream file = File.Create(path))
                    {
                        sheet.Workbook.Write(file);
                    }

                    Answer(driver, "ofdSelectExcelFile", path, "btnImportFromExcel");

                    // Only delegate 2's row is dropped; the other four rows keep their order.
                    Assert.Equal(SystemDelegates.Where(row => !row.StartsWith("2|")), Grid(driver));
                });
            });
        }

        [Fact]
        public void AnXlsxFileImportsTheSameWay()
        {
            FormDriver.Run(driver =>
            {
                driver.Connect();
                WithTempFile(".xlsx", path =>
                {
                    // This file is written in grid order, and its header spells "PinCode" where
                    // the export writes "Pincode". It still imports the same way.
                    WriteXlsx(path);

                    Answer(driver, "ofdSelectExcelFile", path, "btnImportFromExcel");

                    // Absent cells come back as empty fields, and CardId 0 stays "0". Only the two
                    // imported rows remain, so the import replaced the five connected rows.
                    Assert.Equal(new[] { "1|Mr|Lars||Moe|2|NO|North|6666|1|2|1|2001", "2|Ms|Nora|P|Olsen|1|DK||7777|2|2|2|0" }, Grid(driver));
                });
            });
        }

        [Fact]
        public void AppendStoresTheImportedRowsAsNewDelegates()
        {
            FormDriver.Run(driver =>
            {
                driver.Connect();
                WithTempFile(".xlsx", path =>
                {
                    WriteXlsx(path);
                    Answer(driver, "ofdSelectExcelFile", path, "btnImportFromExcel");

                    string appended = driver.Do("btnappendtoDCN");

                    Assert.EndsWith(",stored  2 delegates !\r\n", appended);
                    // The system gives the appended rows Ids 6 and 7 after the existing 1 to 5,
                    // not the file's Ids 1 and 2.
                    Assert.Equal(SystemDelegates.Concat(new[] { "6|Mr|Lars||Moe|2|NO|North|6666|1|2|1|2001", "7|Ms|Nora|P|Olsen|1|DK||7777|2|2|2|0" }), Grid(driver));
                });
            });
        }

        [Fact]
        public void UpdateChangesADelegatesNameInTheSystem()
        {
            FormDriver.Run(driver =>
            {
                driver.Connect();
                // Row index 1 is delegate 2. The edit goes straight to the DataTable behind the
                // grid.
                Table(driver).Rows[1]["LastName"] = "Dale";

                string updated = driver.Do("btnupdatedelegates");

                // A count of 5 shows that update sends every row, not just the edited one.
                Assert.EndsWith(",updated 5 delegates !\r\n", updated);
                string[] expected = SystemDelegates.ToArray();
                expected[1] = "2|Mr|Carl|J|Dale|1|SE|East|2222|2|2|1|1002";
                Assert.Equal(expected, Grid(driver));
            });
        }

        [Fact]
        public void RemoveAllEmptiesTheSystem()
        {
            FormDriver.Run(driver =>
            {
                driver.Connect();

                string removed = driver.Do("btnremovedelegates");

                Assert.EndsWith(",sucessfully removed all the delegates from DCN System\r\n", removed);
                Assert.Empty(Grid(driver));
            });
        }

        [Fact]
        public void WhileAMeetingRunsAppendAndUpdateLeaveTheSystemAsItWas()
        {
            FormDriver.Run(driver =>
            {
                driver.Connect();
                driver.Type("textBoxMeetingId", "1");
                driver.Click("btnStartMeeting");

                string appended = driver.Do("btnappendtoDCN");
                Assert.EndsWith(",Delegate registration is not allowed\r\n", appended);
                Assert.Equal(SystemDelegates, Grid(driver));

                Table(driver).Rows[1]["LastName"] = "Dale";
                // Click is used because the feedback is not checked. The grid shows the old name
                // afterwards, so the edit does not survive the refused update.
                driver.Click("btnupdatedelegates");
                Assert.Equal(SystemDelegates, Grid(driver));
            });
        }

        private static DataTable Table(FormDriver driver)
        {
            // This reads the form's private dataset field by reflection and returns its delegate
            // table.
            return driver.Get<Delegate>("DelegateDataset").DelegateDataTable;
        }

        private static string[] Grid(FormDriver driver)
        {
            // string.Join renders DBNull as an empty string, which is how missing values become
            // "||".
            return Table(driver).Rows.Cast<DataRow>().Select(row => string.Join("|", row.ItemArray)).ToArray();
        }

        private static ISheet ReadSheet(string path)
        {
            using (FileStream file = File.OpenRead(path))
            {
                // WorkbookFactory chooses HSSF or XSSF from the file's content. The workbook is
                // fully loaded before the stream closes, so the returned sheet stays usable.
                return WorkbookFactory.Create(file).GetSheet("Delegates");
            }
        }

        /// <summary>
        /// Writes a "Delegates" sheet with the grid's column order, numbers as numeric cells.
        /// </summary>
        private static void WriteXlsx(string path)
        {
            // The header follows the grid's order, not ExportedColumns. A null entry means no cell
            // is created.
            object[][] rows =
            {
                new object[] { "Id", "Title", "FirstName", "MiddleName", "LastName", "GroupId", "Country", "Region", "PinCode", "DisplayLanguageId", "NativeLanguageId", "SpokenLanguageId", "CardId" },
                new object[] { 1, "Mr", "Lars", null, "Moe", 2, "NO", "North", 6666, 1, 2, 1, 2001 },
                new object[] { 2, "Ms", "Nora", "P", "Olsen", 1, "DK", null, 7777, 2, 2, 2, 0 },
            };
            XSSFWorkbook workbook = new XSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("Delegates");
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++)
                {
                    // Ints become numeric cells and strings become text cells. Nulls are skipped,
                    // so those cells are absent, as at 73.
                    if (rows[r][c] is int)
                    {
                        row.CreateCell(c).SetCellValue((int)rows[r][c]);
                    }
                    else if (rows[r][c] != null)
                    {
                        row.CreateCell(c).SetCellValue((string)rows[r][c]);
                    }
                }
            }
            using (FileStream file = File.Create(path))
            {
                workbook.Write(file);
            }
        }

        private static void WithTempFile(string extension, Action<string> body)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
            try
            {
                body(path);
            }
            finally
            {
                // File.Delete does not throw when the file was never created, so an early failure
                // reports its own exception.
                File.Delete(path);
            }
        }

        /// <summary>
        /// Clicks a button whose handler shows one of the form's file dialogs, answers the dialog
        /// with a path and its Open/Save button once it is shown, and returns the click's feedback.
        /// </summary>
        private static string Answer(FormDriver driver, string dialog, string path, string button)
        {
            const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic;
            FileDialog fileDialog = driver.Get<FileDialog>(dialog);
            Control fileName = (Control)typeof(FileDialog).GetField("fileNameComboBox", Members).GetValue(fileDialog);
            Button accept = (Button)typeof(FileDialog).GetField("openSaveButton", Members).GetValue(fileDialog);
            // A Windows Forms timer ticks on this thread's message loop, and that loop keeps
            // running inside the modal ShowDialog. This lets the tick answer the dialog while Do
            // is still blocked in the click handler.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    if (fileName.Visible)
                    {
                        // The timer stops before the answer so that no later tick clicks the
                        // dialog a second time.
                        timer.Stop();
                        fileName.Text = path;
                        accept.PerformClick();
                    }
                };
                timer.Start();
                string feedback = driver.Do(button);
                // If the timer is still enabled, no tick ever saw the file name box visible, which
                // means the handler never showed the dialog.
                Assert.False(timer.Enabled, "The " + dialog + " was not shown");
                Assert.Equal(path, fileDialog.FileName);
                return feedback;
            }
        }
    }
}
