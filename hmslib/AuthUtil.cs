/*
 * Checks screen permission by looking for an m_auth row that pairs the logged-in user, read from
 * GlobalInf's session, with the given screen ID.
 */
using System.Collections.Generic;

namespace hmslib
{
    /// <summary>
    /// 権限マスタ（m_auth）によるログインユーザーの権限確認です。
    /// </summary>
    public class AuthUtil
    {
        /// <summary>
        /// ログインユーザーが画面IDの権限を持つかを返します。
        /// </summary>
        public static bool checkAuth(string formId)
        {
            // Any matching row grants access; before login the session yields an empty user ID.
            return DBUtil.select("SELECT 1 FROM m_auth WHERE user_id = @user_id AND form_id = @form_id",
                new Dictionary<string, string> { { "user_id", GlobalInf.getSessionString("login_user_id") }, { "form_id", formId } })
                .Rows.Count > 0;
        }
    }
}
