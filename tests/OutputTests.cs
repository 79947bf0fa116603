/*
 * Output tests for the list screen: F2 must write a CSV with a title row and the searched rows, or
 * only show a message when the list is empty. F3 must write an xlsx file holding the visible grid
 * columns. New files are found by comparing the output folder's contents before and after the
 * button press.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ClosedXML.Excel;
using hmslib;
using Xunit;

namespace BASV0490.Tests
{
    /// <summary>出力：F2 CSV出力（空の一覧はメッセージのみ）、F3 ファイル出力。</summary>
    public class OutputTests
    {
        private static string folder()
        {
            return Path.GetFullPath(GlobalInf.getSetting("output_folder"));
        }

        private static string[] files(string pattern)
        {
            // A missing folder counts as empty, so the first run still gets a before list.
            return Directory.Exists(folder()) ? Directory.GetFiles(folder(), pattern) : new string[0];
        }

        /// <summary>ボタンを押し、出力の完了メッセージに答えて、新しく出来たファイルを返します。</summary>
        private static string output(Form form, string button, string pattern)
        {
            string[] before = files(pattern);
            Form box = Ui.answer(() => Ui.find<Button>(form, button).PerformClick(), f => Ui.press(f, "OK"));
            // Exactly one new matching file is required; Single fails on none or several.
            string file = files(pattern).Except(before).Single();
            Assert.Equal(file + " に出力しました。", Ui.message(box));
            return file;
        }

        [Fact]
        public void f2_writes_the_title_and_the_rows_of_the_conditions()
        {
            Ui.screen("0110", form =>
            {
                Ui.find<Button>(form, "btnF01").PerformClick();
                // One second of slack because the name has second resolution: a name made at
                // 12:00:00.9 reads 12:00:00, still after a start of 11:59:59.9.
                DateTime before = DateTime.Now.AddSeconds(-1);
                string file = output(form, "btnF02", "支払一覧*.csv");
                // 名前は24時間表記の出力日時
                DateTime named = DateTime.ParseExact(Path.GetFileNameWithoutExtension(file).Substring(4), "yyyyMMddHHmmss", CultureInfo.InvariantCulture);
                Assert.InRange(named, before, DateTime.Now);
                string[] lines = File.ReadAllLines(file, Encoding.UTF8);
                Assert.Equal("支払№,支払日,仕入先コード,仕入先名,支払区分,支払区分名,支払額,手数料,調整額,合計額,備考", lines[0]);
                // The title line plus five rows.
                Assert.Equal(6, lines.Length);
                Assert.Equal("00000001,2026/11/05,S001,株式会社山田商事,1,振込,100000,440,0,100440,11月分", lines[1]);
            });
        }

        [Fact]
        public void f2_with_an_empty_list_shows_a_message_and_writes_nothing()
        {
            Ui.screen("0110", form =>
            {
                Ui.find<TextBox>(form, "den_no").Text = "99999999";
                Ui.find<Button>(form, "btnF01").PerformClick();
                Assert.Equal("0", Ui.find<Label>(form, "lbl_listCount").Text);
                string[] before = files("*.csv");
                Form box = Ui.answer(() => Ui.find<Button>(form, "btnF02").PerformClick(), f => Ui.press(f, "OK"));
                Assert.Equal("対象データがありません。", Ui.message(box));
                // The file list must be unchanged, so no empty CSV is written.
                Assert.Equal(before, files("*.csv"));
            });
        }

        [Fact]
        public void f3_writes_the_visible_columns_and_rows_to_xlsx()
        {
            Ui.screen("0101", form =>
            {
                Ui.find<Button>(form, "btnF01").PerformClick();
                DataGridView grid = Ui.find<DataGridView>(form, "grdList");
                string file = output(form, "btnF03", "支払一覧*.xlsx");
                using (XLWorkbook book = new XLWorkbook(file))
                {
                    IXLWorksheet sheet = book.Worksheet(1);
                    string[] headers = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText).ToArray();
                    // The sheet's header row must match the visible grid headers in the same
                    // order.
                    Assert.Equal(headers, sheet.Row(1).CellsUsed().Select(c => c.GetString()).ToArray());
                    Assert.DoesNotContain("手形期日", headers);
                    // Row 1 is the header, so six used rows means five data rows.
                    Assert.Equal(6, sheet.LastRowUsed().RowNumber());
                    Assert.Equal("00000001", sheet.Cell(2, 1).GetString());
                    // ClosedXML columns are 1-based, hence the +1 on the array index.
                    Assert.Equal(100440, sheet.Cell(2, Array.IndexOf(headers, "合計額") + 1).GetDouble());
                }
            });
        }
    }
}
