/*
 * Base logic for list screens: it resets a form's controls and copies its text box values into a
 * per-screen dictionary. It then runs a named script with those values merged over the shared
 * session, and loads the result into the grid named grdList or into a CSV file. Subclasses plug in
 * through virtual hooks: setSearchCond runs after the text boxes are copied so it can overwrite
 * them, initCustom runs last in init, and getViewForm with getKeyFieldId decide what a row opens.
 * The loops over controls in init, the searches and setGroupVisible all use getAllControls, which
 * flattens nested containers depth first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using hmslib;
using WinControl = System.Windows.Forms.Control;

namespace MasterMaintainForm.Control
{
    /// <summary>
    /// 一覧画面のロジックの基底クラスです（検索・一覧表示・CSV出力・明細画面の表示）。
    /// </summary>
    public class ViewListLogic
    {
        /// <summary>画面ローカルのセッションの接頭辞</summary>
        private const string SESSION_LOCAL = "セッションローカル/";

        /// <summary>画面クラス</summary>
        protected BaseSearchForm thisForm;

        /// <summary>画面ローカルのセッション</summary>
        private Dictionary<string, string> sessionLocal = new Dictionary<string, string>();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="_thisForm">画面クラス</param>
        public ViewListLogic(BaseSearchForm _thisForm)
        {
            thisForm = _thisForm;
        }

        /// <summary>
        /// 初期表示処理です（項目を初期値に戻し、一覧の列を作成し、件数を0にしてから initCustom を呼びます）。
        /// </summary>
        internal void init()
        {
            // Text boxes go back to their DefaultValue and every grid builds its columns from the
            // form's class name; searchNoCheck later needs those columns to exist.
            foreach (WinControl control in getAllControls())
            {
                if (control is BaseTextBox)
                {
                    ((BaseTextBox)control).Value = ((BaseTextBox)control).DefaultValue;
                }
                else if (control is BaseGrid)
                {
                    ((BaseGrid)control).createColumns(thisForm.GetType().Name);
                }
            }
            setFieldString("lbl_listCount", "0");
            // Runs after the reset, so an override such as the supplier search's initial search
            // sees cleared fields and built columns.
            initCustom();
        }

        /// <summary>
        /// 入力を確認してから検索します（日付項目に日付でない値があれば検索しません）。
        /// </summary>
        public void search()
        {
            DateTime date;
            foreach (WinControl control in getAllControls())
            {
                BaseTextBox textBox = control as BaseTextBox;
                // Empty date fields are allowed; only a non-empty value that DateTime.TryParse
                // rejects, e.g. 2026/13/45, stops the search, and TryParse follows the current
                // culture.
                if (textBox != null && textBox.TextKind == ControlUtil.TextKinds.Date
                    && textBox.Value != "" && !DateTime.TryParse(textBox.Value, out date))
                {
                    // 日付を正しく入力してください
                    MessageUtil.showMessage("HMSVCOMN_02");
                    textBox.Focus();
                    // Stops at the first bad field in control order, leaving the grid and count as
                    // they were.
                    return;
                }
            }
            searchNoCheck();
        }

        /// <summary>
        /// 入力を確認せずに検索します（条件をセッションに格納し、スクリプト load_grdList の結果を一覧に表示します）。
        /// </summary>
        public void searchNoCheck()
        {
            foreach (WinControl control in getAllControls())
            {
                if (control is BaseTextBox)
                {
                    // Stored under the control's Name, e.g. the box sir_nm gets the prefixed key
                    // and reaches the script again as sir_nm.
                    setSessionLocalString(control.Name, ((BaseTextBox)control).Value);
                }
            }
            // Called after the copy loop so an override can replace a raw value, as BASV8030Logic
            // does with the escaped sir_nm.
            setSearchCond();

            DataTable table = executeScript("load_grdList");
            BaseGrid grdList = (BaseGrid)getControl("grdList");
            // Requires a BaseGrid named grdList on the form; its old rows are dropped before the
            // new ones are added.
            grdList.Rows.Clear();
            foreach (DataRow row in table.Rows)
            {
                // One slot per grid column, filled by column index; grid columns missing from the
                // result stay null, and result columns the grid lacks are ignored.
                object[] values = new object[grdList.Columns.Count];
                foreach (DataGridViewColumn column in grdList.Columns)
                {
                    if (table.Columns.Contains(column.Name))
                    {
                        values[column.Index] = row[column.Name];
                    }
                }
                grdList.Rows.Add(values);
            }
            // The count label shows the row count of the script result, e.g. 0 when nothing
            // matches.
            setFieldString("lbl_listCount", table.Rows.Count.ToString());
            // Passes grdList and setting_list to the form's doDispatch only after rows and count
            // are in place.
            thisForm.doDispatch(new string[] { "grdList", "setting_list" });
        }

        /// <summary>
        /// 一覧の行の明細画面（getViewForm）を、キー項目（getKeyFieldId）の値を渡して表示します。
        /// </summary>
        /// <param name="rowIndex">行番号</param>
        internal void openViewForm(int rowIndex)
        {
            BaseForm viewForm = getViewForm();
            // The base getViewForm returns null, so rows open nothing unless a subclass supplies a
            // form; such a subclass must also return grdList column names from getKeyFieldId.
            if (viewForm == null)
            {
                return;
            }
            BaseGrid grdList = (BaseGrid)getControl("grdList");
            // Keys are split on commas and trimmed, e.g. "a, b" passes the row's cells a and b
            // under the names a and b.
            foreach (string key in getKeyFieldId().Split(','))
            {
                viewForm.keyValues[key.Trim()] = grdList.getCellString(grdList.Rows[rowIndex].Cells[key.Trim()].Value);
            }
            // The using block disposes the dialog once ShowDialog returns.
            using (viewForm)
            {
                viewForm.ShowDialog(thisForm);
            }
            // Re-runs the search without the date check, using the values now in the text boxes.
            if (isReloadAfterEntry())
            {
                searchNoCheck();
            }
        }

        /// <summary>
        /// セッションに検索条件を格納します（必要に応じてオーバーライド）。
        /// </summary>
        protected virtual void setSearchCond()
        {
        }

        /// <summary>
        /// 初期表示時の個別処理です（必要に応じてオーバーライド）。
        /// </summary>
        protected virtual void initCustom()
        {
        }

        /// <summary>
        /// 一覧の行をダブルクリックした時に開く画面を返します（無い時はnull）。
        /// </summary>
        protected internal virtual BaseForm getViewForm()
        {
            return null;
        }

        /// <summary>
        /// 明細画面に渡すキー項目をカンマ区切りで返します。
        /// </summary>
        protected virtual string getKeyFieldId()
        {
            return "";
        }

        /// <summary>
        /// 検索ボタンの検索IDに対応する検索画面を返します（無い時はnull）。
        /// </summary>
        protected internal virtual ISearchForm getSearchForm(string procId)
        {
            return null;
        }

        /// <summary>
        /// 明細画面を閉じた後に再検索するかを返します。
        /// </summary>
        protected virtual bool isReloadAfterEntry()
        {
            return false;
        }

        /// <summary>
        /// 項目名のコントロールを返します（無い時はnull）。
        /// </summary>
        public WinControl getControl(string name)
        {
            // Searches all nested children; if several controls share the name the first one found
            // wins, and no match gives null.
            WinControl[] found = thisForm.Controls.Find(name, true);
            return found.Length > 0 ? found[0] : null;
        }

        /// <summary>
        /// 項目の値を返します（項目が無い時は空文字、ラジオボタンは選択時"1"・未選択時"0"）。
        /// </summary>
        public string getFieldString(string name)
        {
            WinControl control = getControl(name);
            if (control == null)
            {
                // A missing field reads as an empty string instead of failing.
                return "";
            }
            if (control is RadioButton)
            {
                return ((RadioButton)control).Checked ? "1" : "0";
            }
            return control.Text;
        }

        /// <summary>
        /// 項目に値を設定します。
        /// </summary>
        public void setFieldString(string name, string value)
        {
            // The name must exist on the form; getControl returns null otherwise and this
            // assignment throws.
            getControl(name).Text = value;
        }

        /// <summary>
        /// 項目の表示・非表示を設定します。
        /// </summary>
        public void setFieldVisible(string name, bool visible)
        {
            getControl(name).Visible = visible;
        }

        /// <summary>
        /// グループIDが同じ項目の表示・非表示を設定します。
        /// </summary>
        public void setGroupVisible(string groupId, bool visible)
        {
            foreach (WinControl control in getAllControls())
            {
                // groupId must not be null because Equals is called on it; controls that are not
                // IGroupMember are skipped.
                if (control is IGroupMember && groupId.Equals(((IGroupMember)control).GroupId))
                {
                    control.Visible = visible;
                }
            }
        }

        /// <summary>
        /// 一覧の列の表示・非表示を設定します。
        /// </summary>
        /// <param name="listId">一覧の項目名</param>
        /// <param name="fieldIds">列の項目名</param>
        /// <param name="visible">表示するか</param>
        /// <param name="export">非表示の列もExcel出力に含めるか</param>
        public void setListColVisible(string listId, string[] fieldIds, bool visible, bool export)
        {
            BaseGrid grid = (BaseGrid)getControl(listId);
            foreach (string fieldId in fieldIds)
            {
                grid.Columns[fieldId].Visible = visible;
                // The Tag is set either way, so passing export false clears an earlier export
                // mark.
                grid.Columns[fieldId].Tag = export ? ExportUtil.EXPORT_MARK : null;
            }
        }

        /// <summary>
        /// 全画面共通のセッションの値を返します。
        /// </summary>
        public string getSessionString(string key)
        {
            return GlobalInf.getSessionString(key);
        }

        /// <summary>
        /// 画面ローカルのセッションに値を格納します（キーに「セッションローカル/」を付与）。
        /// </summary>
        public void setSessionLocalString(string key, string value)
        {
            // Setting the same key again overwrites its earlier value.
            sessionLocal[SESSION_LOCAL + key] = value;
        }

        /// <summary>
        /// LIKE条件に使う値のワイルドカード（% _）とエスケープ文字（\）をエスケープします。
        /// </summary>
        public string sqlString(string value)
        {
            // Backslashes are doubled first so the escapes added for % and _ are not doubled
            // again: a\b%_ becomes a\\b\%\_.
            return value.Replace("\\", "\\\\").Replace("%", "\\%").Replace("_", "\\_");
        }

        /// <summary>
        /// スクリプトをセッションの値で実行し、指定項目をCSVファイルに出力します。
        /// </summary>
        /// <param name="fileName">出力ファイルのフルパス</param>
        /// <param name="scriptId">スクリプトID</param>
        /// <param name="fieldIds">出力する項目名</param>
        /// <param name="isOutputTitle">見出し行を出力するか</param>
        /// <param name="title">見出し行</param>
        /// <param name="isShowMessage">出力後に完了メッセージを表示するか</param>
        public void outputCsvScript(string fileName, string scriptId, string[] fieldIds, bool isOutputTitle, string title, bool isShowMessage)
        {
            // The script runs with the merged session values, not with the grid contents.
            DataTable table = executeScript(scriptId);
            StringBuilder csv = new StringBuilder();
            if (isOutputTitle)
            {
                // The title is written as given, without quoting, so its separators must already
                // be in CSV form.
                csv.Append(title).Append("\r\n");
            }
            foreach (DataRow row in table.Rows)
            {
                List<string> items = new List<string>();
                foreach (string fieldId in fieldIds)
                {
                    // Each fieldId must be a column of the result or the indexer throws; a DBNull
                    // value writes as an empty field.
                    string item = row[fieldId].ToString();
                    // Fields holding a comma, quote, CR or LF are wrapped in quotes with inner
                    // quotes doubled: a"b,c becomes "a""b,c".
                    if (item.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) >= 0)
                    {
                        item = "\"" + item.Replace("\"", "\"\"") + "\"";
                    }
                    items.Add(item);
                }
                // Every row ends with CRLF, the last one included.
                csv.Append(string.Join(",", items.ToArray())).Append("\r\n");
            }
            // UTF8Encoding(true) writes a byte order mark at the start; an existing file at that
            // path is replaced.
            File.WriteAllText(fileName, csv.ToString(), new UTF8Encoding(true));
            if (isShowMessage)
            {
                // {0}に出力しました
                MessageUtil.showMessage("HMSVCOMN_06", fileName);
            }
        }

        /// <summary>
        /// 画面のスクリプトを、全画面共通のセッションと画面ローカルのセッション（接頭辞を除いた名前）の値で実行します。
        /// </summary>
        private DataTable executeScript(string scriptId)
        {
            // Local values are written after the shared ones, so a local key overrides a shared
            // key of the same name.
            Dictionary<string, string> values = GlobalInf.getSession();
            foreach (KeyValuePair<string, string> pair in sessionLocal)
            {
                values[pair.Key.Substring(SESSION_LOCAL.Length)] = pair.Value;
            }
            // The script is looked up by the form's class name together with scriptId.
            return DBUtil.executeScript(thisForm.GetType().Name, scriptId, values);
        }

        /// <summary>
        /// 画面の全コントロールを返します。
        /// </summary>
        private List<WinControl> getAllControls()
        {
            List<WinControl> controls = new List<WinControl>();
            addControls(thisForm, controls);
            return controls;
        }

        /// <summary>
        /// Pre-order depth first: each control is added before its children, so a panel comes
        /// before the fields inside it.
        /// </summary>
        private static void addControls(WinControl parent, List<WinControl> controls)
        {
            foreach (WinControl child in parent.Controls)
            {
                controls.Add(child);
                addControls(child, controls);
            }
        }
    }
}
