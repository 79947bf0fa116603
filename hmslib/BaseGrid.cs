/*
 * A read-only grid that selects whole rows and builds its columns from a UTF-8 CSV file named
 * after the screen ID and the grid's Name. It also has helpers for listing visible column names,
 * turning cell values into text and tinting single cells. ExportUtil uses getCellString when
 * writing cells.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace hmslib
{
    /// <summary>
    /// 一覧のグリッドです。列は画面・一覧ごとの定義ファイル（grid/画面ID.一覧ID.csv）から作成します。
    /// </summary>
    public class BaseGrid : DataGridView
    {
        public BaseGrid()
        {
            // Users cannot add, delete or edit rows; the grid only shows what the screen loads
            // into it.
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            ReadOnly = true;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        /// <summary>
        /// 列定義ファイル（項目名,見出し,幅,配置 L/C/R,表示 1/0）から列を作成します。
        /// </summary>
        /// <param name="screenId">画面ID</param>
        public void createColumns(string screenId)
        {
            Columns.Clear();
            // Name must be set before this call because it forms part of the file name; screen X
            // with grid grdList reads grid/X.grdList.csv under the program folder.
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "grid", screenId + "." + Name + ".csv");
            string[] lines = File.ReadAllLines(path, Encoding.UTF8);
            // 1行目は見出し行
            for (int i = 1; i < lines.Length; i++)
            {
                // Fields are split on every comma with no quoting, so headings cannot contain
                // commas. A line with fewer than five fields throws IndexOutOfRangeException, and
                // a non-numeric width throws FormatException. Example: "price,単価,80,R,1" makes a
                // visible 80-pixel column named price, right-aligned, with 1234 shown as 1,234.
                string[] item = lines[i].Split(',');
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.Name = item[0];
                column.HeaderText = item[1];
                column.Width = int.Parse(item[2]);
                // Only the exact text "1" shows the column; a hidden column still holds its data
                // and can be exported.
                column.Visible = "1".Equals(item[4]);
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                // Any alignment other than R or C keeps the default left alignment.
                if ("R".Equals(item[3]))
                {
                    // 金額は右寄せ・桁区切り
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    column.DefaultCellStyle.Format = "#,0";
                }
                else if ("C".Equals(item[3]))
                {
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
                Columns.Add(column);
            }
        }

        /// <summary>
        /// 表示されている列の項目名を返します。
        /// </summary>
        public ArrayList getShowFields()
        {
            // Names are returned in the order of the Columns collection.
            ArrayList fields = new ArrayList();
            foreach (DataGridViewColumn column in Columns)
            {
                if (column.Visible)
                {
                    fields.Add(column.Name);
                }
            }
            return fields;
        }

        /// <summary>
        /// セルの値を文字列で返します（null・DBNullは空文字）。
        /// </summary>
        public string getCellString(object value)
        {
            // DBNull covers database nulls in loaded rows, so both kinds of empty cell become
            // empty text.
            if (value == null || value == DBNull.Value)
            {
                return "";
            }
            return value.ToString();
        }

        /// <summary>
        /// 行の指定列の背景色を設定します。
        /// </summary>
        public void setBackColor(DataGridViewRow row, string columnName, Color color)
        {
            // columnName must name an existing column or the indexer throws.
            row.Cells[columnName].Style.BackColor = color;
        }
    }
}
