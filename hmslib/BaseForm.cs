/*
 * Base class for screens: it keeps a screen ID, the key values a caller passes in, and a Dispatch
 * event through which logic asks the screen to act. doDispatch raises Dispatch with an array of
 * item and action names. executeScript runs the screen's SQL file with keyValues as parameters,
 * and parseError shows an exception message in an error box titled with the form's caption. The
 * screen ID starts as the class name, and AssemblyUtil.createInstance may replace it after
 * construction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace hmslib
{
    /// <summary>
    /// 画面の基底クラスです。
    /// </summary>
    public class BaseForm : Form
    {
        /// <summary>Dispatchイベントのハンドラ</summary>
        public delegate void DispatchEventHandler(object sender, DispatchEventArgs e);

        /// <summary>ロジックから画面へ処理を依頼するイベント</summary>
        public event DispatchEventHandler Dispatch;

        /// <summary>画面ID（既定はクラス名、別IDで起動された場合はそのID）</summary>
        public string formId;

        /// <summary>呼び出し元から渡されたキー項目（項目名と値）</summary>
        public Dictionary<string, string> keyValues = new Dictionary<string, string>();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BaseForm()
        {
            // GetType() returns the derived runtime type, so a screen class named X starts with
            // the ID X.
            formId = GetType().Name;
        }

        /// <summary>
        /// Dispatchイベントを発生させます。
        /// </summary>
        /// <param name="paramAry">項目名と処理名の配列</param>
        public void doDispatch(string[] paramAry)
        {
            // With no subscriber nothing happens and the array is dropped.
            if (Dispatch != null)
            {
                Dispatch(this, new DispatchEventArgs(paramAry));
            }
        }

        /// <summary>
        /// 画面のスクリプトを、渡されたキー項目の値で実行します。
        /// </summary>
        /// <param name="scriptId">スクリプトID</param>
        protected DataTable executeScript(string scriptId)
        {
            // The folder comes from the class name, not formId, so a screen opened under another
            // ID still reads script/<class name>/; every @name in the script must be a key of
            // keyValues.
            return DBUtil.executeScript(GetType().Name, scriptId, keyValues);
        }

        /// <summary>
        /// 例外の内容を利用者に表示します。
        /// </summary>
        /// <param name="ex">例外</param>
        public void parseError(Exception ex)
        {
            MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Dispatchイベントの引数です。
    /// </summary>
    public class DispatchEventArgs : EventArgs
    {
        /// <summary>項目名と処理名の配列</summary>
        public string[] paramAry;

        /// <summary>
        /// The array reference is stored as given, so the handler sees the caller's array.
        /// </summary>
        public DispatchEventArgs(string[] paramAry)
        {
            this.paramAry = paramAry;
        }
    }
}
