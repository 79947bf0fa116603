/*
 * Base for list screens: a search area over a result grid with a count row, and a footer of
 * function buttons, all built in code by the constructor. Derived screens add their own controls
 * and must assign logic before the form loads. Load calls init, F1 calls search and a row
 * double-click calls openViewForm with the row index. Each of these logic calls is wrapped, so an
 * exception becomes an error box and the form stays open. F12 closes the form, and F5, F6, F9 and
 * F10 start hidden.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MasterMaintainForm.Control;

namespace hmslib
{
    /// <summary>
    /// 一覧画面の基底クラスです（上段に検索条件、中段に一覧と件数、下段にファンクションボタン）。
    /// </summary>
    public class ViewListForm : BaseSearchForm
    {
        /// <summary>画面のロジック</summary>
        public ViewListLogic logic;

        protected Panel pnlfooter;
        protected BaseButton btnF01;
        protected BaseButton btnF05;
        protected BaseButton btnF06;
        protected BaseButton btnF09;
        protected BaseButton btnF10;
        protected BaseButton btnF12;
        /// <summary>Panel1：検索条件、Panel2：splitContainer2</summary>
        protected SplitContainer splitContainer1;
        /// <summary>Panel1：一覧、Panel2：件数</summary>
        protected SplitContainer splitContainer2;
        protected BaseGrid grdList;
        protected BaseLabel lbl_listCount;

        public ViewListForm()
        {
            // 派生画面の項目（右寄せのアンカーを含む）はこの大きさの上に配置される
            ClientSize = new Size(1184, 662);
            pnlfooter = new Panel();
            pnlfooter.Dock = DockStyle.Bottom;
            pnlfooter.Height = 30;
            // Buttons are 100 pixels wide on 103-pixel steps: F1 at 0, F5 at 206 = 2 × 103, then
            // 309, 412 and 515, leaving the step at 103 empty.
            btnF01 = createButton("btnF01", "F1:検索", 0);
            btnF05 = createButton("btnF05", "F5", 206);
            btnF06 = createButton("btnF06", "F6", 309);
            btnF09 = createButton("btnF09", "F9", 412);
            btnF10 = createButton("btnF10", "F10", 515);
            btnF12 = createButton("btnF12", "F12:閉じる", 0);
            // Docking to the right places F12, so its x of 0 is ignored.
            btnF12.Dock = DockStyle.Right;
            btnF05.Visible = btnF06.Visible = btnF09.Visible = btnF10.Visible = false;
            btnF01.Click += new EventHandler(btnF01_Click);
            btnF12.Click += new EventHandler(btnF12_Click);

            grdList = new BaseGrid();
            // The grid's Name forms the column-definition file name, grid/<screen ID>.grdList.csv.
            grdList.Name = "grdList";
            grdList.Dock = DockStyle.Fill;
            grdList.CellDoubleClick += new DataGridViewCellEventHandler(grdList_CellDoubleClick);

            BaseLabel lblCount = new BaseLabel();
            lblCount.Text = "件数：";
            lblCount.AutoSize = true;
            lblCount.Location = new Point(5, 5);
            lbl_listCount = new BaseLabel();
            lbl_listCount.Name = "lbl_listCount";
            lbl_listCount.AutoSize = true;
            lbl_listCount.Location = new Point(50, 5);

            splitContainer2 = new SplitContainer();
            splitContainer2.Dock = DockStyle.Fill;
            splitContainer2.Orientation = Orientation.Horizontal;
            // Fixing Panel2 keeps the count row's height when the form resizes, so the grid takes
            // all of the change.
            splitContainer2.FixedPanel = FixedPanel.Panel2;
            splitContainer2.Panel1.Controls.Add(grdList);
            splitContainer2.Panel2.Controls.Add(lblCount);
            splitContainer2.Panel2.Controls.Add(lbl_listCount);

            splitContainer1 = new SplitContainer();
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Orientation = Orientation.Horizontal;
            // The search area likewise keeps its height on resize.
            splitContainer1.FixedPanel = FixedPanel.Panel1;
            splitContainer1.Panel2.Controls.Add(splitContainer2);

            Controls.Add(splitContainer1);
            // The footer is added last, so it is docked first along the bottom and splitContainer1
            // fills the rest.
            Controls.Add(pnlfooter);
            // Set after the containers are on the form so their heights are known; the search area
            // gets 60 pixels, and the count row gets about 30 less the splitter.
            splitContainer1.SplitterDistance = 60;
            splitContainer2.SplitterDistance = splitContainer2.Height - 30;
        }

        private BaseButton createButton(string name, string text, int x)
        {
            BaseButton button = new BaseButton();
            button.Name = name;
            button.Text = text;
            button.Location = new Point(x, 0);
            button.Size = new Size(100, 30);
            button.BackColor = SystemColors.ControlLight;
            button.Font = new Font("ＭＳ ゴシック", 9F, FontStyle.Bold);
            pnlfooter.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// 初期表示：ロジックの初期表示処理を行います。
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                // Runs before base.OnLoad, so logic is set up before Load event subscribers run;
                // if init fails, the form still finishes loading.
                logic.init();
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
            base.OnLoad(e);
        }

        /// <summary>
        /// 検索ボタン押下
        /// </summary>
        private void btnF01_Click(object sender, EventArgs e)
        {
            try
            {
                logic.search();
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }

        /// <summary>
        /// 閉じるボタン押下
        /// </summary>
        private void btnF12_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 一覧の行のダブルクリック：行の明細画面を開きます。
        /// </summary>
        private void grdList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking the header row gives -1, which opens nothing.
            if (e.RowIndex < 0)
            {
                return;
            }
            try
            {
                logic.openViewForm(e.RowIndex);
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }
    }
}
