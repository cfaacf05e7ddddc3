/*
 * Reads Excel workbooks in two ways: EPPlus worksheets are opened from a file and flattened into
 * nested lists of cell values, by row or by column, while OLE DB connections list a workbook's
 * sheet names and load its Sheet1 into a DataTable. GetWorksheetFromFile supplies the sheet that
 * the two list builders take. The OLE DB methods stand alone and pick the Jet or ACE provider from
 * the file extension.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using OfficeOpenXml;
using System.Data.OleDb;
using System.IO;

namespace DC100MR
{
    public class ExcelUtils
    {
        /// <summary>
        /// 按行读取excel
        /// </summary>
        public static List<List<object>> GetWorksheetRows(ExcelWorksheet sheet)
        {
            try
            {
                List<List<object>> result = new List<List<object>>();
                if (sheet.Dimension == null) return result; // 空表没有 Dimension，返回空列表
                // Indexes are 1-based and start at 1 rather than at Dimension.Start, so leading
                // empty rows and columns come back as null entries; a sheet used through C3 gives
                // 3 lists of 3 values.
                for (int r = 1; r <= sheet.Dimension.End.Row; r++)
                {
                    List<object> list = new List<object>();
                    for (int c = 1; c <= sheet.Dimension.End.Column; c++)
                    {
                        list.Add(sheet.Cells[r, c]?.Value);
                    }
                    result.Add(list);
                }
                return result;
            }
            catch
            {
                throw;
            }
        }


        public static List<List<object>> GetWorksheetColumns(ExcelWorksheet sheet)
        {
            try
            {
                List<List<object>> result = new List<List<object>>();
                if (sheet.Dimension == null) return result; // 空表没有 Dimension，返回空列表
                // Uses the same traversal as GetWorksheetRows with the loops swapped, so
                // result[c-1][r-1] here equals result[r-1][c-1] there.
                for (int c = 1; c <= sheet.Dimension.End.Column; c++)
                {
                    List<object> list = new List<object>();
                    for (int r = 1; r <= sheet.Dimension.End.Row; r++)
                    {
                        list.Add(sheet.Cells[r, c]?.Value);
                    }
                    result.Add(list);
                }
                return result;
            }
            catch
            {
                throw;
            }
        }


        public static ExcelWorksheet GetWorksheetFromFile(string path, int sheetIndex)
        {
            // FileMode.Open throws if the file does not exist, and nothing here catches it.
            // 出错时也关闭文件；package 不释放，返回的 sheet 属于它
            using (FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                ExcelPackage excelPackage = new ExcelPackage(fileStream);
                ExcelWorksheet sheet = excelPackage.Workbook.Worksheets[sheetIndex];
                fileStream.Close();
                return sheet;
            }
        }


        //读取Excel文件
        public static string[] GetExcelSheetNames(string fileName)
        {
            OleDbConnection oleConn = null;
            System.Data.DataTable dt = null;
            try
            {
                string connStr = string.Empty;
                // Takes the text from the last dot; a name with no dot makes Substring(-1) throw,
                // which the catch turns into a message box and null. The comparison is
                // case-sensitive, so ".XLS" goes to the ACE provider.
                string fileType = fileName.Substring(fileName.LastIndexOf("."));
                if (fileType == ".xls")
                    connStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName + ";Extended Properties=Excel 8.0;";
                else
                    connStr = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + fileName + ";;Extended Properties=\"Excel 12.0;HDR=YES;IMEX=1\"";

                oleConn = new OleDbConnection(connStr);
                oleConn.Open();

                dt = oleConn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                if (dt == null)
                {
                    return null;
                }
                // The array is sized to every schema row, and i advances for rows that are not
                // sheets too, so those slots stay null.
                String[] excelSheets = new String[dt.Rows.Count];

                int i = 0;
                foreach (DataRow row in dt.Rows)
                {
                    string sheetName = row["TABLE_NAME"].ToString();
                    // The test ignores quotes, so a name like 'My Sheet$' passes and becomes My
                    // Sheet.
                    if (sheetName.Contains("$") && sheetName.Replace("'", "").EndsWith("$"))
                    {
                        // 去掉两边的引号和末尾的 "$"
                        sheetName = sheetName.Trim('\'');
                        excelSheets[i] = sheetName.Substring(0, sheetName.Length - 1);
                    }
                    i++;
                }
                return excelSheets;
            }
            catch (Exception ex)
            {
                // Any failure, including opening the connection, is shown to the user and reported
                // as null, which is the same result as a missing schema table.
                MessageBox.Show(ex.ToString());
                return null;
            }
            finally
            {
                if (oleConn != null)
                {
                    oleConn.Close();
                    oleConn.Dispose();
                }
                if (dt != null)
                {
                    dt.Dispose();
                }
            }
        }


        public static System.Data.DataTable Exceldata(string excelPath)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            // Always uses the Jet provider; HDR=YES takes the first row as column names, and
            // IMEX=1 reads mixed columns as text.
            string strCon = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source='{0}';Extended Properties='Excel 8.0;HDR=YES;IMEX=1';";
            string conn = string.Format(strCon, excelPath);
            using (OleDbConnection con = new OleDbConnection(conn))
            using (OleDbDataAdapter oda = new OleDbDataAdapter("select * from [Sheet1$]", conn))
            {
                // The adapter is built from the connection string, so Fill opens its own
                // connection rather than using con.
                con.Open();
                dt.TableName = "gbPatientInfo";
                //填充数据到 DataTable  
                oda.Fill(dt);
                con.Close();
            }
            return dt;
        }
       
        
    }
}
