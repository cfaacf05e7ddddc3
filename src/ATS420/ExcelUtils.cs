/*
 * Reads Excel workbooks in two independent ways: EPPlus (OfficeOpenXml) for worksheet cells, and
 * OLE DB providers for sheet names and for a whole sheet as a DataTable. GetWorksheetFromFile
 * opens a workbook and returns one worksheet, which GetWorksheetRows or GetWorksheetColumns can
 * turn into nested lists of raw cell values. The OLE DB methods name their provider in the
 * connection string, so that provider must be installed. No method keeps state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ATS420
{
    using OfficeOpenXml;
    using OfficeOpenXml.Style;
    using System.Data;
    using System.Data.OleDb;
    using System.IO;
    using System.Security.Permissions;

    public class ExcelUtils
    {
        /// <summary>
        /// 获取Excel工作表当中的全部行数据
        /// </summary>
        /// <param name="sheet">工作表</param>
        /// <returns>一行行的数据返回</returns>
        public static List<List<object>> GetWorksheetRows(ExcelWorksheet sheet)
        {
            // The catch only rethrows, so any exception reaches the caller.
            try
            {
                List<List<object>> rows = new List<List<object>>();
                if (sheet.Dimension == null) return rows; // 空表没有 Dimension，返回空列表
                // Rows and columns are 1-based and always start at 1, not at Dimension.Start, so
                // blank leading rows and columns come back as nulls. Example: data only in B2:C3
                // gives End (3,3), so three lists of three values, with all of row 1 and each
                // first value null.
                for (int i = 1; i <= sheet.Dimension.End.Row; i++)
                {
                    List<object> rowData = new List<object>();
                    for (int j = 1; j <= sheet.Dimension.End.Column; j++)
                    {
                        // Empty cells add null rather than being skipped, so rowData[j - 1] always
                        // holds column j.
                        rowData.Add(sheet.Cells[i, j]?.Value);
                    }
                    rows.Add(rowData);
                }
                return rows;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 获取Excel工作表当中的全部列数据
        /// </summary>
        /// <param name="sheet">工作表</param>
        /// <returns>一列列的数据返回</returns>
        public static List<List<object>> GetWorksheetColumns(ExcelWorksheet sheet)
        {
            try
            {

                List<List<object>> Columns = new List<List<object>>();
                if (sheet.Dimension == null) return Columns; // 空表没有 Dimension，返回空列表
                // This is the transpose of GetWorksheetRows: the outer loop runs over columns, so
                // Columns[i - 1][j - 1] is the cell at row j, column i, again starting from row
                // and column 1.
                for (int i = 1; i <= sheet.Dimension.End.Column; i++)
                {
                    List<object> ColumnData = new List<object>();
                    for (int j = 1; j <= sheet.Dimension.End.Row; j++)
                    {
                        ColumnData.Add(sheet.Cells[j, i]?.Value);
                    }
                    Columns.Add(ColumnData);
                }
                return Columns;
            }
            catch
            {
                throw;
            }
        }

        public static ExcelWorksheet GetWorksheetFromFile(string path, int sheetIndex)
        {
            // 出错时也关闭文件；package 不释放，返回的 sheet 属于它
            using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                // The sheet is returned after the stream is closed, so the package built here must
                // already hold the workbook's content.
                ExcelPackage package = new ExcelPackage(stream);
                ExcelWorksheet sheet = package.Workbook.Worksheets[sheetIndex];
                stream.Close();
                return sheet;
            }
        }

        public static string[] GetExcelSheetNames(string fileName)
        {
            System.Data.OleDb.OleDbConnection objConn = null;
            System.Data.DataTable dt = null;
            try
            {
                // 连接字符串
                string connString = string.Empty;
                // Takes the text from the last dot: "book.xlsx" gives ".xlsx" and the ACE
                // provider. The test is case-sensitive, so ".XLS" also goes to ACE. A name with no
                // dot makes Substring(-1) throw, and the catch turns that into a message box and
                // null.
                string fileType = fileName.Substring(fileName.LastIndexOf("."));
                if (fileType == ".xls")
                {
                    connString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName + ";Extended Properties=Excel 8.0;";
                }
                else
                {
                    connString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + fileName + ";;Extended Properties=\"Excel 12.0;HDR=YES;IMEX=1\"";
                }

                //创建Connection和Open
                objConn = new System.Data.OleDb.OleDbConnection(connString);
                objConn.Open();

                //此方法返回一个包含此数据源的架构信息的数据表。
                dt = objConn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                if (dt == null) //如果为null返回
                {
                    return null;
                }

                // Sized to every schema row, but a slot is filled only for names ending in "$",
                // while i advances on every row, so other entries such as named ranges leave null
                // gaps in the array.
                String[] excelSheets = new String[dt.Rows.Count];

                int i = 0;
                foreach (DataRow dataRow in dt.Rows) //遍历每一行,注意dt.Rows与dt.Rows.Count的区别
                {
                    string tableName = dataRow["TABLE_NAME"].ToString();
                    // Quotes are removed for the EndsWith test.
                    if (tableName.Contains("$") && tableName.Replace("'", "").EndsWith("$"))
                    {
                        // 获取sheetName：去掉两边的引号和末尾的 "$"
                        tableName = tableName.Trim('\'');
                        // Example: "'My Sheet$'" trims to "My Sheet$", and dropping the last
                        // character gives "My Sheet".
                        excelSheets[i] = tableName.Substring(0, tableName.Length - 1);
                    }
                    i++;
                }
                return excelSheets;
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and reported as null, the same value returned for a
                // null schema table.
                MessageBox.Show(ex.ToString());
                return null;
            }
            finally
            {
                //释放连接资源
                if (objConn != null)
                {
                    objConn.Close();
                    objConn.Dispose();
                }
                if (dt != null)
                {
                    dt.Dispose();
                }
            }
        }
        /// <summary>
        /// Always uses the Jet 4.0 provider and reads only the sheet named Sheet1; HDR=YES makes
        /// the first row the column names.
        /// </summary>
        public static DataTable Exceldata(string excelPath)
        {
            DataTable dtExcel = new DataTable();
            // 连接字符串
            string connStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source='{0}';Extended Properties='Excel 8.0;HDR=YES;IMEX=1';";
            string connectionString = string.Format(connStr, excelPath);
            //预设连接
            using (OleDbConnection ole_conn = new OleDbConnection(connectionString))
            //查询数据
            using (OleDbDataAdapter myCommand = new OleDbDataAdapter("select * from [Sheet1$]", connectionString))
            {
                ole_conn.Open();
                dtExcel.TableName = "gbPatientInfo"; //设置插入数据表，如果不设置，跑出的异常为"找不到表"
                myCommand.Fill(dtExcel);
                ole_conn.Close();
            }
            return dtExcel;
        }

    }
}
