/*
 * Supplier lookup dialog: two condition text boxes are added to the inherited top panel, and the
 * list logic searches and fills grdList. A double-click on a row stores that row's sir_cd and
 * closes the dialog with OK, and the caller can then read the code through getSelectedCode.
 */
using System.Drawing;
using System.Windows.Forms;
using hmslib;

namespace torrelio
{
    /// <summary>
    /// 仕入先検索(BASV8030)：仕入先の一覧から選んだ仕入先のコードを呼び出し元に返します。
    /// </summary>
    public class BASV8030 : ViewListForm, ISearchForm
    {
        /// <summary>選ばれた仕入先コード</summary>
        private string selectedCode = "";

        public BASV8030()
        {
            InitializeComponent();
            logic = new BASV8030Logic(this);
            grdList.CellDoubleClick += new DataGridViewCellEventHandler(grdList_CellDoubleClick);
        }

        private void InitializeComponent()
        {
            addCondition("仕入先", "sir_cd", 5, 80);
            addCondition("仕入先名", "sir_nm", 175, 250);
            ClientSize = new Size(600, 450);
            StartPosition = FormStartPosition.CenterParent;
            Text = "仕入先検索";
        }

        private void addCondition(string caption, string name, int x, int width)
        {
            Font font = new Font("ＭＳ ゴシック", 11.25F);
            BaseLabel label = new BaseLabel();
            label.Text = caption;
            label.Font = font;
            label.AutoSize = true;
            label.Location = new Point(x, 10);
            BaseTextBox textBox = new BaseTextBox();
            textBox.Name = name;
            textBox.Font = font;
            textBox.DefaultValue = "";
            textBox.BorderStyle = BorderStyle.FixedSingle;
            // Each box starts 75 pixels right of its label: sir_cd spans x 80 to 160, sir_nm x 250
            // to 500.
            textBox.Location = new Point(x + 75, 5);
            textBox.Size = new Size(width, 22);
            splitContainer1.Panel1.Controls.Add(label);
            splitContainer1.Panel1.Controls.Add(textBox);
        }

        /// <summary>
        /// 一覧の行のダブルクリック：その仕入先を選んで閉じます。
        /// </summary>
        private void grdList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header gives row index -1 and is ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            selectedCode = grdList.getCellString(grdList.Rows[e.RowIndex].Cells["sir_cd"].Value);
            // Setting DialogResult on a modal form closes it; closing any other way leaves
            // selectedCode as it was.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 選ばれた仕入先コードを返します。
        /// </summary>
        public string getSelectedCode()
        {
            return selectedCode;
        }
    }
}
