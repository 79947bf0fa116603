/*
 * Drives the payment list screen from tests the way a user would. screen rewrites four class-99
 * code rows in the database, logs in, and shows the form on its own STA thread through run. It
 * then hands the form to the test body and restores the rows afterwards. Inside the body, answer
 * watches with a WinForms timer for a form that the triggering action opens, and passes it to a
 * callback that uses find, press and message on it. Both run and answer rethrow a captured failure
 * on the calling thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using hmslib;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BASV0490.Tests
{
    /// <summary>
    /// 画面を起動時と同じ手順で開き、利用者と同じ操作でモーダル画面に答えるための補助です。
    /// </summary>
    static class Ui
    {
        /// <summary>画面の処理を、画面用のスレッド（STA）で実行します。</summary>
        private static void run(Action action)
        {
            // Written on the UI thread and read only after Join, so an exception raised there
            // reaches the test thread.
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                // 答える者のいないモーダル画面は5秒で閉じて失敗にする（CIを止めない）
                Dictionary<Form, DateTime> seen = new Dictionary<Form, DateTime>();
                // A WinForms timer ticks on this thread only while a message loop runs, such as
                // inside ShowDialog or DoEvents, which is exactly when a modal screen can be
                // waiting.
                System.Windows.Forms.Timer guard = new System.Windows.Forms.Timer();
                guard.Interval = 500;
                guard.Tick += delegate
                {
                    // ToArray takes a snapshot because Close inside the loop changes OpenForms.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                    {
                        // The first tick only records the time, so with 500 ms ticks a modal is
                        // closed between 5 and 5.5 seconds after it was first seen.
                        if (!seen.ContainsKey(f)) seen[f] = DateTime.Now;
                        else if (DateTime.Now - seen[f] > TimeSpan.FromSeconds(5))
                        {
                            // The ?? keeps the earliest failure, so a later exception from the
                            // action does not replace the unanswered screen's message.
                            error = error ?? new Exception("答えのない画面: " + f.Text + " " + message(f));
                            f.Close();
                        }
                    }
                };
                guard.Start();
                try { action(); }
                catch (Exception ex) { error = error ?? ex; }
                finally { guard.Dispose(); }
            });
            // WinForms needs a single-threaded apartment, and it must be set before Start.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            // Wrapping keeps the original exception and its stack as the inner exception.
            if (error != null) throw new Exception(error.Message, error);
        }

        /// <summary>
        /// 区分99の設定（syukin-m, msir-eig, tega-v0490, exp-v0490 の順に "1"/"0" を並べた文字列）を変え、
        /// Programと同じく設定の営業所とユーザー（userId があればそのユーザー）でログインして支払一覧を開き、
        /// body の後で閉じます。設定は元に戻します。
        /// </summary>
        public static void screen(string settings, Action<torrelio.BASV0490> body, string userId = null)
        {
            string[] codes = { "syukin-m", "msir-eig", "tega-v0490", "exp-v0490" };
            // Current values are read before being overwritten so the finally block can write them
            // back even when run throws.
            string[] old = codes.Select(c => CodeUtil.getName("99", c)).ToArray();
            // Each character becomes one value in codes order, so "0110" sets syukin-m to 0,
            // msir-eig to 1, tega-v0490 to 1 and exp-v0490 to 0. Extra characters are ignored, and
            // fewer than four make setSettings index past the end.
            setSettings(codes, settings.Select(c => c.ToString()).ToArray());
            try
            {
                run(() =>
                {
                    GlobalInf.login(userId ?? GlobalInf.getSetting("login_user_id"), GlobalInf.getSetting("login_eig_cd"));
                    torrelio.BASV0490 form = new torrelio.BASV0490();
                    form.Show();
                    // Lets queued messages run before body touches the form.
                    Application.DoEvents();
                    body(form);
                    form.Close();
                });
            }
            finally
            {
                setSettings(codes, old);
            }
        }

        /// <summary>画面の項目を名前で探します。</summary>
        public static T find<T>(Control form, string name) where T : Control
        {
            // Searches all descendants and takes the first match. No match throws
            // IndexOutOfRangeException, and a control of another type throws InvalidCastException.
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// action の中で開くモーダル画面に、timer から answer で答えます。答えた画面を返します。
        /// 10秒たっても開かない時、または答えた後も開いたままの時は閉じて失敗にします。
        /// </summary>
        public static Form answer(Action action, Action<Form> answer)
        {
            // Forms already open are excluded, so the list screen itself is never taken as the
            // dialog.
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            Form dialog = null;
            Exception error = null;
            DateTime limit = DateTime.Now.AddSeconds(10);
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            // Ticks fire only while action pumps messages, typically inside the new form's modal
            // loop, so answer runs while ShowDialog is still waiting.
            timer.Tick += delegate
            {
                Form opened = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !before.Contains(f) && f.Visible);
                // Only the first new visible form is answered. If answer throws, the form is
                // closed so action can return and the error can be rethrown.
                if (opened != null && dialog == null)
                {
                    dialog = opened;
                    try { answer(opened); }
                    catch (Exception ex) { error = ex; opened.Close(); }
                }
                else if (DateTime.Now > limit && opened != null)
                {
                    // After the answer, a new visible form still open past the 10-second limit is
                    // closed, and its error replaces any earlier one.
                    error = new Exception("画面が閉じませんでした: " + opened.Text);
                    opened.Close();
                }
            };
            timer.Start();
            // The timer is stopped in finally so it cannot tick into later steps.
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            if (error != null) throw new Exception(error.Message, error);
            // If action returns without a new form appearing, dialog stays null and this assertion
            // fails.
            Assert.NotNull(dialog);
            return dialog;
        }

        /// <summary>ボタン（テキストで指定）を押します。</summary>
        public static void press(Form dialog, string text)
        {
            // Matches by substring in depth-first order and clicks the first hit. No match throws
            // InvalidOperationException.
            all(dialog).OfType<Button>().First(b => b.Text.Contains(text)).PerformClick();
        }

        /// <summary>メッセージボックスの文言。</summary>
        public static string message(Form box)
        {
            FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            // A form without that private field gives an empty string, so the guard's message can
            // be built for any modal.
            return text == null ? "" : (string)text.GetValue(box);
        }

        /// <summary>画面の全コントロール。</summary>
        public static Control[] all(Control parent)
        {
            // Pre-order: each control comes before its own descendants.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(all(c))).ToArray();
        }

        /// <summary>一覧の行をダブルクリックします。</summary>
        public static void doubleClick(DataGridView grid, int row)
        {
            // Calls the protected OnCellDoubleClick by reflection, which raises CellDoubleClick
            // handlers for column 0 and the zero-based row.
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) });
        }

        private static void setSettings(string[] codes, string[] values)
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(
                System.Configuration.ConfigurationManager.ConnectionStrings["hms"].ConnectionString))
            {
                connection.Open();
                for (int i = 0; i < codes.Length; i++)
                {
                    // One parameterized UPDATE per code on a single connection. codes and values
                    // are paired by index.
                    NpgsqlCommand command = new NpgsqlCommand("UPDATE m_code SET code_nm = @value WHERE code_kbn = '99' AND code = @code", connection);
                    command.Parameters.AddWithValue("value", values[i]);
                    command.Parameters.AddWithValue("code", codes[i]);
                    command.ExecuteNonQuery();
                }
            }
        }
    }
}
