/*
 * Holds process-wide state: a static session dictionary shared by every screen, plus access to
 * App.config settings, colors and the hms connection string. login overwrites the user and office
 * entries, and AuthUtil reads login_user_id through getSessionString, where missing keys read as
 * empty text.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;

namespace hmslib
{
    /// <summary>
    /// 設定（App.config）とログインセッション（全画面共通）を保持します。
    /// </summary>
    public class GlobalInf
    {
        /// <summary>全画面共通のセッション</summary>
        private static Dictionary<string, string> session = new Dictionary<string, string>();

        /// <summary>
        /// ログインしたユーザーと営業所をセッションに格納します。
        /// </summary>
        public static void login(string userId, string eigCd)
        {
            session["login_user_id"] = userId;
            session["login_eig_cd"] = eigCd;
        }

        /// <summary>
        /// セッションの値を返します（無い時は空文字）。
        /// </summary>
        public static string getSessionString(string key)
        {
            string value;
            return session.TryGetValue(key, out value) ? value : "";
        }

        /// <summary>
        /// セッションの写しを返します。
        /// </summary>
        internal static Dictionary<string, string> getSession()
        {
            // A copy, so callers can change it without touching the shared session.
            return new Dictionary<string, string>(session);
        }

        /// <summary>
        /// 設定値を返します。
        /// </summary>
        public static string getSetting(string key)
        {
            // A missing key returns null.
            return ConfigurationManager.AppSettings[key];
        }

        /// <summary>
        /// 設定のシステム色（color_名前）を返します。
        /// </summary>
        public static Color getSystemColor(string name)
        {
            // Example: getSystemColor("error") reads key color_error and parses HTML notation such
            // as #FF0000.
            return ColorTranslator.FromHtml(getSetting("color_" + name));
        }

        /// <summary>データベースの接続文字列</summary>
        internal static string connectionString
        {
            // Read on each access; DBUtil.select uses it for every connection.
            get { return ConfigurationManager.ConnectionStrings["hms"].ConnectionString; }
        }
    }
}
