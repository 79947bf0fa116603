/*
 * Startup tests run once for each value of on. Each run checks column and field visibility, the
 * office fields, the sir_nm width and which output button shows. It also checks that the condition
 * fields start empty with a count of 0, and that F12 hides the form.
 */
using System.Windows.Forms;
using Xunit;

namespace BASV0490.Tests
{
    /// <summary>起動：区分99の設定が画面を決める（両方向）、項目は初期値、F12で閉じる。</summary>
    public class StartTests
    {
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void settings_select_what_the_screen_shows(bool on)
        {
            // The settings string chosen by on must flip every visibility asserted below.
            Ui.screen(on ? "1111" : "0000", form =>
            {
                DataGridView grid = Ui.find<DataGridView>(form, "grdList");
                // 勘定明細表示モード
                Assert.Equal(!on, grid.Columns["tesuryo"].Visible);
                Assert.Equal(!on, grid.Columns["cyosei_gaku"].Visible);
                Assert.Equal(on, grid.Columns["meisai_biko"].Visible);
                Assert.Equal(on, grid.Columns["keshi_zan"].Visible);
                Assert.Equal(on, Ui.find<GroupBox>(form, "groupBox1").Visible);
                // 営業所（ログインの営業所とその名称、表示しない時は空）
                Assert.Equal(on, Ui.find<TextBox>(form, "eig_cd").Visible);
                Assert.Equal(on ? "1" : "", Ui.find<TextBox>(form, "eig_cd").Text);
                Assert.Equal(on ? "本社" : "", Ui.find<TextBox>(form, "eig_nm").Text);
                // 手形の列
                Assert.Equal(on, grid.Columns["tegata_ymd"].Visible);
                Assert.Equal(on, grid.Columns["tegata_no"].Visible);
                // sir_nm is 70 pixels narrower when the tegata columns show: 160 instead of 230.
                Assert.Equal(on ? 230 - 70 : 230, grid.Columns["sir_nm"].Width);
                // F3 ファイル出力 / F2 CSV出力
                Assert.Equal(on, Ui.find<Button>(form, "btnF03").Visible);
                Assert.Equal(!on, Ui.find<Button>(form, "btnF02").Visible);
                // 設計時の幅合わせの文字は残らない
                Assert.Equal("", Ui.find<TextBox>(form, "den_no").Text);
                Assert.Equal("", Ui.find<TextBox>(form, "syukin_kbn").Text);
                Assert.Equal("0", Ui.find<Label>(form, "lbl_listCount").Text);
                Ui.find<Button>(form, "btnF12").PerformClick();
                // After F12 the form must no longer be visible.
                Assert.False(form.Visible);
            });
        }
    }
}
