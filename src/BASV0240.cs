/*
 * Builds a fixed read-only form from the FIELDS table, one label and text box per row. On load it
 * runs the load script and copies the first result row into the text boxes named after the
 * columns.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using hmslib;

namespace torrelio
{
    /// <summary>
    /// 支払照会(BASV0240)：渡された支払（syukin_no）を読み取り専用で表示します。
    /// 画面ID BASV0242 で起動された時はタイトルにそのIDを表示します。
    /// </summary>
    public class BASV0240 : BaseForm
    {
        /// <summary>表示項目（項目名、見出し）</summary>
        private static readonly string[,] FIELDS = {
            { "syukin_no", "支払№" }, { "syukin_ymd", "支払日" }, { "sir_cd", "仕入先" }, { "sir_nm", "仕入先名" },
            { "syukin_kbn", "支払区分" }, { "syukin_kbn_nm", "支払区分名" }, { "syukin_gaku", "支払額" },
            { "tesuryo", "手数料" }, { "cyosei_gaku", "調整額" }, { "total_gaku", "合計額" }, { "biko", "備考" } };

        public BASV0240()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rows are 28 pixels apart; with 11 fields the close button sits at y 318 and the client
        /// area is 368 high, and the button doubles as the Esc cancel button.
        /// </summary>
        private void InitializeComponent()
        {
            Font font = new Font("ＭＳ ゴシック", 11.25F);
            for (int i = 0; i < FIELDS.GetLength(0); i++)
            {
                BaseLabel label = new BaseLabel();
                label.Text = FIELDS[i, 1];
                label.Font = font;
                label.Location = new Point(10, 13 + i * 28);
                label.AutoSize = true;
                BaseTextBox textBox = new BaseTextBox();
                textBox.Name = FIELDS[i, 0];
                textBox.Font = font;
                textBox.ReadOnly = true;
                textBox.Location = new Point(105, 10 + i * 28);
                textBox.Size = new Size(300, 22);
                Controls.Add(label);
                Controls.Add(textBox);
            }
            BaseButton btnF12 = new BaseButton();
            btnF12.Name = "btnF12";
            btnF12.Text = "F12:閉じる";
            btnF12.Location = new Point(305, 10 + FIELDS.GetLength(0) * 28);
            btnF12.Size = new Size(100, 30);
            btnF12.DialogResult = DialogResult.Cancel;
            Controls.Add(btnF12);
            CancelButton = btnF12;
            ClientSize = new Size(420, 60 + FIELDS.GetLength(0) * 28);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// 初期表示：支払を読み込んで表示します。
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            Text = "支払照会（" + formId + "）";
            try
            {
                DataTable table = executeScript("load");
                // Nothing is filled when the result is empty, and only the first row is used.
                for (int i = 0; i < FIELDS.GetLength(0) && table.Rows.Count > 0; i++)
                {
                    // Controls[name] finds each text box because all were added directly to the
                    // form under their field names.
                    Controls[FIELDS[i, 0]].Text = table.Rows[0][FIELDS[i, 0]].ToString();
                }
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
            // Reached after a load error too, since parseError handles the exception.
            base.OnLoad(e);
        }
    }
}
