/*
 * Moves tabular data between Excel files and DataTable objects through NPOI, with the user picking
 * the file in a Windows Forms dialog each time. GetDataFromExcelByConn reads the sheet named DAC,
 * or the first sheet if there is none. It takes row 0 as column names and every later row as data,
 * all as strings. DataTableToExcel writes the same layout to a new sheet named DAC, so a file it
 * saves matches what the importer reads. The two methods keep no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using NPOI.SS.UserModel;

namespace TALMEVO
{
    class ExcelHelper  //读取excel
    {
        /// <summary>
        /// 将Excel内容返回给DataTable
        /// </summary>
        public DataTable GetDataFromExcelByConn(bool hasTitle = false)
        {
            DataTable dtexcel = new DataTable();              //定义要返回的datatable对象
            OpenFileDialog dlg = new OpenFileDialog();        //获取要读取的excel
            dlg.Filter = "Excel(*.xlsx)|*.xlsx|Excel(*.xls)|*.xls";
            dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            dlg.Multiselect = false;
            if (dlg.ShowDialog() == DialogResult.Cancel) //选择文件，点取消
            {
                return dtexcel;
            }
            string filePath = dlg.FileName;                   //获取返回的excel文件绝对路径
            string fileExtension = Path.GetExtension(filePath); //根据文件绝对路径获取文件的后缀名

            //定义要使用的变量
            if (string.IsNullOrEmpty(fileExtension))
                return dtexcel;
            // The workbook is built from the stream, and the file is closed in finally even when
            // Create throws; the exception then still reaches the caller.
            FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);
            IWorkbook wb = null;
            try
            {
                wb = WorkbookFactory.Create(fs);
            }
            finally
            {
                fs.Close();
            }
            ISheet sheet = wb.GetSheet("DAC");         //根据excel 表名获取表，有可能表名没记住，所以直接取第一个表
            if (sheet == null)
            {
                sheet = wb.GetSheetAt(0);
            }
            int startRow = 0;
            if (sheet != null)
            {
                IRow firstrow = sheet.GetRow(0);
                if (firstrow == null)            //首行为空，没有标题
                    return dtexcel;
                List<int> titleCells = new List<int>();   //每个标题所在的列号
                // LastCellNum is one past the index of the last cell, so the loop stops before it;
                // for example, headers in columns 0 to 3 give 4.
                int cellCount = firstrow.LastCellNum;  //获取标题列最大单元格数
                int j;
                for (j = firstrow.FirstCellNum; j < cellCount; ++j)
                {
                    ICell cell = firstrow.GetCell(j);         //将标题列数据放入datatable
                    if (cell != null)
                    {
                        string cellValue = cell.ToString();
                        if (cellValue != null)
                        {
                            // A second column with the same header text makes DataTable throw
                            // DuplicateNameException, so header names in row 0 must be distinct.
                            DataColumn column = new DataColumn(cellValue);
                            dtexcel.Columns.Add(column);
                            titleCells.Add(j);
                        }
                    }
                    startRow = sheet.FirstRowNum + 1;   //从第二行开始读取
                }
                // LastRowNum is the index of the last row itself, hence the inclusive bound.
                // Missing rows are skipped, so blank lines in the sheet add no DataRow.
                int rowCount = sheet.LastRowNum;
                for (int i = startRow; i <= rowCount; ++i)  //读取工作表的数据
                {
                    IRow row = sheet.GetRow(i);
                    if (row == null) continue;

                    DataRow dataRow = dtexcel.NewRow();
                    // Cells go to the column of the header cell above them; cells with no header
                    // above them are not read.
                    for (int j1 = row.FirstCellNum; j1 < cellCount; ++j1)
                    {
                        // k maps a sheet column to its DataTable column. With headers in sheet
                        // columns 0 and 2 and column 1 empty, titleCells is [0, 2], so a cell in
                        // column 2 lands in DataTable column 1.
                        int k = titleCells.IndexOf(j1);
                        if (k >= 0 && row.GetCell(j1) != null)
                            dataRow[k] = row.GetCell(j1).ToString();
                    }
                    // DataTable columns with no matching cell in this row stay DBNull, since only
                    // cells that exist are copied.
                    dtexcel.Rows.Add(dataRow);
                }
            }
            return dtexcel;
        }
        /// <summary>
        /// 将DataTable中的数据写入excel中
        /// </summary>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        public void DataTableToExcel(DataTable dataTable)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel(*.xlsx)|*.xlsx|Excel(*.xls)|*.xls";
            dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            dlg.DefaultExt = ".xlsx";
            dlg.FileName = "DAC.xlsx";
            if (string.IsNullOrEmpty(Path.GetExtension(dlg.FileName)))
                return;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // FileMode.Create replaces any existing file of that name. The stream is opened
                // before the format is known and is closed on every path below.
                FileStream fs = new FileStream(dlg.FileName, FileMode.Create, FileAccess.ReadWrite);
                int startRow = 0;
                IWorkbook wb = null;
                // The .xlsx test must come first because .xls is also a substring of .xlsx. The
                // file name picks XSSF for xlsx or HSSF for xls, and any other name writes
                // nothing.
                if (dlg.FileName.IndexOf(".xlsx") > 0)
                {
                    wb = new NPOI.XSSF.UserModel.XSSFWorkbook();
                }
                else if (dlg.FileName.IndexOf(".xls") > 0)
                {
                    wb = new NPOI.HSSF.UserModel.HSSFWorkbook();
                }
                ISheet sheet = null;
                if (wb != null)
                {
                    sheet = wb.CreateSheet("DAC");
                }
                else
                {
                    fs.Close();
                    return;
                }
                // Row 0 holds the column names, matching the importer, which takes row 0 as
                // headers.
                IRow firstrow = sheet.CreateRow(startRow);
                for (int j = 0; j < dataTable.Columns.Count; ++j)
                {
                    firstrow.CreateCell(j).SetCellValue(dataTable.Columns[j].ColumnName);
                }
                startRow = 1;
                for (int i = 0; i < dataTable.Rows.Count; ++i)
                {
                    IRow nrow = sheet.CreateRow(startRow);
                    for (int j = 0; j < dataTable.Columns.Count; ++j)
                    {
                        // Every value is written as text through ToString, so numbers become text
                        // cells and DBNull becomes an empty string.
                        nrow.CreateCell(j).SetCellValue(dataTable.Rows[i][j].ToString());
                    }
                    startRow++;
                }
                try
                {
                    // Writing happens only after all rows are built in memory, and the finally
                    // closes the file even if Write throws.
                    wb.Write(fs);
                }
                finally
                {
                    fs.Close();
                }
            }
        }
    }
}
