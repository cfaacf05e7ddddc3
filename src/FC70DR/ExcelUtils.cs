/*
 * Reads Excel workbooks into plain collections in two ways: EPPlus worksheets are flattened into
 * row-major or column-major lists of cell values, and OLE DB connections list a workbook's sheet
 * names or load its sheet named Sheet1 into a DataTable. GetWorksheetFromFile can supply the
 * worksheet that the two list builders take. The OLE DB methods pick their provider from the file
 * extension or from a fixed string, and the methods share no state.
 */
using OfficeOpenXml;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using System.Data;

namespace FC70DR
{
 
    

    public class ExcelUtils
    {
        public static List<List<object>> GetWorksheetRows(ExcelWorksheet sheet)
        {
            try
            {
                List<List<object>> rows = new List<List<object>>();

                if (sheet.Dimension == null) return rows; // 空表没有 Dimension，返回空列表
                // Both loops start at 1, not at Dimension.Start, so a sheet whose data begins at
                // C3 still yields rows 1 and 2 and columns A and B as nulls, and every inner list
                // has End.Column entries.
                for (int i = 1; i <= sheet.Dimension.End.Row; i++)
                {
                    List<object> thisRow = new List<object>();

                    for (int j = 1; j <= sheet.Dimension.End.Column; j++)
                    {
                        thisRow.Add(sheet.Cells[i, j]?.Value);
                    }
                    rows.Add(thisRow);
                }
                return rows;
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
                List<List<object>> columns = new List<List<object>>();

                if (sheet.Dimension == null) return columns; // 空表没有 Dimension，返回空列表
                // This is the row walk transposed: the outer index is the column, so columns[0][2]
                // holds cell A3.
                for (int i = 1; i <= sheet.Dimension.End.Column; i++)
                {
                    List<object> thisColumn = new List<object>();

                    for (int j = 1; j <= sheet.Dimension.End.Row; j++)
                    {
                        thisColumn.Add(sheet.Cells[j, i]?.Value);
                    }

                    columns.Add(thisColumn);
                }

                return columns;
            }
            catch
            {
                throw;
            }
        }

        public static OfficeOpenXml.ExcelWorksheet GetWorksheetFromFile(string path, int sheetIndex)
        {
            // FileMode.Open throws if path does not exist, and nothing here catches it.
            // 出错时也关闭文件；package 不释放，返回的 sheet 属于它
            using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                ExcelPackage package = new ExcelPackage(stream);

                // The worksheet is taken by index from the package's collection, and an index
                // outside that collection is not handled here.
                ExcelWorksheet sheet = package.Workbook.Worksheets[sheetIndex];

                // The package reads the stream when it is constructed, so the returned sheet can
                // still be read after the stream closes.
                stream.Close();

                return sheet;
            }
        }

        /// <summary>
        /// 获取Excel文件的表单名称
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string[] GetExcelSheetNames(string fileName)
        {
            OleDbConnection objConn = null;
            DataTable dt = null;

            try
            {
                // 连接字符串
                string connString = string.Empty;
                // The extension chooses the provider: ".xls" uses Jet with Excel 8.0, and anything
                // else, including ".XLS" because the comparison is case-sensitive, uses ACE with
                // Excel 12.0. A name without a dot makes Substring(-1) throw, and the catch below
                // turns that into a message box and a null result.
                string fileType = fileName.Substring(fileName.LastIndexOf("."));
                if (fileType == ".xls")
                    connString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName +";" + "Extended Properties=Excel 8.0;";
                else
                    connString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + fileName + ";" + ";Extended Properties=\"Excel 12.0;HDR=YES;IMEX=1\"";

                // 创建连接对象
                objConn = new OleDbConnection(connString);
                objConn.Open();

                // 得到包含数据架构的表；此表包含当前数据源中的表信息。
                dt = objConn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                if (dt == null)
                {
                    return null;
                }

                // 添加表名到列表
                String[] excelSheets = new String[dt.Rows.Count];
                int i = 0;
                foreach (DataRow row in dt.Rows)
                {
                    string sheetName = row["TABLE_NAME"].ToString();

                    // Removing quotes first lets a quoted name such as "'My Sheet$'" pass the
                    // EndsWith test.
                    if (sheetName.Contains("$") && sheetName.Replace("'", "").EndsWith("$"))
                    {
                        // 去掉两边的引号和末尾的 "$"："'My Sheet$'" 得 "My Sheet"
                        sheetName = sheetName.Trim('\'');
                        excelSheets[i] = sheetName.Substring(0, sheetName.Length - 1);
                    }
                    i++;
                }

                return excelSheets;

            }
            catch (Exception ex)
            {
                // Failures are shown to the user and returned as null instead of being thrown, and
                // the finally block still closes the connection.
                MessageBox.Show(ex.ToString());
                return null;
            }
            finally
            {
                // 清理工作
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

        public static DataTable Exceldata(string excelPath)
        {
            DataTable dtexcel = new DataTable();
            // This always uses Jet with Excel 8.0, whatever the extension; HDR=YES turns the first
            // row into column names, and IMEX=1 reads mixed-type columns as text.
            string Strexcel = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source='{0}';Extended Properties='Excel 8.0;HDR=YES;IMEX=1';";

            string strConn = string.Format(Strexcel, excelPath);
            using (OleDbConnection conn = new OleDbConnection(strConn))
            using (OleDbDataAdapter ada = new OleDbDataAdapter("select * from [Sheet1$]", strConn))
            {
                conn.Open();
                dtexcel.TableName = "gbPatientInfo";
                // The query only reads the sheet named Sheet1, and errors such as a missing sheet
                // reach the caller, unlike in GetExcelSheetNames.
                ada.Fill(dtexcel);
                conn.Close();
            }

            return dtexcel;
        }
    }
}
