/*
 * Shared test helpers. TestBook builds a book in a unique temporary folder with ClsRegDB, points
 * the static settings at it, reads it directly with SQLite and deletes the folder on dispose.
 * Screen runs a frmMaster in its own message loop. A timer answers and records message boxes, and
 * the test's action is posted once the form is shown. Parallel runs are turned off because every
 * test shares ClsConstants.Settings and its file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AccountDiary;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AccountDiary.Tests
{
    /// <summary>一時フォルダに ClsRegDB で帳簿を作り、設定をそこへ向ける。</summary>
    public sealed class TestBook : IDisposable
    {
        public string Folder { get; }
        public string Path { get; }

        public TestBook(string name = "book", string startDate = "2026/01/01", decimal zandaka = 10000M, bool create = true)
        {
            ClsConstants.constructSettings();
            // A GUID folder keeps each test's files apart and lets Dispose delete everything at
            // once.
            Folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "acd-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            ClsConstants.Settings.dbFolderPath = Folder;
            using (ClsRegDB reg = new ClsRegDB { p_dbName = name, p_startDate = startDate, p_zandaka = zandaka })
            {
                // The path is computed even when create is false, so currentDB points at a book
                // that may not exist.
                Path = reg.makeFilePath();
                if (create) reg.ConstructionDB();
            }
            ClsConstants.Settings.currentDB = Path;
        }

        /// <summary>帳簿を直に読み、各行の値を「|」でつないで返す。</summary>
        public string[] Query(string sql)
        {
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + Path))
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(sql, conn))
            using (DataTable dt = new DataTable())
            {
                adapter.Fill(dt);
                // Each row's values are joined with "|", for example "2026/04/01|2500" for the
                // Control row.
                return dt.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray();
            }
        }

        public void Dispose()
        {
            // Pooled connections could still hold the book file open, which would stop the folder
            // from being deleted.
            SQLiteConnection.ClearAllPools();
            Directory.Delete(Folder, true);
        }
    }

    /// <summary>
    /// 画面を Application.Run で動かす。出たメッセージボックスは「題:本文」で記録し、answer で閉じる。
    /// </summary>
    public static class Screen
    {
        public static List<string> Run(frmMaster form, Action<frmMaster> act, DialogResult answer = DialogResult.Yes)
        {
            List<string> messages = new List<string>();
            Exception error = null;
            // Every 30 ms, this finds visible forms with the type name MessageBoxForm, records
            // their title and private msgbox_text, then closes them with answer.
            Timer boxes = new Timer { Interval = 30 };
            boxes.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToList())
                {
                    messages.Add(f.Text + ":" + f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    // Setting DialogResult closes the modal box and returns answer to the code
                    // that showed it.
                    f.DialogResult = answer;
                }
            };
            // 画面が閉じても Run が戻らないとき（メッセージループが残る）は、テストを止めずにホストごと終える
            Timer limit = new Timer { Interval = 15000 };
            // Ending the process stops a form whose loop never returns from hanging the whole test
            // run.
            limit.Tick += (s, e) => { Console.Error.WriteLine("画面が 15 秒で終わらない: " + form.Text); Environment.Exit(1); };
            // The action is posted with BeginInvoke, so it runs after Shown, inside the running
            // loop. It is skipped if the form closed itself while being shown.
            form.Shown += (s, e) =>
            {
                if (act == null || form.IsDisposed) return;
                form.BeginInvoke(new Action(() =>
                {
                    // An exception closes the form so Run returns. It is then rethrown, wrapped,
                    // after the timers are disposed.
                    try { act(form); }
                    catch (Exception ex) { error = ex; form.Close(); }
                }));
            };
            boxes.Start();
            limit.Start();
            // This blocks until the form closes, and both timers tick on this same thread
            // meanwhile.
            Application.Run(form);
            boxes.Dispose();
            limit.Dispose();
            if (error != null) throw new Exception("画面の操作で例外", error);
            return messages;
        }

        public static CtrlDgv Grid(frmMaster form, int n)
        {
            // The search goes through all child controls. Indexing [0] throws if no grid of that
            // number exists.
            return (CtrlDgv)form.Controls.Find("ctrlDgv" + n, true)[0];
        }

        /// <summary>
        /// 新規行の既定値（画面の DefaultValuesNeeded）を受け、科目名を入れた行を表に加える。
        /// Mono の DataGridView は DefaultValuesNeeded を起こさず、バインドされた新規行の確定で例外になるため、
        /// 既定値はイベントを直に起こして受け、確定は表に直接行う。
        /// </summary>
        public static void AddRow(CtrlDgv grid, string name)
        {
            DataGridViewRow row = new DataGridViewRow();
            row.CreateCells(grid);
            typeof(DataGridView).GetMethod("OnDefaultValuesNeeded", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewRowEventArgs(row) });
            // Rows.Add places the values by position, so this depends on the grid's cell order
            // matching the table's column order.
            object[] values = row.Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray();
            values[(int)colName1.SHOW_KAMOKUNAME] = name;
            ((DataTable)grid.DataSource).Rows.Add(values);
        }

        /// <summary>終了ボタンを押す。</summary>
        public static void Exit(frmMaster form)
        {
            ((Button)form.Controls.Find("btn_exit", true)[0]).PerformClick();
        }
    }
}
