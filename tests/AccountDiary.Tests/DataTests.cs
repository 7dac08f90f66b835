/*
 * Tests the data classes against real SQLite book files that TestBook builds in temporary folders.
 * They cover the settings round trip, checks and construction of a new book, the Control row, the
 * folder listing, ClsMain entries and queries, and the cash book. Every class reads the static
 * ClsConstants.Settings, so a test that repoints dbFolderPath or currentDB partway through changes
 * what the next call opens. Entries.Write seeds transactions through ClsMain in one transaction,
 * and their NUM values follow the order they are written.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AccountDiary;
using Xunit;

namespace AccountDiary.Tests
{
    public class ClsConstantsTests
    {
        [Fact]
        public void Settings_DefaultsWrittenOnFirstRun_ChangesSurviveSetAndGet()
        {
            string file = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "settings.conf");
            // Deleting the file first means constructSettings finds none and must write defaults,
            // which the next asserts check (folder C:\, empty currentDB).
            File.Delete(file);
            try
            {
                Assert.True(ClsConstants.constructSettings());
                Assert.True(File.Exists(file));
                Assert.Equal(@"C:\", ClsConstants.Settings.dbFolderPath);
                Assert.Equal("", ClsConstants.Settings.currentDB);
                ClsConstants.Settings.currentDB = "/books/a.acd";
                ClsConstants.Settings.zenZan = 1234.5M;
                // Writing, clearing (Settings becomes null) and reloading proves that the values
                // pass through the file. Untouched defaults, such as the form width of 900, come
                // back as well.
                Assert.True(ClsConstants.setSettings());
                ClsConstants.destructSettings();
                Assert.Null(ClsConstants.Settings);
                Assert.True(ClsConstants.constructSettings());
                Assert.Equal("/books/a.acd", ClsConstants.Settings.currentDB);
                Assert.Equal(1234.5M, ClsConstants.Settings.zenZan);
                Assert.Equal(900, ClsConstants.Settings.formSize.Width);
            }
            finally
            {
                // The settings file sits beside the executable and every test shares it. Removing
                // it leaves no values from this test behind.
                File.Delete(file);
            }
        }
    }

    public class ClsRegDBTests
    {
        /// <summary>
        /// Each row gives: folder exists, name, start date, edit mode, expected message. The
        /// missing-folder message has no trailing newline, but the others end with one. The invalid
        /// date 2026/13/45 gets the "omitted" message. The name "book" clashes with TestBook's own
        /// file unless edit mode is on.
        /// </summary>
        [Theory]
        [InlineData(false, "new", "2026/01/01", false, "DBフォルダが削除されているようです。")]
        [InlineData(true, "", "2026/01/01", false, "ファイル名は省略できません。\n")]
        [InlineData(true, "a/b", "2026/01/01", false, "ファイル名に使用できない文字があります。\n")]
        [InlineData(true, "book", "2026/01/01", false, "すでに使用しているファイル名です。\n")]
        [InlineData(true, "new", "2026/13/45", false, "開始年月日は省略できません。\n")]
        [InlineData(true, "book", "2026/01/01", true, "")]
        [InlineData(true, "new", "2026/01/01", false, "")]
        public void CheckData_RefusesWithItsMessage(bool folderExists, string name, string startDate, bool isEdit, string expected)
        {
            using (TestBook book = new TestBook())
            using (ClsRegDB regDB = new ClsRegDB { p_dbName = name, p_startDate = startDate })
            {
                // The folder is repointed after the book is made, so only the folder check can
                // fail, not the file itself.
                if (!folderExists) ClsConstants.Settings.dbFolderPath = Path.Combine(book.Folder, "gone");
                string msg;
                // checkData is expected to return 1 whenever it gives a message and 0 when the
                // message is empty.
                Assert.Equal(expected == "" ? 0 : 1, regDB.checkData(isEdit, out msg));
                Assert.Equal(expected, msg);
            }
        }

        [Fact]
        public void ConstructionDB_MakesTablesSeededAccountsAndControlRow()
        {
            using (TestBook book = new TestBook("新帳簿", "2026/04/01", 2500M))
            {
                Assert.Equal(Path.Combine(book.Folder, "新帳簿.acd"), book.Path);
                // sqlite_sequence is excluded here, although ExistTable counts it (4 tables).
                Assert.Equal(new[] { "Accounts", "Control", "Tran" },
                    book.Query("SELECT name FROM sqlite_master WHERE type = 'table' AND name <> 'sqlite_sequence' ORDER BY name"));
                // Seeded accounts per category: 14 + 9 + 2 + 27 + 2 + 2 = 56, the same total the
                // master screen shows.
                Assert.Equal(new[] { "0:14", "1:9", "2:2", "3:27", "4:2", "5:2" },
                    book.Query("SELECT CATEGORY || ':' || COUNT(*) FROM Accounts WHERE ALIVE = 0 GROUP BY CATEGORY"));
                // ConstructionDB stores the start date as given and the balance in the Control
                // row, and also copies the balance into Settings.zenZan.
                Assert.Equal(new[] { "2026/04/01|2500" }, book.Query("SELECT START_DAY, ZANDAKA FROM Control"));
                Assert.Equal(2500M, ClsConstants.Settings.zenZan);
                Assert.Empty(book.Query("SELECT * FROM Tran"));
            }
        }

        [Fact]
        public void ControlData_ReadThenUpdated()
        {
            using (TestBook book = new TestBook())
            {
                using (ClsRegDB regDB = new ClsRegDB())
                {
                    // getControlData reads the book at the path it is given, not
                    // Settings.currentDB.
                    Assert.True(regDB.getControlData(book.Path));
                    Assert.Equal("2026/01/01", regDB.p_startDate);
                    Assert.Equal(10000M, regDB.p_zandaka);
                    regDB.p_startDate = "2026/04/01";
                    regDB.p_zandaka = 500M;
                    // updateCtrlTable writes the Control row and also sets Settings.zenZan, as
                    // checked after the using block. A fresh instance then rereads both values.
                    Assert.True(regDB.updateCtrlTable());
                }
                Assert.Equal(500M, ClsConstants.Settings.zenZan);
                using (ClsRegDB regDB = new ClsRegDB())
                {
                    Assert.True(regDB.getControlData(book.Path));
                    Assert.Equal("2026/04/01", regDB.p_startDate);
                    Assert.Equal(500M, regDB.p_zandaka);
                }
            }
        }
    }

    public class ClsUtirityTests
    {
        [Fact]
        public void GetDBFileNames_ListsTheFolder_NoneForMissingFolder()
        {
            using (TestBook book = new TestBook())
            using (ClsUtirity utirity = new ClsUtirity())
            {
                // The list holds full paths. A missing folder still returns true, but with an
                // empty list.
                Assert.True(utirity.getDBFileNames());
                Assert.Equal(new[] { book.Path }, utirity.dbFileNames);
                ClsConstants.Settings.dbFolderPath = Path.Combine(book.Folder, "gone");
                Assert.True(utirity.getDBFileNames());
                Assert.Empty(utirity.dbFileNames);
            }
        }

        [Fact]
        public void GetConstant_LoadsStartDayAndOpeningBalance_FalseWithoutBook()
        {
            using (TestBook book = new TestBook(startDate: "2026/02/01", zandaka: 700M))
            using (ClsUtirity utirity = new ClsUtirity())
            {
                // Zeroing the balance first proves that getConstant reloads it from the book's
                // Control row.
                ClsConstants.Settings.zenZan = 0M;
                Assert.True(utirity.getConstant());
                Assert.Equal("2026/02/01", ClsConstants.Settings.startDay);
                Assert.Equal(700M, ClsConstants.Settings.zenZan);
                ClsConstants.Settings.currentDB = Path.Combine(book.Folder, "none.acd");
                // Pointing currentDB at a file that does not exist makes getConstant return false.
                Assert.False(utirity.getConstant());
            }
        }
    }

    public class ClsMainTests
    {
        [Fact]
        public void IsGood_OnlyWithBook()
        {
            using (TestBook book = new TestBook())
            {
                // IsGood holds for the TestBook file and fails once currentDB names a file that
                // does not exist.
                using (ClsMain main = new ClsMain()) Assert.True(main.IsGood);
                ClsConstants.Settings.currentDB = Path.Combine(book.Folder, "none.acd");
                using (ClsMain main = new ClsMain()) Assert.False(main.IsGood);
            }
        }

        [Fact]
        public void GetMaster_ListsOnlyAliveAccounts()
        {
            using (TestBook book = new TestBook())
            {
                using (ClsMaster master = new ClsMaster())
                {
                    // Updating account 2 with these values removes it from getMaster's list, so
                    // the 56 seeded accounts drop to 55.
                    master.StartTran();
                    Assert.True(master.UpdateData(2, "", "当座預金", 1, 1));
                    master.EndTran(true);
                }
                using (ClsMain main = new ClsMain())
                {
                    DataTable dt = main.getMaster();
                    Assert.Equal(55, dt.Rows.Count);
                    Assert.DoesNotContain(dt.Rows.Cast<DataRow>(), r => Convert.ToInt32(r["NUM"]) == 2);
                }
            }
        }

        [Fact]
        public void InsertUpdateDelete_InOneTransaction()
        {
            using (TestBook book = new TestBook())
            {
                // The two entries get NUM 1 and 2 in write order. Entry 2 is then overwritten with
                // the new members and entry 1 is deleted, so after the commit only NUM 2 remains,
                // with its new values.
                Entries.Write(("20260105", 0, 1, 3000), ("20260106", 1, 1, 800));
                using (ClsMain main = new ClsMain())
                {
                    main.StartTran();
                    // Members are reset before being filled, as Entries.Write does for each entry.
                    main.ClearMember();
                    main.TranDate = "20260107";
                    main.BsType = 1;
                    main.Subject = 26;
                    main.Price = 900;
                    main.Summary = "文具";
                    Assert.True(main.UpdateData(2));
                    Assert.True(main.DeleteData(1));
                    main.EndTran(true);
                }
                Assert.Equal(new[] { "2|20260107|1|26|900|文具" },
                    book.Query("SELECT NUM, TRAN_DATE, BS_TYPE, SUBJECT, PRICE, SUMMARY FROM Tran"));
            }
        }

        [Fact]
        public void GetTran_AccountsOfThatDispAsNewRowsAndTheDaysEntriesByType()
        {
            using (TestBook book = new TestBook())
            {
                //小口現金(DISP 0)に入金、当座預金(DISP 1)から出金、別の日に普通預金へ入金
                Entries.Write(("20260105", 0, 1, 3000), ("20260105", 1, 2, 800), ("20260106", 0, 3, 50));
                using (ClsMain main = new ClsMain())
                {
                    // Rows with HIDDEN_NUMBER -1 are account rows, and others carry the entry's
                    // NUM. Argument 1 returns entry 1 (BsType 0) and argument 2 returns entry 2
                    // (BsType 1). The 20260106 entry appears in neither.
                    using (DataTable dt = main.getTran("20260105", 1))
                        Assert.Equal(new[] { "1:1", "3:-1", "24:-1" }, dt.Rows.Cast<DataRow>().Select(r => r["SUBJECT"] + ":" + r["HIDDEN_NUMBER"]));
                    using (DataTable dt = main.getTran("20260105", 2))
                        Assert.Equal(new[] { "2:2", "26:-1", "34:-1", "35:-1", "36:-1", "45:-1", "47:-1", "50:-1", "52:-1" },
                            dt.Rows.Cast<DataRow>().Select(r => r["SUBJECT"] + ":" + r["HIDDEN_NUMBER"]));
                }
            }
        }

        [Fact]
        public void GetDayBeforeBalance_OpeningBalancePlusIncomeLessExpenseBeforeTheDay()
        {
            using (TestBook book = new TestBook(zandaka: 10000M))
            {
                Entries.Write(("20260102", 0, 1, 3000), ("20260103", 1, 1, 1200), ("20260105", 1, 1, 999));
                using (ClsMain main = new ClsMain())
                    Assert.Equal(11800M, main.getDayBeforeBalance("20260101", "20260105"));
            }
        }
    }

    public class ClsDBTests
    {
        [Fact]
        public void ExistTable_CountsTheBooksTables()
        {
            using (TestBook book = new TestBook())
            using (ClsDB db = new ClsDB())
            {
                //Control, Accounts, Tran と sqlite_sequence
                Assert.Equal(4, db.ExistTable());
                ClsConstants.Settings.currentDB = Path.Combine(book.Folder, "empty.acd");
                File.WriteAllBytes(ClsConstants.Settings.currentDB, new byte[0]);
                Assert.Equal(0, db.ExistTable());
            }
        }

        [Fact]
        public void EndTran_AgainAfterFinishedTransaction_Returns()
        {
            using (TestBook book = new TestBook())
            using (ClsMaster master = new ClsMaster())
            {
                master.StartTran();
                Assert.True(master.UpdateData(1, "1", "現金", 0, 0));
                master.EndTran(true);
                // Once the transaction has ended, further EndTran calls simply return. The later
                // call with false does not undo the committed change.
                master.EndTran(true);
                master.EndTran(false);
                Assert.Equal(new[] { "現金" }, book.Query("SELECT KAMOKUNAME FROM Accounts WHERE NUM = 1"));
            }
        }
    }

    public class ClsCashbookTests
    {
        [Fact]
        public void GetTran_BroughtForwardThenRowsByDateWithRunningBalanceThenTotals()
        {
            using (TestBook book = new TestBook(zandaka: 10000M))
            {
                Entries.Write(("20260105", 0, 1, 3000), ("20260103", 1, 1, 500), ("20260110", 0, 1, 2000), ("20260102", 1, 1, 100));
                using (ClsCashbook cashbook = new ClsCashbook())
                {
                    // Brought forward: 10000 − 100 (20260102) = 9900. Rows come in date order, not
                    // insert order: −500 gives 9400, +3000 gives 12400, +2000 gives 14400. The
                    // totals row shows debit 5000, credit 500 and the final balance.
                    DataTable dt = cashbook.getTran("20260101", "20260103", "20260131");
                    Assert.Equal(new[] { "||<< 前月繰越残高 >>|0|0|9900", "01月03日|小口現金||0|500|9400", "01月05日|小口現金||3000|0|12400",
                                         "01月10日|小口現金||2000|0|14400", "||<<当月合計>>|5000|500|14400" },
                        dt.Rows.Cast<DataRow>().Select(r => string.Join("|", r["TRAN_DATE"], r["KAMOKUNAME"], r["SUMMARY"], r["DEBIT"], r["CREDIT"], r["ZANDAKA"])));
                    // 10000 − 100 − 500 = 9400. The 3000 on 20260105 is excluded because it falls
                    // on the day itself.
                    Assert.Equal(9400M, cashbook.getDayBeforeBalance("20260101", "20260105"));
                }
            }
        }
    }

    /// <summary>ClsMain で明細を一つのトランザクションに書く。</summary>
    static class Entries
    {
        /// <summary>
        /// One ClsMain and one transaction hold all the entries. Each entry starts from
        /// ClearMember, so Summary and other unset members do not carry over.
        /// </summary>
        public static void Write(params (string date, int bsType, int subject, int price)[] entries)
        {
            using (ClsMain main = new ClsMain())
            {
                main.StartTran();
                foreach (var entry in entries)
                {
                    main.ClearMember();
                    main.TranDate = entry.date;
                    main.BsType = entry.bsType;
                    main.Subject = entry.subject;
                    main.Price = entry.price;
                    Assert.True(main.InsertData());
                }
                main.EndTran(true);
            }
        }
    }
}
