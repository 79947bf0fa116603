/*
 * Runs SQL against PostgreSQL through Npgsql and returns the whole result as a DataTable. select
 * binds every @name found in the SQL text from a dictionary. executeScript loads a UTF-8 SQL file
 * for a screen and passes it to select. A new connection is opened and disposed for each call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;

namespace hmslib
{
    /// <summary>
    /// データベース（PostgreSQL）への問合せと、画面のスクリプト（script/画面ID/スクリプトID.sql）の実行です。
    /// </summary>
    internal class DBUtil
    {
        /// <summary>
        /// SQLを実行して結果を返します。SQL中の @名前 には values の同じ名前の値をパラメータで渡します。
        /// </summary>
        internal static DataTable select(string sql, IDictionary<string, string> values)
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(GlobalInf.connectionString))
            using (NpgsqlCommand command = new NpgsqlCommand(sql, connection))
            {
                // The scan is textual: "WHERE code_kbn = @kbn AND code = @code" yields kbn and
                // code. A name right after another @ is skipped, and an @word inside a quoted
                // literal or comment is bound too.
                foreach (Match match in Regex.Matches(sql, @"(?<!@)@([A-Za-z_][A-Za-z0-9_]*)"))
                {
                    string name = match.Groups[1].Value;
                    // A name used twice in the SQL is bound once.
                    if (!command.Parameters.Contains(name))
                    {
                        // Every found name must be a key in values or the indexer throws
                        // KeyNotFoundException; null values are sent as DBNull.
                        command.Parameters.AddWithValue(name, (object)values[name] ?? DBNull.Value);
                    }
                }
                // The connection opens only after binding, inside the using block that closes it.
                connection.Open();
                DataTable table = new DataTable();
                using (NpgsqlDataReader reader = command.ExecuteReader())
                {
                    table.Load(reader);
                }
                return table;
            }
        }

        /// <summary>
        /// 画面のスクリプトを実行して結果を返します。
        /// </summary>
        internal static DataTable executeScript(string screenId, string scriptId, IDictionary<string, string> values)
        {
            // Example: screen X and script list read script/X/list.sql under the program folder.
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "script", screenId, scriptId + ".sql");
            return select(File.ReadAllText(path, Encoding.UTF8), values);
        }
    }
}
