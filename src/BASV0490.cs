/*
 * Builds the screen's controls, attaches a BASV0490Logic and hands dispatch, button clicks, radio
 * changes and grid painting to that logic object. Exceptions from the dispatch, click and radio
 * handlers go to parseError. Custom cell drawing runs only while meisaiViewMode is true, and only
 * for the listed columns.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using hmslib;

namespace torrelio
{
    /// <summary>
    /// 支払一覧(BASV0490)
    /// </summary>
    public partial class BASV0490 : ViewListForm
    {
        public BASV0490()
        {
            InitializeComponent();
            // Every handler below casts this field to BASV0490Logic, so it must hold that type
            // before any of them runs.
            logic = new BASV0490Logic(this);
            grdList.CellPainting += new DataGridViewCellPaintingEventHandler(grdList_CellPainting);
        }

        private void BASV0490_Dispatch(object sender, DispatchEventArgs e)
        {
            try
            {
                ((BASV0490Logic)this.logic).dispatch(e.paramAry);
            }
            catch (Exception ex)
            {
                this.parseError(ex);
            }
        }

        /// <summary>
        /// CSV出力ボタン押下
        /// </summary>
        private void btnF02_Click(object sender, EventArgs e)
        {
            try
            {
                ((BASV0490Logic)logic).putDelivCSV();
            }
            catch (Exception ex)
            {
                this.parseError(ex);
            }
        }

        /// <summary>
        /// ファイル出力ボタン押下
        /// </summary>
        private void btnF03_Click(object sender, EventArgs e)
        {
            try
            {
                ((BASV0490Logic)logic).export();
            }
            catch (Exception ex)
            {
                this.parseError(ex);
            }
        }

        /// <summary>
        /// 明細表示モードの時、セルの描画イベント
        /// </summary>
        public bool meisaiViewMode = false;
        private void grdList_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                // With meisaiViewMode false, every cell keeps the grid's default drawing.
                if (!(this.meisaiViewMode)) return;
                // Header cells have a RowIndex or ColumnIndex of -1, so they are skipped and drawn
                // normally.
                if (!(e.RowIndex >= 0 && e.ColumnIndex >= 0))
                {
                    return;
                }
                if (CellPaintHandled(e))
                {
                    // Setting Handled stops the grid's default drawing of this cell, so paint must
                    // have drawn it completely.
                    e.Handled = true;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private bool CellPaintHandled(DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                // 指定列のみ描画処理を実施
                string[] targetCols = new string[] { "syukin_no", "syukin_ymd", "sir_nm", "total_gaku", "keshi_zan", "tegata_ymd", "tegata_no", "biko" };
                // Array.IndexOf returns -1 for a column name outside the eight listed, so such
                // columns keep default drawing.
                if (Array.IndexOf(targetCols, this.grdList.Columns[e.ColumnIndex].Name) < 0)
                {
                    // 指定外の列は処理しない
                    return false;
                }
                return ((BASV0490Logic)this.logic).paint(e);
            }
            catch
            {
                // Any failure in the lookup or in paint falls back to default drawing instead of
                // breaking the paint.
                return false;
            }
        }

        /// <summary>
        /// 消込状況ラジオボタンチェンジイベント
        /// </summary>
        private void rdo_zan_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // CheckedChanged fires on both the button losing its check and the one gaining it,
                // so this test makes each switch search once.
                if (((RadioButton)sender).Checked)
                {
                    logic.searchNoCheck();
                }
            }
            catch (Exception ex)
            {
                this.parseError(ex);
            }
        }
    }
}
