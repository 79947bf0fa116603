/*
 * Checks the payment view opened by double-clicking the second list row: its values, the read-only
 * amount, a title that holds the screen id expected for the logged-in user, and that closing it
 * searches again using the conditions typed on the list.
 */
using System.Windows.Forms;
using Xunit;

namespace BASV0490.Tests
{
    /// <summary>行のダブルクリックで支払照会（権限があればBASV0242）を開き、閉じると再検索する。</summary>
    public class ViewFormTests
    {
        /// <summary>
        /// Both users get a BASV0240 form; only the id in its title differs.
        /// </summary>
        [Theory]
        [InlineData("yamada", "BASV0242")]
        [InlineData("tanaka", "BASV0240")]
        public void double_click_opens_the_payment(string userId, string formId)
        {
            Ui.screen("0110", form =>
            {
                Ui.find<Button>(form, "btnF01").PerformClick();
                DataGridView grid = Ui.find<DataGridView>(form, "grdList");
                // den_no is set after the grid is filled, so only the search run after the view
                // closes uses it. The final count of 1 shows that this search happened.
                Ui.find<TextBox>(form, "den_no").Text = "00000005";
                // Row index 1 is the second grid row.
                Form view = Ui.answer(() => Ui.doubleClick(grid, 1), f =>
                {
                    Assert.Equal("00000002", Ui.find<TextBox>(f, "syukin_no").Text);
                    Assert.Equal("有限会社鈴木製作所", Ui.find<TextBox>(f, "sir_nm").Text);
                    Assert.Equal("手形", Ui.find<TextBox>(f, "syukin_kbn_nm").Text);
                    Assert.Equal("249500", Ui.find<TextBox>(f, "total_gaku").Text);
                    Assert.True(Ui.find<TextBox>(f, "syukin_gaku").ReadOnly);
                    Ui.press(f, "閉じる");
                });
                Assert.IsType<torrelio.BASV0240>(view);
                Assert.Contains(formId, view.Text);
                // 閉じた後は画面の条件で再検索
                Assert.Equal("1", Ui.find<Label>(form, "lbl_listCount").Text);
            }, userId);
        }
    }
}
