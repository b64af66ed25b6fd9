/*
 * Checks ExcelHelper's export and import by round-tripping real temp files, answering its modal
 * file dialogs from a Windows Forms timer that AnswerDialog arms before each call. Each test arms
 * one answer per dialog, then calls DataTableToExcel or GetDataFromExcelByConn, whose dialog pumps
 * messages so the timer can enter the path and accept, or cancel. Imported cells come back as
 * strings, and each temp file is deleted before the asserts run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using TALMEVO;
using Xunit;

namespace Tests
{
    public class ExcelHelperTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so every test gets its own
        /// ExcelHelper and the constructor below runs before each one.
        /// </summary>
        readonly ExcelHelper excelHelper = new ExcelHelper();

        /// <summary>
        /// ExcelHelper's dialogs open at the Desktop folder. Where it is missing, Mono's dialog falls
        /// back to the folder it remembers, and hangs on accept when that folder has been deleted.
        /// </summary>
        public ExcelHelperTests()
        {
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
        }

        /// <summary>
        /// Walks the control tree depth first, yielding each child before its own descendants, so
        /// controls nested inside panels are found too.
        /// </summary>
        static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in AllControls(child))
                    yield return grandChild;
            }
        }

        /// <summary>
        /// Answers the next file dialog that ExcelHelper opens on this thread: enters the path and
        /// accepts it, or cancels where the path is null.
        /// </summary>
        static void AnswerDialog(string path)
        {
            // A Windows Forms timer ticks only while this thread pumps messages, which happens
            // once the helper shows its modal dialog; so this must be armed before the call that
            // opens it.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault();
                if (dialog == null)
                    return;
                // Stopped before answering so that one call answers exactly one dialog; a test
                // that opens two dialogs arms this twice.
                timer.Stop();
                if (path == null)
                {
                    ((Button)dialog.CancelButton).PerformClick();
                    return;
                }
                // The path goes into the first combo box that accepts typed text, as if the user
                // had typed the file name there.
                AllControls(dialog).OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = path;
                ((Button)dialog.AcceptButton).PerformClick();
            };
            timer.Start();
        }

        static string TempPath(string extension)
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
        }

        [Theory]
        [InlineData(".xlsx")]
        [InlineData(".xls")]
        public void ExportedUfmTable_ImportsWithTheSameHeaderAndCells(string extension)
        {
            // Rows hold an int index and two ushort values, including the ushort extremes 0 and
            // 65535; each comes back as its decimal text.
            DataTable ufmRead = new FPGA().DataTable_UfmRead;
            ufmRead.Rows.Add(0, (ushort)100, (ushort)200);
            ufmRead.Rows.Add(1, (ushort)65535, (ushort)0);
            string path = TempPath(extension);
            AnswerDialog(path);
            excelHelper.DataTableToExcel(ufmRead);
            AnswerDialog(path);
            DataTable imported = excelHelper.GetDataFromExcelByConn();
            File.Delete(path);

            Assert.Equal(new[] { "序号", "DAC0", "DAC1" }, imported.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(2, imported.Rows.Count);
            Assert.Equal(new object[] { "0", "100", "200" }, imported.Rows[0].ItemArray);
            Assert.Equal(new object[] { "1", "65535", "0" }, imported.Rows[1].ItemArray);
        }

        [Fact]
        public void HeaderPastColumnAWithAGap_ImportsIntoTheRightColumns()
        {
            string path = TempPath(".xlsx");
            var workbook = new XSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("DAC");
            IRow header = sheet.CreateRow(0);
            IRow data = sheet.CreateRow(1);
            string[] names = { "序号", "DAC0", "DAC1" };
            // The first header sits in column 1, column 2 is a blank gap, and columns 3 and 4 hold
            // the rest, so each header must map to its own sheet column.
            int[] columns = { 1, 3, 4 };
            double[] values = { 1, 100, 200 };
            for (int i = 0; i < 3; ++i)
            {
                header.CreateCell(columns[i]).SetCellValue(names[i]);
                data.CreateCell(columns[i]).SetCellValue(values[i]);
            }
            // Cells with no header above them, left of the header and in its gap, are not read.
            data.CreateCell(0).SetCellValue(7);
            data.CreateCell(2).SetCellValue(8);
            using (var fs = new FileStream(path, FileMode.Create))
                workbook.Write(fs);

            AnswerDialog(path);
            DataTable imported = excelHelper.GetDataFromExcelByConn();
            File.Delete(path);

            Assert.Equal(names, imported.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new object[] { "1", "100", "200" }, Assert.Single(imported.Rows.Cast<DataRow>()).ItemArray);
        }

        [Fact]
        public void Cancel_GivesEmptyTable()
        {
            // A null path makes the dialog cancel; the helper still returns a table, just one with
            // no columns or rows.
            AnswerDialog(null);
            DataTable imported = excelHelper.GetDataFromExcelByConn();
            Assert.Empty(imported.Columns);
            Assert.Empty(imported.Rows);
        }
    }
}
