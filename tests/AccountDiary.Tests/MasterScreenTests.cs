/*
 * Drives frmMaster through Screen.Run on a fresh temporary book and checks the result in the
 * database. The tests cover six tabs filled by category, saving with Yes on exit, writing nothing
 * with No, and skipping a row with a blank name. They also cover closing with a message when there
 * is no book, Enter moving like Tab, and the code column refusing letters. Screen.Run records
 * every message box as "title:text", so the tests can assert both what was asked and its order.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AccountDiary;
using Xunit;

namespace AccountDiary.Tests
{
    public class MasterScreenTests
    {
        /// <summary>
        /// Column indexes come from colName1 and are used on every tab's grid, so all six grids
        /// rely on that layout for these columns.
        /// </summary>
        const int SHOW_CODE = (int)colName1.SHOW_CODE, SHOW_KAMOKUNAME = (int)colName1.SHOW_KAMOKUNAME, EDIT_DISP = (int)colName1.EDIT_DISP;

        [Fact]
        public void Shown_FillsSixTabsWithTheirCategory()
        {
            using (TestBook book = new TestBook())
            {
                frmMaster form = new frmMaster();
                string[][] shown = new string[6][];
                string[] disp = null;
                Screen.Run(form, f =>
                {
                    // Grid ctrlDgvN shows category N−1, which the query loop below checks. The
                    // placeholder new row is skipped.
                    for (int n = 1; n <= 6; n++)
                    {
                        CtrlDgv grid = Screen.Grid(f, n);
                        shown[n - 1] = grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                            .Select(r => r.Cells[SHOW_KAMOKUNAME].Value.ToString()).ToArray();
                    }
                    // The choices of tab 6's EDIT_DISP combo come from its DataTable source, read
                    // as NUMBER followed by VALUE.
                    DataTable choices = (DataTable)((DataGridViewComboBoxColumn)Screen.Grid(f, 6).Columns[(int)colName6.EDIT_DISP]).DataSource;
                    disp = choices.Rows.Cast<DataRow>().Select(r => r["NUMBER"] + r["VALUE"].ToString()).ToArray();
                    // Closing the form ends Application.Run inside Screen.Run, so the asserts
                    // below run afterwards.
                    f.Close();
                });
                for (int c = 0; c < 6; c++)
                {
                    string[] expected = book.Query("SELECT KAMOKUNAME FROM Accounts WHERE CATEGORY = " + c + " ORDER BY NUM");
                    Assert.NotEmpty(expected);
                    Assert.Equal(expected, shown[c]);
                }
                // 56 is the total number of seeded accounts across the six categories.
                Assert.Equal(56, shown.Sum(s => s.Length));
                Assert.Equal(new[] { "0しない", "1入金", "2出金" }, disp);
            }
        }

        [Fact]
        public void Exit_Yes_UpdatesEditedRowsAndInsertsNewRowWithItsTabCategory()
        {
            using (TestBook book = new TestBook())
            {
                frmMaster form = new frmMaster();
                List<string> messages = Screen.Run(form, f =>
                {
                    CtrlDgv assets = Screen.Grid(f, 1);
                    // Tab 4 shows category 3. Its new row gets NUM 57, after the 56 seeded
                    // accounts, and takes the tab's category.
                    assets.Rows[0].Cells[SHOW_CODE].Value = "101";
                    assets.Rows[0].Cells[SHOW_KAMOKUNAME].Value = "現金";
                    assets.Rows[1].Cells[EDIT_DISP].Value = 2;
                    CtrlDgv purchase = Screen.Grid(f, 4);
                    Screen.AddRow(purchase, "新科目");
                    Screen.Exit(f);
                });
                Assert.True(form.IsDisposed);
                // Exactly one confirmation appears. The default answer Yes saves the edits.
                Assert.Equal(new[] { "更新実行確認:更新を保存しますか？" }, messages);
                Assert.Equal(new[] { "1|101|現金|0|0", "2||当座預金|0|2", "57||新科目|3|0" },
                    book.Query("SELECT NUM, CODE, KAMOKUNAME, CATEGORY, DISP FROM Accounts WHERE NUM IN (1, 2) OR NUM > 56 ORDER BY NUM"));
            }
        }

        [Fact]
        public void Exit_No_WritesNothing()
        {
            using (TestBook book = new TestBook())
            {
                string before = Dump(book);
                frmMaster form = new frmMaster();
                List<string> messages = Screen.Run(form, f =>
                {
                    Screen.Grid(f, 2).Rows[0].Cells[SHOW_KAMOKUNAME].Value = "手形";
                    Screen.AddRow(Screen.Grid(f, 3), "新科目");
                    Screen.Exit(f);
                }, DialogResult.No);
                Assert.True(form.IsDisposed);
                Assert.Equal(new[] { "更新実行確認:更新を保存しますか？" }, messages);
                Assert.Equal(before, Dump(book));
            }
        }

        [Fact]
        public void Exit_ClearedName_SkipsThatRowWithItsMessageAndSavesTheOthers()
        {
            using (TestBook book = new TestBook())
            {
                frmMaster form = new frmMaster();
                List<string> messages = Screen.Run(form, f =>
                {
                    CtrlDgv liabilities = Screen.Grid(f, 2);
                    // A name of only a space counts as cleared. Rows 0 and 1 of tab 2 are NUM 15
                    // and 16, because category 0 holds the first 14 accounts.
                    liabilities.Rows[0].Cells[SHOW_KAMOKUNAME].Value = " ";
                    liabilities.Rows[1].Cells[SHOW_CODE].Value = "202";
                    Screen.Exit(f);
                });
                // The skip message comes before the save confirmation. NUM 15 keeps its name,
                // while NUM 16 still gets its new code.
                Assert.Equal(new[] { "更新:勘定科目名は必須入力項目です。【支払手形】の更新はキャンセルされました。", "更新実行確認:更新を保存しますか？" }, messages);
                Assert.Equal(new[] { "|支払手形", "202|買掛金" },
                    book.Query("SELECT CODE, KAMOKUNAME FROM Accounts WHERE NUM IN (15, 16) ORDER BY NUM"));
            }
        }

        [Fact]
        public void Shown_WithoutBook_ShowsMessageAndClosesLeavingNoFile()
        {
            // With create false, currentDB names a file that does not exist.
            using (TestBook book = new TestBook(create: false))
            {
                frmMaster form = new frmMaster();
                // No action is needed: the form shows its IO message, closes during Shown and must
                // not create the book file.
                List<string> messages = Screen.Run(form, null);
                Assert.Equal(new[] { "IOエラー:DBファイルを選択してください。画面に移動します。" }, messages);
                Assert.True(form.isUtilityCall);
                Assert.True(form.IsDisposed);
                Assert.False(File.Exists(book.Path));
            }
        }

        [Fact]
        public void CtrlDgv_EnterMovesToTheNextCellAsTab()
        {
            using (TestBook book = new TestBook())
            {
                System.Drawing.Point byEnter = default, byTab = default;
                Screen.Run(new frmMaster(), f =>
                {
                    CtrlDgv grid = Screen.Grid(f, 1);
                    // ProcessDialogKey is protected, so reflection calls it. Enter from the code
                    // cell of row 1 is expected to land on that row's name cell, the same cell Tab
                    // reaches.
                    MethodInfo key = typeof(CtrlDgv).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance);
                    grid.CurrentCell = grid.Rows[1].Cells[SHOW_CODE];
                    key.Invoke(grid, new object[] { Keys.Enter });
                    byEnter = grid.CurrentCellAddress;
                    grid.CurrentCell = grid.Rows[1].Cells[SHOW_CODE];
                    key.Invoke(grid, new object[] { Keys.Tab });
                    byTab = grid.CurrentCellAddress;
                    f.Close();
                });
                Assert.Equal(new System.Drawing.Point(SHOW_KAMOKUNAME, 1), byEnter);
                Assert.Equal(byTab, byEnter);
            }
        }

        [Fact]
        public void CodeColumn_TakesDigitsOnly_NameColumnTakesLetters()
        {
            using (TestBook book = new TestBook())
            {
                List<bool> dropped = new List<bool>();
                Screen.Run(new frmMaster(), f =>
                {
                    CtrlDgv grid = Screen.Grid(f, 1);
                    // Each of 'a', '5' and backspace is pressed in the code cell and then in the
                    // name cell. Only 'a' in the code cell is marked handled, which means it is
                    // dropped.
                    MethodInfo press = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
                    foreach (int column in new[] { SHOW_CODE, SHOW_KAMOKUNAME })
                    {
                        grid.CurrentCell = grid.Rows[0].Cells[column];
                        grid.BeginEdit(false);
                        foreach (char c in "a5\b")
                        {
                            KeyPressEventArgs e = new KeyPressEventArgs(c);
                            press.Invoke(grid.EditingControl, new object[] { e });
                            dropped.Add(e.Handled);
                        }
                    }
                    f.Close();
                });
                Assert.Equal(new[] { true, false, false, false, false, false }, dropped);
            }
        }

        static string Dump(TestBook book)
        {
            // Turns the whole Accounts table into one string, so the states before and after can
            // be compared.
            return string.Join("\n", book.Query("SELECT * FROM Accounts ORDER BY NUM"));
        }
    }
}
