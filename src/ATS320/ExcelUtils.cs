/*
 * Reads Excel workbooks in two separate ways. EPPlus loads a worksheet from a file and flattens
 * its used range into nested lists by row or by column. OLE DB, through the Jet or ACE provider,
 * lists a workbook's sheet names and loads a sheet named Sheet1 into a DataTable. The methods are
 * static and share no state, and each OLE DB method opens and releases its own connection.
 * Failures reach the caller, except in GetExcelSheetNames, which shows them in a message box and
 * returns null.
 */
using OfficeOpenXml;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace ATS320
{
    public class ExcelUtils
    {

        /// <summary>
        /// Returns the used range as a list of rows. Indexes start at 1 because EPPlus cells are
        /// 1-based, so outer index 0 holds spreadsheet row 1.
        /// </summary>
        public static List<List<object>> GetWorksheetRows(ExcelWorksheet sheet)
        {
            try
            {
                var sheetData = new List<List<object>>();

                if (sheet.Dimension == null) return sheetData; // 空表没有 Dimension，返回空列表
                // The loops start at 1 rather than at Dimension.Start, so empty rows and columns
                // before the first used cell still appear, filled with nulls. For a used range of
                // C3:D4 the result is 4 lists of 4 values, and the first two lists are all null.
                for (var row = 1; row <= sheet.Dimension.End.Row; row++)
                {
                    var dataRow = new List<object>();

                    for (var col = 1; col <= sheet.Dimension.End.Column; col++)
                    {
                        var rowCell = sheet.Cells[row, col];

                        dataRow.Add(rowCell == null ? null : rowCell.Value);
                    }

                    sheetData.Add(dataRow);
                }

                return sheetData;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// This walks the same range as GetWorksheetRows with the loops swapped. Outer index 0 is
        /// column A and inner index 0 is row 1, so C3:D4 again gives 4 lists of 4 values, one list
        /// per column.
        /// </summary>
        public static List<List<object>> GetWorksheetColumns(ExcelWorksheet sheet)
        {
            try
            {
                var sheetData = new List<List<object>>();

                if (sheet.Dimension == null) return sheetData; // 空表没有 Dimension，返回空列表
                for (var col = 1; col <= sheet.Dimension.End.Column; col++)
                {
                    var dataColumn = new List<object>();

                    for (var row = 1; row <= sheet.Dimension.End.Row; row++)
                    {
                        var rowCell = sheet.Cells[row, col];

                        dataColumn.Add(rowCell == null ? null : rowCell.Value);
                    }

                    sheetData.Add(dataColumn);
                }

                return sheetData;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// FileMode.Open with read access means a missing path throws instead of creating a file.
        /// sheetIndex is passed unchanged to the Worksheets indexer.
        /// </summary>
        public static ExcelWorksheet GetWorksheetFromFile(string path, int sheetIndex)
        {
            // 出错时也关闭文件
            using (System.IO.FileStream fileStream = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                var package = new ExcelPackage(fileStream);
                var sheet = package.Workbook.Worksheets[sheetIndex];
                fileStream.Close();

                return sheet;
            }
        }
        #region   根据Excel文件使用OleDb获取所有工作表的Sheet名称 及 每个Sheet的内容
        /// <summary>
        /// 根据Excel文件使用OleDb获取所有工作表的Sheet名称 及 每个Sheet的内容
        /// </summary>
        /// <param name="fileName">excel文件路径</param>
        
        public static string[] GetExcelSheetNames(string fileName)
        {
            // Both variables are declared before try, so the finally block can release whatever
            // was created even when Open or the schema query throws.
            OleDbConnection conn = null;
            System.Data.DataTable dt = null;

            try
            {
                String connectionString = String.Empty;
                // The extension is everything from the last dot onward. For a name with no dot,
                // LastIndexOf returns -1 and Substring throws, and the catch below turns that into
                // a message box and a null result.
                string fileExtension = fileName.Substring(fileName.LastIndexOf("."));
                // The comparison is exact and case-sensitive, so only ".xls" uses Jet with plain
                // Excel 8.0. ".XLS", ".xlsx" and every other ending use ACE with HDR=YES and
                // IMEX=1.
                if (fileExtension == ".xls")
                    connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName
                                  + ";Extended Properties=Excel 8.0;";
                else
                    connectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + fileName + ";"
                        + ";Extended Properties=\"Excel 12.0;HDR=YES;IMEX=1\"";

                conn = new OleDbConnection(connectionString);
                conn.Open();

                // With no restrictions, the schema lists every table the provider exposes, not
                // only worksheets, which is why the loop filters each row.
                dt = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);

                if (dt == null)
                {
                    return null;
                }

                String[] excelSheets = new String[dt.Rows.Count];
                int i = 0;
                // i advances for every schema row whether or not it is kept, so the array has one
                // slot per row and a skipped row leaves its slot null. For example, rows
                // "Sheet1$", "'My Data$'" and "Sheet1$Print_Area" give "Sheet1", "My Data" and
                // null. The last is null because it contains "$" but does not end with it.
                foreach (DataRow row in dt.Rows)
                {
                    // Sheet names end in "$" and may be wrapped in single quotes when they contain
                    // spaces, so quotes are ignored for the suffix test.
                    string sheet = row["TABLE_NAME"].ToString();
                    // 过滤掉一些非sheet列
                    if (sheet.Contains("$") && sheet.Replace("'", "").EndsWith("$"))
                    {
                        //获取excel中的sheet名：去掉两边的引号和末尾的 "$"
                        sheet = sheet.Trim('\'');
                        // After the quotes are trimmed the name still ends in "$", so dropping the
                        // last character removes exactly that suffix.
                        excelSheets[i] = sheet.Substring(0, sheet.Length - 1);
                    }
                    i++;
                }
                return excelSheets;

            }
            catch (Exception ex)
            {
               // Any failure, whether a bad extension, a missing provider or an unreadable file,
               // is shown as the full exception text and turned into null.
               System.Windows.Forms.MessageBox.Show(ex.ToString());
                return null;
            }
            finally
            {
                // finally runs on every exit, including the returns inside try and catch, so the
                // connection and the schema table are released on each path.
                if (conn != null)
                {
                    conn.Close();
                    conn.Dispose();
                }
                if (dt != null)
                {
                    dt.Dispose();
                }
            }

        }


        /// <summary>
        /// Opens the fixed sheet "Sheet1" of an .xls file. With HDR=YES the first row becomes
        /// column names, and with IMEX=1 mixed columns are read as text. Returns the filled table.
        /// </summary>
        public static System.Data.DataTable Exceldata(string excelPath)
        {
            System.Data.DataTable dataTable = new System.Data.DataTable();
            // Jet 4.0 with Excel 8.0 is used whatever the path's extension, and {0} places the
            // path inside single quotes in Data Source.
            string strCon = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source='{0}';Extended Properties='Excel 8.0;HDR=YES;IMEX=1';";
            strCon = string.Format(strCon, excelPath);
            using (OleDbConnection conn = new OleDbConnection(strCon))
            using (OleDbDataAdapter da = new OleDbDataAdapter("select * from [Sheet1$]", strCon))
            {
                conn.Open();
                //填充DataTable
                dataTable.TableName = "gbPatientInfo";
                da.Fill(dataTable);
                conn.Close();
            }
            return dataTable;
        }
    }
        #endregion
}
