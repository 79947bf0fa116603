/*
 * UI tests for three lookups opened from the screen with settings 0110: the supplier search
 * dialog, a code list and a calendar. Each is checked by what it puts back into the calling form's
 * fields.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BASV0490.Tests
{
    /// <summary>参照：仕入先検索、コード一覧、カレンダー。</summary>
    public class LookupTests
    {
        [Fact]
        public void supplier_search_returns_the_picked_code()
        {
            Ui.screen("0110", form =>
            {
                Button button = Ui.find<Button>(form, "btn_sir_cd");
                Form search = Ui.answer(button.PerformClick, f =>
                {
                    DataGridView grid = Ui.find<DataGridView>(f, "grdList");
                    // Five suppliers are expected, and the row at index 1 must carry S002.
                    Assert.Equal(5, grid.Rows.Count);
                    Ui.doubleClick(grid, 1);
                });
                Assert.IsType<torrelio.BASV8030>(search);
                Assert.Equal("S002", Ui.find<TextBox>(form, "sir_cd").Text);
                // 選ばずに閉じた時はそのまま
                Ui.answer(button.PerformClick, f => Ui.press(f, "閉じる"));
                Assert.Equal("S002", Ui.find<TextBox>(form, "sir_cd").Text);
            });
        }

        [Fact]
        public void code_list_puts_the_picked_code_and_its_name()
        {
            Ui.screen("0110", form =>
            {
                Ui.answer(Ui.find<Button>(form, "codeListButton1").PerformClick, f =>
                {
                    // Exactly one ListBox is expected; the picked item's code and its name must
                    // land in two separate fields.
                    ListBox list = Ui.all(f).OfType<ListBox>().Single();
                    Assert.Equal(new object[] { "1 振込", "2 手形", "3 現金", "4 相殺" }, list.Items.Cast<object>().ToArray());
                    list.SelectedIndex = 1;
                    Ui.press(f, "選択");
                });
                Assert.Equal("2", Ui.find<TextBox>(form, "syukin_kbn").Text);
                Assert.Equal("手形", Ui.find<TextBox>(form, "syukin_kbn_nm").Text);
            });
        }

        [Fact]
        public void calendar_puts_a_date_that_search_accepts()
        {
            Ui.screen("0110", form =>
            {
                // カレンダーは項目の日付の月で開く
                Ui.find<TextBox>(form, "syori_ymd_fr").Text = "2026/12/05";
                Ui.answer(Ui.find<Button>(form, "calendarButton2").PerformClick, f =>
                {
                    // Stepping forward from December must roll over to January of the next year,
                    // and back again.
                    Ui.press(f, "▶");
                    Assert.Equal("2027年1月", Ui.all(f).OfType<Label>().First().Text);
                    Ui.press(f, "◀");
                    Assert.Equal("2026年12月", Ui.all(f).OfType<Label>().First().Text);
                    // The first button labelled 1 stands for the 1st of the shown month, giving
                    // 2026/12/01.
                    Ui.all(f).OfType<Button>().First(b => b.Text == "1").PerformClick();
                });
                Assert.Equal("2026/12/01", Ui.find<TextBox>(form, "syori_ymd_fr").Text);
                Ui.find<Button>(form, "btnF01").PerformClick();
                // The date written by the calendar must pass the search's date check and yield
                // three rows.
                Assert.Equal("3", Ui.find<Label>(form, "lbl_listCount").Text);
            });
        }
    }
}
