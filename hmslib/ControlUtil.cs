/*
 * Holds the input-kind enumeration shared by text boxes and labels, the modal select dialog used
 * by the calendar and code list buttons, and the IGroupMember interface for controls that carry a
 * group ID. showSelectDialog wraps any control in a fixed-size dialog with 選択 and 閉じる buttons and
 * returns OK or Cancel. The caller's own handlers can also end the dialog by setting its
 * DialogResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace hmslib
{
    /// <summary>
    /// コントロール共通の定義と処理です。
    /// </summary>
    public class ControlUtil
    {
        /// <summary>入力項目の種類</summary>
        public enum TextKinds
        {
            /// <summary>指定なし</summary>
            None = 0,
            /// <summary>日付</summary>
            Date = 3,
            /// <summary>文字（全角可）</summary>
            Text = 6,
            /// <summary>コード</summary>
            Code = 7,
            /// <summary>英数字・記号</summary>
            AlphaNumeric = 15
        }

        /// <summary>
        /// 選択画面（本体と「選択」「閉じる」ボタン）をモーダルで表示します。
        /// </summary>
        /// <param name="owner">呼び出し元</param>
        /// <param name="title">画面タイトル</param>
        /// <param name="body">選択対象を表示するコントロール</param>
        /// <returns>「選択」ならOK</returns>
        public static DialogResult showSelectDialog(IWin32Window owner, string title, Control body)
        {
            using (Form dialog = new Form())
            {
                Button btnOk = new Button();
                btnOk.Text = "選択";
                btnOk.DialogResult = DialogResult.OK;
                btnOk.Dock = DockStyle.Left;
                Button btnCancel = new Button();
                btnCancel.Text = "閉じる";
                btnCancel.DialogResult = DialogResult.Cancel;
                btnCancel.Dock = DockStyle.Right;
                Panel buttons = new Panel();
                buttons.Height = 30;
                buttons.Dock = DockStyle.Bottom;
                buttons.Controls.Add(btnOk);
                buttons.Controls.Add(btnCancel);
                // 本体の大きさの画面にする
                Size size = body.Size;
                body.Dock = DockStyle.Fill;

                dialog.Text = title;
                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
                dialog.MinimizeBox = false;
                dialog.MaximizeBox = false;
                // Enter presses 選択 and Esc presses 閉じる.
                dialog.AcceptButton = btnOk;
                dialog.CancelButton = btnCancel;
                // Docking is laid out from the last-added control back, so the button panel added
                // after the body takes the bottom edge first and the body fills the rest.
                dialog.Controls.Add(body);
                dialog.Controls.Add(buttons);
                // The width is at least 200, and the height adds the 30-pixel button row. Example:
                // a 240×200 list gives a 240×230 client area, and a 224×208 calendar gives
                // 224×238.
                dialog.ClientSize = new Size(Math.Max(size.Width, 200), size.Height + buttons.Height);
                return dialog.ShowDialog(owner);
            }
        }
    }

    /// <summary>
    /// グループIDを持つコントロール（setGroupVisibleの対象）です。
    /// </summary>
    internal interface IGroupMember
    {
        string GroupId { get; }
    }
}
