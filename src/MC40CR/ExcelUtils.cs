/*
 * Reads Excel workbooks in two ways: EPPlus loads a worksheet from a file and copies its cells
 * into nested lists, either row by row or column by column, while OLE DB lists a file's sheet
 * names or loads the sheet named Sheet1 into a DataTable. The list readers take an EPPlus
 * worksheet such as the one GetWorksheetFromFile returns. Each OLE DB method builds its own
 * connection string from the path and depends on the Jet or ACE provider named there. The methods
 * share no state.
 */
using System;
using System.Collections.Generic;
using OfficeOpenXml;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace MC40CR
{
  #region ExcelUtils
  public class ExcelUtils
  {
    /// <summary>
    /// Get excel infomation from worksheet with rows.
    /// 从excel工作页中获取以单元格列方式顺序组织的数据
    /// 以行为单位进行组织
    /// </summary>
    public static List<List<object>> GetWorksheetRows(ExcelWorksheet sheet)
    {
      try
        {
          List<List<object>> values = new List<List<object>>();//列表的列表,用于存放数据

          if (sheet.Dimension == null) return values; // 空表没有 Dimension，返回空列表
          // EPPlus cells are 1-based. The grid always starts at A1 and runs to the sheet's used
          // end, so a used range of C3:D4 gives 4 lists of 4 values, with blanks as null.
          for (int row = 1; row <= sheet.Dimension.End.Row; row++)
            {
              List<object> rows = new List<object>();
              for (int col = 1; col <= sheet.Dimension.End.Column; col++)
                {
                  ExcelRange val = sheet.Cells[row, col];
                  rows.Add(val == null ?
                           null : val.Value);
                }
              // Each inner list is one sheet row, so values[r][c] holds the cell at row r+1,
              // column c+1.
              values.Add(rows);
            }
          return values;
        }
      catch
        {
          throw;
        }
    }

    /// <summary>
    /// Get Worksheet infomation from worksheet with columns.
    /// 从excel工作页中获取以单元格行方式顺序组织的数据
    /// 以列为单位进行组织
    /// </summary>
    public static List<List<object>> GetWorksheetColumns(ExcelWorksheet sheet)
    {
      try
        {
          List<List<object>> values = new List<List<object>>();//列表的列表,用于存放数据

          if (sheet.Dimension == null) return values; // 空表没有 Dimension，返回空列表
          // This is the same grid as GetWorksheetRows but transposed, so values[c][r] here equals
          // values[r][c] there.
          for (int col = 1; col <= sheet.Dimension.End.Column; col++)
            {
              List<object> cols = new List<object>();

              for (int row = 1; row <= sheet.Dimension.End.Row; row++)
                {
                  ExcelRange val = sheet.Cells[row, col];
                  cols.Add(val == null ?
                           null : val.Value);
                }
              values.Add(cols);
            }
          return values;
        }
      catch
        {
          throw;
        }
    }

    /// <summary>
    /// Get worksheet from Excel file.
    /// 从文件中获取指定的excel工作页
    /// </summary>
    public static ExcelWorksheet GetWorksheetFromFile(string path, int sheetIndex)
    {
      // 出错时也关闭文件；package 不释放，返回的 sheet 属于它
      using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read))
        {
          ExcelPackage package = new ExcelPackage(stream);
          ExcelWorksheet sheet = package.Workbook.Worksheets[sheetIndex];
          stream.Close();

          return sheet;
        }
    }

    public static string[] GetExcelSheetNames(string fileName)
    {
      OleDbConnection connection = null;
      DataTable sheetName = null;
      try
        {
          string connstring = string.Empty;
          // The extension is taken from the last dot, so "book.xls" uses Jet with Excel 8.0, and
          // ".xlsx" or any other extension uses ACE. A path with no dot makes Substring throw,
          // which the catch below turns into a message box and a null result.
          string extension = fileName.Substring(fileName.LastIndexOf("."));
          if (extension == ".xls")
            connstring = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName + ";Extended Properties=Excel 8.0;";
          else
            connstring = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + fileName + ";;Extended Properties=\"Excel 12.0;HDR=YES;IMEX=1\"";

          connection = new OleDbConnection(connstring);
          connection.Open();
          // The Tables schema lists worksheets and named ranges, one TABLE_NAME per row.
          sheetName = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
          if (sheetName == null)
            {
              return null;
            }
          string[] excelSheets = new string[sheetName.Rows.Count];
          int i = 0;
          foreach (DataRow dataRow in sheetName.Rows)
            {
              string tableName = dataRow["TABLE_NAME"].ToString();
              // The name, with quotes removed, must end in "$".
              if (tableName.Contains("$") && tableName.Replace("'", "").EndsWith("$"))
                {
                  // 去掉两边的引号和末尾的 "$"
                  tableName = tableName.Trim('\'');
                  // For example, "'My Sheet$'" becomes "My Sheet$" after the trim and "My Sheet"
                  // after the last character is cut.
                  excelSheets[i] = tableName.Substring(0, tableName.Length - 1);
                }
              // The index advances for every schema row, so a row that fails the check leaves a
              // null entry and the array length equals the row count.
              i++;
            }
          return excelSheets;
        }
      catch (Exception e)
        {
          // Any failure shows the full exception text and returns null, so callers must check for
          // null.
          MessageBox.Show(e.ToString());
          return null;
        }
      finally
        {
          // The finally block also runs after the early returns, so the connection and schema
          // table are released on every path.
          if (connection != null)
            {
              connection.Close();
              connection.Dispose();
            }
          if (sheetName != null)
            {
              sheetName.Dispose();
            }
        }
    }

    //当Excel 文件内含有不同的数据格式(列), IMEX 这个设定值可以让驱动程序由档案中的资料判断该栏位的资料格式.
    /// <summary>
    /// 从excel的Sheet1中获取数据,放进datatable
    /// 每行工作表数据对应一行datatable
    /// </summary>
    /// <param name="excelPath">excel路径</param>
    /// <returns>读出的datatable</returns>
    public static DataTable Exceldata(string excelPath)
    {
      DataTable dt = new DataTable();
      // The {0} is filled with the quoted path. HDR=YES makes the first sheet row supply the
      // column names, and IMEX=1 is explained above. Jet with Excel 8.0 is used whatever the file
      // extension.
      string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source='{0}';" + "Extended Properties='Excel 8.0;HDR=YES;IMEX=1';";
      string url = string.Format(strConn, excelPath);
      using (OleDbConnection conn = new OleDbConnection(url))
      using (OleDbDataAdapter da = new OleDbDataAdapter("select * from [Sheet1$]", url))
        {
          //对表的sheet1通过OleDbDataAdapter构造数据到datatable中；
          conn.Open();
          dt.TableName = "gbPatientInfo";
          //用da 将数据传送到dt中//
          da.Fill(dt);
          conn.Close();
        }
      return dt;
    }
  }
  #endregion
}
