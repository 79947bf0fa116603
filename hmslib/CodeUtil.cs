/*
 * Reads names and lists from the code master table m_code, keyed by code kind and code. getName
 * serves BaseTextBox's name display, and getList serves CodeListButton.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace hmslib
{
    /// <summary>
    /// コードマスタ（m_code）の参照です。
    /// </summary>
    public class CodeUtil
    {
        /// <summary>
        /// コード区分とコードから名称を返します（無い時は空文字）。
        /// </summary>
        public static string getName(string kbn, string code)
        {
            // An empty or null code is answered without a query.
            if (String.IsNullOrEmpty(code))
            {
                return "";
            }
            DataTable table = DBUtil.select("SELECT code_nm FROM m_code WHERE code_kbn = @kbn AND code = @code",
                new Dictionary<string, string> { { "kbn", kbn }, { "code", code } });
            // The first row is used when a pair repeats; a missing pair gives an empty name.
            return table.Rows.Count > 0 ? table.Rows[0]["code_nm"].ToString() : "";
        }

        /// <summary>
        /// コード区分のコードと名称の一覧を返します。
        /// </summary>
        internal static DataTable getList(string kbn)
        {
            return DBUtil.select("SELECT code, code_nm FROM m_code WHERE code_kbn = @kbn ORDER BY code",
                new Dictionary<string, string> { { "kbn", kbn } });
        }
    }
}
