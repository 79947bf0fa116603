/*
 * Search tests for the list screen: they set conditions in the fields, press F1 or a settlement
 * radio button, and check the count label and grid contents. They also check the gray shading of
 * rows whose seikyu_flg is 1 and the merged drawing of one payment's detail rows.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using hmslib;
using Xunit;

namespace BASV0490.Tests
{
    /// <summary>検索：F1、日付の確認、消込状況、締済の灰色、勘定明細の結合描画。</summary>
    public class SearchTests
    {
        private static string[] column(DataGridView grid, string name)
        {
            // Every cell in the column must hold a value, since ToString is called on it.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[name].Value.ToString()).ToArray();
        }

        private static string search(Form form)
        {
            Ui.find<Button>(form, "btnF01").PerformClick();
            // The count label is read right after the click, so the search must be finished by the
            // time PerformClick returns.
            return Ui.find<Label>(form, "lbl_listCount").Text;
        }

        [Fact]
        public void f1_searches_with_the_conditions_on_the_screen()
        {
            Ui.screen("0110", form =>
            {
                DataGridView grid = Ui.find<DataGridView>(form, "grdList");
                // 営業所（ログインの本社）だけの条件、支払№順
                Assert.Equal("5", search(form));
                Assert.Equal(new[] { "00000001", "00000002", "00000005", "00000006", "00000008" }, column(grid, "syukin_no"));
                // The first row's total is compared as text, e.g. 100440.
                Assert.Equal("100440", grid.Rows[0].Cells["total_gaku"].Value.ToString());

                Ui.find<TextBox>(form, "syori_ymd_fr").Text = "2026/12/01";
                Ui.find<TextBox>(form, "syori_ymd_to").Text = "2026/12/10";
                // A range from 2026/12/01 to 2026/12/10 must leave two rows; both ends are then
                // cleared so the next condition is tested alone.
                Assert.Equal("2", search(form));
                Ui.find<TextBox>(form, "syori_ymd_fr").Text = "";
                Ui.find<TextBox>(form, "syori_ymd_to").Text = "";

                Ui.find<TextBox>(form, "syukin_kbn").Text = "1";
                // Entering the code alone must fill its name field.
                Assert.Equal("振込", Ui.find<TextBox>(form, "syukin_kbn_nm").Text);
                Assert.Equal("3", search(form));
                Assert.Equal(new[] { "00000001", "00000006", "00000008" }, column(grid, "syukin_no"));
                Ui.find<TextBox>(form, "syukin_kbn").Text = "";

                Ui.find<TextBox>(form, "sir_cd").Text = "S001";
                // Each condition is reset to empty after its check, so counts do not combine.
                Assert.Equal("1", search(form));
                Ui.find<TextBox>(form, "sir_cd").Text = "";

                // 伝票番号の % はワイルドカード、仕入先名・備考の % _ は文字そのもの
                Ui.find<TextBox>(form, "den_no").Text = "0000000%";
                Assert.Equal("5", search(form));
                Ui.find<TextBox>(form, "den_no").Text = "";
                Ui.find<TextBox>(form, "sir_nm").Text = "%_";
                // The literal %_ in sir_nm must match only row 00000006 instead of acting as a
                // pattern that matches all.
                Assert.Equal("1", search(form));
                Assert.Equal("00000006", grid.Rows[0].Cells["syukin_no"].Value);
                Ui.find<TextBox>(form, "sir_nm").Text = "";
                Ui.find<TextBox>(form, "biko1").Text = "%";
                // A literal % in biko1 must also match exactly one row.
                Assert.Equal("1", search(form));
            });
        }

        [Fact]
        public void a_payment_date_that_is_no_date_is_refused()
        {
            Ui.screen("0110", form =>
            {
                // Month 13 and day 45 make this no date.
                Ui.find<TextBox>(form, "syori_ymd_to").Text = "2026/13/45";
                Form box = Ui.answer(() => Ui.find<Button>(form, "btnF01").PerformClick(), f => Ui.press(f, "OK"));
                Assert.Equal("日付を正しく入力してください。", Ui.message(box));
                // The refused search must leave the count at 0 and the grid empty.
                Assert.Equal("0", Ui.find<Label>(form, "lbl_listCount").Text);
                Assert.Equal(0, Ui.find<DataGridView>(form, "grdList").Rows.Count);
            });
        }

        [Fact]
        public void detail_mode_settlement_buttons_search_at_once()
        {
            Ui.screen("1010", form =>
            {
                DataGridView grid = Ui.find<DataGridView>(form, "grdList");
                // 支払日が日付でなくても確認しない（未・済・全ては入力確認なしで検索）
                Ui.find<TextBox>(form, "den_no").Text = "0000000%";
                Ui.find<RadioButton>(form, "rdo_keshi_mi").Checked = true;
                // Checking the radio button alone must run the search, and open rows must all have
                // a nonzero keshi_zan.
                Assert.Equal("8", Ui.find<Label>(form, "lbl_listCount").Text);
                Assert.True(column(grid, "keshi_zan").All(z => z != "0"));
                Ui.find<RadioButton>(form, "rdo_keshi_sumi").Checked = true;
                Assert.Equal("5", Ui.find<Label>(form, "lbl_listCount").Text);
                Assert.True(column(grid, "keshi_zan").All(z => z == "0"));
                Ui.find<RadioButton>(form, "rdo_keshi_all").Checked = true;
                // Open and settled counts must add up to all: 8 + 5 = 13.
                Assert.Equal("13", Ui.find<Label>(form, "lbl_listCount").Text);
                // 明細1行で1行、明細備考は行ごと
                Assert.Equal(new[] { "仕入10月分", "仕入11月分" }, column(grid, "meisai_biko").Take(2).ToArray());
            });
        }

        [Fact]
        public void closed_payments_are_gray()
        {
            Ui.screen("0110", form =>
            {
                Ui.find<Button>(form, "btnF01").PerformClick();
                DataGridView grid = Ui.find<DataGridView>(form, "grdList");
                Color gray = GlobalInf.getSystemColor("gray");
                foreach (DataGridViewRow row in grid.Rows)
                {
                    // Equals is called on the literal, so a null cell value counts as not closed.
                    bool closed = "1".Equals(row.Cells["seikyu_flg"].Value);
                    Assert.Equal(closed, row.Cells["syukin_no"].Style.BackColor == gray);
                    Assert.Equal(closed, row.Cells["biko"].Style.BackColor == gray);
                }
                // Exactly two closed rows are expected, so the color check covers both outcomes.
                Assert.Equal(2, grid.Rows.Cast<DataGridViewRow>().Count(r => "1".Equals(r.Cells["seikyu_flg"].Value)));
            });
        }

        [Fact]
        public void detail_mode_merges_the_rows_of_a_payment()
        {
            Ui.screen("1010", form =>
            {
                Ui.find<Button>(form, "btnF01").PerformClick();
                DataGridView grid = Ui.find<DataGridView>(form, "grdList");
                // Processes pending window messages so the grid is laid out and painted before it
                // is drawn into the bitmap.
                Application.DoEvents();
                Bitmap image = new Bitmap(grid.Width, grid.Height);
                grid.DrawToBitmap(image, new Rectangle(0, 0, grid.Width, grid.Height));
                // 支払00000001の2行の境目：結合する列（支払№）には罫線が無く、明細備考の列には有る
                Rectangle first = grid.GetCellDisplayRectangle(grid.Columns["syukin_no"].Index, 0, false);
                Rectangle remark = grid.GetCellDisplayRectangle(grid.Columns["meisai_biko"].Index, 0, false);
                // The last pixel row of row 0, where a grid line would lie between the two rows of
                // payment 00000001.
                int border = first.Bottom - 1;
                // Sampled at each cell's horizontal middle to stay clear of vertical grid lines.
                Assert.Equal(grid.GridColor.ToArgb(), image.GetPixel(remark.X + remark.Width / 2, border).ToArgb());
                Assert.NotEqual(grid.GridColor.ToArgb(), image.GetPixel(first.X + first.Width / 2, border).ToArgb());
            });
        }
    }
}
