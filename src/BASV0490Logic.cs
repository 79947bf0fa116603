/*
 * Configures and drives a payment-list search screen. setSearchCond copies form fields into
 * session values for the search. initCustom reads code settings to choose which groups, columns
 * and buttons appear, and stores the detail-mode flag in meisaiMode, on the form and in the
 * session. settingList greys rows flagged by seikyu_flg. putDelivCSV and export write the grid
 * out. paint and paintMerge work as a pair: paint finds the first row of a run of rows that share
 * syukin_no, and paintMerge draws the whole run as one merged cell.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using hmslib;
using MasterMaintainForm.Control;

namespace torrelio
{
    /// <summary>
    /// 「BASV0490　獲得一覧」のロジッククラスです。
    /// </summary>
    public class BASV0490Logic : ViewListLogic
    {
        // メンバ変数

        /// <summary>勘定明細表示モード（初期表示設定）　true：表示する　false：表示しない</summary>
        private bool meisaiMode = false;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="_thisForm">画面クラス</param>
        public BASV0490Logic(BaseSearchForm _thisForm)
            : base(_thisForm)
        {
        }

        /// <summary>
        /// セッションに検索条件を格納します（共通処理で「セッションローカル/」が付与されます）
        /// </summary>
        protected override void setSearchCond() {
            // cond_keshi stays an empty string when neither radio field returns "1". rdo_keshi_mi
            // is checked first, so it wins if both return "1".
            string cond_keshi = "";

            if ("1".Equals(getFieldString("rdo_keshi_mi"))) {
                cond_keshi = "0";
            } else if ("1".Equals(getFieldString("rdo_keshi_sumi"))) {
                cond_keshi = "1";
            }

            // cond_keshi is stored as is because it can only be "0", "1" or empty, while the two
            // free-text fields pass through sqlString first.
            setSessionLocalString("cond_keshi", cond_keshi);
            setSessionLocalString("sir_nm", sqlString(getFieldString("sir_nm")));
            setSessionLocalString("biko1", sqlString(getFieldString("biko1")));
        }

        /// <summary>
        /// 初期表示時の個別処理です（必要に応じてオーバーライドして処理を記述）。
        /// </summary>
        protected override void initCustom() {

            // グリッド項目名取得
            BaseGrid grdList = (BaseGrid)getControl("grdList");

            // 勘定明細表示モード（初期表示設定）
            meisaiMode = "1".Equals(CodeUtil.getName("99", "syukin-m"));
            ((BASV0490)thisForm).meisaiViewMode = meisaiMode;
            // The mode is kept three ways (this field, the form's meisaiViewMode and the session
            // value "1"/"0"), so each of them must be set from the same code setting.
            setSessionLocalString("meisai_mode", meisaiMode ? "1" : "0");

            // 企業グループ表示
            bool isShowEig = "1".Equals(CodeUtil.getName("99", "msir-eig"));
            // eig_cd is filled from the login session only when the group is shown, so a hidden
            // group leaves the field as it was.
            setGroupVisible("eig", isShowEig);
            if (isShowEig)
            {
                // ログイン情報の企業
                setFieldString("eig_cd", getSessionString("login_eig_cd"));
            }

            // 手形機能
            if ("1".Equals(CodeUtil.getName("99", "tega-v0490")))
            {
                // 備考列
                grdList.Columns["sir_nm"].Width -= 70;
                // With the bill feature on, the tegata columns stay visible and take 160 pixels
                // from the grid: 70 from sir_nm and 90 from biko.
                grdList.Columns["biko"].Width -= 90;
            }
            else
            {
                // 以下列を非表示
                setListColVisible("grdList", new string[]
                {
                    "tegata_ymd",
                    "tegata_no"
                }, false, false);
            }

            // エクスポート可能マスタデフォルト
            if ("1".Equals(CodeUtil.getName("99", "exp-v0490")))
            {
                // エクスポートボタンを表示する。
                setFieldVisible("btnF03", true);
            }
            else
            {
                // CSVボタンを表示する。
                setFieldVisible("btnF02", true);
            }

            // 勘定明細表示モードの場合
            if (meisaiMode)
            {
                // In detail mode tesuryo and cyosei_gaku are hidden. Otherwise meisai_biko and
                // keshi_zan are hidden, so each mode shows only one of the two column pairs.
                setListColVisible("grdList", new string[]
                {
                    "tesuryo",
                    "cyosei_gaku",
                }, false, false);
            }
            else
            {
                setListColVisible("grdList", new string[]
                {
                    "meisai_biko",
                    "keshi_zan",
                }, false, false);
            }
            // The keshi group holds the radio fields read in setSearchCond and is shown only in
            // detail mode. nv-meisai is its opposite, so exactly one of the two groups is visible.
            setGroupVisible("keshi", meisaiMode);
            setGroupVisible("nv-meisai", !meisaiMode);
        }

        /// <summary>
        /// 新規登録遷移先のフォームを返します（ディフォルトは戻り値の画面）。
        /// </summary>
        /// <returns>新規登録画面クラス</returns>
        protected override BaseForm getViewForm()
        {
            // Users holding BASV0242 authority get that variant of the BASV0240 form, and everyone
            // else gets the plain BASV0240 form.
            return (BaseForm)(AuthUtil.checkAuth("BASV0242")
                ? AssemblyUtil.createInstance("BASV0240", "BASV0242")
                : AssemblyUtil.createInstance("BASV0240"));
        }

        /// <summary>
        /// 対象フォームの主キーを、カンマで区切り、配列で返します。
        /// </summary>
        /// <returns></returns>
        protected override string getKeyFieldId()
        {
            // Only one key field is returned, so the string contains no comma.
            return "syukin_no";
        }

        /// <summary>
        /// 各Entry相当のメソッドを別名から呼び出す場合の処理を記載します。
        /// </summary>
        /// <param name="procId">プロシージャID</param>
        /// <returns>検索画面のインスタンス</returns>
        protected override ISearchForm getSearchForm(string procId)
        {
            // Only the procedure id sir_cd maps to a search form, BASV8030. Any other id returns
            // null.
            if ("sir_cd".Equals(procId))
            {
                return (ISearchForm)AssemblyUtil.createInstance("BASV8030");                
            }

            return null;
        }
        
        /// <summary>
        /// Viewから行を指定して呼ばれた時の処理（CSV／EXCEL出力等を追加するのはここ）
        /// </summary>
        /// <param name="paramAry">項目名を含む配列</param>
        public void dispatch(String[] paramAry)
        {
            // Only paramAry[1] is read as the command. An array with fewer than two elements
            // throws here.
            if ("setting_list".Equals(paramAry[1]))
            {
                settingList();
            }
        }

        /// <summary>
        /// Paints every shown column of a visible, saved row gray when that row's seikyu_flg cell
        /// reads "1". Other rows keep their current colours.
        /// </summary>
        public void settingList() {

            // グリッド項目名取得
            BaseGrid dgvList = (BaseGrid)getControl("grdList");

            // データグリッドビューのリストが空の場合終了
            if (dgvList == null) return;

            // グリッドに表示されている項目名の配列を取得
            String[] arrField = dgvList.getShowFields().ToArray(typeof(String)) as String[];

            // システムの色設定取得
            Color cyan = GlobalInf.getSystemColor("cyan");
            Color gray = GlobalInf.getSystemColor("gray");

            // グリッドビュー制御
            foreach (DataGridViewRow row in dgvList.Rows)
            {
                // 表示状態でない行はスキップし、次の行を取得する
                if (!row.Visible)
                {
                    // Hidden rows are skipped, so filtered-out rows are never recoloured.
                    continue;
                }

                // 新規入力行(最終行)はスキップ
                if (row.IsNewRow)
                {
                    continue;
                }

                // 支払明細の締処理済(seikyu_flgが1)の場合色を変える
                if ("1".Equals(dgvList.getCellString(row.Cells["seikyu_flg"].Value)))
                {
                    // Only fields returned by getShowFields are painted, so hidden columns keep
                    // their colour.
                    foreach (String itemName in arrField)
                    {
                        dgvList.setBackColor(row, itemName, gray);
                    }
                }
            }
        }
        /// <summary>
        /// 保存先ファイル名取得
        /// </summary>
        /// <returns>ファイル名</returns>
        private string getExportFilename(string sTitle) {
            // Returns the chosen path, or an empty string when the dialog is cancelled or closed.
            string myDocument = "";

            SaveFileDialog sfd = new SaveFileDialog();
            // ファイルタイプ選択
            sfd.Filter = "エクセル形式(*.xlsx)|*.xlsx|すべてのファイル(*.*)|*.*";
            // FilterIndex is 1-based, so 1 preselects the .xlsx filter.
            sfd.FilterIndex = 1;
            sfd.Title = sTitle;
            sfd.RestoreDirectory = true;
            // The dialog asks before replacing an existing file, and it rejects folders that do
            // not exist.
            sfd.OverwritePrompt = true;
            sfd.CheckPathExists = true;

            // ダイアログキャンセルの場合は空文字を返す
            if (sfd.ShowDialog() != DialogResult.OK)
            {
                return myDocument;
            }

            // 選択したファイル名を取得
            myDocument = sfd.FileName;

            return myDocument;
        }
        /// <summary>
        /// Passes the whole grdList grid to ExportUtil.outputExcel.
        /// </summary>
        public void export() {
            ExportUtil.outputExcel((BaseGrid)getControl("grdList"));
        }

        public void putDelivCSV()
        {
            string csvName = getFieldString("deliv_csv");

            // The row count is checked through the label text, so only the exact text "0" stops
            // the output with message HMSVCOMN_05.
            if (getFieldString("lbl_listCount").Equals("0"))
            {
                // 対象データがありません
                MessageUtil.showMessage("HMSVCOMN_05");
                return;
            }

            // 現在日付取得
            DateTime dateTime = System.DateTime.Now;
            // "HH" is the 24-hour clock, so files written at 01:00 and at 13:00 get different names.
            string uniqueName = dateTime.ToString("yyyyMMddHHmmss");

            // 出力するファイルのフルパスを指定
            String fileName = FileUtil.getCsvFilename("", "支払一覧" + uniqueName);
            // fieldIdList and csvTitle each have 11 entries in the same order. Each title lines up
            // with its field by position, so adding or moving a column means editing both.
            String[] fieldIdList = new String[] { "syukin_no", "syukin_ymd", "sir_cd", "sir_nm",
                "syukin_kbn", "syukin_kbn_nm", "syukin_gaku", "tesuryo", "cyosei_gaku", "total_gaku" ,"biko" };
            string csvTitle = "支払№,支払日,仕入先コード,仕入先名,支払区分,支払区分名,支払額,手数料,調整額,合計額,備考";

            // Data comes from the load_grdList script rather than from the rows shown in the grid.
            outputCsvScript(fileName, "load_grdList", fieldIdList, true, csvTitle, true);
        }

        /// <summary>
        /// 獲得一覧の行を結合処理を行うメソッドを実装
        /// （処理の呼び出しはポイントで起動）
        /// </summary>
        /// <param name="e">セル描画イベントの引数</param>
        public bool paint(DataGridViewCellPaintingEventArgs e)
        {
            // Any exception makes this return false and nothing is drawn. Examples are a null
            // syukin_no value, or a header cell whose RowIndex of -1 fails in Rows[].
            try
            {
                // 獲得一覧取得
                BaseGrid oList = (BaseGrid)getControl("grdList");

                // 現在ペイント中の行を取得
                DataGridViewRow nowRowInfo = oList.Rows[e.RowIndex];

                // 請求書番号を取得
                string sKeyNo = nowRowInfo.Cells["syukin_no"].Value.ToString();

                // 結合用narrowYの計算初期化
                int underNarrowItemY = e.RowIndex;

                // The loop walks upward until syukin_no changes. If rows 3 to 5 share a number and
                // row 5 is painted, i=4 and i=3 match, i=2 breaks, and underNarrowItemY becomes 3.
                if (e.RowIndex > 0)
                {
                    // 上の行を見て、結合行数を探します
                    for (int i = e.RowIndex - 1; i >= 0; i--)
                    {
                        // 行情報の保存
                        string checkKeyNo = oList.Rows[i].Cells["syukin_no"].Value.ToString();
                        if (checkKeyNo.Equals(sKeyNo))
                        {
                            underNarrowItemY = i;
                        }
                        else
                        {
                            break;
                        }
                    }
                }

                // 描画処理
                paintMerge(e, oList, oList.Rows[underNarrowItemY], (e.RowIndex - underNarrowItemY) * oList.RowTemplate.Height);

                // True is returned only after the merged drawing has been done.
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The rectangle starts at the painted cell's bounds and is moved up by yOffset to the
        /// run's first row. Its height then grows by each following row with the same syukin_no.
        /// Example: with height 22 and row 5 of a run from 3 to 5, Y moves up 44 and the height
        /// becomes 22+22+22=66.
        /// </summary>
        private void paintMerge(DataGridViewCellPaintingEventArgs e, BaseGrid oList, DataGridViewRow rowInfo, int yOffset)
        {
            // 結合した描画位置範囲
            Rectangle narrowRect1 = e.CellBounds;
            narrowRect1.Y -= yOffset;

            // 請求書番号を取得
            string sKeyNo = rowInfo.Cells["syukin_no"].Value.ToString();

            // 2つ目以降の行情報を取得
            for (int i = rowInfo.Index + 1; i < oList.RowCount; i++)
            {
                // 比較用請求書番号を取得
                string nextKeyNo = oList.Rows[i].Cells["syukin_no"].Value.ToString();

                // 請求書番号が変わったらループを抜ける
                if (!nextKeyNo.Equals(sKeyNo))
                {
                    break;
                }

                // 結合部分の寸法再計算
                narrowRect1.Height += oList.Rows[i].Height;
            }

            // 寸法調整
            narrowRect1.X -= 1;
            // Shifting by one pixel left and up makes the border overlap the neighbouring
            // gridlines instead of doubling them.
            narrowRect1.Y -= 1;

            // 文字描画の時に、セル描画をしていない部分のセルが残らないように前背景描画
            using (SolidBrush backBrush = new SolidBrush(e.CellStyle.BackColor))
            using (Pen gridPen = new Pen(oList.GridColor))
            {
                // The fill covers the per-row text and inner gridlines inside the run, and the
                // border redraws the outline of the merged area.
                e.Graphics.FillRectangle(backBrush, narrowRect1);
                e.Graphics.DrawRectangle(gridPen, narrowRect1);
            }

            // 文字描画のフォーマット
            TextFormatFlags oFlag = new TextFormatFlags();
            // Only MiddleRight and MiddleCenter column alignments are mapped. Every other
            // alignment falls back to TextFormatFlags.Default.
            if (oList.Columns[e.ColumnIndex].DefaultCellStyle.Alignment == DataGridViewContentAlignment.MiddleRight)
            {
                oFlag = TextFormatFlags.Right;
            }
            else if (oList.Columns[e.ColumnIndex].DefaultCellStyle.Alignment == DataGridViewContentAlignment.MiddleCenter)
            {
                oFlag = TextFormatFlags.HorizontalCenter;
            }
            else
            {
                oFlag = TextFormatFlags.Default;
            }

            // 結合したセルに文字を表示（セルの一括文字描画）
            TextRenderer.DrawText(e.Graphics, e.FormattedValue.ToString(), e.CellStyle.Font, narrowRect1, e.CellStyle.ForeColor,
                oFlag | TextFormatFlags.VerticalCenter);

        }

        /// <summary>
        /// 登録後に再検索を行うか判定
        /// </summary>
        /// <returns>false:行わない / true:行う</returns>
        protected override bool isReloadAfterEntry()
        {
            // Returning true makes the list search again after an entry is registered.
            return true;
        }
    }
}
