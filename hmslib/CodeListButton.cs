/*
 * Shows the codes of one code kind in a list dialog and writes the chosen code into LinkObject.
 * Rows come from CodeUtil.getList, and any exception is shown on the owning form, which must be a
 * BaseForm.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace hmslib
{
    /// <summary>
    /// コード区分のコードと名称を一覧から選び、連携項目に入れるボタンです。
    /// </summary>
    public class CodeListButton : BaseButton
    {
        /// <summary>コード区分（空の時は連携項目のコード区分）</summary>
        public string CodeKbn { get; set; }
        /// <summary>連携項目</summary>
        public BaseTextBox LinkObject { get; set; }
        public Control ParentCode { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            try
            {
                // An empty CodeKbn on the button falls back to the linked text box's kind.
                string kbn = String.IsNullOrEmpty(CodeKbn) ? LinkObject.CodeKbn : CodeKbn;
                DataTable codes = CodeUtil.getList(kbn);
                ListBox list = new ListBox();
                list.Font = LinkObject.Font;
                list.Size = new Size(240, 200);
                foreach (DataRow row in codes.Rows)
                {
                    // Items are added in row order, so a list index is also the row index used
                    // below.
                    list.Items.Add(row["code"] + " " + row["code_nm"]);
                }
                // Double-clicking an item closes the dialog as if 選択 were pressed.
                list.DoubleClick += delegate { list.FindForm().DialogResult = DialogResult.OK; };
                // OK with nothing selected leaves the linked value unchanged.
                if (ControlUtil.showSelectDialog(FindForm(), "コード一覧", list) == DialogResult.OK && list.SelectedIndex >= 0)
                {
                    LinkObject.Value = codes.Rows[list.SelectedIndex]["code"].ToString();
                }
            }
            catch (Exception ex)
            {
                ((BaseForm)FindForm()).parseError(ex);
            }
        }
    }
}
