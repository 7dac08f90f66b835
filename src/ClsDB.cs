/*
 * Wraps the SQLite book file. ClsDB builds connection strings and carries one transaction from
 * StartTran to EndTran. ClsRegDB validates the input for a new book, creates the Control, Accounts
 * and Tran tables with default accounts, and rewrites the Control row. ClsUtirity lists the files
 * in the book folder and copies Control values into the shared settings. ConstructionDB and
 * getControlData open a path given to them; the other methods that open a connection use
 * ClsConstants.Settings.currentDB, so constructSettings must have run before any of them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SQLite;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;
using System.IO;
using System.Data;

namespace AccountDiary
{
    /// <summary>
    /// _conn, _tran and _cmd exist only between StartTran and EndTran, and _isBeginTran tells
    /// EndTran whether there is a transaction to finish.
    /// </summary>
    public class ClsDB : ClsBase
    {
        protected SQLiteConnection _conn;
        protected SQLiteTransaction _tran;
        protected SQLiteCommand _cmd;
        protected bool _isBeginTran;
        public string dbFolderPath { get; set; }
        public System.Drawing.Size formSize { get; set; }

        SafeHandle handle = new SafeFileHandle(IntPtr.Zero, true);
        private bool _disposed = false;

        /// <summary>コンストラクタ</summary>
        public ClsDB()
        {
            _disposed = false;
            _isBeginTran = false;
        }

        /// <summary>
        /// Every connection in this file is built from this string, so all of them share these
        /// settings. Delete journal mode removes the rollback journal file at the end of each
        /// transaction. With synchronization off, SQLite hands writes to the operating system
        /// without waiting for them to reach the disk.
        /// </summary>
        public string getBuilder(string strFilePath)
        {
            SQLiteConnectionStringBuilder builder = new SQLiteConnectionStringBuilder();
            builder.DataSource = strFilePath;
            builder.JournalMode = SQLiteJournalModeEnum.Delete;
            builder.SyncMode = SynchronizationModes.Off;                // ファイルの同期を行わない

            return builder.ToString();
        }
        /// <summary>
        /// File.Exists returns false for a null or empty path, so this stays false until
        /// Settings.currentDB names a real file.
        /// </summary>
        public bool ExsistDbFile()
        {
            return File.Exists(ClsConstants.Settings.currentDB);
        }
        /// <summary>
        /// Returns the number of tables in the book (the amount column of the COUNT(*) row).
        /// SQLite's own sqlite_sequence counts too, so a new book has 4.
        /// </summary>
        public int ExistTable()
        {
            string sql = string.Empty;
            sql = @"SELECT COUNT(*) AS amount FROM sqlite_master WHERE type = 'table'";
            try
            {
                // The connection is never opened here because DataAdapter.Fill opens a closed
                // connection for the query and closes it again afterwards.
                using (SQLiteConnection conn = new SQLiteConnection(getBuilder(ClsConstants.Settings.currentDB)))
                using (SQLiteDataAdapter adapter = new SQLiteDataAdapter())
                using (SQLiteCommand cmd = adapter.SelectCommand = new SQLiteCommand(sql, conn))
                using (DataTable dt = new DataTable())
                {
                    adapter.Fill(dt);
                    // COUNT(*) always returns exactly one row, so Rows[0] is present even when the
                    // book has no tables and the count is 0.
                    return Convert.ToInt32(dt.Rows[0]["amount"]);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// DBトランザクション処理開始
        /// </summary>
        public void StartTran()
        {
            // The connection opened here stays open in _conn until EndTran disposes it together
            // with the transaction and the command, so each StartTran needs a matching EndTran.
            try
            {
                //接続を開く
                _conn = new SQLiteConnection(getBuilder(ClsConstants.Settings.currentDB));
                _conn.Open();

                //トランザクション開始
                _tran = _conn.BeginTransaction();

                //ＳＱＬ準備
                _cmd = new SQLiteCommand(_conn);
                // Commands run through _cmd join the transaction. The flag is set last, so if a
                // step fails before this point, EndTran skips the commit or rollback but still
                // disposes whatever was created.
                _cmd.CommandType = System.Data.CommandType.Text;
                _cmd.Transaction = _tran;
                _isBeginTran = true;
            }
            catch
            {
                // If the open or BeginTransaction call failed, _tran is null and nothing is rolled
                // back; a failure after BeginTransaction is rolled back here before the exception
                // is rethrown.
                if (_tran != null)
                {
                    _tran.Rollback();
                }
                throw;
            }
        }

        /// <summary>
        /// DBトランザクション処理確定
        /// </summary>
        public void EndTran(bool ret)
        {
            try
            {
                // Returning early still passes through the finally block, which clears any fields
                // left by a partly failed StartTran.
                if (!this._isBeginTran) return;
                // ret chooses commit when true and rollback when false; updateCtrlTable passes
                // true after its update and false from its catch.
                if (ret)
                {
                    _tran.Commit();
                }
                else
                {
                    _tran.Rollback();
                }
            }
            catch
            {
                _tran.Rollback();
                throw;
            }
            finally
            {
                // Resources are released in reverse order of creation and the flag is reset, so
                // the same object can start another transaction.
                if (_cmd != null)
                {
                    _cmd.Dispose();
                    _cmd = null;
                }
                if (_tran != null)
                {
                    _tran.Dispose();
                    _tran = null;
                }
                _isBeginTran = false;
                if (_conn != null)
                {
                    _conn.Dispose();
                    _conn = null;
                }
            }
        }

        /// <summary>
        /// Each class in the Dispose chain keeps its own flag, so repeated calls do nothing and the
        /// base runs once. The handle is disposed only on an explicit Dispose, not from the
        /// finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    this.handle.Dispose();
                }
                _disposed = true;
                base.Dispose(disposing);
            }
        }
    }

    /// <summary>新規データベースファイル作成処理クラス</summary>
    public class ClsRegDB: ClsDB
    {
        /// <summary>
        /// p_dbName, p_startDate and p_zandaka carry the form input. checkData validates all three
        /// and ConstructionDB writes them to a new book. updateCtrlTable writes the last two to the
        /// current book, and getControlData fills the last two from a file.
        /// </summary>
        SafeHandle _handle = new SafeFileHandle(IntPtr.Zero, true);
        private bool _thisDisposed = false;
        private string _filePath;
        public string p_dbName { get; set; }
        public string p_startDate { get; set; }
        public decimal  p_zandaka { get; set; }

        /// <summary>コンストラクタ</summary>
        public ClsRegDB()
        {
            _thisDisposed = false;
            _filePath = string.Empty;
            initMember();
        }
        
        /// <summary>指定のメンバーを初期化</summary>
        public void initMember()
        {
            // After this reset, checkData reports both the name and the start date as missing.
            p_dbName = string.Empty;
            p_startDate = string.Empty;
            p_zandaka = 0M;
        }

        /// <summary>ファイル名からファイルパスを作る</summary>
        public string makeFilePath()
        {
            // For example, dbFolderPath C:\Books and p_dbName shop give C:\Books\shop.acd.
            // checkData builds the same path for its duplicate test, so the two must stay in step.
            return Path.Combine(ClsConstants.Settings.dbFolderPath, p_dbName + ClsConstants.FILE_SUFFIX);
        }

        /// <summary>
        /// 入力データの妥当性チェック
        /// </summary>
        public int checkData(bool isEdit, out string hstrMsg)
        {
            // Each failed rule appends a message and adds one to the count, so valid input returns
            // 0 with an empty hstrMsg. For example, a new book named shop in an existing folder
            // that already has shop.acd, with an empty start date, returns 2 with both messages.
            System.Text.StringBuilder sbMessage = new System.Text.StringBuilder();
            int iCount = 0;
            try
            {
                //登録用のDBを格納するフォルダが存在しているかチェック
                if (!Directory.Exists(ClsConstants.Settings.dbFolderPath))
                {
                    sbMessage.Append("DBフォルダが削除されているようです。");
                    iCount++;
                }

                //ファイル名のチェック
                if (string.IsNullOrEmpty(p_dbName))
                {
                    sbMessage.Append("ファイル名は省略できません。\n");
                    iCount++;
                }

                //新規登録の場合は新ファイル名の整合性チェック
                if (!isEdit)
                {
                    char[] invalidChars = Path.GetInvalidFileNameChars();
                    if (p_dbName.IndexOfAny(invalidChars) >= 0)
                    {
                        sbMessage.Append("ファイル名に使用できない文字があります。\n");
                        iCount++;
                    }
                    if (File.Exists(Path.Combine(ClsConstants.Settings.dbFolderPath, p_dbName + ClsConstants.FILE_SUFFIX)))
                    {
                        sbMessage.Append("すでに使用しているファイル名です。\n");
                        iCount++;
                    }
                }
                //期首日チェック
                DateTime chkDate;
                // TryParse follows the current culture, and an empty or unparsable text counts as
                // missing. The parsed value is discarded, and p_startDate is stored later as the
                // original text.
                if (!DateTime.TryParse(p_startDate, out chkDate))
                {
                    sbMessage.Append("開始年月日は省略できません。\n");
                    iCount++;
                }
                hstrMsg = sbMessage.ToString();
                return iCount;
            }
            finally
            {
                sbMessage = null;
            }
        }

        /// <summary>
        /// 新規データベース作成
        /// </summary>
        public bool ConstructionDB()
        {
            // All table creation and seeding share one transaction on a connection to the new
            // path, and the catch below removes the file if any step fails.
            string filePath = makeFilePath();
            using (SQLiteConnection conn = new SQLiteConnection(getBuilder(filePath)))
            {
                conn.Open();
                SQLiteTransaction tran = conn.BeginTransaction();
                try
                {
                    using (SQLiteCommand SQLcmd = new SQLiteCommand(conn))
                    {
                        SQLcmd.CommandType = System.Data.CommandType.Text;
                        SQLcmd.Transaction = tran;
                        // Tables are created before the inserts that fill them. InsertControl goes
                        // last because it adds parameters to the shared command, and any later
                        // statement on SQLcmd would still carry them.
                        CreateControl(SQLcmd);
                        CreateAccount(SQLcmd);
                        CreateTran(SQLcmd);
                        InsertAccount(SQLcmd);
                        InsertControl(SQLcmd);
                        tran.Commit();
                        // The opening balance reaches the shared settings only after the commit
                        // has succeeded.
                        ClsConstants.Settings.zenZan = this.p_zandaka;
                    }
                    conn.Close();
                    return true;
                }
                catch
                {
                    // On failure the transaction is rolled back and the partly built file is
                    // deleted. The connection is closed first so the file is no longer held open,
                    // and the exception is then rethrown to the caller.
                    tran.Rollback();
                    if (File.Exists(filePath))
                    {
                        conn.Close();
                        File.Delete(filePath);
                    }
                    throw;
                }
                finally
                {
                    if(tran != null)
                    {
                        tran.Dispose();
                        tran = null;
                    }
                }
            }
        }

        /// <summary>
        /// コントロールテーブル作成
        /// </summary>
        private bool CreateControl(SQLiteCommand cmd)
        {
            // Control has no key; InsertControl puts in the one row holding the start date as text
            // and the opening balance.
            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            try
            {
                sql.AppendLine("CREATE TABLE ");
                sql.AppendLine("  Control (");
                sql.AppendLine("  START_DAY       TEXT");
                sql.AppendLine(" ,ZANDAKA         NUMERIC");
                sql.AppendLine(" )");

                cmd.CommandText = sql.ToString();
                cmd.ExecuteNonQuery();
                return true;
            }
            catch
            {
                throw;
            }
            finally
            {
                sql = null;
            }
        }

        /// <summary>
        /// 勘定科目テーブル作成メソッド
        /// </summary>
        private bool CreateAccount(SQLiteCommand cmd)
        {
            // AUTOINCREMENT on NUM makes SQLite add its sqlite_sequence table, which ExistTable
            // also counts. CATEGORY holds a Kamoku value, and DISP and ALIVE are integers seeded
            // by InsertAccount.
            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            try
            {
                sql.AppendLine("CREATE TABLE ");
                sql.AppendLine("  Accounts (");
                sql.AppendLine("  NUM        INTEGER PRIMARY KEY AUTOINCREMENT ");
                sql.AppendLine(" ,CODE       TEXT");
                sql.AppendLine(" ,KAMOKUNAME TEXT");
                sql.AppendLine(" ,CATEGORY   INTEGER");
                sql.AppendLine(" ,DISP       INTEGER");
                sql.AppendLine(" ,ALIVE      INTEGER");
                sql.AppendLine(" )");
                cmd.CommandText = sql.ToString();
                cmd.ExecuteNonQuery();
                return true;
            }
            catch
            {
                throw;
            }
            finally
            {
                sql = null;
            }
        }

        /// <summary>
        /// 取引テーブル作成メソッド
        /// </summary>
        private bool CreateTran(SQLiteCommand cmd)
        {
            // Dates are stored as TEXT and PRICE as INTEGER, so amounts in this table are whole
            // numbers, while Control.ZANDAKA is NUMERIC.
            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            try
            {
                sql.AppendLine("CREATE TABLE ");
                sql.AppendLine("  Tran (");
                sql.AppendLine("  NUM               INTEGER PRIMARY KEY AUTOINCREMENT ");
                sql.AppendLine(" ,TRAN_DATE         TEXT");
                sql.AppendLine(" ,BS_TYPE           INTEGER");
                sql.AppendLine(" ,SUBJECT           INTEGER");
                sql.AppendLine(" ,TAX_CATEGORY      INTEGER");
                sql.AppendLine(" ,INCOME_CATEGORY   INTEGER");
                sql.AppendLine(" ,TAX_RATE          INTEGER");
                sql.AppendLine(" ,PRICE             INTEGER");
                sql.AppendLine(" ,TRADER            TEXT");
                sql.AppendLine(" ,SUMMARY           TEXT");
                sql.AppendLine(" ,UPD_DATE          TEXT");
                sql.AppendLine(" )");
                cmd.CommandText = sql.ToString();
                cmd.ExecuteNonQuery();
                return true;
            }
            catch
            {
                throw;
            }
            finally
            {
                sql = null;
            }
        }

        /// <summary>
        /// コントロールテーブル初期値セット
        /// </summary>
        private void InsertControl(SQLiteCommand cmd)
        {
            // The start date and balance are passed as parameters, so their values need no
            // quoting; this writes the Control row that updateCtrlTable later rewrites.
            System.Text.StringBuilder SQL = new System.Text.StringBuilder();
            try
            {
                SQL.AppendLine(" INSERT INTO Control ");
                SQL.AppendLine(" (START_DAY,ZANDAKA) values (@START_DAY,@ZANDAKA)");

                cmd.CommandText = SQL.ToString();
                // Parameters added here stay on the shared command after it has executed.
                cmd.Parameters.Add("@START_DAY", DbType.String).Value = this.p_startDate;
                cmd.Parameters.Add("@ZANDAKA", DbType.Decimal).Value = this.p_zandaka;
                cmd.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
            finally
            {
                SQL = null;
            }
        }

        /// <summary>
        /// 勘定科目テーブル初期値セット
        /// </summary>
        private void InsertAccount(SQLiteCommand cmd)
        {
            // Seeds the default accounts in one multi-row INSERT. Each row gives an empty CODE,
            // the account name, a CATEGORY from Kamoku (0 for assets through 5 for non-operating
            // expenses), a DISP value and ALIVE 0. NUM is assigned in the listed order, starting
            // at 1 in the new table.
            System.Text.StringBuilder SQL = new System.Text.StringBuilder();
            try
            {
                SQL.AppendLine(" INSERT INTO Accounts ");
                SQL.AppendLine(" (CODE,KAMOKUNAME,CATEGORY,DISP, ALIVE) values ");
                SQL.AppendLine(" ('','小口現金'            , 0, 0, 0),");
                SQL.AppendLine(" ('','当座預金'            , 0, 1, 0),");
                SQL.AppendLine(" ('','普通預金'            , 0, 1, 0),");
                SQL.AppendLine(" ('','定期積金'            , 0, 0, 0),");
                SQL.AppendLine(" ('','定期預金'            , 0, 0, 0),");
                SQL.AppendLine(" ('','受取手形'            , 0, 0, 0),");
                SQL.AppendLine(" ('','売掛金'              , 0, 0, 0),");
                SQL.AppendLine(" ('','前渡金'              , 0, 0, 0),");
                SQL.AppendLine(" ('','短期貸付金'          , 0, 0, 0),");
                SQL.AppendLine(" ('','前払費用'            , 0, 0, 0),");
                SQL.AppendLine(" ('','未収入金'            , 0, 0, 0),");
                SQL.AppendLine(" ('','立替金'              , 0, 0, 0),");
                SQL.AppendLine(" ('','仮払金'              , 0, 0, 0),");
                SQL.AppendLine(" ('','長期貸付金'          , 0, 0, 0),");
                SQL.AppendLine(" ('','支払手形'            , 1, 0, 0),");
                SQL.AppendLine(" ('','買掛金'              , 1, 0, 0),");
                SQL.AppendLine(" ('','短期借入金'          , 1, 0, 0),");
                SQL.AppendLine(" ('','未払金'              , 1, 0, 0),");
                SQL.AppendLine(" ('','未払費用'            , 1, 0, 0),");
                SQL.AppendLine(" ('','前受金'              , 1, 0, 0),");
                SQL.AppendLine(" ('','預り金'              , 1, 0, 0),");
                SQL.AppendLine(" ('','仮受金'              , 1, 0, 0),");
                SQL.AppendLine(" ('','長期借入金'          , 1, 0, 0),");
                SQL.AppendLine(" ('','売上高'              , 2, 1, 0),");
                SQL.AppendLine(" ('','売上値引・戻り高'    , 2, 0, 0),");
                SQL.AppendLine(" ('','仕入高'              , 3, 2, 0),");
                SQL.AppendLine(" ('','仕入値引・戻り高'    , 3, 0, 0),");
                SQL.AppendLine(" ('','外注費'              , 3, 0, 0),");
                SQL.AppendLine(" ('','役員報酬'            , 3, 0, 0),");
                SQL.AppendLine(" ('','給料手当'            , 3, 0, 0),");
                SQL.AppendLine(" ('','雑給'                , 3, 0, 0),");
                SQL.AppendLine(" ('','賞与'                , 3, 0, 0),");
                SQL.AppendLine(" ('','法定福利費'          , 3, 0, 0),");
                SQL.AppendLine(" ('','福利厚生費'          , 3, 2, 0),");
                SQL.AppendLine(" ('','消耗品費'            , 3, 2, 0),");
                SQL.AppendLine(" ('','事務用品費'          , 3, 2, 0),");
                SQL.AppendLine(" ('','地代家賃'            , 3, 0, 0),");
                SQL.AppendLine(" ('','賃借料'              , 3, 0, 0),");
                SQL.AppendLine(" ('','保険料'              , 3, 0, 0),");
                SQL.AppendLine(" ('','修繕費'              , 3, 0, 0),");
                SQL.AppendLine(" ('','水道光熱費'          , 3, 0, 0),");
                SQL.AppendLine(" ('','運賃'                , 3, 0, 0),");
                SQL.AppendLine(" ('','荷造包装費'          , 3, 0, 0),");
                SQL.AppendLine(" ('','広告宣伝費'          , 3, 0, 0),");
                SQL.AppendLine(" ('','旅費交通費'          , 3, 2, 0),");
                SQL.AppendLine(" ('','通信費'              , 3, 0, 0),");
                SQL.AppendLine(" ('','交際費'              , 3, 2, 0),");
                SQL.AppendLine(" ('','支払手数料'          , 3, 0, 0),");
                SQL.AppendLine(" ('','諸会費'              , 3, 0, 0),");
                SQL.AppendLine(" ('','租税公課'            , 3, 2, 0),");
                SQL.AppendLine(" ('','外注費'              , 3, 0, 0),");
                SQL.AppendLine(" ('','雑費'                , 3, 2, 0),");
                SQL.AppendLine(" ('','受取利息'            , 4, 0, 0),");
                SQL.AppendLine(" ('','雑収入'              , 4, 0, 0),");
                SQL.AppendLine(" ('','支払利息'            , 5, 0, 0),");
                // The last row has no trailing comma, which closes the VALUES list.
                SQL.AppendLine(" ('','割引料'              , 5, 0, 0)");

                cmd.CommandText = SQL.ToString();
                cmd.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
            finally
            {
                SQL = null;
            }
        }

        /// <summary>
        /// コントロールテーブルの更新
        /// </summary>
        public bool updateCtrlTable()
        {
            try
            {
                // Works on the book in Settings.currentDB through StartTran's command, not on the
                // path from makeFilePath.
                StartTran();
                // With no WHERE clause every Control row is rewritten, and ConstructionDB inserts
                // exactly one.
                string sql = " UPDATE Control SET START_DAY=@START_DAY, ZANDAKA=@ZANDAKA ";
                _cmd.Parameters.Add("@START_DAY", DbType.String).Value = this.p_startDate;
                _cmd.Parameters.Add("@ZANDAKA", DbType.Decimal).Value = this.p_zandaka;

                _cmd.CommandText = sql;
                _cmd.ExecuteNonQuery();

                EndTran(true);

                // Settings.zenZan takes the new balance only after EndTran has committed.
                ClsConstants.Settings.zenZan = this.p_zandaka;

                return true;
            }
            catch
            {
                // EndTran(false) rolls back any open transaction, and its finally block disposes
                // whatever StartTran created, even when StartTran itself failed.
                EndTran(false);
                throw;
            }
        }

        /// <summary>
        /// 保存場所選択時に呼ばれるメソッド
        /// 開始年月日、前残高の更新
        /// </summary>
        /// <param name="hfilePath">DBファイルのパス</param>
        /// <returns>bool:true：処理成功</returns>
        public bool getControlData(string hfilePath)
        {
            // Reads the first Control row of the given file into p_startDate and p_zandaka. If the
            // table is empty it returns false and leaves both unchanged. Unlike getConstant, it
            // lets errors reach the caller.
            string sql = string.Empty;
            sql = @"SELECT START_DAY, ZANDAKA 
                                        FROM Control";
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(getBuilder(hfilePath)))
                using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(sql, conn))
                using (DataTable dt = new DataTable())
                {
                    adapter.Fill(dt);
                    if (dt.Rows.Count < 1) return false;
                    p_startDate = dt.Rows[0]["START_DAY"].ToString();
                    // A NULL ZANDAKA makes Convert.ToDecimal throw, and the catch rethrows that
                    // exception.
                    p_zandaka =  Convert.ToDecimal(dt.Rows[0]["ZANDAKA"]);
                    return true;
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Disposes this class's handle once, then passes the call on to ClsDB's Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!_thisDisposed)
            {
                if (disposing)
                {
                    this._handle.Dispose();
                }
                _thisDisposed = true;
                base.Dispose(disposing);
            }
        }
    }

    /// <summary>全般的な家計簿共通のデータベース処理クラス</summary>
    public class ClsUtirity : ClsDB
    {
        /// <summary>
        /// dbFileNames holds the full paths found by getDBFileNames and is cleared on Dispose.
        /// </summary>
        SafeHandle handle = new SafeFileHandle(IntPtr.Zero, true);
        private bool _thisDisposed;

        /// <summary>現在のデータベース定義ファイル名を戻す</summary>
        public List<string> dbFileNames { get; set; }

        /// <summary>コンストラクタ</summary>
        public ClsUtirity()
        {
            try
            {
                _thisDisposed = false;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>選択されたフォルダ内のデータベースファイルの一覧を取得</summary>
        /// <returns>データベースファイルの一覧</returns>
        public bool getDBFileNames()
        {
            // Any existing list is cleared first. When the folder is missing, the caller therefore
            // sees an empty list, or null if none was ever made, and still gets true.
            if (dbFileNames != null)
            {
                dbFileNames.Clear();
            }
            if(!Directory.Exists(ClsConstants.Settings.dbFolderPath))
            {
                return true;
            }

            try
            {
                // Directory.GetFiles returns the full path of every file in the folder, whatever
                // its extension, and a new list replaces the old one.
                dbFileNames = new List<string>(Directory.GetFiles(ClsConstants.Settings.dbFolderPath));
            }
            catch
            {
                throw;
            }

            return true;

        }

        /// <summary>現在のデータベースから開始年月日と前残高を取得</summary>
        /// <returns>取得できた場合はtrue</returns>
        public bool getConstant()
        {
            // Unlike getControlData, this writes straight into the shared settings; a missing
            // file, an empty Control table or an error while reading all give false.
            if(!File.Exists(ClsConstants.Settings.currentDB))
            {
                return false;
            }
            string sql = string.Empty;
            sql = @"SELECT START_DAY, ZANDAKA FROM Control ";

            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(getBuilder(ClsConstants.Settings.currentDB)))
                using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(sql, conn))
                using (DataTable dt = new DataTable())
                {
                    adapter.Fill(dt);
                    // On an empty table the settings keep their earlier startDay and zenZan.
                    if (dt.Rows.Count < 1) return false;
                    ClsConstants.Settings.startDay = dt.Rows[0]["START_DAY"].ToString();
                    ClsConstants.Settings.zenZan = Convert.ToDecimal(dt.Rows[0]["ZANDAKA"]);
                }
                return true;
            }
            catch
            {
                return false;
            }

        }
        /// <summary>
        /// Also clears and drops the file list, so the paths are not kept after disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!_thisDisposed)
            {
                if (disposing)
                {
                    this.handle.Dispose();
                    if (dbFileNames != null)
                    {
                        dbFileNames.Clear();
                        dbFileNames = null;
                    }
                }
                _thisDisposed = true;
                base.Dispose(disposing);
            }
        }

    }
}
