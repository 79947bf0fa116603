/*
 * Shows a message box whose text comes from m_message by message ID, formatted with the given
 * arguments and captioned with the ID.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace hmslib
{
    /// <summary>
    /// メッセージマスタ（m_message）の文言を表示します。
    /// </summary>
    public class MessageUtil
    {
        /// <summary>
        /// メッセージを表示します（文言の {0} 等には args を埋め込みます）。
        /// </summary>
        public static void showMessage(string msgId, params object[] args)
        {
            DataTable table = DBUtil.select("SELECT msg_text FROM m_message WHERE msg_id = @msg_id",
                new Dictionary<string, string> { { "msg_id", msgId } });
            // An unknown ID is shown as its own text.
            string text = table.Rows.Count > 0 ? table.Rows[0]["msg_text"].ToString() : msgId;
            // Placeholders beyond the supplied args make string.Format throw FormatException.
            MessageBox.Show(string.Format(text, args), msgId);
        }
    }
}
