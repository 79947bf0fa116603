/*
 * Writes a grid's exported columns and all its rows to a new .xlsx workbook with ClosedXML, then
 * reports the file name through the message master. The file goes to the CSV output folder through
 * FileUtil.getCsvFilename, with the extension swapped.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ClosedXML.Excel;

namespace hmslib
{
    /// <summary>
    /// 一覧のExcel出力です。
    /// </summary>
    public class ExportUtil
    {
        /// <summary>
        /// グリッドの出力対象の列（表示列と、非表示でも出力指定の列）と行を、画面名+日時の.xlsxに出力します。
        /// 場所はCSVと同じ（設定の出力フォルダ）です。
        /// </summary>
        public static void outputExcel(BaseGrid grid)
        {
            string title = grid.FindForm().Text;
            // Example: a form captioned A gives <output folder>/A<yyyyMMddHHmmss>.csv, changed to
            // .xlsx; the stamp keeps repeated exports apart to the second.
            string fileName = Path.ChangeExtension(FileUtil.getCsvFilename("", title + DateTime.Now.ToString("yyyyMMddHHmmss")), ".xlsx");
            using (XLWorkbook book = new XLWorkbook())
            {
                IXLWorksheet sheet = book.Worksheets.Add(title);
                int col = 0;
                foreach (DataGridViewColumn column in grid.Columns)
                {
                    // A column is written when visible or when its Tag equals EXPORT_MARK; a null
                    // Tag never matches.
                    if (!column.Visible && !EXPORT_MARK.Equals(column.Tag))
                    {
                        continue;
                    }
                    // col counts written columns only, so skipped grid columns leave no empty
                    // sheet columns.
                    col++;
                    sheet.Cell(1, col).SetValue(column.HeaderText);
                    foreach (DataGridViewRow row in grid.Rows)
                    {
                        object value = row.Cells[column.Index].Value;
                        // Text and empty cells go through getCellString as strings; other values
                        // are assigned as they are, so numbers and dates keep their types in
                        // Excel.
                        if (value is string || value == null || value == DBNull.Value)
                        {
                            // Row 1 holds headings and sheet rows are 1-based, hence row.Index +
                            // 2.
                            sheet.Cell(row.Index + 2, col).SetValue(grid.getCellString(value));
                        }
                        else
                        {
                            sheet.Cell(row.Index + 2, col).Value = value;
                        }
                    }
                }
                book.SaveAs(fileName);
            }
            MessageUtil.showMessage("HMSVCOMN_06", fileName);
        }

        /// <summary>setListColVisibleで非表示でも出力すると指定した列の印（列のTag）</summary>
        internal const string EXPORT_MARK = "export";
    }
}
